using System;
using System.Windows.Forms;

namespace BridaLor
{
    public partial class Search : Form
    {
        /// <summary>
        /// Finds parameters in the parent's dictionary by code or name.
        /// </summary>
        private Form1 parent;

        public Search(Form1 frm1)
        {
            parent = frm1;
            InitializeComponent();
        }

        // Lists the parameters whose code or name contains the keyword, ignoring case
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            tableResults.Rows.Clear();

            foreach (string[] parameter in parent.dictionary.Values)
            {
                if (parameter[0].IndexOf(keyword.Text, StringComparison.OrdinalIgnoreCase) >= 0 ||
                    parameter[1].IndexOf(keyword.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    tableResults.Rows.Add(parameter);
                }
            }
        }
    }
}
