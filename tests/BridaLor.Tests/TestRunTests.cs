/*
 * Drives the Test Run window and its Alarm dialog against the drive process shared by the
 * "Inverter" collection. Each status check calls the timer handler once by reflection, so the
 * drive is read at a known point after each command and not whenever the timer fires. The fault
 * test writes the fault registers itself and ends by clearing them through the dialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BridaLor.Tests
{
    /// <summary>The Test Run window and the Alarm dialog against the inverter stand-in.</summary>
    [Collection("Inverter")]
    public class TestRunTests
    {
        private readonly InverterFixture inverter;

        public TestRunTests(InverterFixture inverter)
        {
            this.inverter = inverter;
        }

        private static void Tick(TestRun testRun)
        {
            Ui.Call(testRun, "timerStatus_Tick", null, EventArgs.Empty);
        }

        [Fact]
        public void RunCommandsMoveTheDriveAndItsStatusAndSetSendsTheFrequency()
        {
            using (TestRun testRun = new TestRun(inverter.Form))
            {
                testRun.Show();
                // Each button writes its command word to 0x2000, and the tick finds no fault and
                // shows the run status the drive reports.
                Ui.Click(testRun, "buttonForward");
                Tick(testRun);
                Assert.Equal("RUN FORWARD", testRun.presentStatus.Text);
                Ui.Click(testRun, "buttonReverse");
                Tick(testRun);
                Assert.Equal("RUN REVERSE", testRun.presentStatus.Text);
                Ui.Click(testRun, "buttonStop");
                Tick(testRun);
                Assert.Equal("STOP", testRun.presentStatus.Text);

                Ui.Field<TextBox>(testRun, "frequency").Text = "30.00";
                Ui.Click(testRun, "buttonSetFrequency");
                // 30.00 reaches F0.01, register 00 01, as 3000.
                Assert.Equal(3000, inverter.Form.ReadAndConvertToInt(0x00, 0x01));

                Ui.Field<TextBox>(testRun, "frequency").Text = "fast";
                // GetHexValues throws on "fast", so the only window is the catch's Warning.
                Assert.Equal(new[] { "Warning" }, Ui.Answer(() => Ui.Click(testRun, "buttonSetFrequency")));
            }
        }

        [Fact]
        public void AFaultTurnsTheAlarmRedAndItsDialogShowsAndClearsIt()
        {
            // These values come back in the dialog: 0x000A and 0x0005 as the history codes E010
            // and E005, 0x1388 as 50.00, and 0x0023 = 35 as 3.5 in the value table.
            inverter.SetRegister(0x0D, 0x00, 0x000A);
            inverter.SetRegister(0x0D, 0x01, 0x0005);
            inverter.SetRegister(0x0D, 0x06, 0x1388);
            inverter.SetRegister(0x0D, 0x08, 0x0023);
            // 0x000A in 0x2180 is the present fault, and the tick writes it in decimal as E010.
            inverter.SetRegister(0x21, 0x80, 0x000A);

            using (TestRun testRun = new TestRun(inverter.Form))
            {
                testRun.Show();
                Tick(testRun);
                Assert.Equal("ALARM E010", testRun.presentStatus.Text);
                Assert.Equal(Color.Red, testRun.alarm.BackColor);

                string description = null;
                object[] history = null, values = null;
                // onForm only gathers the dialog's texts and clicks Clear; the Information title
                // comes from the clear.
                Assert.Equal(new[] { "ALARM E010", "Information" }, Ui.Answer(() => testRun.alarm.PerformClick(),
                    onForm: alarm =>
                    {
                        description = Ui.Field<Label>(alarm, "alarmDescription").Text;
                        history = Ui.Field<DataGridView>(alarm, "tableHistory").Rows.Cast<DataGridViewRow>()
                            .Select(r => r.Cells[1].Value).ToArray();
                        values = Ui.Field<DataGridView>(alarm, "tableValues").Rows.Cast<DataGridViewRow>()
                            .Select(r => r.Cells[2].Value).ToArray();
                        Ui.Click(alarm, "buttonClear");
                    }));

                Assert.Equal("Inverter overheating", description);
                Assert.Equal(new object[] { "E010", "E005", "", "", "", "" }, history);
                Assert.Equal(new object[] { "50.00", "0.00", "3.5", 0, 0, 0, 0, 0 }, values);
                // After Clear writes 0 to 0x2180, the next tick finds no fault and falls through
                // to the run status.
                Assert.Equal(Control.DefaultBackColor, testRun.alarm.BackColor);
                Assert.Equal(0, inverter.Form.ReadAndConvertToInt(0x21, 0x80));
                Tick(testRun);
                Assert.Equal("STOP", testRun.presentStatus.Text);
            }
        }
    }
}
