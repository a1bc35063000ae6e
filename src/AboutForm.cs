/*
 * Shows the about dialog, replacing the designer caption and name label with texts read through
 * IniHelper.
 */
using System.Windows.Forms;

namespace BR180
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            this.Text = IniHelper.GetIniKeyValue("mainfm", "m00101");
            this.label_Name.Text = IniHelper.GetIniKeyValue("mainfm", "m0001");
        }
    }
}
