using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BridaLor.Tests
{
    [CollectionDefinition("Inverter")]
    public class InverterCollection : ICollectionFixture<InverterFixture>
    {
    }

    /// <summary>
    /// Starts the inverter stand-in (stubs/inverter.py) on a pseudo-terminal and connects a main
    /// window to it through the Communication dialog, as a user would. The test process needs
    /// stubs/ptyserial.so preloaded for SerialPort to open the pseudo-terminal.
    /// </summary>
    public class InverterFixture : IDisposable
    {
        // F0.01 = F0.10 = 50.00 Hz, F0.05 = 20.0 %, F0.06 = 60.0 %, F0.08 = 20.0 s
        public static readonly string[] StartValues = { "0001=1388", "000A=1388", "0005=00C8", "0006=0258", "0008=00C8" };

        public readonly string Link = Path.Combine(Path.GetTempPath(), "bridalor-inverter-" + Process.GetCurrentProcess().Id);
        public readonly Form1 Form;
        public readonly List<string> ConnectTitles;
        private readonly Process inverter;

        public InverterFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "inverter.py"))) root = Path.GetDirectoryName(root);

            inverter = Process.Start(new ProcessStartInfo("python3",
                "\"" + Path.Combine(root, "stubs", "inverter.py") + "\" \"" + Link + "\" " + string.Join(" ", StartValues))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            inverter.StandardOutput.ReadLine();

            Form = new Form1();
            Form.Show();
            ConnectTitles = Connect(Link);
        }

        public List<string> Connect(string port)
        {
            using (Communication communication = new Communication(Form))
            {
                communication.Show();
                Ui.Field<ComboBox>(communication, "comboBoxPort").Text = port;
                return Ui.Answer(() => Ui.Click(communication, "buttonConnect"));
            }
        }

        /// <summary>Sets one register of the stand-in, as the drive itself would.</summary>
        public void SetRegister(byte high, byte low, int value)
        {
            Form.ReadFromInverter(0x01, 0x06, high, low, (byte)(value >> 8), (byte)value);
        }

        public void Dispose()
        {
            Form.Dispose();
            inverter.Kill();
            inverter.WaitForExit();
            File.Delete(Link);
        }
    }
}
