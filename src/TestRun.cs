using System;
using System.Drawing;
using System.Windows.Forms;

namespace BridaLor
{
    public partial class TestRun : Form
    {
        /// <summary>
        /// Runs the drive from the control register 0x2000 and shows its present status. The
        /// Alarm dialog reads parent, presentStatus and alarm.
        /// </summary>
        public Form1 parent;

        public TestRun(Form1 frm1)
        {
            parent = frm1;
            InitializeComponent();
        }

        // Writes a command word to the control register. The write goes through ReadFromInverter,
        // as in the template loaders, so the drive's echo does not stay in front of the next read.
        private void SendCommand(byte command)
        {
            parent.ReadFromInverter(0x01, 0x06, 0x20, 0x00, 0x00, command);
        }

        private void buttonForward_Click(object sender, EventArgs e)
        {
            SendCommand(0x01);
        }

        private void buttonReverse_Click(object sender, EventArgs e)
        {
            SendCommand(0x02);
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            SendCommand(0x05);
        }

        // Writes the frequency to F0.01; the text must carry both decimals, as "50.00"
        private void buttonSetFrequency_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] value = parent.GetHexValues("F0.01", frequency.Text);
                byte[] address = parent.GetModbusAddress("F0.01");
                parent.ReadFromInverter(0x01, 0x06, address[0], address[1], value[0], value[1]);
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Please enter the frequency in format 0.00!", "Warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Reads the present fault (0x2180) and, without one, the run status (0x2100)
        private void timerStatus_Tick(object sender, EventArgs e)
        {
            if (!parent.serialPort.IsOpen) return;

            byte[] fault = parent.ReadMonitor(0x01, 0x03, 0x21, 0x80, 0x00, 0x01);
            if (fault == null || fault.Length < 5) return;
            if (fault[4] != 0)
            {
                // The code is written in decimal, as in the Alarm dialog's table: 0x0A is E010.
                presentStatus.Text = "ALARM E" + fault[4].ToString("D3");
                alarm.BackColor = Color.Red;
                return;
            }

            byte[] status = parent.ReadMonitor(0x01, 0x03, 0x21, 0x00, 0x00, 0x01);
            if (status == null || status.Length < 5) return;
            switch (status[4])
            {
                case 0x01:
                    presentStatus.Text = "RUN FORWARD";
                    break;
                case 0x02:
                    presentStatus.Text = "RUN REVERSE";
                    break;
                case 0x03:
                    presentStatus.Text = "STOP";
                    break;
            }
        }

        // Opens the Alarm dialog while there is a fault
        private void alarm_Click(object sender, EventArgs e)
        {
            if (presentStatus.Text.StartsWith("ALARM"))
            {
                Alarm alarmWindow = new Alarm(this);
                alarmWindow.ShowDialog();
            }
        }
    }
}
