using System;
using System.Windows.Forms;

namespace SimplePDFTools
{
    /// <summary>
    /// The About dialog: the program's name and version.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Shown(object sender, EventArgs e)
        {
            Language lang = Language.Instance;
            lang.SetFormLanguage(this);
            labelVersion.Text = lang.getMsg("version") + " " + Application.ProductVersion;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
