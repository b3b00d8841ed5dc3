/*
 * Shows one parameter row from the parent grid in a dialog and lets the user type a new value. The
 * value is checked against a range for its code and against a few rules that involve other
 * parameters, then encoded as two bytes, written through the parent form and read back to confirm
 * the write. The constructor copies the row's cells into the labels and calls SetMinAndMax, whose
 * switch fills the minimum and maximum labels. buttonValidation_Click later parses those same
 * label texts as the limits. All device access and stored state go through Form1: the limit reads,
 * GetModbusAddress, ReadFromInverter and the loadedValues dictionary. A write that succeeds sets
 * modify, and the FormClosing handler uses that flag to re-read the value into loadedValues and
 * refresh the parent's table.
 */
using System;
using System.Windows.Forms;

namespace BridaLor
{
    public partial class ParameterChange : Form
    {
        /// <summary>
        /// Owner form that handles every read and write to the device, the address lookup and the
        /// loadedValues cache. It also owns the success and error dialogs shown after a write.
        /// </summary>
        private Form1 parent;
        /// <summary>
        /// Read once from the parent at (0, 10) in the constructor. Many SetMinAndMax cases show it
        /// as the maximum, so it holds the stored value as it was when the dialog opened, not a
        /// live one.
        /// </summary>
        public double upperLimitFrequency = 0;
        /// <summary>
        /// Read once from the parent at (0, 11) in the constructor. Several SetMinAndMax cases use
        /// it as the minimum, and it keeps the value it had when the dialog opened.
        /// </summary>
        public double lowerLimitFrequency = 0;
        /// <summary>
        /// Set to true only after a write whose read-back differs from the cached bytes. The
        /// FormClosing handler tests it to decide whether to refresh the parent. Because the field
        /// is public, the caller can also read it after the dialog closes.
        /// </summary>
        public bool modify = false;
        /// <summary>
        /// The grid row being edited. Cell 0 is the parameter code, used both as the switch key and
        /// as the loadedValues key. Cell 1 is the name, cell 2 the unit and cell 3 the factory
        /// default. Cell 4 is the current value, and its text also sets how many decimals the
        /// encoded value carries.
        /// </summary>
        private DataGridViewRow dataGridViewRow;
        /// <summary>
        /// Takes the grid row, the help text for the notes box and the owner form. Every cell read
        /// here calls Value.ToString(), so cells 0 to 4 must all be non-null or construction
        /// throws.
        /// </summary>
        public ParameterChange(DataGridViewRow dataGridViewRow, string text, Form1 frm1)
        {
            // The parent must be stored before the limit reads below, which call methods on it.
            parent = frm1;
            this.dataGridViewRow = dataGridViewRow;
            // Creates the controls. The label and text box assignments that follow would hit null
            // fields if they were moved above this call.
            InitializeComponent();
            Text = "Modification of parameter " + dataGridViewRow.Cells[0].Value.ToString();
            notes.Text = text;
            // The heading joins the code and the name with a colon, e.g. a code and name "X" and
            // "Y" become "X: Y".
            parameterName.Text = dataGridViewRow.Cells[0].Value.ToString() + ": " + dataGridViewRow.Cells[1].Value.ToString();
            // The edit box starts with the current value. Pressing ACCEPT without changing it
            // therefore takes the equal-value shortcut in buttonValidation_Click and closes
            // without writing.
            currentValue.Text = dataGridViewRow.Cells[4].Value.ToString();
            // The default cell is read again during validation: a default whose text starts with
            // "00" switches the write to the digit-pair encoding.
            defaultValue.Text = dataGridViewRow.Cells[3].Value.ToString();
            unit.Text = dataGridViewRow.Cells[2].Value.ToString();
            // Both limits must be read before SetMinAndMax, which formats them into the range
            // labels for the codes bounded by them.
            upperLimitFrequency = parent.ReadAndConvertToDouble(0, 10);
            lowerLimitFrequency = parent.ReadAndConvertToDouble(0, 11);
            SetMinAndMax();
        }
        private void SetMinAndMax()
        {
            // Matching is an exact, case-sensitive comparison on the cell text, so the code must
            // appear exactly as written in the case labels.
            switch (dataGridViewRow.Cells[0].Value.ToString())
            {
                // Fixed ranges are written with the same number of decimals the parameter uses, so
                // the labels show the expected format. Only their numeric value matters for the
                // checks.
                case "F0.00":
                    minimumValue.Text = "0";
                    maximumValue.Text = "11";
                    break;
                // For these codes the labels show the limits read in the constructor.
                // double.ToString drops trailing zeros, so a stored 50.00 is shown as "50".
                case "F0.01":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F0.02":
                    minimumValue.Text = "0";
                    maximumValue.Text = "4";
                    break;
                // Digit-pattern ranges such as "000" to "111" are compared as ordinary decimal
                // numbers. An entry of 101 passes, 112 is refused and 99 passes, and the leading
                // zeros only change what is shown.
                case "F0.03":
                    minimumValue.Text = "000";
                    maximumValue.Text = "111";
                    break;
                case "F0.04":
                    minimumValue.Text = "0";
                    maximumValue.Text = "1";
                    break;
                case "F0.05":
                    minimumValue.Text = "10.0";
                    maximumValue.Text = "50.0";
                    break;
                case "F0.06":
                    minimumValue.Text = "10.0";
                    maximumValue.Text = "70.0";
                    break;
                case "F0.07":
                    minimumValue.Text = "0";
                    maximumValue.Text = "1";
                    break;
                case "F0.08":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F0.09":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F0.10":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = "400.00";
                    break;
                case "F0.11":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F0.12":
                    minimumValue.Text = "0";
                    maximumValue.Text = "1";
                    break;
                case "F0.13":
                    minimumValue.Text = "0";
                    maximumValue.Text = "1";
                    break;
                case "F0.14":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "20.0";
                    break;
                case "F0.15":
                    minimumValue.Text = "0";
                    maximumValue.Text = "4";
                    break;
                case "F1.00":
                    minimumValue.Text = "0";
                    maximumValue.Text = "1";
                    break;
                case "F1.01":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "10.00";
                    break;
                case "F1.02":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "20.0";
                    break;
                case "F1.03":
                    minimumValue.Text = "0";
                    maximumValue.Text = "15";
                    break;
                case "F1.04":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "20.0";
                    break;
                case "F1.05":
                    minimumValue.Text = "0";
                    maximumValue.Text = "2";
                    break;
                case "F1.06":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "15.00";
                    break;
                case "F1.07":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "20.0";
                    break;
                case "F1.08":
                    minimumValue.Text = "0";
                    maximumValue.Text = "15";
                    break;
                case "F2.00":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "30.00";
                    break;
                case "F2.01":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "3600.0";
                    break;
                case "F2.02":
                    minimumValue.Text = "0";
                    maximumValue.Text = "1";
                    break;
                case "F2.03":
                    minimumValue.Text = "0";
                    maximumValue.Text = "2";
                    break;
                case "F2.04":
                    minimumValue.Text = "0";
                    maximumValue.Text = "150";
                    break;
                case "F2.05":
                    minimumValue.Text = "2.0";
                    maximumValue.Text = "15.0";
                    break;
                case "F2.06":
                    minimumValue.Text = "0.10";
                    maximumValue.Text = "50.00";
                    break;
                case "F2.07":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "60.0";
                    break;
                case "F2.08":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "60.0";
                    break;
                case "F2.09":
                    minimumValue.Text = "0";
                    maximumValue.Text = "25";
                    break;
                case "F2.10":
                    minimumValue.Text = "0";
                    maximumValue.Text = "500";
                    break;
                case "F2.11":
                    minimumValue.Text = "0000";
                    maximumValue.Text = "1111";
                    break;
                case "F2.12":
                    minimumValue.Text = "0000";
                    maximumValue.Text = "1111";
                    break;
                case "F2.13":
                    minimumValue.Text = "000";
                    maximumValue.Text = "422";
                    break;
                case "F2.14":
                    minimumValue.Text = "0000";
                    maximumValue.Text = "1125";
                    break;
                case "F2.15":
                    minimumValue.Text = "0";
                    maximumValue.Text = "127";
                    break;
                case "F2.16":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "1000.0";
                    break;
                case "F2.17":
                    minimumValue.Text = "0";
                    maximumValue.Text = "200";
                    break;
                case "F2.18":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F2.19":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F2.20":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F2.21":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F2.22":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F2.23":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F2.24":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F2.25":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F2.26":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F2.27":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F2.28":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F2.29":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                // From here through F2.44, every code takes both bounds from the two limits read
                // when the dialog opened.
                case "F2.30":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.31":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.32":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.33":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.34":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.35":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.36":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.37":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.38":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.39":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.40":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.41":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.42":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.43":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.44":
                    minimumValue.Text = lowerLimitFrequency.ToString();
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F2.45":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "400.00";
                    break;
                case "F2.46":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "30.00";
                    break;
                case "F2.47":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "400.00";
                    break;
                case "F2.48":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "30.00";
                    break;
                case "F2.49":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "400.00";
                    break;
                case "F2.50":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "30.00";
                    break;
                // 65535 is the largest value two bytes can hold. It is also the largest fixed
                // maximum in this switch, and it is the ceiling of the four-hex-digit encoding
                // used on write.
                case "F2.51":
                    minimumValue.Text = "0";
                    maximumValue.Text = "65535";
                    break;
                case "F2.53":
                    minimumValue.Text = "0";
                    maximumValue.Text = "65535";
                    break;
                case "F3.00":
                    minimumValue.Text = "0";
                    maximumValue.Text = "2";
                    break;
                case "F3.01":
                    minimumValue.Text = "0";
                    maximumValue.Text = "3";
                    break;
                case "F3.02":
                    minimumValue.Text = "0";
                    maximumValue.Text = "6";
                    break;
                case "F3.03":
                    // F3.03 chooses its maximum from another stored value, read at (3, 0). A value
                    // of 2 takes the bound from the three-decimal value at (3, 21), while 1 and
                    // any other value fall back to 9.999.
                    int value = parent.ReadAndConvertToInt(3, 0);
                    minimumValue.Text = "0.000";
                    if (value == 1)
                    {
                        maximumValue.Text = "9.999";
                    }
                    else if (value == 2)
                    {
                        maximumValue.Text = parent.ReadAndConvertToThreeDecimal(3, 21).ToString();
                    }
                    else
                    {
                        maximumValue.Text = "9.999";
                    }
                    break;
                // F3.04 takes its maximum from the stored value at (3, 6), and F3.06 below takes
                // its minimum from (3, 4). Each bound therefore follows the other's stored value
                // as of the moment the dialog opened.
                case "F3.04":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = parent.ReadAndConvertToOneDecimal(3, 6).ToString();
                    break;
                case "F3.05":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "100.0";
                    break;
                case "F3.06":
                    minimumValue.Text = parent.ReadAndConvertToOneDecimal(3, 4).ToString();
                    maximumValue.Text = "100.0";
                    break;
                case "F3.07":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "100.0";
                    break;
                case "F3.08":
                    minimumValue.Text = "0.000";
                    maximumValue.Text = "9.999";
                    break;
                case "F3.09":
                    minimumValue.Text = "0.000";
                    maximumValue.Text = "9.999";
                    break;
                case "F3.10":
                    minimumValue.Text = "0.000";
                    maximumValue.Text = "9.999";
                    break;
                case "F3.11":
                    minimumValue.Text = "0.01";
                    maximumValue.Text = "1.00";
                    break;
                case "F3.12":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "20.0";
                    break;
                case "F3.13":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "100.0";
                    break;
                case "F3.14":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F3.15":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "6000.0";
                    break;
                case "F3.16":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "400.00";
                    break;
                case "F3.17":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "400.00";
                    break;
                case "F3.18":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "6000.0";
                    break;
                case "F3.19":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "6000.0";
                    break;
                case "F3.21":
                    minimumValue.Text = "0.001";
                    maximumValue.Text = "9.999";
                    break;
                case "F3.26":
                    minimumValue.Text = "0";
                    maximumValue.Text = "1";
                    break;
                case "F3.27":
                    minimumValue.Text = "0";
                    maximumValue.Text = "1";
                    break;
                case "F3.28":
                    minimumValue.Text = "0";
                    maximumValue.Text = "14";
                    break;
                case "F3.29":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "9.9";
                    break;
                case "F3.30":
                    minimumValue.Text = "0";
                    maximumValue.Text = "23";
                    break;
                case "F4.00":
                    minimumValue.Text = "0000";
                    maximumValue.Text = "2123";
                    break;
                case "F4.01":
                    minimumValue.Text = "000";
                    maximumValue.Text = "621";
                    break;
                case "F4.02":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "6000.0";
                    break;
                case "F4.03":
                    minimumValue.Text = "000";
                    maximumValue.Text = "621";
                    break;
                case "F4.04":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "6000.0";
                    break;
                case "F4.05":
                    minimumValue.Text = "000";
                    maximumValue.Text = "621";
                    break;
                case "F4.06":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "6000.0";
                    break;
                case "F4.07":
                    minimumValue.Text = "000";
                    maximumValue.Text = "621";
                    break;
                case "F4.08":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "6000.0";
                    break;
                case "F4.09":
                    minimumValue.Text = "000";
                    maximumValue.Text = "621";
                    break;
                case "F4.10":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "6000.0";
                    break;
                case "F4.11":
                    minimumValue.Text = "000";
                    maximumValue.Text = "621";
                    break;
                case "F4.12":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "6000.0";
                    break;
                case "F4.13":
                    minimumValue.Text = "000";
                    maximumValue.Text = "621";
                    break;
                case "F4.14":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "6000.0";
                    break;
                case "F5.00":
                    minimumValue.Text = "0";
                    maximumValue.Text = "39";
                    break;
                case "F5.01":
                    minimumValue.Text = "0";
                    maximumValue.Text = "39";
                    break;
                case "F5.02":
                    minimumValue.Text = "0";
                    maximumValue.Text = "39";
                    break;
                case "F5.03":
                    minimumValue.Text = "0";
                    maximumValue.Text = "39";
                    break;
                case "F5.04":
                    minimumValue.Text = "0";
                    maximumValue.Text = "39";
                    break;
                case "F5.08":
                    minimumValue.Text = "0";
                    maximumValue.Text = "3";
                    break;
                case "F5.09":
                    minimumValue.Text = "0.01";
                    maximumValue.Text = "99.99";
                    break;
                case "F5.10":
                    minimumValue.Text = "0";
                    maximumValue.Text = "23";
                    break;
                case "F5.14":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "50.00";
                    break;
                case "F5.15":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F5.16":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "50.00";
                    break;
                case "F5.17":
                    minimumValue.Text = "0";
                    maximumValue.Text = "6";
                    break;
                case "F5.18":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "2.00";
                    break;
                case "F5.19":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "10.00";
                    break;
                case "F5.23":
                    minimumValue.Text = "0";
                    maximumValue.Text = "6";
                    break;
                case "F5.24":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "20.0";
                    break;
                case "F5.25":
                    minimumValue.Text = "0";
                    maximumValue.Text = "9999";
                    break;
                case "F5.26":
                    minimumValue.Text = "0";
                    maximumValue.Text = "9999";
                    break;
                case "F5.27":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "6000.0";
                    break;
                case "F6.00":
                    minimumValue.Text = "0";
                    maximumValue.Text = "1";
                    break;
                case "F6.01":
                    minimumValue.Text = "0000";
                    maximumValue.Text = "1111";
                    break;
                case "F6.02":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "50.0";
                    break;
                case "F6.03":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "50.0";
                    break;
                case "F6.04":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "999.9";
                    break;
                case "F6.05":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "98.0";
                    break;
                case "F6.06":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "400.00";
                    break;
                case "F6.07":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "6000.0";
                    break;
                // F7.00 and F7.04 below take their maxima from the stored values at (7, 2) and (7,
                // 6), read through the parent each time the dialog opens.
                case "F7.00":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = parent.ReadAndConvertToDouble(7, 2).ToString();
                    break;
                case "F7.01":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F7.02":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "10.00";
                    break;
                case "F7.03":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F7.04":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = parent.ReadAndConvertToDouble(7, 6).ToString();
                    break;
                case "F7.05":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F7.06":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "10.00";
                    break;
                case "F7.07":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F7.08":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "999.9";
                    break;
                // F7.09's maximum comes from the stored value at (7, 11), which is read through
                // the parent when the dialog opens.
                case "F7.09":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = parent.ReadAndConvertToOneDecimal(7, 11).ToString();
                    break;
                case "F7.10":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                // Both bounds of F7.11 come from stored values: (7, 9) is the minimum and (7, 8)
                // is the maximum.
                case "F7.11":
                    minimumValue.Text = parent.ReadAndConvertToOneDecimal(7, 9).ToString();
                    maximumValue.Text = parent.ReadAndConvertToOneDecimal(7, 8).ToString();
                    break;
                case "F7.12":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F7.13":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "20.0";
                    break;
                // F7.14's maximum comes from the stored value at (7, 16), read through the parent
                // when the dialog opens.
                case "F7.14":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = parent.ReadAndConvertToOneDecimal(7, 16).ToString();
                    break;
                case "F7.15":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                // Both bounds of F7.16 come from stored values: (7, 14) is the minimum and (7, 13)
                // is the maximum.
                case "F7.16":
                    minimumValue.Text = parent.ReadAndConvertToOneDecimal(7, 14).ToString();
                    maximumValue.Text = parent.ReadAndConvertToOneDecimal(7, 13).ToString();
                    break;
                case "F7.17":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = upperLimitFrequency.ToString();
                    break;
                case "F8.01":
                    minimumValue.Text = "1";
                    maximumValue.Text = "999";
                    break;
                case "F8.02":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "999.9";
                    break;
                case "F8.03":
                    minimumValue.Text = "1.00";
                    maximumValue.Text = "400.00";
                    break;
                case "F8.04":
                    minimumValue.Text = "1";
                    maximumValue.Text = "9999";
                    break;
                case "F8.05":
                    minimumValue.Text = "2";
                    maximumValue.Text = "14";
                    break;
                case "F8.06":
                    minimumValue.Text = "0.1";
                    maximumValue.Text = "999.9";
                    break;
                case "F9.00":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "10.0";
                    break;
                case "F9.01":
                    minimumValue.Text = "0";
                    maximumValue.Text = "10";
                    break;
                case "F9.02":
                    minimumValue.Text = "0.5";
                    maximumValue.Text = "20.0";
                    break;
                case "F9.03":
                    minimumValue.Text = "0";
                    maximumValue.Text = "1";
                    break;
                case "F9.04":
                    minimumValue.Text = "20.0";
                    maximumValue.Text = "120.0";
                    break;
                case "F9.05":
                    minimumValue.Text = "20";
                    maximumValue.Text = "200";
                    break;
                case "F9.06":
                    minimumValue.Text = "0.0";
                    maximumValue.Text = "20.0";
                    break;
                case "F9.07":
                    minimumValue.Text = "0";
                    maximumValue.Text = "1";
                    break;
                case "F9.08":
                    minimumValue.Text = "120";
                    maximumValue.Text = "150";
                    break;
                case "F9.09":
                    minimumValue.Text = "110";
                    maximumValue.Text = "200";
                    break;
                case "F9.10":
                    minimumValue.Text = "0.00";
                    maximumValue.Text = "99.99";
                    break;
                case "F9.11":
                    minimumValue.Text = "00";
                    maximumValue.Text = "11";
                    break;
            }
        }

