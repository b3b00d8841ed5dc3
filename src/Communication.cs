using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace BridaLor
{
    public partial class Communication : Form
    {
        /// <summary>
        /// Settings of the parent's serial port. Connecting opens it and loads every parameter;
        /// disconnecting closes it.
        /// </summary>
        private Form1 parent;

        public Communication(Form1 frm1)
        {
            parent = frm1;
            InitializeComponent();
            // The port list stays editable, so a port that GetPortNames does not list can be typed.
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            // The port's present settings are shown; a new port starts at 9600 baud, no parity.
            comboBoxPort.Text = parent.serialPort.PortName;
            comboBoxBaudRate.SelectedItem = parent.serialPort.BaudRate.ToString();
            comboBoxParity.SelectedItem = parent.serialPort.Parity.ToString();
        }

        // Opens the port and reads all parameters from inverter
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (parent.serialPort.IsOpen) parent.serialPort.Close();
                parent.serialPort.PortName = comboBoxPort.Text;
                parent.serialPort.BaudRate = Convert.ToInt32(comboBoxBaudRate.SelectedItem);
                parent.serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), comboBoxParity.SelectedItem.ToString());
                parent.serialPort.DataBits = 8;
                parent.serialPort.StopBits = StopBits.One;
                parent.serialPort.Open();
            }
            catch (Exception error)
            {
                MessageBox.Show(this, error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The drive must answer one read (F0.00) before the full read starts.
            byte[] receivedData = parent.ReadFromInverter(0x01, 0x03, 0x00, 0x00, 0x00, 0x01);
            if (receivedData == null || receivedData.Length < 5)
            {
                parent.serialPort.Close();
                MessageBox.Show(this, "The inverter does not answer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            parent.LoadValuesFromInverter();
            parent.RefreshTable();
            parent.inverterStatus.Text = "CONNECTED";
            parent.inverterStatus.ForeColor = Color.DarkGreen;
            parent.testRun.Enabled = true;
            Close();
        }

        // Closes the port
        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            if (parent.serialPort.IsOpen) parent.serialPort.Close();
            parent.inverterStatus.Text = "NOT CONNECTED";
            parent.inverterStatus.ForeColor = Color.DarkRed;
            parent.testRun.Enabled = false;
            Close();
        }
    }
}
