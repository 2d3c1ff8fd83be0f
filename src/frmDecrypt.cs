using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace SimplePDFTools
{
    public partial class frmDecrypt : Form
    {
        private const int CS_NOCLOSE = 0x200;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_NOCLOSE;
                return cp;
            }
        }

        frmMenu dialogMenu;
        Language lang;
        string lastDirectory;

        public frmDecrypt()
        {
            InitializeComponent();
        }

        private void frmDecrypt_Load(object sender, EventArgs e)
        {
            try
            {
                if (!Properties.Settings.Default.LastDirectory.Equals(""))
                {
                    lastDirectory = Properties.Settings.Default.LastDirectory;
                }
                else
                {
                    lastDirectory = "c:";
                }
            }
            catch
            {
                lastDirectory = "c:";
            }
        }

        private void frmDecrypt_Shown(object sender, EventArgs e)
        {
            try
            {
                lang = Language.Instance;
                lang.SetFormLanguage(this);
                labelFilename.Text = "";
                labelSecurity.Text = "";
                labelPleaseWait.Text = lang.getMsg("pleasewait");
                labelPleaseWait.Visible = false;
                buttonCreate.Enabled = false;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void SetDialogMenu(frmMenu menu)
        {
            try
            {
                dialogMenu = menu;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            try
            {
                dialogMenu.Show();
                this.Close();
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonOpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                PDFInfo info;

                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
                openFileDialog1.Multiselect = false;
                openFileDialog1.ValidateNames = true;
                openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = lastDirectory;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    labelFilename.Text = "";
                    labelSecurity.Text = "";
                    buttonCreate.Enabled = false;
                    this.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    string filename = openFileDialog1.FileName;
                    FileInfo fi = new FileInfo(filename);
                    lastDirectory = fi.DirectoryName;
                    Properties.Settings.Default.LastDirectory = lastDirectory;
                    Properties.Settings.Default.Save();
                    if (!PasswordCache.Instance.GetPDFInfo(filename, out info))
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    if (info.InvalidPassword)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(lang.getMsg("wrongpassword"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (!info.isValid)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(lang.getMsg("invalidfile"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    labelFilename.Text = filename;
                    string yes = lang.getMsg("decryptyes");
                    string no = lang.getMsg("decryptno");
                    string allowed = lang.getMsg("decryptallowed");
                    string notAllowed = lang.getMsg("decryptnotallowed");
                    labelSecurity.Text = lang.getMsg("decryptencrypted") + " " + (info.SecurityMethod ? yes : no) + "\n"
                        + lang.getMsg("decryptuserpassword") + " " + (info.UserPassword ? yes : no) + "\n"
                        + lang.getMsg("decryptownerpassword") + " " + (info.OwnerPassword ? yes : no) + "\n"
                        + lang.getMsg("decryptprinting") + " " + (info.Printing ? allowed : notAllowed) + "\n"
                        + lang.getMsg("decryptchanging") + " " + (info.ChangingTheDocument ? allowed : notAllowed) + "\n"
                        + lang.getMsg("decryptcopying") + " " + (info.ContentCopyingOrExtraction ? allowed : notAllowed) + "\n"
                        + lang.getMsg("decryptcomments") + " " + (info.AuthoringCommentsAndFormFields ? allowed : notAllowed) + "\n"
                        + lang.getMsg("decryptformfill") + " " + (info.FormFieldFillInOrSigning ? allowed : notAllowed) + "\n"
                        + lang.getMsg("decryptaccessibility") + " " + (info.ContentAccessibilityEnabled ? allowed : notAllowed) + "\n"
                        + lang.getMsg("decryptassembly") + " " + (info.DocumentAssembly ? allowed : notAllowed) + "\n"
                        + lang.getMsg("decryptencryptionlevel") + " " + info.EncryptionLevel + " bit";
                    this.Cursor = Cursors.Default;
                    if (!info.SecurityMethod)
                    {
                        MessageBox.Show(lang.getMsg("notencrypted"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    buttonCreate.Enabled = true;
                }
                this.Cursor = Cursors.Default;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Written on the UI thread before RunWorkerAsync and read by the worker thread. The
        /// buttons stay disabled while the worker runs, so they are not replaced mid-run.
        /// </summary>
        private string bwFilename;
        private string bwSaveFilename;
        private string bwPassword;
        private bool bwResult;

        /// <summary>
        /// Runs on the worker thread and must not touch controls. It uses only the bw fields.
        /// </summary>
        private void DecryptFile()
        {
            QuickPDFWrapper pdf = QuickPDFWrapper.Instance;
            QuickPDF.PDFLibrary quickpdf = pdf.GetReference();
            try
            {
                if (quickpdf.LoadFromFile(bwFilename, bwPassword) != 1)
                {
                    bwResult = false;
                    return;
                }

                int document = quickpdf.SelectedDocument();
                quickpdf.Decrypt();
                if (quickpdf.SaveToFile(bwSaveFilename) != 1)
                {
                    bwResult = false;
                }
                quickpdf.RemoveDocument(document);
            }
            catch
            {
                bwResult = false;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            DecryptFile();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.buttonExit.Enabled = true;
                this.buttonCreate.Enabled = true;
                this.buttonOpenFile.Enabled = true;
                labelPleaseWait.Visible = false;
                if (!bwResult)
                {
                    MessageBox.Show(lang.getMsg("writingfileerror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            try
            {
                string saveFilename;
                PasswordCache passwordCache = PasswordCache.Instance;
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.CheckFileExists = false;
                saveFileDialog1.CheckPathExists = true;
                saveFileDialog1.CreatePrompt = false;
                saveFileDialog1.DefaultExt = "pdf";
                saveFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
                saveFileDialog1.FileName = "";
                saveFileDialog1.InitialDirectory = lastDirectory;
                saveFileDialog1.ValidateNames = true;
                // No overwrite prompt is shown because an existing file is refused outright below.
                saveFileDialog1.OverwritePrompt = false;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    saveFilename = saveFileDialog1.FileName;
                    FileInfo fi = new FileInfo(saveFilename);
                    if (fi.Exists)
                    {
                        MessageBox.Show(lang.getMsg("fileexists"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    buttonExit.Enabled = false;
                    buttonCreate.Enabled = false;
                    buttonOpenFile.Enabled = false;
                    bwResult = true;
                    bwFilename = labelFilename.Text;
                    bwPassword = passwordCache.Get(bwFilename);
                    bwSaveFilename = saveFilename;
                    labelPleaseWait.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
