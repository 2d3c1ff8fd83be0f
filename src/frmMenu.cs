/*
 * Serves as the start menu of the tool set: it picks the UI language from the saved setting and
 * opens one tool window per button. Each tool button creates a new form, passes this menu to it
 * through SetDialogMenu, shows it without blocking and then hides the menu, so the menu object
 * stays alive behind the tool. The two radio buttons share one parent and so are mutually
 * exclusive. Their handlers and the load logic all go through the Language object, which must be
 * set before either runs.
 */
using System;
using System.Windows.Forms;

namespace SimplePDFTools
{
    public partial class frmMenu : Form
    {
        /// <summary>
        /// Win32 class style that disables the Close entry of the window menu and the title bar
        /// close button, so the Exit button closes the menu instead.
        /// </summary>
        private const int CS_NOCLOSE = 0x200;

        private Language lang;

        public frmMenu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds CS_NOCLOSE to the class style the base form would use; the style is read when the
        /// window handle is created, so it is in effect from the first display.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_NOCLOSE;
                return cp;
            }
        }

        /// <summary>
        /// Starts from the user's default language, then overrides it from the saved Language
        /// setting. "de" selects German, while "en", any other value, an empty value or a failure
        /// reading the setting all fall back to English. Example: a saved "fr" lands in the default
        /// branch and the form shows English.
        /// </summary>
        private void frmMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // lang must be assigned before any Checked change below, because those changes can
                // raise the CheckedChanged handlers, which call lang.
                lang = Language.Instance;
                lang.SetUserDefaultLanguage();
                try
                {
                    if (!Properties.Settings.Default.Language.Equals(""))
                    {
                        switch (Properties.Settings.Default.Language)
                        {
                            case "de":
                                // The designer starts with German checked and attaches the
                                // handlers after that, so in this branch the assignments change
                                // nothing and raise no event; the explicit calls do the
                                // relabelling.
                                radioButtonEnglish.Checked = false; 
                                radioButtonGerman.Checked = true;
                                lang.SetUserLanguage("de");
                                lang.SetFormLanguage(this);
                                break;
                            case "en":
                                // Checking English here also unchecks German and raises both
                                // handlers, so English is applied once by the handler and again by
                                // the calls below.
                                radioButtonEnglish.Checked = true; 
                                radioButtonGerman.Checked = false;
                                lang.SetUserLanguage("en");
                                lang.SetFormLanguage(this);
                                break;
                            default:
                                radioButtonEnglish.Checked = true;
                                radioButtonGerman.Checked = false;
                                lang.SetUserLanguage("en");
                                lang.SetFormLanguage(this);
                                break;
                        }
                    }
                    else
                    {
                        radioButtonEnglish.Checked = true;
                        radioButtonGerman.Checked = false;
                        lang.SetUserLanguage("en");
                        lang.SetFormLanguage(this);
                    }
                }
                catch
                {
                    // Any exception while reading or applying the saved setting lands here and
                    // falls back to English.
                    radioButtonEnglish.Checked = true;
                    radioButtonGerman.Checked = false;
                    lang.SetUserLanguage("en");
                    lang.SetFormLanguage(this);
                }
            }
            catch
            {
                // Reached when getting the Language object, setting the default language, or the
                // fallback inside the inner catch throws.
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        /// <summary>
        /// Both radio buttons raise CheckedChanged on every switch, including the one losing its
        /// check. The Checked test lets only the newly selected language apply, so switching from
        /// English to German relabels once with "de".
        /// </summary>
        private void radioButtonGerman_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButtonGerman.Checked)
                {
                    lang.SetUserLanguage("de");
                    lang.SetFormLanguage(this);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        /// <summary>
        /// Mirror of the German handler for "en".
        /// </summary>
        private void radioButtonEnglish_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButtonEnglish.Checked)
                {
                    lang.SetUserLanguage("en");
                    lang.SetFormLanguage(this);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        /// <summary>
        /// Opens About modally; the menu stays visible and waits until the dialog is closed.
        /// </summary>
        private void buttonAbout_Click(object sender, EventArgs e)
        {
            try
            {
                frmAbout frm = new frmAbout();
                frm.ShowDialog();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        /// <summary>
        /// Same pattern as every tool button below: the new form receives this menu through
        /// SetDialogMenu before it is shown. The menu is hidden rather than closed, so the
        /// reference the tool holds still points to a live form. A failure before Hide leaves the
        /// menu visible.
        /// </summary>
        private void buttonSimpleMerge_Click(object sender, EventArgs e)
        {
            try
            {
                frmSimpleMerge frm = new frmSimpleMerge();
                frm.SetDialogMenu(this);
                frm.Show();
                this.Hide();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        private void buttonSimpleExtract_Click(object sender, EventArgs e)
        {
            try
            {
                frmSimpleExtract frm = new frmSimpleExtract();
                frm.SetDialogMenu(this);
                frm.Show();
                this.Hide();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        private void buttonMergeExtractReorderRotate_Click(object sender, EventArgs e)
        {
            try
            {
                frmMERR frm = new frmMERR();
                frm.SetDialogMenu(this);
                frm.Show();
                this.Hide();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        private void buttonEncrypt_Click(object sender, EventArgs e)
        {
            try
            {
                frmEncrypt frm = new frmEncrypt();
                frm.SetDialogMenu(this);
                frm.Show();
                this.Hide();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        private void buttonDecrypt_Click(object sender, EventArgs e)
        {
            try
            {
                frmDecrypt frm = new frmDecrypt();
                frm.SetDialogMenu(this);
                frm.Show();
                this.Hide();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        private void buttonExtractText_Click(object sender, EventArgs e)
        {
            try
            {
                frmExtractText frm = new frmExtractText();
                frm.SetDialogMenu(this);
                frm.Show();
                this.Hide();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        private void buttonExtractImages_Click(object sender, EventArgs e)
        {
            try
            {
                frmExtractImages frm = new frmExtractImages();
                frm.SetDialogMenu(this);
                frm.Show();
                this.Hide();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        private void buttonConvertToImages_Click(object sender, EventArgs e)
        {
            try
            {
                frmRasterize frm = new frmRasterize();
                frm.SetDialogMenu(this);
                frm.Show();
                this.Hide();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        private void buttonConvertImagesToPDF_Click(object sender, EventArgs e)
        {
            try
            {
                frmImagesToPDF frm = new frmImagesToPDF();
                frm.SetDialogMenu(this);
                frm.Show();
                this.Hide();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        private void buttonEditMetadata_Click(object sender, EventArgs e)
        {
            try
            {
                frmMetadata frm = new frmMetadata();
                frm.SetDialogMenu(this);
                frm.Show();
                this.Hide();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }

        private void buttonComparePages_Click(object sender, EventArgs e)
        {
            try
            {
                frmComparePages frm = new frmComparePages();
                frm.SetDialogMenu(this);
                frm.Show();
                this.Hide();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("unexpectederror");
            }
        }
    }
}
