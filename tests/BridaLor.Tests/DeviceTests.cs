/*
 * Checks the main window's work against the drive process that InverterFixture starts: connecting,
 * refreshing, editing parameters, saving and loading templates, and the factory reset. Every test
 * in the "Inverter" collection shares one Form1 and one drive, so a register or loadedValues entry
 * that one test changes is still there in the next. Each test sets the registers it reads before
 * asserting. Dialogs are answered through Ui.Answer, and the tests assert the window titles it
 * returns, in opening order; an empty list means no window opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BridaLor.Tests
{
    /// <summary>The jobs of the main window and the parameter editor against the inverter stand-in.</summary>
    [Collection("Inverter")]
    public class DeviceTests
    {
        private readonly InverterFixture inverter;
        private readonly Form1 form;

        public DeviceTests(InverterFixture inverter)
        {
            this.inverter = inverter;
            form = inverter.Form;
            // Puts the group list back on F0, since a test such as the red-row one leaves it on
            // another group and Row only finds codes on screen.
            Ui.Field<ListBox>(form, "listBoxParameters").SelectedIndex = 0;
        }

        private DataGridViewRow Row(string code)
        {
            // First throws when the code is not in the group on screen.
            return form.table.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == code);
        }

        // Double-clicks the row; an editor that opens gets value and ACCEPT, and is closed if it stays open.
        private List<string> Edit(string code, string value)
        {
            // onForm runs through BeginInvoke, so the message box that buttonValidation opens is
            // answered on a later tick. A refused value leaves the editor open, and closing it
            // lets the double-click handler return.
            return Ui.Answer(() => Ui.Call(form, "table_CellDoubleClick", form.table,
                new DataGridViewCellEventArgs(0, Row(code).Index)), onForm: editor =>
                {
                    Ui.Field<TextBox>(editor, "currentValue").Text = value;
                    Ui.Click(editor, "buttonValidation");
                    if (editor.Visible) editor.Close();
                });
        }

        [Fact]
        public void CommunicationConnectsReadingEveryParameterAndDisconnects()
        {
            // The fixture's own connect showed no window, which is what success looks like here
            // and at the reconnect below.
            Assert.Empty(inverter.ConnectTitles);
            using (Communication communication = new Communication(form))
            {
                communication.Show();
                Ui.Click(communication, "buttonDisconnect");
            }
            Assert.False(form.serialPort.IsOpen);
            Assert.Equal("NOT CONNECTED", form.inverterStatus.Text);
            Assert.False(form.testRun.Enabled);

            Assert.Equal(new[] { "Error" }, inverter.Connect(inverter.Link + "-missing"));
            Assert.False(form.serialPort.IsOpen);

            // With loadedValues emptied, the key comparison below passes only if this connect read
            // every parameter again.
            form.loadedValues.Clear();
            Assert.Empty(inverter.Connect(inverter.Link));
            Assert.Equal("CONNECTED", form.inverterStatus.Text);
            Assert.True(form.testRun.Enabled);
            Assert.Equal(form.dictionary.Keys.OrderBy(k => k), form.loadedValues.Keys.OrderBy(k => k));
            // From StartValues, 0x1388 = 5000 shows with two decimals as 50.00, and 0x00C8 = 200
            // shows with one decimal as 20.0.
            Assert.Equal("50.00", Row("F0.10").Cells[4].Value);
            Assert.Equal("20.0", Row("F0.05").Cells[4].Value);
        }

        [Fact]
        public void RefreshTableReadsTheGroupOnScreenAgain()
        {
            inverter.SetRegister(0x00, 0x09, 400);
            Ui.Click(form, "buttonRefresh");
            // 400 shows as 40.0 only if the refresh read register 00 09 from the drive again.
            Assert.Equal("40.0", Row("F0.09").Cells[4].Value);
        }

        [Fact]
        public void AcceptWritesAValueWithinBoundsAndShowsWhatTheDriveReadsBack()
        {
            Assert.Equal(new[] { "Modification of parameter F0.08", "Warning" }, Edit("F0.08", "6000.1"));
            Assert.Equal(new[] { "Modification of parameter F0.08", "Warning" }, Edit("F0.08", "30.25"));
            Assert.Equal(new[] { "Modification of parameter F0.08", "Warning" }, Edit("F0.08", "fast"));
            Assert.Equal(new[] { "Modification of parameter F0.05", "Warning" }, Edit("F0.05", "35"));
            // A Warning means nothing reached the drive: F0.05 still holds its start value 200
            // after 35 was refused.
            Assert.Equal(200, form.ReadAndConvertToInt(0x00, 0x05));

            Assert.Equal(new[] { "Modification of parameter F0.08", "Information" }, Edit("F0.08", "30.5"));
            // An accepted 30.5 reaches register 00 08 as 305 and shows as 30.5 again.
            Assert.Equal(305, form.ReadAndConvertToInt(0x00, 0x08));
            Assert.Equal("30.5", Row("F0.08").Cells[4].Value);
        }

        [Fact]
        public void RedRowsOpenOnlyWhileTheDriveIsStoppedAndGreyRowsNever()
        {
            // 0x0001 in the control register 0x2000 is TestRun's forward command, and with it the
            // red F0.04 row opens no editor; after 0x0005, the stop command, the editor opens.
            inverter.SetRegister(0x20, 0x00, 0x0001);
            Assert.Empty(Edit("F0.04", "1"));
            inverter.SetRegister(0x20, 0x00, 0x0005);
            Assert.Equal(new[] { "Modification of parameter F0.04", "Warning" }, Edit("F0.04", "2"));

            Ui.Field<ListBox>(form, "listBoxParameters").SelectedIndex = 10;
            // Group 10 holds only grey C rows; neither they nor the header row (index -1) open any
            // window.
            Assert.Empty(Edit("C-00", "1"));
            Assert.Empty(Ui.Answer(() => Ui.Call(form, "table_CellDoubleClick", form.table,
                new DataGridViewCellEventArgs(0, -1))));
        }

        [Fact]
        public void SaveTemplateWritesTheLoadedValuesOfEveryParameterButTheMonitors()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".eds");
            // These bytes must come out as "F0.10: 13,88", so the file is written from
            // loadedValues as hex bytes joined by a comma.
            form.loadedValues["F0.10"] = new byte[] { 0x13, 0x88 };

            Assert.Equal(new[] { "Select a Template File", "Information" },
                Ui.Answer(() => Ui.Click(form, "buttonSave"), fileName: path));

            string[] lines = File.ReadAllLines(path);
            File.Delete(path);
            // Lines follow dictionary order, with every code starting with C left out.
            Assert.Equal(form.dictionary.Keys.Where(k => !k.StartsWith("C")), lines.Select(l => l.Split(':')[0]));
            Assert.Contains("F0.10: 13,88", lines);
        }

        [Fact]
        public void LoadTemplateWritesTheFileToTheDrive()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".eds");
            File.WriteAllLines(path, new[] { "F0.09: 01,2C", "F2.11: 10,11", "" });
            form.loadedValues["C-04"] = new byte[] { 0x01, 0x38 };

            Assert.Equal(new[] { "Select a Template File", "Information" },
                Ui.Answer(() => Ui.Click(form, "buttonLoad"), fileName: path));

            // 0x012C = 300 shows as 30.0, and F2.11 lands in register 02 0B because its number 11
            // is 0x0B; the trailing empty line is accepted.
            Assert.Equal(0x012C, form.ReadAndConvertToInt(0x00, 0x09));
            Assert.Equal(0x1011, form.ReadAndConvertToInt(0x02, 0x0B));
            Assert.Equal("30.0", Row("F0.09").Cells[4].Value);
            // C-04 was only in loadedValues, not in the file, and its register still reads 0.
            Assert.Equal(0, form.ReadAndConvertToInt(0x10, 0x04));

            // A malformed line stops the load before anything is written.
            File.WriteAllLines(path, new[] { "F0.09: 00,64", "F0.08 00,64" });
            Assert.Equal(new[] { "Select a Template File", "Error" }, Ui.Answer(() =>
                Ui.Field<ToolStripMenuItem>(form, "loadToolStripMenuItem").PerformClick(), fileName: path));
            File.Delete(path);
            Assert.Equal(0x012C, form.ReadAndConvertToInt(0x00, 0x09));
            // F0.09 keeps 0x012C both in the drive and in loadedValues, so the valid first line of
            // the malformed file was not applied.
            Assert.Equal(new byte[] { 0x01, 0x2C }, form.loadedValues["F0.09"]);
        }

        [Fact]
        public void ResetToFactoryDefaultRestoresTheDriveAndReloadsTheTable()
        {
            inverter.SetRegister(0x00, 0x08, 1000);

            Assert.Equal(new[] { "Consent", "Information" }, Ui.Answer(() =>
                Ui.Field<ToolStripMenuItem>(form, "resetToFactoryDefaultToolStripMenuItem").PerformClick(), "Yes"));

            // F0.08 was set to 1000, so reading 200 proves the reset reached the drive, and the
            // table was reloaded from it.
            Assert.Equal(200, form.ReadAndConvertToInt(0x00, 0x08));
            Assert.Equal("20.0", Row("F0.08").Cells[4].Value);
        }
    }
}
