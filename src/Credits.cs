/*
 * Shows a credits dialog whose label gives the application's product name and, on a second line,
 * its version.
 */
using System.Windows.Forms;

namespace BridaLor
{
    public partial class Credits : Form
    {
        public Credits()
        {
            InitializeComponent();
            productName.Text = Application.ProductName + "\nVersion " + Application.ProductVersion;
        }
    }
}
