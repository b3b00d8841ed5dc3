/*
 * Checks Form1 with no drive attached; each test builds its own window, so no state carries
 * between tests. The tests cover the group list, row colours and notes box, the Warning shown for
 * save, load and reset while the port is closed, the frame CRC, each code's register address, how
 * register bytes are shown, how typed values become bytes, and the Search window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BridaLor.Tests
{
    /// <summary>What the main window does without a drive.</summary>
    public class Form1Tests
    {
        private static string[] Codes(Form1 form)
        {
            // Column 0 holds the parameter code, so this gives the codes in table order.
            return form.table.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        [Fact]
        public void ChoosingAGroupFillsTheTableWithItsColoursAndARowWritesItsNotes()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                ListBox groups = Ui.Field<ListBox>(form, "listBoxParameters");

                // The window starts on F0.
                Assert.Equal(16, form.table.Rows.Count);
                Assert.True(Codes(form).All(c => c.StartsWith("F0.")));
                // Row 4 is F0.04, the red kind that opens only while the drive is stopped.
                Assert.Equal(Color.PeachPuff, form.table.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.LightCoral, form.table.Rows[4].DefaultCellStyle.BackColor);

                groups.SelectedIndex = 10;
                // Index 10 is the C group: twelve codes with C-09, C-10 and C-13 absent, all
                // LightGray.
                Assert.Equal(new[] { "C-00", "C-01", "C-02", "C-03", "C-04", "C-05", "C-06", "C-07", "C-08",
                    "C-11", "C-12", "C-14" }, Codes(form));
                Assert.True(form.table.Rows.Cast<DataGridViewRow>()
                    .All(r => r.DefaultCellStyle.BackColor == Color.LightGray));

                groups.SelectedIndex = 11;
                // Index 11 lists every parameter, C codes included, in dictionary order.
                Assert.Equal(form.dictionary.Keys, Codes(form));
                Assert.Equal("Set Frequency", form.table.Rows[Array.IndexOf(Codes(form), "C-00")].Cells[1].Value);

                groups.SelectedIndex = 2;
                // Making a cell in F2.13's row current fills the notes box from that row.
                form.table.CurrentCell = form.table.Rows[Array.IndexOf(Codes(form), "F2.13")].Cells[0];
                Assert.StartsWith("Units digit:\n0: All parameter allowed to be modified",
                    Ui.Field<RichTextBox>(form, "notes").Text);
            }
        }

        [Fact]
        public void SaveLoadAndResetWantAnOpenPort()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // Each action stops at one Warning, with no file dialog or consent box after it.
                Assert.Equal(new[] { "Warning" }, Ui.Answer(() => Ui.Click(form, "buttonSave")));
                Assert.Equal(new[] { "Warning" }, Ui.Answer(() => Ui.Click(form, "buttonLoad")));
                Assert.Equal(new[] { "Warning" }, Ui.Answer(() =>
                    Ui.Field<ToolStripMenuItem>(form, "resetToFactoryDefaultToolStripMenuItem").PerformClick()));
            }
        }

        [Fact]
        public void AFrameCarriesTheModbusCrcLowByteFirst()
        {
            using (Form1 form = new Form1())
            {
                // The CRC of 01 03 00 00 00 01 is 0x0A84, so the frame ends 0x84, 0x0A.
                Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01, 0x84, 0x0A },
                    form.GenerateFullFrame(0x01, 0x03, 0x00, 0x00, 0x00, 0x01));
            }
        }

        [Fact]
        public void EveryParameterHasTheAddressOfItsCode()
        {
            using (Form1 form = new Form1())
            {
                foreach (string code in form.dictionary.Keys)
                {
                    // The group byte is the digit after F, or 0x10 for C codes. The register byte
                    // is the number after the dot or dash read in decimal, so F2.13 gives {0x02,
                    // 0x0D} and C-04 gives {0x10, 0x04}.
                    byte group = code.StartsWith("C") ? (byte)0x10 : Convert.ToByte(code.Substring(1, 1));
                    Assert.Equal(new[] { group, Convert.ToByte(code.Substring(code.IndexOfAny(new[] { '.', '-' }) + 1)) },
                        form.GetModbusAddress(code));
                }
                // A code outside the dictionary gives null, not an address built from its text.
                Assert.Null(form.GetModbusAddress("F3.20"));
            }
        }

        [Fact]
        public void LoadedValuesAreShownInTheFormatOfTheirParameter()
        {
            using (Form1 form = new Form1())
            {
                Ui.Field<ListBox>(form, "listBoxParameters").SelectedIndex = 11;
                // Every code gets 00 00 first, so each row has a value; the lines below overwrite
                // the ones checked.
                foreach (string code in form.dictionary.Keys) form.loadedValues[code] = new byte[] { 0x00, 0x00 };
                form.loadedValues["F0.01"] = new byte[] { 0x13, 0x88 };
                form.loadedValues["F0.11"] = new byte[] { 0x00, 0x05 };
                form.loadedValues["F0.08"] = new byte[] { 0x00, 0xCD };
                form.loadedValues["F0.09"] = new byte[] { 0x00, 0x05 };
                form.loadedValues["F3.03"] = new byte[] { 0x00, 0x96 };
                form.loadedValues["F0.03"] = new byte[] { 0x11, 0x23 };
                form.loadedValues["F2.11"] = new byte[] { 0x10, 0x11 };
                form.loadedValues["F9.11"] = new byte[] { 0x01, 0x11 };
                form.loadedValues["F0.00"] = new byte[] { 0x01, 0x00 };
                form.loadedValues["F2.17"] = new byte[] { 0x00, 0x05 };
                form.loadedValues["C-04"] = new byte[] { 0x01, 0x38 };
                form.loadedValues["F0.02"] = null;

                form.RefreshTable();

                string[] codes = Codes(form);
                Func<string, object> shown = code => form.table.Rows[Array.IndexOf(codes, code)].Cells[4].Value;
                // These show the word with a fixed number of decimals: 0x1388 = 5000 as 50.00,
                // 0x0005 as 0.05 or 0.5, 0x00CD = 205 as 20.5, and 0x0096 = 150 as 0.150.
                Assert.Equal("50.00", shown("F0.01"));
                Assert.Equal("0.05", shown("F0.11"));
                Assert.Equal("20.5", shown("F0.08"));
                Assert.Equal("0.5", shown("F0.09"));
                Assert.Equal("0.150", shown("F3.03"));
                // These expect hex digits of the word at three, four and two places: 0x1123 as
                // 123, 0x1011 as 1011 and 0x0111 as 11.
                Assert.Equal("123", shown("F0.03"));
                Assert.Equal("1011", shown("F2.11"));
                Assert.Equal("11", shown("F9.11"));
                // These come back as int values rather than strings: 0x0100 = 256, 0x0005 = 5 and
                // 0x0138 = 312. A null entry shows as an empty string.
                Assert.Equal(256, shown("F0.00"));
                Assert.Equal(5, shown("F2.17"));
                Assert.Equal(312, shown("C-04"));
                Assert.Equal("", shown("F0.02"));
            }
        }

        [Fact]
        public void AnEnteredValueBecomesTwoRegisterBytesWithoutItsPointsAndCommas()
        {
            using (Form1 form = new Form1())
            {
                Assert.Equal(new byte[] { 0x13, 0x88 }, form.GetHexValues("F0.01", "50.00"));
                // With the comma dropped, 1,000.0 gives 10000 = 0x2710, high byte first.
                Assert.Equal(new byte[] { 0x27, 0x10 }, form.GetHexValues("F0.08", "1,000.0"));
                // TestRun's frequency button catches this exception to show its Warning.
                Assert.Throws<FormatException>(() => form.GetHexValues("F0.01", "fast"));
            }
        }

        [Fact]
        public void SearchListsTheParametersWhoseCodeOrNameHoldsTheKeyword()
        {
            using (Form1 form = new Form1())
            using (Search search = new Search(form))
            {
                search.Show();
                DataGridView results = Ui.Field<DataGridView>(search, "tableResults");
                Ui.Field<TextBox>(search, "keyword").Text = "jog";
                Ui.Click(search, "buttonSearch");
                // Matching ignores case: "jog" can only match names, while "f9.1" matches the
                // codes F9.10 and F9.11.
                Assert.Equal(new[] { "F2.06", "F2.07", "F2.08" },
                    results.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));

                Ui.Field<TextBox>(search, "keyword").Text = "f9.1";
                Ui.Click(search, "buttonSearch");
                Assert.Equal(new[] { "F9.10", "F9.11" },
                    results.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));

                Ui.Field<TextBox>(search, "keyword").Text = "no such parameter";
                Ui.Click(search, "buttonSearch");
                // A search with no match leaves no rows, not the rows of the previous search.
                Assert.Equal(0, results.Rows.Count);
            }
        }
    }
}
