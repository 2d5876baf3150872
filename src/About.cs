/*
 * Shows the About dialog. On load it fills the version label from the executing assembly's file
 * version, and OK closes the dialog.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Image_Converter
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, System.EventArgs e)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The version is read from the assembly file on disk, so it is the file version and
            // not the assembly version.
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            lblVersion.Text = "Version " + fileVersionInfo.FileVersion;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
