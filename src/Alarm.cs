/*
 * Shows an alarm from the inverter in a dialog and lets the user try to clear it. The constructor
 * takes the alarm code from the parent TestRun's status text and fills the cause/solution table.
 * It then reads two blocks through the main window, parent.parent, and fills the history and
 * saved-values tables. Clear Alarm writes to the inverter and reads a status byte back. The
 * errorExists flag links that check to the closing handler, which restores the parent's alarm
 * indicator colour only after a successful clear.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BridaLor {
    public partial class Alarm : Form {
        /// <summary>
        /// Owning TestRun; its own parent (parent.parent) supplies ReadMonitor, WriteToInverter,
        /// CombineBytesToInt and the table formatters used throughout this form.
        /// </summary>
        private TestRun parent;
        /// <summary>
        /// True from construction until buttonClear_Click reads a zero status byte;
        /// Alarm_FormClosing reads it to decide whether the parent's alarm indicator is reset.
        /// </summary>
        bool errorExists;

        /// <summary>
        /// Title, description and all three tables are filled here, so InitializeComponent must run
        /// first to create the controls being written to.
        /// </summary>
        public Alarm(TestRun tr) {
            parent = tr;
            InitializeComponent();
            // The window title copies the parent's status text verbatim.
            this.Text = tr.presentStatus.Text;
            // Takes the second space-separated word of the status text as the code, e.g. "Alarm
            // E009" gives "E009"; text with no space throws IndexOutOfRangeException here, and a
            // word SetDescription does not know shows "Unknown alarm" with an empty cause table.
            SetDescription(tr.presentStatus.Text.Split(' ')[1]);
            // Set after the tables are filled; only a successful clear turns it off.
            errorExists = true;

            // The two reads differ only in the fourth and last arguments; SetAlarmParameters
            // indexes the first reply up to byte 0x0E and the second up to byte 0x14, so shorter
            // replies throw there.
            byte[] dataHistory = parent.parent.ReadMonitor(1, 3, 13, 0x00, 0x00, 6);
            byte[] dataValues = parent.parent.ReadMonitor(1, 3, 13, 0x06, 0x00, 9);

            // Filled once here; nothing else adds rows, so the tables are never cleared between
            // uses.
            SetAlarmParameters(dataHistory, dataValues);

            //Remove selection
            tableValues.CurrentCell = null;
            // Done after all rows are added, since adding rows to a grid can leave its first cell
            // current and shown as selected.
            tableCauseSolution.CurrentCell = null;
            tableHistory.CurrentCell = null;
        }

        /// <summary>
        /// Maps a history byte to a two-element array of code text and description, where the code
        /// is "E" plus the byte's decimal value in three digits, e.g. 0x0D = 13 gives "E013". Bytes
        /// with no case, including 0x00, 0x0B, 0x0C, 0x12, 0x15 and 0x16, fall to the default.
        /// </summary>
        private String[] ReturnAlarmCode(byte code) {
            switch (code) {
                case 0x01:
                    return new String[2] { "E001", "Overcurrent during accelerating process" };
                case 0x02:
                    return new String[2] { "E002", "Overcurrent during decelerating process" };
                case 0x03:
                    return new String[2] { "E003", "Overcurrent during constant speed process" };
                case 0x04:
                    return new String[2] { "E004", "Undervoltage during accelerating process" };
                case 0x05:
                    return new String[2] { "E005", "Overvoltage during decelerating process" };
                case 0x06:
                    return new String[2] { "E006", "Overvoltage during constant speed process" };
                case 0x07:
                    return new String[2] { "E007", "Controlpower supply overvoltage" };
                case 0x08:
                    return new String[2] { "E008", "Inverter overload" };
                case 0x09:
                    return new String[2] { "E009", "Motor overload" };
                case 0x0A:
                    return new String[2] { "E010", "Inverter overheating" };
                case 0x0D:
                    return new String[2] { "E013", "Inverter module protection" };
                case 0x0E:
                    return new String[2] { "E014", "External device failure" };
                case 0x0F:
                    return new String[2] { "E015", "Current detecting circuit failure" };
                case 0x10:
                    return new String[2] { "E016", "RS485 communication failure" };
                case 0x11:
                    return new String[2] { "E017", "PID disconnection fault" };
                case 0x13:
                    return new String[2] { "E019", "Under voltage" };
                case 0x14:
                    return new String[2] { "E020", "System disturbance" };
                case 0x17:
                    return new String[2] { "E023", "EPROM read and write wrongly" };
                default:
                    // Unknown codes give two empty strings, so the history row keeps its number
                    // but shows blank code and description cells rather than throwing.
                    return new String[2] { "", "" };
            }
        }

        /// <summary>
        /// Keyed on the code text from the status line, not on the raw byte; the descriptions here
        /// repeat those in ReturnAlarmCode, so a change to one list must be made in the other to
        /// keep the header and history consistent.
        /// </summary>
        private void SetDescription(String text) {
            // Each known case sets the header label and appends its cause/solution pairs in
            // display order; rows are only added, never removed, so this must run once per form.
            switch (text) {
                case "E001":
                    alarmDescription.Text = "Overcurrent during accelerating process";
                    
                    tableCauseSolution.Rows.Add(new Object[] { "Accelerating time is too short", "Prolong accelerating time" });
                    tableCauseSolution.Rows.Add(new Object[] { "Improper V/F curve", "Adjust V/F curve setting, adjust manual torque boost or change to automatic torque boost" });
                    tableCauseSolution.Rows.Add(new Object[] { "Restart rotating motor", "Set speed checking restart function" });
                    tableCauseSolution.Rows.Add(new Object[] { "Low power source voltage", "Check input power supply" });
                    tableCauseSolution.Rows.Add(new Object[] { "Too small power of the inverter", "Choose inverter with high-power" });
                    break;
                case "E002":
                    alarmDescription.Text = "Overcurrent during decelerating process";

                    tableCauseSolution.Rows.Add(new Object[] { "Decelerating time is too short", "Prolong decelerating time" });
                    tableCauseSolution.Rows.Add(new Object[] { "Have potential energy load or big inertia load", "Increase braking power of external energy consumption braking subassembly" });
                    tableCauseSolution.Rows.Add(new Object[] { "Power of inverter is a bit small", "Choose inverter with high-power" });
                    break;
                case "E003":
                    alarmDescription.Text = "Overcurrent during constant speed process";

                    tableCauseSolution.Rows.Add(new Object[] { "Load change suddenly or have unwanted phenomena", "Check or reduce break of the load" });
                    tableCauseSolution.Rows.Add(new Object[] { "Accel/Decel time is set to too short", "Prolong accelerating/decelerating time properly" });
                    tableCauseSolution.Rows.Add(new Object[] { "Low power source voltage", "Check input power supply" });
                    tableCauseSolution.Rows.Add(new Object[] { "Power of inverter is a bit small", "Choose inverter with high-power" });
                    break;
                case "E004":
                    alarmDescription.Text = "Undervoltage during accelerating process";

                    tableCauseSolution.Rows.Add(new Object[] { "Unwanted input voltage", "Check input power supply" });
                    tableCauseSolution.Rows.Add(new Object[] { "Accel time is set to too short", "Prolong accelerating time properly" });
                    tableCauseSolution.Rows.Add(new Object[] { "Restart rotating motor", "Set speed checking restart function" });
                    break;
                case "E005":
                    alarmDescription.Text = "Overvoltage during decelerating process";

                    tableCauseSolution.Rows.Add(new Object[] { "Decelerating time is too short", "Prolong decelerating time" });
                    tableCauseSolution.Rows.Add(new Object[] { "Have potential energy load or big inertia load", "Increase braking power of external energy consumption braking subassembly" });
                    break;
                case "E006":
                    alarmDescription.Text = "Overvoltage during constant speed process";

                    tableCauseSolution.Rows.Add(new Object[] { "Unwanted input voltage", "Check input power supply" });
                    tableCauseSolution.Rows.Add(new Object[] { "Accel/Decel time is set to too short", "Prolong accelerating/decelerating time properly" });
                    tableCauseSolution.Rows.Add(new Object[] { "Input voltage change abnormally", "Assemble reactor" });
                    tableCauseSolution.Rows.Add(new Object[] { "Load inertia is a bit big", "Use energy consumption subassembly" });
                    break;
                case "E007":
                    alarmDescription.Text = "Controlpower supply overvoltage";

                    tableCauseSolution.Rows.Add(new Object[] { "Unwanted input voltage", "Check input power supply or look for service" });
                    break;
                case "E008":
                    alarmDescription.Text = "Inverter overload";

                    tableCauseSolution.Rows.Add(new Object[] { "Accel time is set to too short", "Prolong accelerating time" });
                    tableCauseSolution.Rows.Add(new Object[] { "DC injection braking is too big", "Reduce DC injection braking current, prolong braking time" });
                    tableCauseSolution.Rows.Add(new Object[] { "Improper V/F curve", "Adjust V/F curve and torque boost" });
                    tableCauseSolution.Rows.Add(new Object[] { "Restart rotating motor", "Set speed checking restart function" });
                    tableCauseSolution.Rows.Add(new Object[] { "Power source voltage is too low", "Check power source voltage" });
                    tableCauseSolution.Rows.Add(new Object[] { "Load is too big", "Choose inverter with high-power" });
                    break;
                case "E009":
                    alarmDescription.Text = "Motor overload";

                    tableCauseSolution.Rows.Add(new Object[] { "Improper V/F curve", "Adjust V/F curve and torque boost" });
                    tableCauseSolution.Rows.Add(new Object[] { "Power source voltage is too low", "Check power source voltage" });
                    tableCauseSolution.Rows.Add(new Object[] { "General motor run at low speed with big load", "Can choose frequency conversion motor for long time low speed run" });
                    tableCauseSolution.Rows.Add(new Object[] { "Motor overload protection factor set incorrectly", "Set motor overload protection factor correctly" });
                    tableCauseSolution.Rows.Add(new Object[] { "Motor blocked up or load change too suddenly and quickly", "Check the load" });
                    break;
                case "E010":
                    alarmDescription.Text = "Inverter overheating";

                    tableCauseSolution.Rows.Add(new Object[] { "Air-path blocked", "Clear air-path or improve ventilation condition" });
                    tableCauseSolution.Rows.Add(new Object[] { "Ambient temperature is too high", "Improve ventilation condition, lower carrier frequency" });
                    tableCauseSolution.Rows.Add(new Object[] { "Fan damaged", "Replace the fan" });
                    break;
                case "E013":
                    alarmDescription.Text = "Inverter module protection";

                    tableCauseSolution.Rows.Add(new Object[] { "Transient overcurrent of the inverter", "Refer to countermeasure for overcurrent" });
                    tableCauseSolution.Rows.Add(new Object[] { "Phase to phase short circuit or earthing short circuit of output 3 phase", "Wiring again" });
                    tableCauseSolution.Rows.Add(new Object[] { "Air-path blocked or fan damaged", "Clear air-path or replace the fan" });
                    tableCauseSolution.Rows.Add(new Object[] { "Ambient temperature is too high", "Lower ambient temperature" });
                    tableCauseSolution.Rows.Add(new Object[] { "Connecting wire or insert on control board loose", "Check and connect the wire again" });
                    tableCauseSolution.Rows.Add(new Object[] { "Unwanted current wave caused by missing output phase etc.", "Check wiring" });
                    tableCauseSolution.Rows.Add(new Object[] { "Assistant power supply damaged and drive voltage lacking", "Look for service from manufacturer or agent" });
                    tableCauseSolution.Rows.Add(new Object[] { "Unwanted control board", "Look for service from manufacturer or agent" });
                    break;
                case "E014":
                    alarmDescription.Text = "External device failure";

                    tableCauseSolution.Rows.Add(new Object[] { "Use sudden STOP key in non-keypad run mode", "Look up operation mode" });
                    tableCauseSolution.Rows.Add(new Object[] { "Use sudden STOP key under condition of stall", "Set running parameter correctly" });
                    tableCauseSolution.Rows.Add(new Object[] { "Sudden stop terminal for external failure closed", "Open external failure terminal after external failure is settled" });
                    break;
                case "E015":
                    alarmDescription.Text = "Current detecting circuit failure";

                    tableCauseSolution.Rows.Add(new Object[] { "Connecting wire or insert on control board loose", "Check and connect the wire again" });
                    tableCauseSolution.Rows.Add(new Object[] { "Assistant power supply damaged", "Look for service from manufacturer or agent" });
                    tableCauseSolution.Rows.Add(new Object[] { "Hall component damaged", "Look for service from manufacturer or agent" });
                    tableCauseSolution.Rows.Add(new Object[] { "Unwanted amplifying circuit", "Look for service from manufacturer or agent" });
                    break;
                case "E016":
                    alarmDescription.Text = "RS485 communication failure";

                    tableCauseSolution.Rows.Add(new Object[] { "Baud rate set improperly", "Set Baud rate properly" });
                    tableCauseSolution.Rows.Add(new Object[] { "Serial port communication error", "Press STOP/RESET key to reset, look for service" });
                    // F2.16 and F2.17 are shown to the user as written; this code does not read or
                    // change them.
                    tableCauseSolution.Rows.Add(new Object[] { "Failure warning parameter set improperly", "Modify F2.16, F2.17" });
                    tableCauseSolution.Rows.Add(new Object[] { "Upper device doesn't work", "Check if upper device work and wiring is correct" });
                    break;
                case "E017":
                    alarmDescription.Text = "PID disconnection fault";

                    tableCauseSolution.Rows.Add(new Object[] { "PID feedback amount lost", "Check the PID feedback loop wiring is good or not" });
                    tableCauseSolution.Rows.Add(new Object[] { "PID value instantly becomes very small", "Check the equimpent abnormal or not" });
                    break;
                case "E019":
                    alarmDescription.Text = "Under voltage";

                    tableCauseSolution.Rows.Add(new Object[] { "Under voltage", "Check spot input voltage" });
                    break;
                case "E020":
                    alarmDescription.Text = "System disturbance";

                    tableCauseSolution.Rows.Add(new Object[] { "Serious disturbance", "Reset by pressing STOP/RESET key or add main filter at power supply input side" });
                    tableCauseSolution.Rows.Add(new Object[] { "Main control DSP read and write wrongly", "Reset by the key-press, look for service" });
                    break;
                case "E023":
                    alarmDescription.Text = "EPROM read and write wrongly";

                    tableCauseSolution.Rows.Add(new Object[] { "Mistake take place when read or write control parameter", "Reset by pressing STOP/RESET or look for service from manufacturer or agent" });
                    break;
                // Leaves the cause/solution table empty and the label at a fixed fallback text.
                default:
                    alarmDescription.Text = "Unknown alarm";
                    break;
            }
        }

        /// <summary>
        /// Fills both grids from the raw reply arrays by fixed byte offsets; it does not check
        /// array lengths, so a short reply throws IndexOutOfRangeException partway and leaves
        /// earlier rows in place.
        /// </summary>
        private void SetAlarmParameters(byte[] registerHistory, byte[] registerValues) {
            // History entries are read from every second byte starting at index 4 (4, 6, 8, 0x0A,
            // 0x0C, 0x0E), giving six numbered rows; ReturnAlarmCode is called once for the code
            // column and again for the description column.
            tableHistory.Rows.Add(new Object[] { "1", ReturnAlarmCode(registerHistory[0x04])[0], ReturnAlarmCode(registerHistory[0x04])[1] });
            tableHistory.Rows.Add(new Object[] { "2", ReturnAlarmCode(registerHistory[0x06])[0], ReturnAlarmCode(registerHistory[0x06])[1] });
            tableHistory.Rows.Add(new Object[] { "3", ReturnAlarmCode(registerHistory[0x08])[0], ReturnAlarmCode(registerHistory[0x08])[1] });
            tableHistory.Rows.Add(new Object[] { "4", ReturnAlarmCode(registerHistory[0x0A])[0], ReturnAlarmCode(registerHistory[0x0A])[1] });
            tableHistory.Rows.Add(new Object[] { "5", ReturnAlarmCode(registerHistory[0x0C])[0], ReturnAlarmCode(registerHistory[0x0C])[1] });
            tableHistory.Rows.Add(new Object[] { "6", ReturnAlarmCode(registerHistory[0x0E])[0], ReturnAlarmCode(registerHistory[0x0E])[1] });

            // Values start at byte 3 and take consecutive byte pairs, each passed to
            // CombineBytesToInt in that order; frequencies go through TableFormatTwoDecimals.
            tableValues.Rows.Add(new Object[] { "Saved set frequency", "Hz", parent.parent.TableFormatTwoDecimals(parent.parent.CombineBytesToInt(registerValues[0x03], registerValues[0x04])) });
            tableValues.Rows.Add(new Object[] { "Saved output frequency", "Hz", parent.parent.TableFormatTwoDecimals(parent.parent.CombineBytesToInt(registerValues[0x05], registerValues[0x06])) });
            // Current is the only value passed through TableFormatOneDecimal.
            tableValues.Rows.Add(new Object[] { "Saved output current", "A", parent.parent.TableFormatOneDecimal(parent.parent.CombineBytesToInt(registerValues[0x07], registerValues[0x08])) });
            // Voltage and the rows below add the combined integer unformatted.
            tableValues.Rows.Add(new Object[] { "Saved output voltage", "V", parent.parent.CombineBytesToInt(registerValues[0x09], registerValues[0x0A]) });
            tableValues.Rows.Add(new Object[] { "Saved DC bus-bar voltage", "V", parent.parent.CombineBytesToInt(registerValues[0x0B], registerValues[0x0C]) });
            tableValues.Rows.Add(new Object[] { "Saved load motor speed", "R/min", parent.parent.CombineBytesToInt(registerValues[0x0D], registerValues[0x0E]) });
            // The next pair read after this one starts at 0x13, so bytes 0x11 and 0x12 are not
            // displayed.
            tableValues.Rows.Add(new Object[] { "Saved module temperature", "°C", parent.parent.CombineBytesToInt(registerValues[0x0F], registerValues[0x10]) });
            //INPUT TERMINAL STATUS: WORD 0X11
            //OUTPUT TERMINAL STATUS: WORD 0X12
            tableValues.Rows.Add(new Object[] { "Saved accumulative run time", "h", parent.parent.CombineBytesToInt(registerValues[0x13], registerValues[0x14]) });
        }

        /// <summary>
        /// Runs on every close, including the OK button, which is both CancelButton and a
        /// DialogResult.Cancel button. Only a close that follows a successful clear restores the
        /// parent's alarm control to the default background colour.
        /// </summary>
        private void Alarm_FormClosing(object sender, FormClosingEventArgs e) {
            if(!errorExists)
                parent.alarm.BackColor = Control.DefaultBackColor;
        }

        /// <summary>
        /// The write is sent first and the status read follows it, so the read reflects the
        /// inverter's state after the clear command.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e) {
            parent.parent.WriteToInverter(0x01, 0x06, 0x20, 0x00, 0x00, 0x09);
            byte[] data = parent.parent.ReadMonitor(1, 3, 33, 0x80, 0x00, 0x01);
            // Byte 4 of the reply is the status value checked; zero counts as cleared, and any
            // other value keeps the dialog open so the user can retry.
            if (data[0x04] == 0) {
                // Must be set before Close, because Close raises FormClosing synchronously and the
                // handler reads this flag to reset the parent's indicator.
                errorExists = false;
                MessageBox.Show(this, "Error has been successfully removed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Close runs only on success; the message box is modal and shown with this form as
                // owner, so it returns before the form closes.
                Close();
            }
            else {
                // On failure errorExists stays true, so closing with OK afterwards leaves the
                // parent's alarm colour unchanged.
                MessageBox.Show(this, "Error cannot be removed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