        /// <summary>
        /// Validates the edited value and writes it. The checks run in a fixed order, and each
        /// returns early: first an unchanged value closes the form without writing, then a value
        /// below the minimum or above the maximum gets a warning, then the F0.05/F0.06 sum rule is
        /// applied. Only after those checks does it encode the value as two bytes, write it, read
        /// it back and compare the result with the cached bytes. Any exception, including a parse
        /// failure of the entry or of a range label, is shown as a warning and leaves the dialog
        /// open.
        /// </summary>
        private void buttonValidation_Click(object sender, EventArgs e)
        {
            try
            {
                // The comparison is numeric, so "5.0" and "5" both count as unchanged.
                if (Convert.ToDouble(currentValue.Text) == Convert.ToDouble(dataGridViewRow.Cells[4].Value))
                {
                    // Close raises FormClosing while modify is still false, so no read-back or
                    // refresh happens on this path.
                    Close();
                    return;
                }
                // The limits are parsed from the label texts set in SetMinAndMax, so a typed value
                // is checked against exactly what the user sees.
                if (Convert.ToDouble(currentValue.Text) < Convert.ToDouble(minimumValue.Text))
                {
                    // The limit is reprinted through double formatting, so a label of "0.10"
                    // appears in the message as "0.1".
                    MessageBox.Show(this, "Value of this parameter cannot be less than " + Convert.ToDouble(minimumValue.Text).ToString() + " !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning keeps the dialog open with the typed text in place for correction.
                    // The same applies to every warning below.
                    return;
                }
                if (Convert.ToDouble(currentValue.Text) > Convert.ToDouble(maximumValue.Text))
                {
                    MessageBox.Show(this, "Value of this parameter cannot be greater than " + Convert.ToDouble(maximumValue.Text).ToString() + " !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // For F0.05, the typed value plus the stored value read at (0, 6) must not exceed
                // 90; for example, 40.0 typed with 55.0 stored gives 95.0 and is refused. The
                // companion value comes from the parent's stored data, not from anything typed in
                // this dialog.
                if (dataGridViewRow.Cells[0].Value.ToString() == "F0.05")
                {
                    if (parent.ReadAndConvertToOneDecimal(0, 6) + Convert.ToDouble(currentValue.Text) > 90)
                    {
                        MessageBox.Show(this, "Sum of parameters F0.05 and F0.06 cannot be greater than 90 !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Mirror of the F0.05 rule, adding the typed value to the stored value read at (0,
                // 5).
                if (dataGridViewRow.Cells[0].Value.ToString() == "F0.06")
                {
                    if (parent.ReadAndConvertToOneDecimal(0, 5) + Convert.ToDouble(currentValue.Text) > 90)
                    {
                        MessageBox.Show(this, "Sum of parameters F0.05 and F0.06 cannot be greater than 90 !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // The entry with its decimal point removed is the digit string both encodings
                // start from; for example, "12.5" becomes "125".
                string input = currentValue.Text.Replace(".", "");
                // The original text is kept so the code can count how many decimals the user
                // typed.
                string checkDecimals = currentValue.Text;
                // Register address bytes for this code, looked up by the parent. address[0] and
                // address[1] are passed as the address arguments of both the write and the
                // read-back.
                byte[] address = parent.GetModbusAddress(dataGridViewRow.Cells[0].Value.ToString());
                byte higher;
                byte lower;
                byte[] readBack;

                //vrednosti za neke parametre je potrebno konvertovati i je od oblika 00aa u oblik aa00 da bi se u 
                //INVERTER upisao pravi odgovor.
                if (dataGridViewRow.Cells[3].Value.ToString().StartsWith("00")) 
                {
                    //nadopuna do leva sa nulama da bi bile dve pozicije
                    if (input.Length == 2)
                    {
                        // A two-digit entry becomes four digits, e.g. "11" becomes "0011". A
                        // one-digit entry is not padded, so the Substring call below throws and
                        // the catch block shows its message.
                        input = "00" + input;
                    }
                    else if (input.Length == 3)
                    {
                        input = "0" + input;
                    }
                    // Each pair of digits is read as hexadecimal and is not scaled. "0110" gives
                    // higher 0x01 and lower 0x10, so a digit pattern reaches the device digit for
                    // digit.
                    higher = Convert.ToByte(input.Substring(0, 2), 16);
                    lower = Convert.ToByte(input.Substring(2, 2), 16);
                }
                //ostali parametri
                else
                {
                    //ukoliko vredost sadrzi tacku, proverava se da li broj decimalnih vrednosti odgovara predvidjenom
                    //recimo za parameter F3.12, vrednost je tipa 0.0, tako da maksimalan broj decimalnih mesta je 1. 
                    //ukoliko je korisnik uneo vrednost 3.15, prikazace mu se upozorenje da unese vrednost sa manje 
                    //broja decimalnih mesta.
                    if (checkDecimals.Contains("."))
                    {
                        // The allowed count of decimals comes from the text in cell 4, so the
                        // format of the stored value sets the rule. If cell 4 has no decimal
                        // point, index 1 does not exist and the exception lands in the catch
                        // block, so decimals are refused for whole-number parameters.
                        if(currentValue.Text.Split('.')[1].Length>dataGridViewRow.Cells[4].Value.ToString().Split('.')[1].Length)
                        {
                            MessageBox.Show(this, "Your value has more decimals than allowed.\nPlease enter the input in appropriate format!",
                            "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    // The digits without the point, read as an integer: "12.5" gives 125. At this
                    // point the number is scaled to the decimals the user typed, and the block
                    // below rescales it to the decimals of the stored value.
                    int number = Convert.ToInt32(input);

                    //prvi deo provere decimalnih mesta i druga komponenta:
                    if (dataGridViewRow.Cells[4].Value.ToString().Contains("."))
                    {
                        //tro decimala
                        if (dataGridViewRow.Cells[4].Value.ToString().Split('.')[1].Length == 3)
                        {
                            // For three stored decimals, the typed value is padded out to three:
                            // "2" gives 2000, "1.5" gives 15 × 100 = 1500, "1.25" gives 1250, and
                            // "1.234" already has three decimals so it stays 1234.
                            if (!checkDecimals.Contains("."))
                            {
                                number *= 1000;
                            }
                            else if (checkDecimals.Split('.')[1].Length == 1)
                            {
                                number *= 100;
                            }
                            else if (checkDecimals.Split('.')[1].Length == 2)
                            {
                                number *= 10;
                            }
                        }
                        //dve decimale
                        else if (dataGridViewRow.Cells[4].Value.ToString().Split('.')[1].Length == 2)
                        {
                            // For two stored decimals: "7" gives 700, "5.6" gives 56 × 10 = 560,
                            // and "5.65" stays 565.
                            if (!checkDecimals.Contains("."))
                            {
                                number *= 100;
                            }
                            else if (checkDecimals.Split('.')[1].Length == 1)
                            {
                                number *= 10;
                            }
                        }
                        //jedna decimala
                        else if (dataGridViewRow.Cells[4].Value.ToString().Split('.')[1].Length == 1)
                        {
                            // One-decimal values only need scaling when no point was typed: "20"
                            // becomes 200, while "20.5" stays 205.
                            if (!checkDecimals.Contains("."))
                            {
                                number *= 10;
                            }
                        }
                    }
                    // Formats the number as at least four uppercase hex digits; 560 becomes "0230"
                    // and 700 becomes "02BC". The loop then reads the first two pairs as the high
                    // and low bytes, which for 560 are 0x02 and 0x30.
                    input = number.ToString("X4");
                    byte[] inputBytes = new byte[2];
                    for (int i = 0; i < 4; i += 2)
                    {
                        inputBytes[i / 2] = Convert.ToByte(input.Substring(i, 2), 16);
                    }
                    higher = inputBytes[0];
                    lower = inputBytes[1];
                }
                //upis traženog parametra u INVERTER
                parent.ReadFromInverter(1, 6, address[0], address[1],
                higher, lower);
                //očitavanje trenutno upisanog parametra kako bih mogao da proverim da li je upis uspesan.
                readBack = parent.ReadFromInverter(1, 3, address[0], address[1],
                    0, 1);
                //ukoliko je vrednost isti kao i pre upisa, to znaci da se desila greska prilikom upisa.
                if (readBack[3] == parent.loadedValues[dataGridViewRow.Cells[0].Value.ToString()][0] &&
                    readBack[4] == parent.loadedValues[dataGridViewRow.Cells[0].Value.ToString()][1])
                {
                    // Reached when the bytes read back at positions 3 and 4 equal the bytes cached
                    // in loadedValues for this code from before the write. The dialog stays open
                    // and modify stays false, so nothing is refreshed.
                    MessageBox.Show(parent, "An error occurred while trying to change parameter "
                        + dataGridViewRow.Cells[0].Value.ToString() + " !",
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // This dialog is owned by the parent rather than by this form, because this
                    // form closes immediately afterwards.
                    MessageBox.Show(parent, "Value of parameter " + dataGridViewRow.Cells[0].Value.ToString() +
                        " has been successfully changed.", "Information",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The flag must be set before Close, because Close raises FormClosing, and
                    // that handler tests the flag to refresh the parent.
                    modify = true;
                    Close();
                }
            }
            catch (Exception error)
            {
                // Covers parse failures of the entry or of the range labels, a missing decimal
                // point in cell 4, an unpadded one-digit entry and any exception thrown by the
                // parent's device calls. The form stays open for another try.
                MessageBox.Show(this, error.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs on every close, including the equal-value shortcut and the window's close button,
        /// but it only acts when modify is true.
        /// </summary>
        private void ParameterChange_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(modify)
            {
                // Shows a wait cursor on the parent during the re-read and reload below. The last
                // line resets it to the default cursor.
                parent.Cursor = Cursors.WaitCursor;
                // Replaces the cached bytes for this code with a fresh read of the same register;
                // the address is looked up once for each byte. A later edit of this parameter then
                // compares its read-back against the value now on the device instead of the value
                // from before this write.
                parent.loadedValues[dataGridViewRow.Cells[0].Value.ToString()] =
                    parent.ReadFromInverter
                    (1, 3, parent.GetModbusAddress(dataGridViewRow.Cells[0].Value.ToString())[0], parent.GetModbusAddress(dataGridViewRow.Cells[0].Value.ToString())[1],
                    0, 1);
                // After the cache has been updated, the parent reloads its current view and
                // redraws the grid, so the edited row shows the new value.
                parent.LoadValuesFromInverterCurrentView();
                parent.RefreshTable();
                parent.Cursor = Cursors.Default;
            }
        }
    }
}
