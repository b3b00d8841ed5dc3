/*
 * Main window of a serial Modbus RTU tool that lists inverter parameters, reads their values from
 * slave 1 and writes single values or whole template files back. FillDictionary builds a table of
 * codes with name, unit and default text; the list box picks a code prefix, ShowParameterGroup
 * fills the grid from it, and ColorCell paints each row with a color that table_CellDoubleClick
 * later reads to decide whether the row may be edited. Every exchange builds an 8-byte frame with
 * GenerateFullFrame and CalculateCRC, sends it, waits a fixed time and takes whatever bytes are
 * waiting; the two data bytes of each read are kept per code in loadedValues. RefreshTable and
 * ChangeListboxIndex turn those bytes into display text through LoadFromDictionary, so a code must
 * be in loadedValues before its row is shown while the port is open. Templates are text files of
 * "CODE: HH,LL" lines written by WriteAllParameters and parsed completely before any value is
 * sent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BridaLor.Properties;

namespace BridaLor
{
    public partial class Form1 : Form
    {
        // Holds the EDS parameters
        public Dictionary<string, string[]> dictionary = new Dictionary<string, string[]>();

        // Whenever parameters are reloaded through "Load Template" button, they are kept in this dict
        public Dictionary<string, byte[]> loadedValues = new Dictionary<string, byte[]>();


        /// <summary>
        /// The steps run in a fixed order. InitializeComponent creates every control the later
        /// lines touch, and FillDictionary has to run before the list index is set, because setting
        /// the index raises SelectedIndexChanged, which builds the grid from the dictionary. The
        /// port has not been opened at this point, so that handler skips filling the Set Value
        /// column, and the first grid shows only the four static columns of the F0 group.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Dictionary.Add throws ArgumentException on a repeated key, so a code listed twice in
            // FillDictionary stops the form from being constructed at all, before it is ever
            // shown.
            FillDictionary();
            
            // The list box starts with no selection, index -1, so assigning 0 is a real change and
            // raises listBoxParameters_SelectedIndexChanged, which shows the F0 group. Index 0 is
            // the first item added to the list in the designer, "F0: Basic Run Functions".
            listBoxParameters.SelectedIndex = 0;


            // To set font of only "Set Value" column
            ColumnSetValue.DefaultCellStyle.Font = new Font("Calibri", 14, FontStyle.Bold);

            // Change dot and comma use
            CultureInfo cultureInfo = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            cultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            // Only the thread that runs this constructor gets the changed culture; code on any
            // other thread keeps the culture it already had.
            Thread.CurrentThread.CurrentCulture = cultureInfo;

        }

       

        // Fills dictionary with texts and codes for table
        private void FillDictionary()
        {
            // Each entry maps a code to four strings in grid column order: code, name, unit and
            // factory default. The key and the first element are the same text, because later code
            // reads the code back from cell 0 of a row and uses it to look up loadedValues,
            // GetModbusAddress and WriteNotes. The unit and default strings are only displayed;
            // the number format of the Set Value column comes from the case lists in
            // LoadFromDictionary, not from the unit shown here.
            dictionary.Add("F0.00", new string[] { "F0.00", "Frequency Input Channel Selection", "1", "1" });
            // The unit "0.01Hz" with default "50.00Hz" lines up with the two-decimal list of
            // LoadFromDictionary: a raw register value of 5000 is padded to "5000" and shown as
            // "50.00".
            dictionary.Add("F0.01", new string[] { "F0.01", "Frequency Digital Setting", "0.01Hz", "50.00Hz"});
            dictionary.Add("F0.02", new string[] { "F0.02", "Run Command Channel Selection", "1", "0" });
            // F0.03 is shown by CombineBytesToString3 rather than as a number, so its default
            // "100" is three digits: bytes 0x01,0x00 give "1" plus "00", which is "100".
            dictionary.Add("F0.03", new string[] { "F0.03", "Run Direction Setting", "1", "100"});
            dictionary.Add("F0.04", new string[] { "F0.04", "Acce/Dece Mode Selecion", "1", "0"});
            dictionary.Add("F0.05", new string[] { "F0.05", "S Curve Start Section Time", "0.1(%)", "20.0(%)"});
            dictionary.Add("F0.06", new string[] { "F0.06", "S Curve Risetime", "0.1(%)", "60.0(%)"});
            dictionary.Add("F0.07", new string[] { "F0.07", "Acce/Dece Time Unit", "1", "0"});
            // F0.08 and F0.09 carry the unit "0.1" and sit in the one-decimal list, so a raw value
            // of 200 is shown as "20.0", the default written here.
            dictionary.Add("F0.08", new string[] { "F0.08", "Acceleration Time 1", "0.1", "20.0"});
            dictionary.Add("F0.09", new string[] { "F0.09", "Deceleration Time 1", "0.1", "20.0"});
            dictionary.Add("F0.10", new string[] { "F0.10", "Upper Limit Frequency", "0.01Hz", "50.00Hz"});
            dictionary.Add("F0.11", new string[] { "F0.11", "Lower Limit Frequency", "0.01Hz", "0.00Hz"});
            dictionary.Add("F0.12", new string[] { "F0.12", "Lower Limit Frequency Run Mode", "1", "0"});
            dictionary.Add("F0.13", new string[] { "F0.13", "Torque Boost Mode", "1", "0"});
            dictionary.Add("F0.14", new string[] { "F0.14", "Torque Boost", "0.1(%)", "4.0(%)"});
            // F0.15 is in none of the scaled lists, so the grid shows the register as a plain
            // integer, for example 0 for bytes 0x00,0x00.
            dictionary.Add("F0.15", new string[] { "F0.15", "V/F Curve Setting", "1", "0"});

            // The F1 codes run from .00 to .08 with no gaps, and GetModbusAddress maps them to
            // registers 0x0100 to 0x0108 in the same order.
            dictionary.Add("F1.00", new string[] { "F1.00", "Start-up Run Mode", "1", "0"});
            dictionary.Add("F1.01", new string[] { "F1.01", "Start-up Frequency", "0.01Hz", "0.00Hz"});
            dictionary.Add("F1.02", new string[] { "F1.02", "Start-up Frequency Duration", "0.1s", "0.0s"});
            // A unit of "1" marks a plain integer here; F1.03 is not in any scaled list of
            // LoadFromDictionary, so the raw register value is shown unchanged.
            dictionary.Add("F1.03", new string[] { "F1.03", "Zero Freq. DC Braking Voltage", "1", "0"});
            dictionary.Add("F1.04", new string[] { "F1.04", "Zero Freq. DC Braking Time", "0.1s", "0.0s"});
            dictionary.Add("F1.05", new string[] { "F1.05", "Stop Mode", "1", "0"});
            // The entry is only split over two source lines for width; the array still holds four
            // elements like every other entry.
            dictionary.Add("F1.06", new string[] { "F1.06", "DC Brake Initial Frequency When Stop Running", "0.01Hz",
                                                            "0.00Hz"});                     
            dictionary.Add("F1.07", new string[] { "F1.07", "DC Brake Time When Stop Running", "0.1s", "0.0s"});
            dictionary.Add("F1.08", new string[] { "F1.08", "DC Brake Voltage When Stop Running", "1", "0"});

            // F2.00 has the unit "0.01s" and sits in the two-decimal list, so a raw value of 20
            // goes through the padded branch: "020" becomes "0.20", the default written here.
            dictionary.Add("F2.00", new string[] { "F2.00", "Analog Filter Time Constant", "0.01s", "0.20s"});
            dictionary.Add("F2.01", new string[] { "F2.01", "Forward/Reverse Run Dead-section Time", "0.1s", "0.1s"});
            dictionary.Add("F2.02", new string[] { "F2.02", "Automatic Energy Save Run", "1", "0"});
            dictionary.Add("F2.03", new string[] { "F2.03", "AVR Function", "1", "0"});
            dictionary.Add("F2.04", new string[] { "F2.04", "Slip Frequency Compensation", "1", "0"});
            // The default text "Depends on Device Type" is a display string only; no method here
            // parses the default column, so any text can stand in that position.
            dictionary.Add("F2.05", new string[] { "F2.05", "Carrier Wave Frequency", "0.1K", "Depends on Device Type"});
            dictionary.Add("F2.06", new string[] { "F2.06", "Jog Run Frequency", "0.01Hz", "5.00Hz"});
            dictionary.Add("F2.07", new string[] { "F2.07", "Jog Acceleration Time", "0.1s", "20.0s"});
            dictionary.Add("F2.08", new string[] { "F2.08", "Jog Deceleration Time", "0.1s", "20.0s"});
            dictionary.Add("F2.09", new string[] { "F2.09", "Frequency Input Channel Combination", "1", "0"});
            dictionary.Add("F2.10", new string[] { "F2.10", "Principal Subordinate", "1(%)", "100(%)"});
            // F2.11 and F2.12 are shown with CombineBytesToString4, four hex digits taken from
            // both bytes, so bytes 0x11,0x11 give "1111", the default written here.
            dictionary.Add("F2.11", new string[] { "F2.11", "LED Display Control 1", "1", "1111"});
            dictionary.Add("F2.12", new string[] { "F2.12", "LED Display Control 2", "1", "1111"});
            
            // F2.13 has a row, but F2.14 and F2.15 are not added, so they never appear in the
            // grid, are not read by LoadValuesFromInverter and are not saved by
            // WriteAllParameters, although GetModbusAddress, ColorCell and WriteNotes all have
            // cases for them.
            dictionary.Add("F2.13", new string[] { "F2.13", "Parameter Operation Control", "1", "000"});
   
            // F2.16 is in the one-decimal list: a raw 0 is shown as "0.0" and a raw 10000 as
            // "1000.0".
            dictionary.Add("F2.16", new string[] { "F2.16", "Communication Overtime", "0.1s", "0.0s"});
            // F2.17 falls to the default branch of LoadFromDictionary, so a reply of 0x00,0x05 is
            // shown as the integer 5, matching the "1ms" unit.
            dictionary.Add("F2.17", new string[] { "F2.17", "Local Responsion Delay", "1ms", "5ms"});

            // The acceleration and deceleration pairs F2.18 to F2.29 all sit in the one-decimal
            // list, so the default "20.0" corresponds to a raw register value of 200.
            dictionary.Add("F2.18", new string[] { "F2.18", "Acceleration Time 2", "0.1", "20.0"});
            dictionary.Add("F2.19", new string[] { "F2.19", "Deceleration Time 2", "0.1", "20.0"});

            dictionary.Add("F2.20", new string[] { "F2.20", "Acceleration Time 3", "0.1", "20.0"});
            dictionary.Add("F2.21", new string[] { "F2.21", "Deceleration Time 3", "0.1", "20.0"});

            dictionary.Add("F2.22", new string[] { "F2.22", "Acceleration Time 4", "0.1", "20.0"});
            dictionary.Add("F2.23", new string[] { "F2.23", "Deceleration Time 4", "0.1", "20.0"});

            dictionary.Add("F2.24", new string[] { "F2.24", "Acceleration Time 5", "0.1", "20.0"});
            dictionary.Add("F2.25", new string[] { "F2.25", "Deceleration Time 5", "0.1", "20.0"});

            dictionary.Add("F2.26", new string[] { "F2.26", "Acceleration Time 6", "0.1", "20.0"});
            dictionary.Add("F2.27", new string[] { "F2.27", "Deceleration Time 6", "0.1", "20.0"});

            dictionary.Add("F2.28", new string[] { "F2.28", "Acceleration Time 7", "0.1", "20.0"});
            dictionary.Add("F2.29", new string[] { "F2.29", "Deceleration Time 7", "0.1", "20.0"});

            // The multisection frequencies F2.30 to F2.44 map to registers 0x021E to 0x022C: the
            // low address byte is the decimal index after the point written in hex, the same rule
            // GetModbusAddress follows for the other F codes.
            dictionary.Add("F2.30", new string[] { "F2.30", "Multisection Frequency 1", "0.01Hz", "5.00Hz"});
            dictionary.Add("F2.31", new string[] { "F2.31", "Multisection Frequency 2", "0.01Hz", "10.00Hz"});
            dictionary.Add("F2.32", new string[] { "F2.32", "Multisection Frequency 3", "0.01Hz", "20.00Hz"});
            dictionary.Add("F2.33", new string[] { "F2.33", "Multisection Frequency 4", "0.01Hz", "30.00Hz"});
            dictionary.Add("F2.34", new string[] { "F2.34", "Multisection Frequency 5", "0.01Hz", "40.00Hz"});
            dictionary.Add("F2.35", new string[] { "F2.35", "Multisection Frequency 6", "0.01Hz", "45.00Hz"});
            dictionary.Add("F2.36", new string[] { "F2.36", "Multisection Frequency 7", "0.01Hz", "50.00Hz"});
            dictionary.Add("F2.37", new string[] { "F2.37", "Multisection Frequency 8", "0.01Hz", "5.00Hz"});
            dictionary.Add("F2.38", new string[] { "F2.38", "Multisection Frequency 9", "0.01Hz", "10.00Hz"});
            dictionary.Add("F2.39", new string[] { "F2.39", "Multisection Frequency 10", "0.01Hz", "20.00Hz"});
            dictionary.Add("F2.40", new string[] { "F2.40", "Multisection Frequency 11", "0.01Hz", "30.00Hz"});
            dictionary.Add("F2.41", new string[] { "F2.41", "Multisection Frequency 12", "0.01Hz", "40.00Hz"});
            dictionary.Add("F2.42", new string[] { "F2.42", "Multisection Frequency 13", "0.01Hz", "45.00Hz"});
            dictionary.Add("F2.43", new string[] { "F2.43", "Multisection Frequency 14", "0.01Hz", "50.00Hz"});
            dictionary.Add("F2.44", new string[] { "F2.44", "Multisection Frequency 15", "0.01Hz", "50.00Hz"});

            // The jumping frequencies F2.45 to F2.50 are in the two-decimal list, so a raw 0 is
            // shown as "0.00", the default written here, and ColorCell paints all six LightCoral.
            dictionary.Add("F2.45", new string[] { "F2.45", "Jumping Frequency 1", "0.01Hz", "0.00Hz"});
            dictionary.Add("F2.46", new string[] { "F2.46", "Jumping Frequency 1 Range", "0.01Hz", "0.00Hz"});
            dictionary.Add("F2.47", new string[] { "F2.47", "Jumping Frequency 2", "0.01Hz", "0.00Hz"});
            dictionary.Add("F2.48", new string[] { "F2.48", "Jumping Frequency 2 Range", "0.01Hz", "0.00Hz"});
            dictionary.Add("F2.49", new string[] { "F2.49", "Jumping Frequency 3", "0.01Hz", "0.00Hz"});
            dictionary.Add("F2.50", new string[] { "F2.50", "Jumping Frequency 3 Range", "0.01Hz", "0.00Hz"});

            // F2.51 to F2.53 are shown as plain integers; the note for them gives 0 to 65535
            // hours, which is the full range that CombineBytesToInt can produce from two bytes.
            dictionary.Add("F2.51", new string[] { "F2.51", "Setting Run Time", "1", "0"});
            // F2.52 is the only F code that ColorCell paints LightGray, so a double-click on its
            // row opens nothing, exactly as for the C- monitor rows.
            dictionary.Add("F2.52", new string[] { "F2.52", "Accumulative Run Time", "1", "0"});
            dictionary.Add("F2.53", new string[] { "F2.53", "Encryption Time", "1", "0"});

            // F3
            dictionary.Add("F3.00", new string[] { "F3.00", "Closed-loop Run Control Selection", "1", "0"});
            dictionary.Add("F3.01", new string[] { "F3.01", "Provision Channel Selection", "1", "0"});
            dictionary.Add("F3.02", new string[] { "F3.02", "Feedback Channel Selection", "1", "0"});
            // F3.03 and the gains F3.08 to F3.10 use three decimals: a raw 200 is padded to "0200"
            // and shown as "0.200", the default written here.
            dictionary.Add("F3.03", new string[] { "F3.03", "Specified Value Digital Setting / Target Pressure Value", "0.001", "0.200"});
            dictionary.Add("F3.04", new string[] { "F3.04", "Minimum Specified Value", "0.1(%)", "0.0(%)"});
            dictionary.Add("F3.05", new string[] { "F3.05", "Feedback Value Responding To Minimum Specified Value", "0.1(%)", "0.0(%)"});
            dictionary.Add("F3.06", new string[] { "F3.06", "Maximum Specified Value", "0.1(%)", "100.0(%)"});
            dictionary.Add("F3.07", new string[] { "F3.07", "Feedback Value Responding To Maximum Specified Value", "0.1(%)", "100.0(%)"});

            // Like F3.03, Kp is formatted with three decimals, so a raw 150 becomes "0.150".
            dictionary.Add("F3.08", new string[] { "F3.08", "Proportion Gain Kp", "0.001", "0.150"});
            dictionary.Add("F3.09", new string[] { "F3.09", "Integral Gain Ki", "0.001", "0.150"});
            dictionary.Add("F3.10", new string[] { "F3.10", "Differential Gain Kd", "0.001", "0.000"});
            dictionary.Add("F3.11", new string[] { "F3.11", "Sampling Cycle T", "0.01s", "0.10s"});

            dictionary.Add("F3.12", new string[] { "F3.12", "Deviation Margin", "0.1(%)", "2.0(%)"});
            dictionary.Add("F3.13", new string[] { "F3.13", "Integral Separation PID Adjusting Threshold", "0.1(%)", "100.0(%)"});

            dictionary.Add("F3.14", new string[] { "F3.14", "Closed-loop Preset Frequency", "0.01Hz", "0.00Hz"});
            dictionary.Add("F3.15", new string[] { "F3.15", "Closed-loop Preset Frequency Holding Time", "0.1s", "0.0s"});

            // F3.16 and F3.17 are in the two-decimal list; a raw 1 is padded to "001" and shown as
            // "0.01", the default written here.
            dictionary.Add("F3.16", new string[] { "F3.16", "Sleep Frequency Threshold", "0.01Hz", "0.01Hz"});
            dictionary.Add("F3.17", new string[] { "F3.17", "Revival Frequency Threshold", "0.01Hz", "0.01Hz"});
            
            dictionary.Add("F3.18", new string[] { "F3.18", "Sleep Delay Time", "0.1s", "0.0s"});
            dictionary.Add("F3.19", new string[] { "F3.19", "Revival Delay Time", "0.1s", "0.0s"});

            // F3.21 sits at register 0x0315 because its index 21 is 0x15 in hex. F3.20 and F3.22
            // to F3.25 have no entry, so the F3 rows jump from F3.19 to F3.21 and then to F3.26.
            dictionary.Add("F3.21", new string[] { "F3.21", "Long-distance Pressure Meter Range", "0.001", "1.000"});
        
            dictionary.Add("F3.26", new string[] { "F3.26", "Water Supply Supervision Parameter Display", "1","0"});
            // F3.27, F3.28 and F3.30 have an empty unit string, so the unit cell stays blank; none
            // of them is in a scaled list, so their values fall to the integer default branch of
            // LoadFromDictionary.
            dictionary.Add("F3.27", new string[] { "F3.27", "Closed-loop Adjusting Characteristic", "", "0"});
            dictionary.Add("F3.28", new string[] { "F3.28", "LED Initial Supervision Parameter Selection", "", "1"});
            // F3.29 has the unit "0.1s" and is in the one-decimal list, so a raw 0 is shown as
            // "0.0".
            dictionary.Add("F3.29", new string[] { "F3.29", "PID Feedback Signal Loss Detection", "0.1s", "0.0s"});
            dictionary.Add("F3.30", new string[] { "F3.30", "Failure Delay TA, TB, TC Function Selection", "", "15"});

            // F4
            dictionary.Add("F4.00", new string[] { "F4.00", "Simple PLC Running Setting", "1", "000"});

            dictionary.Add("F4.01", new string[] { "F4.01", "Section 1 Setting", "1", "000"});
            // The even-numbered section run times are in the one-decimal list, so the default
            // "10.0" corresponds to a raw register value of 100.
            dictionary.Add("F4.02", new string[] { "F4.02", "Section 1 Run Time", "0.1", "10.0"});

            dictionary.Add("F4.03", new string[] { "F4.03", "Section 2 Setting", "1", "000"});
            dictionary.Add("F4.04", new string[] { "F4.04", "Section 2 Run Time", "0.1", "10.0"});

            dictionary.Add("F4.05", new string[] { "F4.05", "Section 3 Setting", "1", "000"});
            dictionary.Add("F4.06", new string[] { "F4.06", "Section 3 Run Time", "0.1", "10.0"});

            dictionary.Add("F4.07", new string[] { "F4.07", "Section 4 Setting", "1", "000"});
            dictionary.Add("F4.08", new string[] { "F4.08", "Section 4 Run Time", "0.1", "10.0"});

            dictionary.Add("F4.09", new string[] { "F4.09", "Section 5 Setting", "1", "000"});
            dictionary.Add("F4.10", new string[] { "F4.10", "Section 5 Run Time", "0.1", "10.0"});

            dictionary.Add("F4.11", new string[] { "F4.11", "Section 6 Setting", "1", "000"});
            dictionary.Add("F4.12", new string[] { "F4.12", "Section 6 Run Time", "0.1", "10.0"});

            dictionary.Add("F4.13", new string[] { "F4.13", "Section 7 Setting", "1", "000"});
            dictionary.Add("F4.14", new string[] { "F4.14", "Section 7 Run Time", "0.1", "10.0"});

            // F5
            dictionary.Add("F5.00", new string[] { "F5.00", "Input Terminal X1 Function Selection", "1", "0"});
            dictionary.Add("F5.01", new string[] { "F5.01", "Input Terminal X2 Function Selection", "1", "0"});
            dictionary.Add("F5.02", new string[] { "F5.02", "Input Terminal X3 Function Selection", "1", "0"});
            dictionary.Add("F5.03", new string[] { "F5.03", "Input Terminal X4 Function Selection", "1", "0"});
            dictionary.Add("F5.04", new string[] { "F5.04", "Input Terminal X5 Function Selection", "1", "0"});

            // F5.05 to F5.07 have no entry, and GetModbusAddress also has no case for them; its F5
            // addresses jump from 0x0504 to 0x0508 accordingly.
            dictionary.Add("F5.08", new string[] { "F5.08", "FWD/REV Run Mode Selection", "1", "0"});
            // F5.09 with the unit "0.01Hz/s" is in the two-decimal list: a raw 100 is padded to
            // "100" and shown as "1.00", the default written here.
            dictionary.Add("F5.09", new string[] { "F5.09", "UP/DOWN Velocity", "0.01Hz/s", "1.00Hz/s"});

            dictionary.Add("F5.10", new string[] { "F5.10", "Open Circuit Collection Output Terminal Setting", "1", "0"});

            dictionary.Add("F5.14", new string[] { "F5.14", "Frequency Arriving (FAR) Checkout Scope", "0.01Hz", "5.00Hz"});
            dictionary.Add("F5.15", new string[] { "F5.15", "FDT1 (Frequency Level) Electric Level", "0.01Hz", "10.00Hz"});
            dictionary.Add("F5.16", new string[] { "F5.16", "FDT1 Lag", "0.01Hz", "1.00Hz"});

            // F5.17 selects an option by number and is shown as a plain integer, so its default is
            // simply "0".
            dictionary.Add("F5.17", new string[] { "F5.17", "Analog Output (AO1) Selection", "1", "0"});
            // F5.18 and F5.19 are in the two-decimal list, so a gain of "1.00" comes from a raw
            // register value of 100.
            dictionary.Add("F5.18", new string[] { "F5.18", "Analog Output (AO) Gain", "0.01", "1.00"});
            dictionary.Add("F5.19", new string[] { "F5.19", "Analog Output (AO) Offset", "0.01", "0.00"});

            dictionary.Add("F5.23", new string[] { "F5.23", "DO Terminal Output Function Selection", "1", "0"});
            // F5.24 has the unit "0.1KHz" and the default "10.0"; in the one-decimal list a raw
            // 100 is shown as "10.0".
            dictionary.Add("F5.24", new string[] { "F5.24", "DO Maximum Pulse Output Frequency", "0.1KHz", "10.0"});

            // F5.25 and F5.26 are plain integers; their note gives 0 to 9999, which fits in the
            // two register bytes.
            dictionary.Add("F5.25", new string[] { "F5.25", "Set Interior Counting Value Reaches Provision", "1", "0"});
            dictionary.Add("F5.26", new string[] { "F5.26", "Specified Interior Counting Value Reaches Provision", "1", "0"});

            // F5.27 is in the one-decimal list, so the default "60.0" corresponds to a raw
            // register value of 600.
            dictionary.Add("F5.27", new string[] { "F5.27", "Interior Timer Setting", "0.1", "60.0"});

            // F6
            dictionary.Add("F6.00", new string[] { "F6.00", "Traverse Function Selection", "1", "0"});
            // F6.01 is shown with CombineBytesToString4, so its default "0000" corresponds to the
            // bytes 0x00,0x00.
            dictionary.Add("F6.01", new string[] { "F6.01", "Traverse Run Mode", "1", "0000"});

            // The traverse percentages F6.02 and F6.03 are in the one-decimal list, so a raw 500
            // would be shown as "50.0".
            dictionary.Add("F6.02", new string[] { "F6.02", "Traverse Amplitude Threshold", "0.1(%)", "0.0(%)"});
            dictionary.Add("F6.03", new string[] { "F6.03", "Sudden Jumping Frequency", "0.1(%)", "0.0(%)"});
            dictionary.Add("F6.04", new string[] { "F6.04", "Traverse Cycle", "0.1s", "10.0s"});
            dictionary.Add("F6.05", new string[] { "F6.05", "Triangle Wave Risetime", "0.1(%)", "50.0(%)"});

            dictionary.Add("F6.06", new string[] { "F6.06", "Traverse Preset Frequency", "0.01Hz", "0.00Hz"});
            dictionary.Add("F6.07", new string[] { "F6.07", "Traverse Preset Frequency Latency Time", "0.1s", "0.0s"});

            // F7
            dictionary.Add("F7.00", new string[] { "F7.00", "VCI Min. Provision", "0.01V", "0.00V"});
            dictionary.Add("F7.01", new string[] { "F7.01", "VCI Min. Provision Corresponding Frequency", "0.01Hz", "0.00Hz"});
            dictionary.Add("F7.02", new string[] { "F7.02", "VCI Max. Provision", "0.01V", "10.00V"});
            dictionary.Add("F7.03", new string[] { "F7.03", "VCI Max. Provision Corresponding Frequency", "0.01Hz", "50.00Hz"});
            dictionary.Add("F7.04", new string[] { "F7.04", "CCI Min. Provision", "0.01V", "0.00V"});
            dictionary.Add("F7.05", new string[] { "F7.05", "CCI Min. Provision Corresponding Frequency", "0.01Hz", "0.00Hz" });
            dictionary.Add("F7.06", new string[] { "F7.06", "CCI Max. Provision", "0.01V", "10.00V" });
            dictionary.Add("F7.07", new string[] { "F7.07", "CCI Max. Provision Corresponding Frequency", "0.01Hz", "50.00Hz" });

            // F7.08 is in the one-decimal list: a raw 1000 is padded to four digits and shown as
            // "100.0", the default written here.
            dictionary.Add("F7.08", new string[] { "F7.08", "Max. Input Pulse Width", "0.1ms", "100.0ms"});
            dictionary.Add("F7.09", new string[] { "F7.09", "Min. Provision Pulse Width", "0.1ms", "0.0ms"});
            dictionary.Add("F7.10", new string[] { "F7.10", "Min. Provision Corresponding Frequency", "0.01Hz", "0.00Hz" });
            dictionary.Add("F7.11", new string[] { "F7.11", "Max. Provision Pulse Width", "0.1ms", "100.0ms" });
            dictionary.Add("F7.12", new string[] { "F7.12", "Max. Provision Corresponding Frequency", "0.01Hz", "50.00Hz" });

            // F7.13, F7.14 and F7.16 are in the one-decimal list, so "10.0K" corresponds to a raw
            // 100.
            dictionary.Add("F7.13", new string[] { "F7.13", "Pulse Max. Input", "0.1K", "10.0K"});
            dictionary.Add("F7.14", new string[] { "F7.14", "Pulse Min. Provision", "0.1K", "0.0K"});
            dictionary.Add("F7.15", new string[] { "F7.15", "Pulse Min. Provision Corresponding Frequency", "0.01Hz", "0.00Hz" });
            dictionary.Add("F7.16", new string[] { "F7.16", "Pulse Min. Provision", "0.1K", "10.0K" });
            dictionary.Add("F7.17", new string[] { "F7.17", "Pulse Min. Provision Corresponding Frequency", "0.01Hz", "50.00Hz" });

            // F8
            dictionary.Add("F8.01", new string[] { "F8.01", "Motor Rated Voltage", "1V", "Depends on Device Type"});
            dictionary.Add("F8.02", new string[] { "F8.02", "Motor Rated Current", "0.1A", "Depends on Device Type"});
            dictionary.Add("F8.03", new string[] { "F8.03", "Motor Rated Frequency", "0.01Hz", "Depends on Device Type"});
            dictionary.Add("F8.04", new string[] { "F8.04", "Motor Rated Speed", "1r/min", "Depends on Device Type"});
            // F8.05 is in no scaled list and is shown as the raw integer, for example 4 for bytes
            // 0x00,0x04.
            dictionary.Add("F8.05", new string[] { "F8.05", "Motor Pole", "2", "Depends on Device Type"});
            // F8.06 with the unit "0.1" is in the one-decimal list, so a raw 75 would be shown as
            // "7.5".
            dictionary.Add("F8.06", new string[] { "F8.06", "Motor Rated Power", "0.1", "Depends on Device Type"});

            // F9
            dictionary.Add("F9.00", new string[] { "F9.00", "Instantaneous Power Off Restarting Latency Time", "0.1s", "0.0s"});
            // F9.01 is a plain count and falls to the integer default branch of
            // LoadFromDictionary.
            dictionary.Add("F9.01", new string[] { "F9.01", "Failure Self-Renew Times", "1", "0"});
            dictionary.Add("F9.02", new string[] { "F9.02", "Failure Self-Renew Interval", "0.1s", "5.0s"});
            dictionary.Add("F9.03", new string[] { "F9.03", "Motor Overload Protection Mode Selection", "1", "1"});
            dictionary.Add("F9.04", new string[] { "F9.04", "Motor Overload Protection Coefficient", "0.1(%)", "100.0(%)"});
            dictionary.Add("F9.05", new string[] { "F9.05", "Overload Warning Alarm Checkout Level", "1(%)", "130(%)"});
            dictionary.Add("F9.06", new string[] { "F9.06", "Overload Warning Alarm Delay Time", "0.1s", "5.0s"});

            dictionary.Add("F9.07", new string[] { "F9.07", "Overvoltage Stall Selection", "1", "1"});
            dictionary.Add("F9.08", new string[] { "F9.08", "Overvoltage Stall Point", "1(%)", "140(%)"});

            dictionary.Add("F9.09", new string[] { "F9.09", "Automatic Current Limit Level", "1(%)", "150(%)"});
            // F9.10 is in the two-decimal list, so the default "10.00Hz/s" corresponds to a raw
            // 1000.
            dictionary.Add("F9.10", new string[] { "F9.10", "Frequency Declining Rate During Curent Limiting", "0.01Hz/s", "10.00Hz/s"});
            // F9.11 is shown by CombineBytesToString2, which keeps only the low byte as two hex
            // digits, so the default "00" stands for a low byte of 0x00.
            dictionary.Add("F9.11", new string[] { "F9.11", "Automatic Current Limiting Action Selection", "1", "00"});

            //C-
            dictionary.Add("C-00", new string[] { "C-00", "Set Frequency", "0.01Hz", "" });
            // C-00 and C-01 are in the two-decimal list, so a raw 5000 is shown as "50.00".
            dictionary.Add("C-01", new string[] { "C-01", "Output Frequency", "0.01Hz", "" });
            // C-02 and C-14 are in the one-decimal list, so a raw 125 is shown as "12.5".
            dictionary.Add("C-02", new string[] { "C-02", "Output Current", "0.1A", "" });
            dictionary.Add("C-03", new string[] { "C-03", "Output Voltage", "1V", "" });
            dictionary.Add("C-04", new string[] { "C-04", "DC Bus-bar Voltage", "1V", "" });
            dictionary.Add("C-05", new string[] { "C-05", "Load Motor Speed", "1(r/m)", "" });
            // C-06 is in no scaled list and is shown as the raw integer read from the register.
            dictionary.Add("C-06", new string[] { "C-06", "Module Temperature", "1°C", "" });
            dictionary.Add("C-07", new string[] { "C-07", "Run Time", "1h", "" });
            dictionary.Add("C-08", new string[] { "C-08", "Accumulative Run Time", "1h", "" });
            dictionary.Add("C-11", new string[] { "C-11", "Analog Input VCI", "V", "" });
            dictionary.Add("C-12", new string[] { "C-12", "Analog Input YCI", "V", "" });
            dictionary.Add("C-14", new string[] { "C-14", "Exterior Pulse Input", "0.1KHz", "" });
        }

        #region Events

        /* Events of Form1 */

        // Open communication settings form
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this window until the communication window closes. That window
            // receives this instance, so it can reach the public members such as serialPort,
            // inverterStatus, testRun, table and the two dictionaries.
            Communication communication = new Communication(this);
            communication.ShowDialog();
        }

        // Close port when application is closed
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing here releases the port on every path that raises FormClosing: the Exit item,
            // the title bar close button and any call to Close.
            if (serialPort.IsOpen) serialPort.Close();
        }

        // Exit from the application
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the port is released by Form1_FormClosing rather than
            // by this handler.
            this.Close();
        }

        // Show parameter group selected in listbox
        private void listBoxParameters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index maps to a code prefix in the same order as the items added in the
            // designer. An index outside 0 to 11, such as -1 when the selection is cleared,
            // matches no case and leaves the grid as it was before.
            switch (listBoxParameters.SelectedIndex)
            {
                // Nothing ties an item's text to its prefix, so adding or reordering items in the
                // designer list requires the same change to these case numbers.
                case 0:
                    // F0
                    ShowParameterGroup("F0");
                    break;
                case 1:
                    // F1
                    ShowParameterGroup("F1");
                    break;
                case 2:
                    // F2
                    ShowParameterGroup("F2");
                    break;
                case 3:
                    // F3
                    ShowParameterGroup("F3");
                    break;
                case 4:
                    // F4
                    ShowParameterGroup("F4");
                    break;
                case 5:
                    // F5
                    ShowParameterGroup("F5");
                    break;
                case 6:
                    // F6
                    ShowParameterGroup("F6");
                    break;
                case 7:
                    // F7
                    ShowParameterGroup("F7");
                    break;
                case 8:
                    // F8
                    ShowParameterGroup("F8");
                    break;
                case 9:
                    // F9
                    ShowParameterGroup("F9");
                    break;
                // "C" is enough as a prefix because no F code begins with C, so this item shows
                // only the C- monitor rows.
                case 10:
                    // C-
                    ShowParameterGroup("C");
                    break;
                // String.StartsWith with an empty prefix is true for any string, so Overview turns
                // every key of the dictionary into a row, in the order the dictionary gives its
                // keys.
                case 11:
                    // Overview
                    ShowParameterGroup("");
                    break;

            }
            // Set values are only shown when connected
            if (serialPort.IsOpen) ChangeListboxIndex();

        }

        // Method ShowParameterGroup() shows parameter group selected in listbox
        private void ShowParameterGroup(string groupNum)
        {
            // i holds the grid index of the next row. Because Rows.Clear runs first, the first
            // added row is index 0, and AddRows raises i after each row, so ColorCell paints the
            // row that was just added.
            int i = 0;
            // Clearing also drops any Set Value text; the caller fills that column again from
            // loadedValues when the port is open.
            table.Rows.Clear();

            foreach (string key in dictionary.Keys)
            {
                // Prefixes are matched, not whole groups, so "F2" takes F2.00 to F2.53 and would
                // also take any later code that begins with F2.
                if (key.StartsWith(groupNum))
                {
                    AddRows(key, ref i);  // i is incremented too
                }
            }

        }

        // Method AddRows() adds a row to the table
        private void AddRows(string key, ref int i)
        {
            // Rows.Add takes params object[]; the string[] from the dictionary converts to that
            // array, so its four strings fill the first four columns and Set Value stays empty
            // until RefreshTable or ChangeListboxIndex fills it.
            table.Rows.Add(dictionary[key]);

            // ColorCell needs the index of the new row, which is i before the increment below.
            ColorCell(key, i);

            i++;

        }

        // Method ColorCell() colors rows according to parameter
        private void ColorCell(string key, int i)
        {
            // For Fxx parameters
            switch (key)
            {
                ///////////////////////////////////////////
                // stylizing F0 parameters

                case "F0.00":
                    // The three colors are the legend of the three labels under the grid:
                    // LightCoral means can't be changed while in run, PeachPuff can be changed
                    // anytime, LightGray read-only. table_CellDoubleClick reads BackColor back, so
                    // a color here also decides editing: LightGray rows never open, LightCoral
                    // rows open only when the check register reads 3. A key with no case keeps the
                    // default color and would pass both checks; each key of the dictionary has a
                    // case.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F0.01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F0.02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F0.03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F0.04":
                    // F0.04 is LightCoral, so a double-click on it opens the edit window only when
                    // the check register in table_CellDoubleClick reads 3.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F0.05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F0.06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F0.07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F0.08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F0.09":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F0.10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F0.11":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F0.12":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F0.13":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F0.14":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F0.15":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;

                ///////////////////////////////////////////
                // stylizing F1 parameters

                case "F1.00":
                    // F1.00 and F1.05 are the LightCoral rows of the F1 group; the other F1 codes
                    // are PeachPuff and open on any double-click while the port is open.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F1.01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F1.02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F1.03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F1.04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F1.05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F1.06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F1.07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F1.08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;

                ///////////////////////////////////////////
                // stylizing F2 parameters

                case "F2.00":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.02":
                    // F2.02 to F2.05 are LightCoral, so editing them goes through the same check
                    // register read as the other LightCoral rows.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.09":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.11":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.12":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.13":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                // F2.14 and F2.15 have colors but no dictionary entry, so ShowParameterGroup never
                // reaches these two cases.
                case "F2.14":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.15":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.16":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.17":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.18":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.19":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.20":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.21":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.22":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.23":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.24":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.25":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.26":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.27":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.28":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.29":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.30":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.31":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.32":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.33":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.34":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.35":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.36":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.37":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.38":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.39":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.40":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.41":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.42":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.43":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.44":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.45":
                    // The jumping frequencies and their ranges, F2.45 to F2.50, are all
                    // LightCoral.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.46":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.47":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.48":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.49":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.50":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F2.51":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F2.52":
                    // This LightGray makes F2.52 read-only in the grid; table_CellDoubleClick
                    // returns before any read for it.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "F2.53":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;

                ///////////////////////////////////////////
                // stylizing F3 parameters


                case "F3.00":
                    // F3.00 is the only LightCoral row of the F3 group; every other F3 code is
                    // PeachPuff.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F3.01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.09":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.11":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.12":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.13":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.14":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.15":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.16":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.17":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.18":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.19":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.21":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.26":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.27":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.28":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.29":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F3.30":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;

                ///////////////////////////////////////////
                // stylizing F4 parameters

                case "F4.00":
                    // F4.00 is LightCoral while the section settings and run times below are
                    // PeachPuff.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F4.01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.09":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.11":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.12":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.13":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F4.14":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;

                ///////////////////////////////////////////
                // stylizing F5 parameters

                case "F5.00":
                    // The terminal functions F5.00 to F5.04, F5.08 and F5.10 are LightCoral; the
                    // remaining F5 codes are PeachPuff.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F5.01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F5.02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F5.03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F5.04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F5.08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F5.09":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F5.10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F5.14":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F5.15":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F5.16":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F5.17":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F5.18":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F5.19":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F5.23":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F5.24":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F5.25":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F5.26":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F5.27":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;

                ///////////////////////////////////////////
                // stylizing F6 parameters

                case "F6.00":
                    // F6.00 and F6.01 are LightCoral; the traverse amounts and times after them
                    // are PeachPuff.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F6.01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F6.02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F6.03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F6.04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F6.05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F6.06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F6.07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;

                ///////////////////////////////////////////
                // stylizing F7 parameters

                case "F7.00":
                    // Every F7 code is PeachPuff, so any F7 row opens on double-click while the
                    // port is open.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.09":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.11":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.12":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.13":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.14":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.15":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.16":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F7.17":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;

                ///////////////////////////////////////////
                // stylizing F8 parameters

                case "F8.01":
                    // Every F8 motor value is LightCoral, so each of them needs the check register
                    // to read 3 before it can be edited.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F8.02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F8.03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F8.04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F8.05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F8.06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;

                ///////////////////////////////////////////
                // stylizing F9 parameters

                case "F9.00":
                    // F9 mixes both editable colors: F9.05, F9.06, F9.08 and F9.10 are PeachPuff
                    // and the rest are LightCoral.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F9.01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F9.02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F9.03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F9.04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F9.05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F9.06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F9.07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F9.08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F9.09":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;
                case "F9.10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.PeachPuff;
                    break;
                case "F9.11":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    break;

                // The C- monitor codes are LightGray, which keeps them out of
                // table_CellDoubleClick entirely.
                case "C-00":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                // C-09 and C-10 are not in the dictionary, so these two cases are not reached from
                // ShowParameterGroup.
                case "C-09":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-11":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-12":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "C-14":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;

            }
        }

        // SINGLE-READ FUNCTION
        public byte[] ReadFromInverter(byte slaveAddress, byte functionCode, byte addressHigh, byte addressLow, byte dataHigh, byte dataLow)
        {
            // Sends one 8-byte Modbus RTU frame and returns whatever bytes have reached the input
            // buffer 50 ms later, without checking the length, slave address or CRC of the reply.
            // The array is empty when nothing has arrived. With function 0x03 and count 0x0001 a
            // full reply is seven bytes with the data in bytes 3 and 4. The template loaders and
            // the factory reset also send function 0x06 through this method and ignore what it
            // returns.
            try
            {
                byte[] fullFrame = GenerateFullFrame(slaveAddress, functionCode, addressHigh, addressLow, dataHigh, dataLow);
                serialPort.Write(fullFrame, 0, fullFrame.Length); 
                // The sleep blocks the UI thread; it is the only thing that gives the drive time
                // to answer, because the read below takes just the bytes present at that moment.
                Thread.Sleep(50);
                // BytesToRead is sampled once here; bytes that arrive after this line stay in the
                // port buffer until the next read takes them.
                byte[] readData = new byte[serialPort.BytesToRead];
                serialPort.Read(readData, 0, readData.Length);

                return readData;
            }
            // Runtime-Exception just in case
            catch (Exception)
            {
                // On any exception, such as writing to a closed port, a message box is shown and
                // null is returned; SingleReadReceived then fails on the null and returns null
                // too.
                MessageBox.Show(this, "An error occured while trying to read the parameter from inverter.", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        // READ MONITOR FUNCTION
        public byte[] ReadMonitor(byte slaveAddress, byte functionCode, byte addressHigh, byte addressLow, byte dataHigh, byte dataLow)
        {
            // The same exchange as ReadFromInverter, with a 100 ms wait instead of 50 ms, so a
            // slower reply has more time to arrive before the buffer is sampled.
            try
            {
                byte[] fullFrame = GenerateFullFrame(slaveAddress, functionCode, addressHigh, addressLow, dataHigh, dataLow);
                serialPort.Write(fullFrame, 0, fullFrame.Length);      
                Thread.Sleep(100);
                byte[] readData = new byte[serialPort.BytesToRead];
                serialPort.Read(readData, 0, readData.Length);

                return readData;
            }
            // Runtime-Exception just in case
            catch (Exception)
            {
                MessageBox.Show(this, "An error occured while trying to read the parameter from inverter.", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        // WRITE FUNCTION
        public void WriteToInverter(byte slaveAddress, byte functionCode, byte addressHigh, byte addressLow, byte dataHigh, byte dataLow)
        {
            // Sends the frame and waits 100 ms; unlike the read helpers it returns nothing and
            // does not take the reply out of the port buffer. An exception only shows a message,
            // so a caller cannot tell whether the frame went out.
            try
            {
                byte[] fullFrame = GenerateFullFrame(slaveAddress, functionCode, addressHigh, addressLow, dataHigh, dataLow);
                serialPort.Write(fullFrame, 0, fullFrame.Length);
                Thread.Sleep(100);
            }
            // Runtime-Exception just in case
            catch (Exception)
            {
                MessageBox.Show(this, "An error occured while trying to write the parameter to inverter.", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // "READ AND CONVERT TO DOUBLE" FUNCTION
        public double ReadAndConvertToDouble(byte addressHigh, byte addressLow)
        {
            try
            {
                byte[] fullFrame = GenerateFullFrame(0x01, 0x03, addressHigh, addressLow, 0x00, 0x01);
                serialPort.Write(fullFrame, 0, fullFrame.Length);
                Thread.Sleep(50);
                byte[] readData = new byte[serialPort.BytesToRead];

                // When fewer than five bytes had arrived at the sample above, readData is shorter
                // than five, readData[4] throws, and the catch shows a message and returns 0.0, so
                // a returned zero can mean a real zero or a failed read.
                if (serialPort.BytesToRead >= 5) 
                {
                    serialPort.Read(readData, 0, readData.Length);
                }

                // Bytes 3 and 4 are the high and low data bytes of a one-register function 0x03
                // reply; bytes 0 to 2 are the slave address, the function code and the byte count.
                return Convert.ToDouble(TableFormatTwoDecimals(CombineBytesToInt(readData[3], readData[4])));
            }
            // Runtime-Exception just in case
            catch (Exception)
            {
                MessageBox.Show(this, "An error occured while trying to read the parameter from inverter.", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0.0;
            }
        }

        // "READ AND CONVERT TO *1* DECIMAL" FUNCTION
        public double ReadAndConvertToOneDecimal(byte addressHigh, byte addressLow)
        {
            // The same exchange as ReadAndConvertToDouble with one decimal: a raw 205 becomes
            // "20.5" and then 20.5; a failed read returns 0.0 after its message.
            try
            {
                byte[] fullFrame = GenerateFullFrame(0x01, 0x03, addressHigh, addressLow, 0x00, 0x01);
                serialPort.Write(fullFrame, 0, fullFrame.Length);
                Thread.Sleep(50);
                byte[] readData = new byte[serialPort.BytesToRead];

                if (serialPort.BytesToRead >= 5)
                {
                    serialPort.Read(readData, 0, readData.Length);
                }

                return Convert.ToDouble(TableFormatOneDecimal(CombineBytesToInt(readData[3], readData[4])));
            }
            // Runtime-Exception just in case
            catch (Exception)
            {
                MessageBox.Show(this, "An error occured while trying to read the parameter from inverter.", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0.0;
            }
        }

        // "READ AND CONVERT TO 3 DECIMALS"
        public double ReadAndConvertToThreeDecimal(byte addressHigh, byte addressLow)
        {
            // The same exchange with three decimals: a raw 1500 becomes "1.500" and then 1.5, and
            // a raw 7 becomes "0.007".
            try
            {
                byte[] fullFrame = GenerateFullFrame(0x01, 0x03, addressHigh, addressLow, 0x00, 0x01);
                serialPort.Write(fullFrame, 0, fullFrame.Length);
                Thread.Sleep(50);
                byte[] readData = new byte[serialPort.BytesToRead];

                if (serialPort.BytesToRead >= 5)
                {
                    serialPort.Read(readData, 0, readData.Length);
                }

                return Convert.ToDouble(TableFormatThreeDecimals(CombineBytesToInt(readData[3], readData[4])));
            }
            // Runtime-Exception just in case
            catch (Exception)
            {
                MessageBox.Show(this, "An error occured while trying to read the parameter from inverter.", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0.0;
            }
        }

        // "READ AND CONVERT TO INT" FUNCTION
        public int ReadAndConvertToInt(byte addressHigh, byte addressLow)
        {
            // Returns the raw register as 0 to 65535 without scaling. The catch returns 0 after
            // its message, and table_CellDoubleClick treats that 0 like any other value that is
            // not 3.
            try
            {
                byte[] fullFrame = GenerateFullFrame(0x01, 0x03, addressHigh, addressLow, 0x00, 0x01);
                serialPort.Write(fullFrame, 0, fullFrame.Length);
                Thread.Sleep(50);
                byte[] readData = new byte[serialPort.BytesToRead];

                if (serialPort.BytesToRead >= 5)
                {
                    serialPort.Read(readData, 0, readData.Length);
                }

                return CombineBytesToInt(readData[3], readData[4]);
            }
            // Runtime-Exception just in case
            catch (Exception)
            {
                MessageBox.Show(this, "An error occured while trying to read the parameter from inverter.", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        // Generates full frame from one packet and appends the CRC
        public byte[] GenerateFullFrame(byte slaveAddress, byte functionCode, byte addressHigh, byte addressLow, byte dataHigh, byte dataLow)
        {

            // Builds the fixed 8-byte Modbus RTU request: slave, function, two address bytes, two
            // data bytes, then the CRC. For a read the data bytes are the register count; for
            // function 0x06 they are the value to write. Slave 1, function 0x03, address 0x0000
            // and count 0x0001 give 01 03 00 00 00 01 followed by the CRC bytes 84 0A.
            byte[] fullFrame = new byte[8];
            
            fullFrame[0] = slaveAddress; 
            fullFrame[1] = functionCode;
            fullFrame[2] = addressHigh;
            fullFrame[3] = addressLow;
            fullFrame[4] = dataHigh;
            fullFrame[5] = dataLow;

            // CalculateCRC covers all but the last two bytes of the array it gets, so it must
            // receive the full 8-byte array with slots 6 and 7 still zero; a 6-byte array would
            // leave two data bytes out of the check.
            byte[] crc = CalculateCRC(fullFrame);

            // Modbus RTU sends the CRC low byte first, and the low byte is crc[0].
            fullFrame[6] = crc[0];
            fullFrame[7] = crc[1];

            return fullFrame;
        }

        // Calculates cyclic redundancy check for modbus
        public byte[] CalculateCRC(byte[] frame)
        {
            // The Modbus CRC-16: the register starts at 0xFFFF, each byte is XORed into its low
            // end, then eight times the register shifts right and is XORed with 0xA001 when the
            // bit shifted out was 1. The outer loop stops two bytes before the end because those
            // two slots are where the result goes.
            byte[] crc = new byte[2];
            ushort crcRegister = 0xFFFF;
            int leastBit;

            for (int i = 0; i < frame.Length - 2; i++)
            {
                crcRegister ^= frame[i];

                for (int k = 0; k < 8; k++)
                {
                    // leastBit holds 0 or 1, the bit about to be shifted out.
                    leastBit = crcRegister & 1;
                    // After a right shift of a 16-bit value bit 15 is already zero; the mask keeps
                    // the register within 15 bits before the conditional XOR.
                    crcRegister = (ushort)((crcRegister >> 1) & 0x7FFF);  // move the crc point to right 

                    if (leastBit == 1)     // xor
                    {
                        // 0xA001 is the bit-reversed form of the polynomial 0x8005, which matches
                        // a register that shifts right.
                        crcRegister = (ushort)(crcRegister ^ 0xA001);
                    }

                }
            }


            // The high byte goes to crc[1] and the low byte to crc[0], so a register of 0x0A84
            // gives crc = {0x84, 0x0A}.
            crc[1] = (byte)((crcRegister >> 8) & 0xFF);   // crc's high bit
            crc[0] = (byte)(crcRegister & 0xFF);          // crc's low bit

            return crc;
        }

        // Gets modbus address of the parameter and returns it as two bytes
        public byte[] GetModbusAddress(string code)
        {
            // Returns {group, index}: the group is the digit after F, or 0x10 for C- codes, and
            // the index is the number after the point written in hex, so F2.10 gives 0x02,0x0A and
            // F3.21 gives 0x03,0x15. An unknown code returns null. Each dictionary key has a case,
            // so a code added to FillDictionary needs a case here as well, or
            // LoadValuesFromInverter fails on address[0].
            switch (code)
            {
                case "F0.00":
                    return new byte[2] { 0x00, 0x00 };
                case "F0.01":
                    return new byte[2] { 0x00, 0x01 };
                case "F0.02":
                    return new byte[2] { 0x00, 0x02 };
                case "F0.03":
                    return new byte[2] { 0x00, 0x03 };
                case "F0.04":
                    return new byte[2] { 0x00, 0x04 };
                case "F0.05":
                    return new byte[2] { 0x00, 0x05 };
                case "F0.06":
                    return new byte[2] { 0x00, 0x06 };
                case "F0.07":
                    return new byte[2] { 0x00, 0x07 };
                case "F0.08":
                    return new byte[2] { 0x00, 0x08 };
                case "F0.09":
                    return new byte[2] { 0x00, 0x09 };
                case "F0.10":
                    // The index 10 after the point becomes 0x0a; from here on the low byte is the
                    // hex form of the decimal index.
                    return new byte[2] { 0x00, 0x0a };
                case "F0.11":
                    return new byte[2] { 0x00, 0x0b };
                case "F0.12":
                    return new byte[2] { 0x00, 0x0c };
                case "F0.13":
                    return new byte[2] { 0x00, 0x0d };
                case "F0.14":
                    return new byte[2] { 0x00, 0x0e };
                case "F0.15":
                    return new byte[2] { 0x00, 0x0f };

                // F1
                case "F1.00":
                    return new byte[2] { 0x01, 0x00 };
                case "F1.01":
                    return new byte[2] { 0x01, 0x01 };
                case "F1.02":
                    return new byte[2] { 0x01, 0x02 };
                case "F1.03":
                    return new byte[2] { 0x01, 0x03 };
                case "F1.04":
                    return new byte[2] { 0x01, 0x04 };
                case "F1.05":
                    return new byte[2] { 0x01, 0x05 };
                case "F1.06":
                    return new byte[2] { 0x01, 0x06 };
                case "F1.07":
                    return new byte[2] { 0x01, 0x07 };
                case "F1.08":
                    return new byte[2] { 0x01, 0x08 };

                // F2
                case "F2.00":
                    return new byte[2] { 0x02, 0x00 };
                case "F2.01":
                    return new byte[2] { 0x02, 0x01 };
                case "F2.02":
                    return new byte[2] { 0x02, 0x02 };
                case "F2.03":
                    return new byte[2] { 0x02, 0x03 };
                case "F2.04":
                    return new byte[2] { 0x02, 0x04 };
                case "F2.05":
                    return new byte[2] { 0x02, 0x05 };
                case "F2.06":
                    return new byte[2] { 0x02, 0x06 };
                case "F2.07":
                    return new byte[2] { 0x02, 0x07 };
                case "F2.08":
                    return new byte[2] { 0x02, 0x08 };
                case "F2.09":
                    return new byte[2] { 0x02, 0x09 };
                case "F2.10":
                    return new byte[2] { 0x02, 0x0a };
                case "F2.11":
                    return new byte[2] { 0x02, 0x0b };
                case "F2.12":
                    return new byte[2] { 0x02, 0x0c };
                case "F2.13":
                    return new byte[2] { 0x02, 0x0d };
                // F2.14 and F2.15 have addresses but no row, so a template line for either passes
                // the address check in the loaders and is written to the drive.
                case "F2.14":
                    return new byte[2] { 0x02, 0x0e };
                case "F2.15":
                    return new byte[2] { 0x02, 0x0f };
                case "F2.16":
                    return new byte[2] { 0x02, 0x10 };
                case "F2.17":
                    return new byte[2] { 0x02, 0x11 };
                case "F2.18":
                    return new byte[2] { 0x02, 0x12 };
                case "F2.19":
                    return new byte[2] { 0x02, 0x13 };
                case "F2.20":
                    return new byte[2] { 0x02, 0x14 };
                case "F2.21":
                    return new byte[2] { 0x02, 0x15 };
                case "F2.22":
                    return new byte[2] { 0x02, 0x16 };
                case "F2.23":
                    return new byte[2] { 0x02, 0x17 };
                case "F2.24":
                    return new byte[2] { 0x02, 0x18 };
                case "F2.25":
                    return new byte[2] { 0x02, 0x19 };
                case "F2.26":
                    return new byte[2] { 0x02, 0x1a };
                case "F2.27":
                    return new byte[2] { 0x02, 0x1b };
                case "F2.28":
                    return new byte[2] { 0x02, 0x1c };
                case "F2.29":
                    return new byte[2] { 0x02, 0x1d };

                case "F2.30":
                    return new byte[2] { 0x02, 0x1e };
                case "F2.31":
                    return new byte[2] { 0x02, 0x1f };
                case "F2.32":
                    return new byte[2] { 0x02, 0x20 };
                case "F2.33":
                    return new byte[2] { 0x02, 0x21 };
                case "F2.34":
                    return new byte[2] { 0x02, 0x22 };
                case "F2.35":
                    return new byte[2] { 0x02, 0x23 };
                case "F2.36":
                    return new byte[2] { 0x02, 0x24 };
                case "F2.37":
                    return new byte[2] { 0x02, 0x25 };
                case "F2.38":
                    return new byte[2] { 0x02, 0x26 };
                case "F2.39":
                    return new byte[2] { 0x02, 0x27 };
                case "F2.40":
                    return new byte[2] { 0x02, 0x28 };
                case "F2.41":
                    return new byte[2] { 0x02, 0x29 };
                case "F2.42":
                    return new byte[2] { 0x02, 0x2a };
                case "F2.43":
                    return new byte[2] { 0x02, 0x2b };
                case "F2.44":
                    return new byte[2] { 0x02, 0x2c };

                case "F2.45":
                    return new byte[2] { 0x02, 0x2d };
                case "F2.46":
                    return new byte[2] { 0x02, 0x2e };
                case "F2.47":
                    return new byte[2] { 0x02, 0x2f };
                case "F2.48":
                    return new byte[2] { 0x02, 0x30 };
                case "F2.49":
                    return new byte[2] { 0x02, 0x31 };
                case "F2.50":
                    return new byte[2] { 0x02, 0x32 };

                case "F2.51":
                    return new byte[2] { 0x02, 0x33 };
                case "F2.52":
                    return new byte[2] { 0x02, 0x34 };
                case "F2.53":
                    return new byte[2] { 0x02, 0x35 };
                // F3
                case "F3.00":
                    return new byte[2] { 0x03, 0x00 };
                case "F3.01":
                    return new byte[2] { 0x03, 0x01 };
                case "F3.02":
                    return new byte[2] { 0x03, 0x02 };
                case "F3.03":
                    return new byte[2] { 0x03, 0x03 };
                case "F3.04":
                    return new byte[2] { 0x03, 0x04 };
                case "F3.05":
                    return new byte[2] { 0x03, 0x05 };
                case "F3.06":
                    return new byte[2] { 0x03, 0x06 };
                case "F3.07":
                    return new byte[2] { 0x03, 0x07 };
                case "F3.08":
                    return new byte[2] { 0x03, 0x08 };
                case "F3.09":
                    return new byte[2] { 0x03, 0x09 };
                case "F3.10":
                    return new byte[2] { 0x03, 0x0a };
                case "F3.11":
                    return new byte[2] { 0x03, 0x0b };
                case "F3.12":
                    return new byte[2] { 0x03, 0x0c };
                case "F3.13":
                    return new byte[2] { 0x03, 0x0d };

                case "F3.14":
                    return new byte[2] { 0x03, 0x0e };
                case "F3.15":
                    return new byte[2] { 0x03, 0x0f };

                case "F3.16":
                    return new byte[2] { 0x03, 0x10 };
                case "F3.17":
                    return new byte[2] { 0x03, 0x11 };

                case "F3.18":
                    return new byte[2] { 0x03, 0x12 };
                case "F3.19":
                    return new byte[2] { 0x03, 0x13 };

                // F3.20 blank

                case "F3.21":
                    return new byte[2] { 0x03, 0x15 };

                // F3.22 - F3.25 don't exist

                case "F3.26":
                    // F3.26 is 0x1a, the index 26 in hex, following the gap left by F3.22 to
                    // F3.25.
                    return new byte[2] { 0x03, 0x1a };
                case "F3.27":
                    return new byte[2] { 0x03, 0x1b };

                case "F3.28":
                    return new byte[2] { 0x03, 0x1c };
                case "F3.29":
                    return new byte[2] { 0x03, 0x1d };
                case "F3.30":
                    return new byte[2] { 0x03, 0x1e };
                // F4
                case "F4.00":
                    return new byte[2] { 0x04, 0x00 };

                case "F4.01":
                    return new byte[2] { 0x04, 0x01 };
                case "F4.02":
                    return new byte[2] { 0x04, 0x02 };

                case "F4.03":
                    return new byte[2] { 0x04, 0x03 };
                case "F4.04":
                    return new byte[2] { 0x04, 0x04 };

                case "F4.05":
                    return new byte[2] { 0x04, 0x05 };
                case "F4.06":
                    return new byte[2] { 0x04, 0x06 };

                case "F4.07":
                    return new byte[2] { 0x04, 0x07 };
                case "F4.08":
                    return new byte[2] { 0x04, 0x08 };

                case "F4.09":
                    return new byte[2] { 0x04, 0x09 };
                case "F4.10":
                    return new byte[2] { 0x04, 0x0a };

                case "F4.11":
                    return new byte[2] { 0x04, 0x0b };
                case "F4.12":
                    return new byte[2] { 0x04, 0x0c };

                case "F4.13":
                    return new byte[2] { 0x04, 0x0d };
                case "F4.14":
                    return new byte[2] { 0x04, 0x0e };
                // F5
                case "F5.00":
                    return new byte[2] { 0x05, 0x00 };
                case "F5.01":
                    return new byte[2] { 0x05, 0x01 };
                case "F5.02":
                    return new byte[2] { 0x05, 0x02 };
                case "F5.03":
                    return new byte[2] { 0x05, 0x03 };
                case "F5.04":
                    return new byte[2] { 0x05, 0x04 };

                case "F5.08":
                    return new byte[2] { 0x05, 0x08 };
                case "F5.09":
                    return new byte[2] { 0x05, 0x09 };

                case "F5.10":
                    return new byte[2] { 0x05, 0x0a };

                case "F5.14":
                    return new byte[2] { 0x05, 0x0e };
                case "F5.15":
                    return new byte[2] { 0x05, 0x0f };
                case "F5.16":
                    return new byte[2] { 0x05, 0x10 };
                case "F5.17":
                    return new byte[2] { 0x05, 0x11 };
                case "F5.18":
                    return new byte[2] { 0x05, 0x12 };
                case "F5.19":
                    return new byte[2] { 0x05, 0x13 };

                // F5.20 - F5.22 blank

                case "F5.23":
                    // F5.23 is 0x17, the index 23 in hex, after the gap of F5.20 to F5.22.
                    return new byte[2] { 0x05, 0x17 };
                case "F5.24":
                    return new byte[2] { 0x05, 0x18 };

                case "F5.25":
                    return new byte[2] { 0x05, 0x19 };
                case "F5.26":
                    return new byte[2] { 0x05, 0x1a };
                case "F5.27":
                    return new byte[2] { 0x05, 0x1b };
                // F6
                case "F6.00":
                    return new byte[2] { 0x06, 0x00 };
                case "F6.01":
                    return new byte[2] { 0x06, 0x01 };
                case "F6.02":
                    return new byte[2] { 0x06, 0x02 };
                case "F6.03":
                    return new byte[2] { 0x06, 0x03 };
                case "F6.04":
                    return new byte[2] { 0x06, 0x04 };
                case "F6.05":
                    return new byte[2] { 0x06, 0x05 };
                case "F6.06":
                    return new byte[2] { 0x06, 0x06 };
                case "F6.07":
                    return new byte[2] { 0x06, 0x07 };
                // F7
                case "F7.00":
                    return new byte[2] { 0x07, 0x00 };
                case "F7.01":
                    return new byte[2] { 0x07, 0x01 };
                case "F7.02":
                    return new byte[2] { 0x07, 0x02 };
                case "F7.03":
                    return new byte[2] { 0x07, 0x03 };
                case "F7.04":
                    return new byte[2] { 0x07, 0x04 };
                case "F7.05":
                    return new byte[2] { 0x07, 0x05 };
                case "F7.06":
                    return new byte[2] { 0x07, 0x06 };
                case "F7.07":
                    return new byte[2] { 0x07, 0x07 };
                case "F7.08":
                    return new byte[2] { 0x07, 0x08 };
                case "F7.09":
                    return new byte[2] { 0x07, 0x09 };
                case "F7.10":
                    return new byte[2] { 0x07, 0x0a };
                case "F7.11":
                    return new byte[2] { 0x07, 0x0b };
                case "F7.12":
                    return new byte[2] { 0x07, 0x0c };
                case "F7.13":
                    return new byte[2] { 0x07, 0x0d };
                case "F7.14":
                    return new byte[2] { 0x07, 0x0e };
                case "F7.15":
                    return new byte[2] { 0x07, 0x0f };
                case "F7.16":
                    return new byte[2] { 0x07, 0x10 };
                case "F7.17":
                    return new byte[2] { 0x07, 0x11 };
                // F8
                // F8.00 does not exist
                case "F8.01":
                    // The F8 addresses start at 0x0801 because F8.00 has no case.
                    return new byte[2] { 0x08, 0x01 };
                case "F8.02":
                    return new byte[2] { 0x08, 0x02 };
                case "F8.03":
                    return new byte[2] { 0x08, 0x03 };
                case "F8.04":
                    return new byte[2] { 0x08, 0x04 };
                case "F8.05":
                    return new byte[2] { 0x08, 0x05 };
                case "F8.06":
                    return new byte[2] { 0x08, 0x06 };
                // F9
                case "F9.00":
                    return new byte[2] { 0x09, 0x00 };
                case "F9.01":
                    return new byte[2] { 0x09, 0x01 };
                case "F9.02":
                    return new byte[2] { 0x09, 0x02 };
                case "F9.03":
                    return new byte[2] { 0x09, 0x03 };
                case "F9.04":
                    return new byte[2] { 0x09, 0x04 };
                case "F9.05":
                    return new byte[2] { 0x09, 0x05 };
                case "F9.06":
                    return new byte[2] { 0x09, 0x06 };
                case "F9.07":
                    return new byte[2] { 0x09, 0x07 };
                case "F9.08":
                    return new byte[2] { 0x09, 0x08 };
                case "F9.09":
                    return new byte[2] { 0x09, 0x09 };
                case "F9.10":
                    return new byte[2] { 0x09, 0x0a };
                case "F9.11":
                    return new byte[2] { 0x09, 0x0b };
                // C-
                case "C-00":
                    // The C- codes use the group byte 0x10, so C-00 reads register 0x1000; this
                    // group byte is the only one that is not the digit written in the code.
                    return new byte[2] { 0x10, 0x00 };
                case "C-01":
                    return new byte[2] { 0x10, 0x01 };
                case "C-02":
                    return new byte[2] { 0x10, 0x02 };
                case "C-03":
                    return new byte[2] { 0x10, 0x03 };
                case "C-04":
                    return new byte[2] { 0x10, 0x04 };
                case "C-05":
                    return new byte[2] { 0x10, 0x05 };
                case "C-06":
                    return new byte[2] { 0x10, 0x06 };
                case "C-07":
                    return new byte[2] { 0x10, 0x07 };
                case "C-08":
                    return new byte[2] { 0x10, 0x08 };
                // C-09 and C-10 have addresses but no dictionary entry, so only a template line
                // could reach them here.
                case "C-09":
                    return new byte[2] { 0x10, 0x09 };
                case "C-10":
                    return new byte[2] { 0x10, 0x0a };
                case "C-11":
                    return new byte[2] { 0x10, 0x0b };
                case "C-12":
                    return new byte[2] { 0x10, 0x0c };
                // C-13 blank
                case "C-14":
                    // C-14 is 0x100e; C-13 has no case and falls to the null default.
                    return new byte[2] { 0x10, 0x0e };

                default:
                    // null tells a caller the code is unknown; the template loaders test for it,
                    // while the read loops index the returned array directly.
                    return null;
            }
        }

        // Merges columns and combines them to int
        public int CombineBytesToInt(byte b1, byte b2)
        {
            // Joins the two data bytes high-first into 0 to 65535: 0x13 and 0x88 give 0x1388,
            // which is 5000. Both bytes are promoted to int before the shift, so no bits are lost.
            return (b1 << 8) | b2;
        }

        // Merges columns and combines them to string with 4 hexadecimal
        public string CombineBytesToString4(byte b1, byte b2)
        {
            // Writes both bytes as two uppercase hex digits each, so 0x00,0x10 gives "0010". It
            // serves codes whose digits are separate fields and also builds the HH,LL text in
            // WriteAllParameters.
            return b1.ToString("X2") + b2.ToString("X2");
        }

        // Merges columns and combines them to string with 3 hexadecimal
        public string CombineBytesToString3(byte b1, byte b2)
        {
            // Drops the first hex digit of the high byte: 0x01,0x23 gives "01" cut to "1" plus
            // "23", that is "123". The high nibble of b1 is not shown, so 0x11,0x23 also gives
            // "123".
            return b1.ToString("X2").Substring(1) + b2.ToString("X2");
        }

        // Only returns low byte in correct format (parameter F9.11)
        public string CombineBytesToString2(byte b1, byte b2)
        {
            // b1 is not used; only the low byte is shown, so 0x12,0x05 gives "05".
            return b2.ToString("X2");
        }


        // Extracts the data bytes of a single received value
        public byte[] SingleReadReceived(byte[] receivedData)
        {
            // Returns bytes 3 and 4 of a read reply, the register's high and low data bytes. A
            // reply shorter than five bytes, or null from a failed ReadFromInverter, throws here;
            // the catch shows its message and returns null.
            try
            {
                return new byte[] { receivedData[3], receivedData[4] };
            }
            // Runtime-Exception just in case
            catch (Exception)
            {
                MessageBox.Show(this, "Thread error!", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The null is stored as it is by the loaders. LoadFromDictionary then shows that
                // key as an empty cell.
                return null;
            }
        }

        // Reads all values from inverter
        public void LoadValuesFromInverter()
        {
            // Reads every dictionary key, C- monitor codes included, one request at a time, so the
            // UI thread waits at least 50 ms per key. Each result replaces the key's entry in
            // loadedValues, with null for a failed read. A silent drive gives an empty reply each
            // time, and every key then shows its own error box.
            this.Cursor = Cursors.WaitCursor;

            foreach (string key in dictionary.Keys)  // dict[key] = value
            {
                // This is not null for a dictionary key, because GetModbusAddress has a case for
                // each of them.
                byte[] address = GetModbusAddress(key);

                // Slave 1, function 0x03 and count 1: one register per request.
                byte[] receivedData = ReadFromInverter(0x01, 0x03, address[0], address[1], 0x00, 0x01);

                // The indexer adds the key or overwrites it, so repeated loads keep exactly one
                // entry per code.
                loadedValues[key] = SingleReadReceived(receivedData);
            }

            // The cursor is reset without a finally block; the read helpers catch their own
            // exceptions, so the loop reaches this line unless an exception escapes them.
            this.Cursor = Cursors.Default;
        }

        // Reads values from table to refresh current viewed
        public void LoadValuesFromInverterCurrentView()
        {
            // Like LoadValuesFromInverter but only for the rows in the grid, so Refresh Table
            // re-reads just the visible group. Cell 0 holds the code as ShowParameterGroup placed
            // it there.
            this.Cursor = Cursors.WaitCursor;

            foreach (DataGridViewRow row in table.Rows)
            {
                // Cell 0 is not null here because AllowUserToAddRows is false in the designer, so
                // the grid has no blank new-row.
                byte[] address = GetModbusAddress(row.Cells[0].Value.ToString());

                byte[] receivedData = ReadFromInverter(0x01, 0x03, address[0], address[1], 0x00, 0x01);

                loadedValues[row.Cells[0].Value.ToString()] = SingleReadReceived(receivedData);

            }
            this.Cursor = Cursors.Default;
        }

        // Refresh the table
        public void RefreshTable()
        {
            // No need to check port because loadedValues is empty
            // before connection is made

            foreach (DataGridViewRow row in table.Rows)
            {
                // Writes the formatted value into column 4, Set Value, for each visible row.
                // LoadFromDictionary returns a string for scaled or digit-coded values and an int
                // for the rest, and the cell takes either.
                row.Cells[4].Value = LoadFromDictionary(row.Cells[0].Value.ToString());
            }
        }

        // List box index change
        public void ChangeListboxIndex()
        {
            // The same loop as RefreshTable; the list box handler calls it after rebuilding the
            // grid, to fill Set Value for the new group from values already loaded, without asking
            // the drive again.
            foreach (DataGridViewRow row in table.Rows)
            {
                row.Cells[4].Value = LoadFromDictionary(row.Cells[0].Value.ToString());
            }
        }

        // Method LoadFromDictionary() returns formatted value from the
        // dictionary of loaded values.
        private object LoadFromDictionary(string code)
        {
            // Every visible row must have an entry in loadedValues. A code that was never loaded
            // throws KeyNotFoundException. A code stored as null after a failed read shows an
            // empty cell. A code not listed in any case below falls to the default and shows the
            // raw integer.
            if (loadedValues[code] == null) return "";
            // The case lists choose how the two bytes become text. Each code appears in at most
            // one list, because C# rejects a repeated case label in one switch.
            switch (code)
            {
                // 0.01 Hz parameters
                case "F0.01":
                case "F0.10":
                case "F0.11":
                case "F1.01":
                case "F1.06":
                case "F2.00":
                case "F2.06":
                case "F2.30":
                case "F2.31":
                case "F2.32":
                case "F2.33":
                case "F2.34":
                case "F2.35":
                case "F2.36":
                case "F2.37":
                case "F2.38":
                case "F2.39":
                case "F2.40":
                case "F2.41":
                case "F2.42":
                case "F2.43":
                case "F2.44":
                case "F2.45":
                case "F2.46":
                case "F2.47":
                case "F2.48":
                case "F2.49":
                case "F2.50":
                case "F3.11":
                case "F3.14":
                case "F3.16":
                case "F3.17":
                case "F5.09":
                case "F5.14":
                case "F5.15":
                case "F5.16":
                case "F5.18":
                case "F5.19":
                case "F6.06":
                case "F7.00":
                case "F7.01":
                case "F7.02":
                case "F7.03":
                case "F7.04":
                case "F7.05":
                case "F7.06":
                case "F7.07":
                case "F7.10":
                case "F7.12":
                case "F7.15":
                case "F7.17":
                case "F8.03":
                case "F9.10":
                case "C-00":
                case "C-01":
                    // Two decimals: the value is padded to at least three digits and a point goes
                    // before the last two. 5 gives "005" then "0.05", 999 gives "9.99", and 1000
                    // already has four digits and gives "10.00". Above 1000 the padding is four,
                    // so 5000 gives "50.00" and 40000 gives "400.00".
                    if (CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]) <= 1000)
                        return CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]).ToString("D3")
                             .Insert(CombineBytesToInt(loadedValues[code][0], 
                              loadedValues[code][1]).ToString("D3").Length - 2, ".");
                    else
                        return CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]).ToString("D4")
                                .Insert(CombineBytesToInt(loadedValues[code][0],
                                 loadedValues[code][1]).ToString("D4").Length - 2, ".");


                // 0.001 parameters   
                case "F3.03":
                // Three decimals: the value is padded to four digits and the point goes before the
                // last three. 200 gives "0200" then "0.200", 9999 gives "9.999", and 12345 gives
                // "12.345".
                case "F3.08":
                case "F3.09":
                case "F3.10":
                case "F3.21":
                    return CombineBytesToInt(loadedValues[code][0], 
                           loadedValues[code][1]).ToString("D4").Insert(CombineBytesToInt(loadedValues[code][0],
                           loadedValues[code][1]).ToString("D4").Length - 3, ".");


                // 0.1% parameters
                case "F0.05":
                case "F0.06":
                case "F0.08":
                case "F0.09":
                case "F0.14":
                case "F1.02":
                case "F1.04":
                case "F1.07":
                case "F2.01":
                case "F2.05":
                case "F2.07":
                case "F2.08":
                case "F2.16":
                case "F2.18":
                case "F2.19":
                case "F2.20":
                case "F2.21":
                case "F2.22":
                case "F2.23":
                case "F2.24":
                case "F2.25":
                case "F2.26":
                case "F2.27":
                case "F2.28":
                case "F2.29":
                case "F3.04":
                case "F3.05":
                case "F3.06":
                case "F3.07":
                case "F3.12":
                case "F3.13":
                case "F3.15":
                case "F3.18":
                case "F3.19":
                case "F3.29":
                case "F4.02":
                case "F4.04":
                case "F4.06":
                case "F4.08":
                case "F4.10":
                case "F4.12":
                case "F4.14":
                case "F5.24":
                case "F5.27":
                case "F6.02":
                case "F6.03":
                case "F6.04":
                case "F6.05":
                case "F6.07":
                case "F7.08":
                case "F7.09":
                case "F7.11":
                case "F7.13":
                case "F7.14":
                case "F7.16":
                case "F8.02":
                case "F8.06":
                case "F9.00":
                case "F9.02":
                case "F9.04":
                case "F9.06":
                case "C-02":
                case "C-14":
                    // Scaled by 10: the point goes one digit from the end. The three branches only
                    // differ in minimum padding. 5 gives "05" and then "0.5", 205 gives "20.5",
                    // and 60000 gives "6000.0". The case list decides the format, not the unit
                    // column.
                    if (CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]) < 100)
                        return CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]).ToString("D2")
                            .Insert(CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]).ToString("D2").Length - 1, ".");
                    else if (CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]) < 1000 &&
                        CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]) >= 100)
                        return CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]).ToString("D3")
                            .Insert(CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]).ToString("D3").Length - 1, ".");
                    else
                        return CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]).ToString("D4")
                            .Insert(CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]).ToString("D4").Length - 1, ".");

                // Special case
                case "F0.03":
                // These codes treat their digits as fields and are read by CombineBytesToString3
                // as three hex digits, so bytes 0x01,0x10 show "110".
                case "F2.13":
                case "F4.00":
                case "F4.01":
                case "F4.03":
                case "F4.05":
                case "F4.07":
                case "F4.09":
                case "F4.11":
                case "F4.13":
                    return CombineBytesToString3(loadedValues[code][0], loadedValues[code][1]);


                // Four hex digits from both bytes; 0x11,0x11 shows "1111", the default of F2.11.
                case "F2.11":
                case "F2.12":
                case "F6.01":
                    return CombineBytesToString4(loadedValues[code][0], loadedValues[code][1]);
                // Low byte only; for F9.11 the bytes 0x00,0x11 show "11".
                case "F9.11":
                    return CombineBytesToString2(loadedValues[code][0], loadedValues[code][1]);

                default:
                    // Every other code, including the C- codes not listed above, is the raw
                    // integer: 0x00,0x02 returns the int 2, not a string.
                    return CombineBytesToInt(loadedValues[code][0], loadedValues[code][1]);

            }
        }

        // Load values of the current view from inverter
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // With the port closed the click does nothing and shows no message. Reading comes
            // first so that RefreshTable formats the fresh bytes.
            if (serialPort.IsOpen)
            {
               LoadValuesFromInverterCurrentView();
               RefreshTable();
            }
            
        }

        // When the selected row changes, its info is written on notes RichTextBox.
        private void table_SelectionChanged(object sender, EventArgs e)
        {

            // CurrentRow is the row that was just selected; its code picks the notes text. While
            // the table is rebuilt there is no current row yet, or it has no code yet.
            if (table.CurrentRow != null && table.CurrentRow.Cells[0].Value != null) WriteNotes(table.CurrentRow);

        }

        // Method WriteNotes() writes notes on RichTextBox
        private void WriteNotes(DataGridViewRow currentRow)
        {
            // Picks the note text for the row's code in cell 0. Each code in the dictionary has
            // its own case, and the empty default clears the box for any other code. The text is
            // shown read-only and is also handed to ParameterChange by table_CellDoubleClick, so a
            // change here changes what that window receives.
            switch (currentRow.Cells[0].Value.ToString())
            {
                // F0
                case "F0.00":
                    // Lines are separated with \n, which the RichTextBox shows as line breaks; the
                    // note only lists options, and no code here checks a value against it.
                    notes.Text = "0: Keypad analog potentiometer setting\n1: Keypad digital setting\n2: " +
                        "Terminal UP/DOWN adjust setting (stored after power off)\n3: Serial port setting\n4: " +
                        "VCI analog setting (VCI-GND)\n5: CCI analog setting (CCI-GND)\n7: Terminal pulse" +
                        " (PULSE) setting\n8: Combination setting\n9: Terminal UP/DOWN adjust setting (not " +
                        "stored after power off)\n10: Provision serial port (stored after power off)" +
                        "\n11: Terminal PWM pulse setting frequency";
                    break;
                case "F0.01":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F0.02":
                    notes.Text = "0: Keypad run control\n1: Terminal run command control (keypad stop" +
                        " command ineffective)\n2: Terminal run command control (keypad stop command" +
                        " effective)\n3: Serial port run command control (keypad stop command ineffective)" +
                        "\n4: Serial port run command control (keypad stop command effective)";
                    break;
                case "F0.03":
                    // F0.03 is shown by CombineBytesToString3, so the units, tens and hundreds
                    // digits named here are the last three hex digits of the register as the grid
                    // displays them.
                    notes.Text = "Units digit:\n0: Forward run\n1: Reverse run\n\nTens digit:\n0: Reverse run" +
                        " allowed\n1: Reverse run forbidden\n\nHundreds digit: REV/JOG key selection" +
                        "\n0: As reverse run key\n1: As jog key";
                    break;
                case "F0.04":
                    notes.Text = "0: Linear accelerating/decelerating mode\n1: S curve accelerating/decelerating" +
                        " mode";
                    break;
                case "F0.05":
                    // The sum limit is only stated for the user; no code here compares F0.05 with
                    // F0.06.
                    notes.Text = "10.0 (%) - 50.0 (%) (Acce/Dece time)\n\nF0.05 + F0.06 ≤ 90 (%)";
                    break;
                case "F0.06":
                    notes.Text = "10.0 (%) - 70.0 (%) (Acce/Dece time)\n\nF0.05 + F0.06 ≤ 90 (%)";
                    break;
                case "F0.07":
                    notes.Text = "0: Second\n1: Minute";
                    break;
                case "F0.08":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F0.09":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F0.10":
                    notes.Text = "Lower limit frequency - 400.00Hz";
                    break;
                case "F0.11":
                    notes.Text = "0.00 - Upper limit frequency";
                    break;
                case "F0.12":
                    notes.Text = "0: Run at lower limit frequency\n1: Stop running";
                    break;
                case "F0.13":
                    notes.Text = "0: Manual boost\n1: Automatic boost";
                    break;
                case "F0.14":
                    notes.Text = "0.0 - 20.0 (%)";
                    break;
                case "F0.15":
                    notes.Text = "0: Constant torque curve\n1: Degressive torque curve 1 (the 2.0nd power)" +
                        "\n2: Degressive torque curve 2 (the 1.7th power)\n3: Degressive torque curve 3 " +
                        "(the 1.2th power)\n4: End-user sets VF curve himself (**determined by F2.37 - " +
                        "F2.44)\n\n**\nF2.37: VF frequency value 0\nF2.38: VF voltage value 0\n" +
                        "F2.39: VF frequency value 1\nF2.40: VF voltage value 1\nF2.41: VF frequency" +
                        " value 2\nF2.42: VF voltage value 2\nF2.43: VF frequency value 3\nF2.44: VF " +
                        "voltage value 3\nNote: VF frequency and voltage can't be 0 or maximum";
                    break;

                // F1
                case "F1.00":
                    notes.Text = "0: Start at start-up frequency\n1: First brake, then start at start-up" +
                        " frequency";
                    break;
                case "F1.01":
                    notes.Text = "0.0 - 10.00Hz";
                    break;
                case "F1.02":
                    notes.Text = "0.0 - 20.0s";
                    break;
                case "F1.03":
                    notes.Text = "0 - 15 (%)";
                    break;
                case "F1.04":
                    notes.Text = "0.0 - 20.0s";
                    break;
                case "F1.05":
                    notes.Text = "0: Dec stop\n1: Free stop\n2: Dec + DC brake stop";
                    break;
                case "F1.06":
                    notes.Text = "0.0 - 15.00Hz";
                    break;
                case "F1.07":
                    notes.Text = "0.0 - 20.0s";
                    break;
                case "F1.08":
                    notes.Text = "0 - 15 (%)";
                    break;

                // F2
                case "F2.00":
                    notes.Text = "0.00 - 30.00s";
                    break;
                case "F2.01":
                    notes.Text = "0.0 - 3600.0s";
                    break;
                case "F2.02":
                    notes.Text = "0: No action\n1: Action";
                    break;
                case "F2.03":
                    notes.Text = "0: No action\n1: Action all the time\n2: No action only during Dec";
                    break;
                case "F2.04":
                    notes.Text = "0 - 150 (%)\n0: No slip frequency compensation";
                    break;
                case "F2.05":
                    notes.Text = "2 - 15.0K";
                    break;
                case "F2.06":
                    notes.Text = "0.10 - 50.00Hz";
                    break;
                case "F2.07":
                    notes.Text = "0.1 - 60.0s";
                    break;
                case "F2.08":
                    notes.Text = "0.1 - 60.0s";
                    break;
                case "F2.09":
                    notes.Text = "0: VCI + CCI\n1: VCI - CCI\n6: Ecterior pulse provision + CCI\n7: Exterior pulse" +
                        " provision - CCI\n13: VCI, CCI any non-zero value effective (VCI preferred)\n" +
                        "15: RS485 + CCI\n16: RS485 - CCI\n17: RS485 + VCI\n18: RS485 - VCI\n19: RS485 + " +
                        "keypad potentiometer\n20: RS485 - keypad potentiometer\n21: VCI + keypad" +
                        " potentiometer\n22: VCI - keypad potentiometer\n23: CCI + keypad potentiometer\n24: " +
                        "CCI - keypad potentiometer\n25: VCI * QWG (keypad potentiometer)";
                    break;
                case "F2.10":
                    notes.Text = "0 (%) - 500 (%)";
                    break;
                case "F2.11":
                    // F2.11 is displayed by CombineBytesToString4, so its four shown digits line
                    // up with the units, tens, hundreds and thousands digits described here.
                    notes.Text = "0000-1111\n\nUnits digit: Running time\n0: Not display\n1: Display\n\n" +
                        "Tens digit: Accumulative time\n0: Not display\n1: Display\n\nHundreds digit: Input " +
                        "terminal status\n0: Not display\n1: Display\n\nThousands digit: Output terminal status" +
                        "\n0: Not display\n1: Display";
                    break;
                case "F2.12":
                    notes.Text = "0000-1111\n\nUnits digit: Analog input VCI\n0: Not display\n1: Display" +
                        "\n\nTens digit: Analog input CCI\n0: Not display\n1: Display\n\nHundreds digit: Reserved" +
                        "\n\nThousands digit: Exterior pulse input\n0: Not display\n1: Display";
                    break;
                case "F2.13":
                    notes.Text = "Units digit:\n0: All parameter allowed to be modified\n1: Except this " +
                        "parameter, all other parameter not allowed to be modified\n\nTens digit:\n0: No " +
                        "action\n1: Restore default value\n2: Clear history failure record\n\nHundreds digit " +
                        "(after setting, it will be valid after pressing MENU key for 5 seconds and entering " +
                        "into Locc status)\n0: Lock all buttons\n1: Lock all buttons except STOP key\n2: Lock" +
                        " all buttons except UP, DOWN and STOP key\n3: Lock all buttons except RUN and STOP key" +
                        "\n4: Lock all buttons except SHIFT and STOP key";
                    break;

                case "F2.14":
                    // F2.14 has a note but no row, so this text is not reached by selecting a grid
                    // row.
                    notes.Text = "Units digit: Baud rate selection\n0: 1200BPS\n1: 2400BPS\n2: 4800BPS\n" +
                        "3: 9600BPS\n4: 19200BPS\n5: 38400BPS\n\nTens digit: Data format\n0: 1-8-1 format, " +
                        "NO checkout\n1: 1-8-1 format, EVEN checkout\n2: 1-8-1 format, ODD checkout" +
                        "\n\nHundreds digit: Response selection\n0: Respond to host command and reply to data" +
                        " packet\n1: Respond to host command, but not reply\n\nThousand digit: Protocol" +
                        " selection\n0: Modbus protocol\n1: Free protocol";
                    break;
                case "F2.15":
                    notes.Text = "0 - 127\n0 is broadcast address";
                    break;
                case "F2.16":
                    notes.Text = "0.0 - 1000.0s\n0 means communication timeout detection invalid";
                    break;
                case "F2.17":
                    notes.Text = "0 - 200ms";
                    break;
                case "F2.18":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.19":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.20":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.21":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.22":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.23":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.24":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.25":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.26":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.27":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.28":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.29":
                    notes.Text = "0.1 - 6000.0";
                    break;
                case "F2.30":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.31":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.32":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.33":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.34":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.35":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.36":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.37":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.38":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.39":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.40":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.41":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.42":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.43":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.44":
                    notes.Text = "Lower limit frequency - Upper limit frequency";
                    break;
                case "F2.45":
                    notes.Text = "0.00 - 400.00Hz";
                    break;
                case "F2.46":
                    notes.Text = "0.00 - 30.00Hz";
                    break;
                case "F2.47":
                    notes.Text = "0.00 - 400.00Hz";
                    break;
                case "F2.48":
                    notes.Text = "0.00 - 30.00Hz";
                    break;
                case "F2.49":
                    notes.Text = "0.00 - 400.00Hz";
                    break;
                case "F2.50":
                    notes.Text = "0.00 - 30.00Hz";
                    break;
                case "F2.51":
                    notes.Text = "0 - 65535 hours";
                    break;
                case "F2.52":
                    notes.Text = "0 - 65535 hours";
                    break;
                case "F2.53":
                    notes.Text = "0 - 65535 hours";
                    break;

                // F3
                case "F3.00":
                    notes.Text = "0: Closed-loop control ineffective\n1: PID closed-loop control effective" +
                        "\n2: Constant pressure water supply PID control specialized (one tows one)";
                    break;
                case "F3.01":
                    notes.Text = "0: Digital provision\n1: VCI analog 0 - 10V voltage provision\n2: CCI" +
                        " analog provision\n3: Keypad potentiometer provision";
                    break;
                case "F3.02":
                    notes.Text = "0: VCI analog input voltage 0 - 10V\n1: CCI analog input\n2: VCI" +
                        " + CCI\n3: CVI - CCI\n4: Min {VCI, CCI}\n5: Max {VCI, CCI}\n6: Pulse feedback";
                    break;
                case "F3.03":
                    notes.Text = "Specified value digital setting:\n0.000 - 9.999V (set F3.00 = 1, " +
                        "F3.21 = 9.999)\n\nTarget pressure value setting:\n0.000 - F3.21Mpa (set F3.00 = 2)";
                    break;
                case "F3.04":
                    notes.Text = "0.0 - Maximum specified value\nNote: Percentage relative to 10.00V";
                    break;
                case "F3.05":
                    notes.Text = "0.0 - 100.0 (%)";
                    break;
                case "F3.06":
                    notes.Text = "Minimum specified value - 100.0 (%)";
                    break;
                case "F3.07":
                    notes.Text = "0.0 - 100.0 (%)";
                    break;
                case "F3.08":
                    notes.Text = "0.000 - 9.999";
                    break;
                case "F3.09":
                    notes.Text = "0.000 - 9.999";
                    break;
                case "F3.10":
                    notes.Text = "0.000 - 9.999";
                    break;
                case "F3.11":
                    notes.Text = "0.01 - 1.00s";
                    break;
                case "F3.12":
                    notes.Text = "0.0 - 20.0%\nNote: Relative to percentage of set value";
                    break;
                case "F3.13":
                    notes.Text = "0.0 - 100.0%";
                    break;
                case "F3.14":
                    notes.Text = "0 - Upper limit frequency";
                    break;
                case "F3.15":
                    notes.Text = "0.0 - 6000.0s";
                    break;
                case "F3.16":
                    notes.Text = "0.00 - 400.00Hz";
                    break;
                case "F3.17":
                    notes.Text = "0.00 - 400.00Hz";
                    break;
                case "F3.18":
                    notes.Text = "0.0 - 6000.0s";
                    break;
                case "F3.19":
                    notes.Text = "0.0 - 6000.0s";
                    break;
                case "F3.21":
                    notes.Text = "0.001 - 9.999Mpa";
                    break;
                case "F3.26":
                    // This choice changes the meaning of C-11 and C-12, but the grid formats those
                    // two codes the same way either way, as raw integers.
                    notes.Text = "0: C-11, C-12 denote voltage value of VCI, CCI\n1: C-11, C-12 denote " +
                        "PID specified pressure and feedback pressure";
                    break;
                case "F3.27":
                    notes.Text = "0: Forward function\n1: Reverse function";
                    break;
                case "F3.28":
                    notes.Text = "0: Set frequency\n1: Output frequency\n2: Output current\n3: Output voltage" +
                        "\n4: DC bus bar voltage\n5: Motor speed\n6: Heat sink temperature\n7: Run time" +
                        "\n8: Accumulative run time\n9: Input Terminal status\n10: Output terminal status" +
                        "\n11: Analog input VCI/PID provision\n12: Analog input CCI/PID feedback\n13: Analog" +
                        " input YCI\n14: Exterior pulse inputs";
                    break;
                case "F3.29":
                    notes.Text = "0.0 - 9.999s";
                    break;
                case "F3.30":
                    notes.Text = "0: Inverter running (RUN)\n1: Frequency arriving signal (FAR)\n2: Frequency" +
                        " level detect signal (FDT1)\n4: Overload warning alarm signal (OL)\n5: Output " +
                        "frequency reach high limit (FHL)\n6: Output frequency reach low limit (FLL)" +
                        "\n7: Inverter under voltage blockage stop (LU)\n8: External failure stop-running " +
                        "(EXT)\n9: Inverter zero speed running\n10: PLC running\n11: Simple PLC section " +
                        "running finished\n12: PLC finish a cycle running\n14: Inverter ready to run (RDY)" +
                        "\n15: Inverter failure\n16: Traverse high and low limit restriction\n17: Interior " +
                        "counter reach final value\n18: Interior counter reach specified value\n19: Set run" +
                        " time arriving\n20: Interior timing arriving\n22: FWD running\n23: REV running";
                    break;

                // F4
                case "F4.00":
                    notes.Text = "Units digit:\n0: No action\n1: Stop after single circulation\n2: Keep final" +
                        " value after single circulation\n3: Consecutive circulation\n\nTens digit:\n0: Start" +
                        " again from first section\n1: Continue to run at mid-section frequency\n2: Continue" +
                        " to run from operation frequency of interruption moment\n\nHundreds digit: PLC run time" +
                        " unit\n0: Second\n1: Minute\n\nThousands digit: PLC running state power off treatment " +
                        "method\n0: Power off no memory\n1: Running with memory when power off, renew running " +
                        "after power on (terminal control exceptional)\n2: Running with memory when power off," +
                        " automotive running after power on";
                    break;
                case "F4.01":
                    notes.Text = "000-621\n\nUnits digit: Frequency setting\n0: Multisection frequency i (i" +
                        " = 1~7)\n1: Frequency determined by F0.00 function code\n\nTens digit: Run direction " +
                        "selection\n0: Forward run\n1: Reverse run\n2: Determined by run command\n\nHundreds" +
                        " digit: Acc/Dec time selection\n0: Acc/Dec time 1\n1: Acc/Dec time 2\n2: Acc/Dec " +
                        "time 3\n3: Acc/Dec time 4\n4: Acc/Dec time 5\n5: Acc/Dec time 6\n6: Acc/Dec time 7";
                    break;
                case "F4.02":
                    notes.Text = "0 - 6000.0";
                    break;
                case "F4.03":
                    notes.Text = "000-621\n\nUnits digit: Frequency setting\n0: Multisection frequency i" +
                        " (i = 1~7)\n1: Frequency determined by F0.00 function code\n\nTens digit: Run direction" +
                        " selection\n0: Forward run\n1: Reverse run\n2: Determined by run command\n\nHundreds " +
                        "digit: Acc/Dec time selection\n0: Acc/Dec time 1\n1: Acc/Dec time 2\n2: Acc/Dec time" +
                        " 3\n3: Acc/Dec time 4\n4: Acc/Dec time 5\n5: Acc/Dec time 6\n6: Acc/Dec time 7";
                    break;
                case "F4.04":
                    notes.Text = "0 - 6000.0";
                    break;
                case "F4.05":
                    notes.Text = "000-621\n\nUnits digit: Frequency setting\n0: Multisection frequency i (i = 1~7)" +
                        "\n1: Frequency determined by F0.00 function code\n\nTens digit: Run direction selection" +
                        "\n0: Forward run\n1: Reverse run\n2: Determined by run command\n\nHundreds digit: Acc/Dec" +
                        " time selection\n0: Acc/Dec time 1\n1: Acc/Dec time 2\n2: Acc/Dec time 3\n3: Acc/Dec time 4" +
                        "\n4: Acc/Dec time 5\n5: Acc/Dec time 6\n6: Acc/Dec time 7";
                    break;
                case "F4.06":
                    notes.Text = "0 - 6000.0";
                    break;
                case "F4.07":
                    notes.Text = "000-621\n\nUnits digit: Frequency setting\n0: Multisection frequency i (i = 1~7)" +
                        "\n1: Frequency determined by F0.00 function code\n\nTens digit: Run direction selection" +
                        "\n0: Forward run\n1: Reverse run\n2: Determined by run command\n\nHundreds digit: Acc/Dec" +
                        " time selection\n0: Acc/Dec time 1\n1: Acc/Dec time 2\n2: Acc/Dec time 3\n3: Acc/Dec time 4" +
                        "\n4: Acc/Dec time 5\n5: Acc/Dec time 6\n6: Acc/Dec time 7";
                    break;
                case "F4.08":
                    notes.Text = "0 - 6000.0";
                    break;
                case "F4.09":
                    notes.Text = "000-621\n\nUnits digit: Frequency setting\n0: Multisection frequency i (i = 1~7)" +
                        "\n1: Frequency determined by F0.00 function code\n\nTens digit: Run direction selection" +
                        "\n0: Forward run\n1: Reverse run\n2: Determined by run command\n\nHundreds digit: Acc/Dec" +
                        " time selection\n0: Acc/Dec time 1\n1: Acc/Dec time 2\n2: Acc/Dec time 3\n3: Acc/Dec time 4" +
                        "\n4: Acc/Dec time 5\n5: Acc/Dec time 6\n6: Acc/Dec time 7";
                    break;
                case "F4.10":
                    notes.Text = "0 - 6000.0";
                    break;
                case "F4.11":
                    notes.Text = "000-621\n\nUnits digit: Frequency setting\n0: Multisection frequency i (i = 1~7)" +
                        "\n1: Frequency determined by F0.00 function code\n\nTens digit: Run direction " +
                        "selection\n0: Forward run\n1: Reverse run\n2: Determined by run command\n\nHundreds" +
                        " digit: Acc/Dec time selection\n0: Acc/Dec time 1\n1: Acc/Dec time 2\n2: Acc/Dec" +
                        " time 3\n3: Acc/Dec time 4\n4: Acc/Dec time 5\n5: Acc/Dec time 6\n6: Acc/Dec time 7";
                    break;
                case "F4.12":
                    notes.Text = "0 - 6000.0";
                    break;
                case "F4.13":
                    notes.Text = "000-621\n\nUnits digit: Frequency setting\n0: Multisection frequency i (i = 1~7)" +
                        "\n1: Frequency determined by F0.00 function code\n\nTens digit: Run direction selection" +
                        "\n0: Forward run\n1: Reverse run\n2: Determined by run command\n\nHundreds digit: Acc/Dec" +
                        " time selection\n0: Acc/Dec time 1\n1: Acc/Dec time 2\n2: Acc/Dec time 3\n3: Acc/Dec" +
                        " time 4\n4: Acc/Dec time 5\n5: Acc/Dec time 6\n6: Acc/Dec time 7";
                    break;
                case "F4.14":
                    notes.Text = "0 - 6000.0";
                    break;

                // F5
                case "F5.00":
                    notes.Text = "0: Leave control terminal unused\n1-4: Multisection speed control terminal\n5:" +
                        " External forward run jog control\n6: External reverse run jog control\n7: Acc/Dec time" +
                        " option terminal 1\n8: Acc/Dec time option terminal 2\n9: Acc/Dec time option terminal 3" +
                        "\n10: External device failure input\n11: External reset input\n12: Free stop input" +
                        "\n13: External stop-running order\n14: Stop DC braking input command DB\n15: Inverter" +
                        " run forbidden\n16: Frequency increasing control (UP)\n17: Frequency degression control (DOWN)" +
                        "\n18: Acc/Dec ban command\n19: Three-line run control\n20: Closed-loop ineffective\n21:" +
                        " PLC ineffective\n22: Simple PLC pause control\n23: PLC stop status reset\n24: Frequency" +
                        " provision channel option 1\n25: Frequency provision channel option 2\n26: Frequency " +
                        "provision channel option 3\n27: Frequency switched to CCI\n28: Command switched to " +
                        "terminal\n29: Run command channel option 1\n30: Run command channel option 2\n31: Run" +
                        " command channel option 3\n32: Traverse jump-in\n33: External interruption input\n34: " +
                        "Interior counter reset end\n35: Interior counter triggering end\n36: Interior timer " +
                        "reset end\n37: Interior timer triggering end\n38: Pulse frequency input (only effective " +
                        "for X5)\n39: Pulse width frequency input (only for X5)";
                    break;
                case "F5.01":
                    notes.Text = "0: Leave control terminal unused\n1-4: Multisection speed control terminal\n5:" +
                        " External forward run jog control\n6: External reverse run jog control\n7: Acc/Dec time" +
                        " option terminal 1\n8: Acc/Dec time option terminal 2\n9: Acc/Dec time option terminal 3" +
                        "\n10: External device failure input\n11: External reset input\n12: Free stop input" +
                        "\n13: External stop-running order\n14: Stop DC braking input command DB\n15: Inverter" +
                        " run forbidden\n16: Frequency increasing control (UP)\n17: Frequency degression control (DOWN)" +
                        "\n18: Acc/Dec ban command\n19: Three-line run control\n20: Closed-loop ineffective\n21:" +
                        " PLC ineffective\n22: Simple PLC pause control\n23: PLC stop status reset\n24: Frequency" +
                        " provision channel option 1\n25: Frequency provision channel option 2\n26: Frequency " +
                        "provision channel option 3\n27: Frequency switched to CCI\n28: Command switched to " +
                        "terminal\n29: Run command channel option 1\n30: Run command channel option 2\n31: Run" +
                        " command channel option 3\n32: Traverse jump-in\n33: External interruption input\n34: " +
                        "Interior counter reset end\n35: Interior counter triggering end\n36: Interior timer " +
                        "reset end\n37: Interior timer triggering end\n38: Pulse frequency input (only effective " +
                        "for X5)\n39: Pulse width frequency input (only for X5)";
                    break;
                case "F5.02":
                    notes.Text = "0: Leave control terminal unused\n1-4: Multisection speed control terminal\n5:" +
                        " External forward run jog control\n6: External reverse run jog control\n7: Acc/Dec time" +
                        " option terminal 1\n8: Acc/Dec time option terminal 2\n9: Acc/Dec time option terminal 3" +
                        "\n10: External device failure input\n11: External reset input\n12: Free stop input" +
                        "\n13: External stop-running order\n14: Stop DC braking input command DB\n15: Inverter" +
                        " run forbidden\n16: Frequency increasing control (UP)\n17: Frequency degression control (DOWN)" +
                        "\n18: Acc/Dec ban command\n19: Three-line run control\n20: Closed-loop ineffective\n21:" +
                        " PLC ineffective\n22: Simple PLC pause control\n23: PLC stop status reset\n24: Frequency" +
                        " provision channel option 1\n25: Frequency provision channel option 2\n26: Frequency " +
                        "provision channel option 3\n27: Frequency switched to CCI\n28: Command switched to " +
                        "terminal\n29: Run command channel option 1\n30: Run command channel option 2\n31: Run" +
                        " command channel option 3\n32: Traverse jump-in\n33: External interruption input\n34: " +
                        "Interior counter reset end\n35: Interior counter triggering end\n36: Interior timer" +
                        " reset end\n37: Interior timer triggering end\n38: Pulse frequency input (only effective" +
                        " for X5)\n39: Pulse width frequency input (only for X5)";
                    break;
                case "F5.03":
                    notes.Text = "0: Leave control terminal unused\n1-4: Multisection speed control terminal\n5:" +
                        " External forward run jog control\n6: External reverse run jog control\n7: Acc/Dec time" +
                        " option terminal 1\n8: Acc/Dec time option terminal 2\n9: Acc/Dec time option terminal 3" +
                        "\n10: External device failure input\n11: External reset input\n12: Free stop input" +
                        "\n13: External stop-running order\n14: Stop DC braking input command DB\n15: Inverter" +
                        " run forbidden\n16: Frequency increasing control (UP)\n17: Frequency degression control (DOWN)" +
                        "\n18: Acc/Dec ban command\n19: Three-line run control\n20: Closed-loop ineffective\n21:" +
                        " PLC ineffective\n22: Simple PLC pause control\n23: PLC stop status reset\n24: Frequency" +
                        " provision channel option 1\n25: Frequency provision channel option 2\n26: Frequency" +
                        " provision channel option 3\n27: Frequency switched to CCI\n28: Command switched to terminal" +
                        "\n29: Run command channel option 1\n30: Run command channel option 2\n31: Run command" +
                        " channel option 3\n32: Traverse jump-in\n33: External interruption input\n34: Interior" +
                        " counter reset end\n35: Interior counter triggering end\n36: Interior timer reset end\n37:" +
                        " Interior timer triggering end\n38: Pulse frequency input (only effective for X5)\n39: " +
                        "Pulse width frequency input (only for X5)";
                    break;
                case "F5.04":
                    notes.Text = "0: Leave control terminal unused\n1-4: Multisection speed control terminal\n5:" +
                        " External forward run jog control\n6: External reverse run jog control\n7: Acc/Dec time" +
                        " option terminal 1\n8: Acc/Dec time option terminal 2\n9: Acc/Dec time option terminal 3" +
                        "\n10: External device failure input\n11: External reset input\n12: Free stop input" +
                        "\n13: External stop-running order\n14: Stop DC braking input command DB\n15: Inverter run " +
                        "forbidden\n16: Frequency increasing control (UP)\n17: Frequency degression control (DOWN)" +
                        "\n18: Acc/Dec ban command\n19: Three-line run control\n20: Closed-loop ineffective\n21:" +
                        " PLC ineffective\n22: Simple PLC pause control\n23: PLC stop status reset\n24: Frequency " +
                        "provision channel option 1\n25: Frequency provision channel option 2\n26: Frequency" +
                        " provision channel option 3\n27: Frequency switched to CCI\n28: Command switched to " +
                        "terminal\n29: Run command channel option 1\n30: Run command channel option 2\n31: Run" +
                        " command channel option 3\n32: Traverse jump-in\n33: External interruption input" +
                        "\n34: Interior counter reset end\n35: Interior counter triggering end\n36: Interior " +
                        "timer reset end\n37: Interior timer triggering end\n38: Pulse frequency input (only " +
                        "effective for X5)\n39: Pulse width frequency input (only for X5)";
                    break;
                case "F5.08":
                    notes.Text = "0: Double-line control mode 1\n1: Double-line control mode 2\n2: Three-line" +
                        " control mode 1\n3: Three-line control mode 2";
                    break;
                case "F5.09":
                    notes.Text = "0.01 - 99.99Hz/s"; 
                    break;
                case "F5.10":
                    notes.Text = "0: Inverter running (RUN)\n1: Frequency arriving signal (FAR)\n2: Frequency " +
                        "level detect signal (FDT1)\n4: Overload warning alarm signal (OL)\n5: Output frequency" +
                        " reach high limit (FHL)\n6: Output frequency reach low limit (FLL)\n7: Inverter under " +
                        "voltage blockage stop (LU)\n8: External failure stop-running (EXT)\n9: Inverter zero " +
                        "rotate speed running\n10: PLC running\n11: Simple PLC section running finished\n12: " +
                        "PLC finish a cycle running\n14: Inverter ready to run (RDY)\n15: Inverter failure\n16:" +
                        " Traverse high and low limit restriction\n17: Interior counter reach final value\n18: " +
                        "Interior counter reach specified value\n19: Set run time arriving\n20: Interior timing" +
                        " arriving\n22: FWD running\n23: REV running";
                    break;
                case "F5.14":
                    notes.Text = "0.00 - 50.00Hz";
                    break;
                case "F5.15":
                    notes.Text = "0.00 - High limit frequency";
                    break;
                case "F5.16":
                    notes.Text = "0.00 - 50.00Hz";
                    break;
                case "F5.17":
                    notes.Text = "0: Output frequency (0 - High limit frequency)\n1: Set frequency (0 - High " +
                        "limit frequency)\n2: Output current (0 - 2 x Rated current)\n3: Output voltage" +
                        " (0 - 1.2 x Load motor rated voltage)\n4: Bus-bar voltage (0 - 800V)\n5: PID " +
                        "provision (0.00 - 10.00V)\n6: PID feedback (0.00 - 10.00V)";
                    break;
                case "F5.18":
                    notes.Text = "0.00 - 2.00";
                    break;
                case "F5.19":
                    notes.Text = "0.00 - 10.00V";
                    break;
                case "F5.23":
                    notes.Text = "0: Output frequency (0 - High limit frequency)\n1: Set frequency (0 - High" +
                        " limit frequency)\n2: Output current (0 - 2 x Rated current)\n3: Output voltage" +
                        " (0 - 1.2 x Load motor rated voltage)\n4: Bus-bar voltage (0 - 800V)\n5: PID" +
                        " provision (0.00 - 10.00V)\n6: PID feedback (0.00 - 10.00V)";
                    break;
                case "F5.24":
                    notes.Text = "0.1 - 20.0 (Max. 20KHz)\nMax. DO port output pulse frequency corresponds " +
                        "to Max. value selected by F5.23";
                    break;
                case "F5.25":
                    notes.Text = "0 - 9999";
                    break;
                case "F5.26":
                    notes.Text = "0 - 9999";
                    break;
                case "F5.27":
                    notes.Text = "0.1 - 6000.0s";
                    break;

                // F6
                case "F6.00":
                    notes.Text = "0: Traverse function not used\n1: Traverse function used";
                    break;
                case "F6.01":
                    notes.Text = "Units digit: Jump-in mode\n0: Automatic jump-in mode\n1: Terminal manual" +
                        " jump-in mode\n\nTens digit:\n0: Changing traverse amplitude\n1: Fixed traverse" +
                        " amplitude\n\nHundreds digit: Traverse halt start mode selection\n0: Restart\n1: " +
                        "Restart according to halt record\n\nThousands digit: Traverse status save selection" +
                        "\n0: No save\n1: Save\nNote: Traverse center frequency input channel set by F0.00 " +
                        "function parameter";
                    break;
                case "F6.02":
                    notes.Text = "0.0 - 50.0 (%)";
                    break;
                case "F6.03":
                    notes.Text = "0.0 - 50.0 (%)";
                    break;
                case "F6.04":
                    notes.Text = "0.1 - 999.9s";
                    break;
                case "F6.05":
                    notes.Text = "0.0 - 98 (%) (traverse cycle)";
                    break;
                case "F6.06":
                    notes.Text = "0.00 - 400.00Hz";
                    break;
                case "F6.07":
                    notes.Text = "0.0 - 6000.0s";
                    break;

                // F7
                case "F7.00":
                    notes.Text = "0.00 - F7.02";
                    break;
                case "F7.01":
                    notes.Text = "0.00 - High limit frequency";
                    break;
                case "F7.02":
                    notes.Text = "0.00 - 10.00V";
                    break;
                case "F7.03":
                    notes.Text = "0.00 - High limit frequency";
                    break;
                case "F7.04":
                    notes.Text = "0.00 - F7.06";
                    break;
                case "F7.05":
                    notes.Text = "0.00 - High limit frequency";
                    break;
                case "F7.06":
                    notes.Text = "0.00 - 10.00V";
                    break;
                 case "F7.07":
                    notes.Text = "0.00 - High limit frequency";
                    break;
                 case "F7.08":
                    notes.Text = "0.1 - 999.9ms (when F0.00 = 11)";
                    break;
                case "F7.09":
                    notes.Text = "0.0 - F7.11 (Max. provision pulse) (when F0.00 = 11)";
                    break;
                case "F7.10":
                    notes.Text = "0.00 - High limit frequency";
                    break;
                 case "F7.11":
                    notes.Text = "F7.09 (Min. provision pulse) - F7.08 (Max. input pulse)";
                    break;
                case "F7.12":
                    notes.Text = "0.00 - High limit frequency";
                    break;
                 case "F7.13":
                    notes.Text = "0.1 - 20.0K";
                    break;
                 case "F7.14":
                    notes.Text = "0.0 - F7.16 (PULSE Max. provision)";
                    break;
                case "F7.15":
                    notes.Text = "0.00 - High limit frequency";
                    break;
                 case "F7.16":
                    notes.Text = "F7.14 (PULSE min. provision) - F7.13 (Max. input pulse)";
                    break;
                case "F7.17":
                    notes.Text = "0.00 - High limit frequency";
                    break;

                // F8
                case "F8.01":
                    notes.Text = "1 - 999V";
                    break;
                case "F8.02":
                    notes.Text = "0.1 - 999.9A";
                    break;
                case "F8.03":
                    notes.Text = "1.00 - 400.00Hz";
                    break;
                case "F8.04":
                    notes.Text = "1 - 9999r/min";
                    break;
                case "F8.05":
                    notes.Text = "2 - 14";
                    break;
                case "F8.06":
                    notes.Text = "0.1 - 999.9KW";
                    break;
                // F9
                case "F9.00":
                    notes.Text = "0.0 - 10.0s\n0: ineffective power off restarting\nNote: No automatic" +
                        " reset function for overload and overheating";
                    break;
                case "F9.01":
                    notes.Text = "0.0 - 10.0s\n0: No automatic reset function\nNote: No automatic " +
                        "reset function for overload and overheating";
                    break;
                case "F9.02":
                    notes.Text = "0.5 - 20.0s";
                    break;
                case "F9.03":
                    notes.Text = "0: No action\n1: Inverter close off output";
                    break;
                case "F9.04":
                    notes.Text = "20.0 - 120.0 (%)";
                    break;
                case "F9.05":
                    notes.Text = "20 - 200 (%)";
                    break;
                case "F9.06":
                    notes.Text = "0.0 - 20.0s";
                    break;
                case "F9.07":
                    notes.Text = "0: Forbid\n1: Allow";
                    break;
                case "F9.08":
                    notes.Text = "120 - 150 (%)";
                    break;
                 case "F9.09":
                    notes.Text = "110 - 200 (%)";
                    break;
                case "F9.10":
                    notes.Text = "0.00 - 99.99Hz/s"; 
                    break;
                 case "F9.11":
                    notes.Text = "Units digit:\n0: Constant speed ineffective\n1: Constant speed effective" +
                        "\n\nTens digit: Input loss phase detection\n0: Invalid\n1: Valid\n\nNote: Acc/Dec" +
                        " always effective";
                    break;

                // C-
                case "C-00":
                    notes.Text = "Current set frequency";
                    break;
                case "C-01":
                    notes.Text = "Current output frequency";
                    break;
                case "C-02":
                    notes.Text = "Virtual value of current output current";
                    break;
                case "C-03":
                    notes.Text = "Virtual value of current output voltage";
                    break;
                case "C-04":
                    notes.Text = "Current DC bus-bar voltage";
                    break;
                case "C-05":
                    notes.Text = "Product of output frequency and load motor speed emendation factor";
                    break;
                case "C-06":
                    notes.Text = "IGBT heat sink temperature";
                    break;
                case "C-07":
                    notes.Text = "Inverter electrification run time";
                    break;
                case "C-08":
                    notes.Text = "Inverter accumulative run time";
                    break;
                // C-09 and C-10 have notes but no rows, so these texts are not reached from the
                // grid.
                case "C-09":
                    notes.Text = "Switch value input terminal status";
                    break;
                case "C-10":
                    notes.Text = "Switch value output terminal status";
                    break;
                case "C-11":
                    notes.Text = "Analog input value of VCI";
                    break;
                case "C-12":
                    notes.Text = "Analog input value of YCI";
                    break;
                case "C-14":
                    notes.Text = "Exterior pulse input";
                    break;

                // Blank
                default:
                    // Clearing instead of keeping the old text means a code without a note never
                    // shows the previous row's note.
                    notes.Text = "";
                    break;
            }
        }

        // Saves the loaded parameters to given destination
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Saving needs an open port, since the file is built from loadedValues, which only
            // holds values read from the drive or taken from a template. The dialog filters to
            // .eds files and starts in the user's documents folder; RestoreDirectory puts the
            // working directory back after the dialog, which the relative manual paths further
            // down rely on.
            if (serialPort.IsOpen)
            {
                try
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "EDS File|*.eds";
                    saveFileDialog.Title = "Select a Template File";
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFileDialog.RestoreDirectory = true;

                    // Show dialog box
                    // If it does not return OK, do not save file
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // if saveFileDialog returns OK
                        StreamWriter destination = new StreamWriter(saveFileDialog.FileName);
                        // WriteAllParameters writes the file and closes the writer.
                        WriteAllParameters(ref destination);
                        // Reached only when WriteAllParameters returned without throwing; if a key
                        // has no loaded bytes, the exception skips this box, the catch shows the
                        // error, and the lines written before the failure stay in the file.
                        MessageBox.Show(this, "Template file has been successfully saved.", "Information",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else return;
                        
                }
                catch (Exception)
                {
                    // Dialog, file creation and write errors all land here and share one generic
                    // message without the exception text.
                    MessageBox.Show(this, "An error occurred while trying to save the template.", 
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                }


            }
            else
            {
                MessageBox.Show(this, "Port is closed!", "Warning", MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);
            }
        }

        // Writes all loaded parameters to destination file
        private void WriteAllParameters(ref StreamWriter sw)
        {
            // Every key not starting with "C" must be in loadedValues and hold bytes. Otherwise
            // an exception is thrown, and the caller's catch shows the save error. Lines follow
            // dictionary order.
            try
            {
                // For F0.01 with bytes 0x13,0x88 the line is "F0.01: 13,88": CombineBytesToString4
                // gives "1388", characters 0 to 1 are the high byte and 2 to 3 the low byte. The
                // loaders split the line on ':', ' ' and ',' to read it back.
                foreach (string key in dictionary.Keys)
                {
                    // C- keys are monitor values and are left out, so a template never writes them
                    // back to the drive.
                    if (!key.StartsWith("C"))
                        sw.WriteLine(key + ": " + CombineBytesToString4(loadedValues[key][0], loadedValues
                            [key][1]).Substring(0, 2) +
                            ',' + CombineBytesToString4(loadedValues[key][0], loadedValues[key][1]).Substring(2, 2));
                }
            }
            finally
            {
                // The writer is closed after the last line, or when a line fails.
                sw.Close();
            }
        }

        // Save as
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same steps as buttonSave_Click, reached from File, Save As, or Ctrl+S.
            if (serialPort.IsOpen)
            {
                try
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "EDS File|*.eds";
                    saveFileDialog.Title = "Select a Template File";
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFileDialog.RestoreDirectory = true;

                    // Show dialog box
                    // If it does not return OK, do not save file
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // if saveFileDialog returns OK
                        StreamWriter destination = new StreamWriter(saveFileDialog.FileName);
                        WriteAllParameters(ref destination);
                        MessageBox.Show(this, "Template file has been successfully saved.", "Information",
                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else return;

                }
                catch (Exception)
                {
                    MessageBox.Show(this, "An error occurred while trying to save the template.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }


            }
            else
            {
                MessageBox.Show(this, "Port is closed!", "Warning", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        // Load: Loads parameters from given file and writes them to inverter
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            // Needs an open port because every parsed value is sent to the drive right after
            // parsing.
            if (serialPort.IsOpen)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "EDS File|*.eds";
                openFileDialog.Title = "Select a Template File";
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                openFileDialog.RestoreDirectory = true;
                // source starts empty and is only used after the dialog returned OK.
                string source = "";       
                string[] lines;

                try
                {
                    // Cancel returns at once, before the wait cursor is set.
                    if (openFileDialog.ShowDialog() == DialogResult.OK) source = openFileDialog.FileName;
                    else return;
                }
                catch (Exception error)
                {
                    MessageBox.Show(this, error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                // The wait cursor goes on before the file is read; both the parse-error path and
                // the end of the method set it back to the default.
                this.Cursor = Cursors.WaitCursor;
                // The file's values are gathered apart from loadedValues, so a file that cannot be
                // parsed changes nothing.
                Dictionary<string, byte[]> fileValues = new Dictionary<string, byte[]>();
                try
                {
                    // ReadAllLines reads the whole file first; a missing or locked file throws and
                    // lands in the catch below.
                    lines = File.ReadAllLines(source);

                    foreach (var line in lines)
                    {
                        // Each template line must have the form "CODE: HH,LL" with exactly one
                        // space after the colon. This is the format WriteAllParameters writes. For
                        // "F0.01: 13,88", the key is "F0.01", Split(',')[0] is "F0.01: 13", the
                        // part after the space is "13", and the second byte is "88". Both are
                        // parsed as hex. Blank lines are skipped; any other shape, or a code with
                        // no address, ends the load before anything is written. A code repeated
                        // later in the file overwrites the earlier value.
                        if (line.Trim().Length == 0) continue;
                        // The value is stored before the code is checked; when the check throws,
                        // fileValues is dropped with the rest, so nothing is written. A pair that
                        // is not hex, such as "GG", throws FormatException, and one above FF, such
                        // as "1FF", throws OverflowException; both end the load the same way.
                        fileValues[line.Split(':')[0]] = new byte[2]
                        {
                            Convert.ToByte(line.Split(',')[0].Split(' ')[1], 16),
                            Convert.ToByte(line.Split(',')[1], 16)
                        };
                        // The address check rejects a line such as "X9.99: 00,01" that parses as
                        // two hex bytes but names no register.
                        if (GetModbusAddress(line.Split(':')[0]) == null) throw new FormatException(line);
                    }
                }
                catch (Exception error)
                {
                    // Only parse errors reach here; nothing has been sent to the drive yet and
                    // loadedValues is unchanged.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // After dictionary filled, write to inverter
                foreach (var key in fileValues.Keys)
                {
                    // Only the codes read from the file are sent, and loadedValues takes their
                    // values.
                    byte[] address = GetModbusAddress(key);
                    // The file value replaces the loaded one before the write, so the grid shows
                    // the template value even if the drive did not take it.
                    loadedValues[key] = fileValues[key];
                    // Function 0x06 writes one register with the two bytes as its value;
                    // ReadFromInverter reads the reply and it is discarded. A failed write shows
                    // its own error box and the loop goes on with the next code.
                    ReadFromInverter(0x01, 0x06, address[0], address[1], loadedValues[key][0], 
                        loadedValues[key][1]);
                }
                // RefreshTable updates only the visible rows; other groups show the new values
                // when they are selected, through ChangeListboxIndex.
                RefreshTable();
                this.Cursor = Cursors.Default;
                
                // This message follows the loop even when single writes failed, because those
                // failures are only reported by the error boxes of ReadFromInverter.
                MessageBox.Show(this, "Template file has been successfully loaded.", "Information", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, "Port is closed!", "Warning", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        // Returns all setting to factory default
        private void resetToFactoryDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The whole handler sits in one try block, so an error from the write, the reload or
            // the refresh ends in the one generic message below.
            try
            {
                if (serialPort.IsOpen)
                {

                    DialogResult result = MessageBox.Show("Are you sure you want to return all parameters to factory default?", "Consent",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // Writes 0x0010 to register 0x020D with function 0x06, through the same
                        // send-and-sample helper used for reads; the reply is not checked.
                        ReadFromInverter(0x01, 0x06, 0x02, 0x0d, 0x00, 0x10);
                        // 02,0d offset comes from function code F2.13
                        LoadValuesFromInverter();
                        // LoadValuesFromInverter has just re-read every code, so the visible rows
                        // now show what the drive reports after the reset, not the default column.
                        RefreshTable();
                        MessageBox.Show(this, "Values of all parameters are returned to their factory default.",
                            "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);     
                    }
                    else if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                else { MessageBox.Show("Port is closed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
         
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Your attempt to return all parameters to factory default values caused an error!", 
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Load template through menustrip
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This does the same as the Load Template button: parse every line, then write every
            // code of the file to the drive.
            if (serialPort.IsOpen)
            {
                // Reached from File, Load, or Ctrl+L; the body matches buttonLoad_Click step for
                // step.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "EDS File|*.eds";
                openFileDialog.Title = "Select a Template File";
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                openFileDialog.RestoreDirectory = true;
                string source = "";       
                string[] lines;

                try
                {
                    if (openFileDialog.ShowDialog() == DialogResult.OK) source = openFileDialog.FileName;
                    else return;
                }
                catch (Exception error)
                {
                    MessageBox.Show(this, error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // As in buttonLoad_Click, the wait cursor is set before parsing and reset on both
                // the error path and the success path.
                this.Cursor = Cursors.WaitCursor;
                Dictionary<string, byte[]> fileValues = new Dictionary<string, byte[]>();
                try
                {
                    // A missing or locked file throws here and is reported by the catch below with
                    // the exception's own message.
                    lines = File.ReadAllLines(source);

                    foreach (var line in lines)
                    {
                        // Same parsing rule as the Load Template button. Each line must be "CODE:
                        // HH,LL" with one space after the colon, both bytes are hex, and a later
                        // line for the same code replaces an earlier one. Blank lines are skipped.
                        if (line.Trim().Length == 0) continue;
                        fileValues[line.Split(':')[0]] = new byte[2]
                        {
                            Convert.ToByte(line.Split(',')[0].Split(' ')[1], 16),
                            Convert.ToByte(line.Split(',')[1], 16)
                        };
                        // A code with no register case ends the load here, before any value is
                        // sent.
                        if (GetModbusAddress(line.Split(':')[0]) == null) throw new FormatException(line);
                    }
                }
                catch (Exception error)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // After dictionary filled, write to inverter
                foreach (var key in fileValues.Keys)
                {
                    // Only the codes read from the file are written, and loadedValues takes their
                    // values.
                    byte[] address = GetModbusAddress(key);
                    // loadedValues takes the file value first, so RefreshTable shows it even if
                    // the drive rejected the write.
                    loadedValues[key] = fileValues[key];
                    ReadFromInverter(0x01, 0x06, address[0], address[1], loadedValues[key][0], 
                        loadedValues[key][1]);
                }
                // Only the rows of the current group are refreshed; other groups pick the values
                // up when they are selected.
                RefreshTable();
                this.Cursor = Cursors.Default;

                MessageBox.Show(this, "Template file has been successfully loaded.", "Information", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, "Port is closed!", "Warning", MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);
            }
        }

        // Open search window
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Show, not ShowDialog, so the search window stays open beside the main form, and each
            // click opens another one; each gets this instance to work on.
            Search searchWindow = new Search(this);
            searchWindow.Show();
            
        }

        // Open test run window
        private void testRun_Click(object sender, EventArgs e)
        {
            // The local testRun hides the field of the same name inside this method only. The
            // toolbar button starts disabled in the designer, and a disabled item raises no Click,
            // so this runs only after the button has been enabled.
            TestRun testRun = new TestRun(this);
            testRun.Show();
        }

        // Gets the user value in hexadecimal
        public byte[] GetHexValues(string code, string value)
        {
            // Turns the text a user typed into the two register bytes. The point or comma is
            // removed and the remaining digits are read as the raw integer, so the number of
            // decimals typed sets the scale: "50.00" becomes 5000, that is 0x13,0x88, while "50"
            // becomes 50, that is 0x00,0x32.
            byte[] val = new byte[2];

            if (value.Contains(".")) value = value.Replace(".", "");
            if (value.Contains(",")) value = value.Replace(",", "");

            // Convert.ToInt32 throws FormatException for empty text or letters and
            // OverflowException beyond the int range; nothing here catches them, so the caller has
            // to.
            int decNum = Convert.ToInt32(value); 

            // "X4" pads to at least four hex digits and the loop below takes only the first four,
            // so the value has to lie in 0 to 65535 for two bytes to hold it.
            var hexValue = decNum.ToString("X4");  // 4 digit hexadecimal

            for (int i = 0; i < 4; i += 2)
            {
                // i is 0 and then 2: the first pair of hex digits becomes val[0], the high byte,
                // and the second pair val[1], the low byte.
                val[i / 2] = Convert.ToByte(hexValue.Substring(i, 2), 16);
            }

            return val;
        }

        // Returns one decial digit based on data received from inverter
        public string TableFormatOneDecimal(int intValue)
        {
            // 205 gives "20" and "5", which is "20.5"; 7 gives "0.7". The input comes from
            // CombineBytesToInt and is not negative, so / and % give plain digits.
            string integerPart = (intValue / 10).ToString();
            string fractionPart = (intValue % 10).ToString();

            return integerPart + '.' + fractionPart;
        }

        // Returns two decial digit based on data received from inverter
        public string TableFormatTwoDecimals(int intValue)
        {
            // 5005 gives "50" and "05"; the zero is added by hand when the remainder is below 10,
            // so 5 becomes "0.05" and not "0.5".
            string integerPart = (intValue / 100).ToString();
            string fractionPart;

            if ((intValue % 100) >= 10)
            {
                fractionPart = (intValue % 100).ToString();
            }
            else
            {
                fractionPart = "0" + (intValue % 100).ToString();
            }
            return integerPart + '.' + fractionPart;
        }

        // Returns three decial digit based on data received from inverter
        public string TableFormatThreeDecimals(int intValue)
        {
            // The remainder is padded to three digits: 7 gives "0.007", 45 gives "0.045" and 1500
            // gives "1.500".
            string integerPart = (intValue / 1000).ToString();
            string fractionPart;

            if ((intValue % 1000) < 10)
            {
                fractionPart = "00" + (intValue % 1000).ToString();
            }
            else if ((intValue % 1000) < 100)
            {
                fractionPart = "0" + (intValue % 1000).ToString();
            }
            else fractionPart = (intValue % 1000).ToString();

            return integerPart + '.' + fractionPart;
        }

        // Change single parameter on double click
        private void table_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           
            // RowIndex is -1 for a double-click on the header, which is ignored. LightGray rows,
            // read-only in the legend, never open, and nothing opens while the port is closed.
            if (e.RowIndex >= 0 && table.Rows[e.RowIndex].DefaultCellStyle.BackColor != Color.LightGray && 
                serialPort.IsOpen)
            {
                // The register at 0x21,0x00 is read on each double-click that passed the first
                // check, PeachPuff rows included, because the read is evaluated before the color
                // test. A LightCoral row is refused silently unless the read returns 3; a failed
                // read returns 0, so it refuses too.
                if (ReadAndConvertToInt(0x21, 0x00) != 0x3 && table.Rows[e.RowIndex].DefaultCellStyle.BackColor == Color.LightCoral)
                {
                    // Do not allow to change parameter
                    return;
                }
                else
                {
                    // ParameterChange gets the row itself, the note text WriteNotes set when this
                    // row became current, and this form; ShowDialog blocks this window until it
                    // closes.
                    ParameterChange paramChange = new ParameterChange(table.Rows[e.RowIndex], 
                        notes.Text, this);
                    paramChange.ShowDialog();
                }
            }

        }

        // Open up credits page
        private void creditsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally and without a reference to this form.
            Credits credits = new Credits();
            credits.ShowDialog();
        }

        // Opens up user manual as pdf
        private void eDSSeriesUserManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path resolves against the current working directory, two levels up
                // into a Resources folder; a missing file makes Process.Start throw, and the
                // message box shows the exception text.
                System.Diagnostics.Process.Start(@"..\..\Resources\eds800_manual.pdf");
            }
            catch (Exception error)
            {
                MessageBox.Show(this, error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Opens up program manual as pdf
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The same lookup as the device manual, for the program's own manual file.
                System.Diagnostics.Process.Start(@"..\..\Resources\EDS_Software_Manual.pdf");
            }
            catch (Exception error)
            {
                MessageBox.Show(this, error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

    }

}
