/*
 * Asks for the password of one file in a dialog. The caller sets filename before showing it and,
 * after it closes, reads DialogResult and password. OK, or Enter as AcceptButton, copies the typed
 * text and returns OK; Cancel, or Esc as CancelButton, clears password and returns Cancel.
 */
using System;
using System.Windows.Forms;

namespace SimplePDFTools
{
    public partial class frmPassword : Form
    {
        private Language lang;
        /// <summary>
        /// Holds the typed text after OK and an empty string after Cancel; null until either button
        /// is clicked.
        /// </summary>
        public string password;
        /// <summary>
        /// Read only in the Shown handler, so it must be set before the dialog is shown.
        /// </summary>
        public string filename;


        
        public frmPassword()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                password = textBoxPassword.Text;
                DialogResult = DialogResult.OK;
                Close();

            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                password = "";
                DialogResult = DialogResult.Cancel;
                Close();

            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Focus is given here, once the form is visible, so typing goes straight into the password
        /// box.
        /// </summary>
        private void frmPassword_Shown(object sender, EventArgs e)
        {
            try
            {
                lang = Language.Instance;
                lang.SetFormLanguage(this);
                labelFilename.Text = filename;
                textBoxPassword.Focus();
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
