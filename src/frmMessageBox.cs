using System;
using System.Drawing;
using System.Windows.Forms;

namespace SimplePDFTools
{
    /// <summary>
    /// The dialog MessageBox.Show opens: caption, message and icon, with an OK button.
    /// </summary>
    public partial class frmMessageBox : Form
    {
        public string caption;
        public string message;
        public Icon icon;

        public frmMessageBox()
        {
            InitializeComponent();
        }

        private void frmMessageBox_Load(object sender, EventArgs e)
        {
            Text = caption;
            labelMessage.Text = message;
            pictureBoxIcon.Image = icon == null ? null : icon.ToBitmap();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
