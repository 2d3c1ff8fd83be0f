using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace SimplePDFTools
{
    public partial class frmEncrypt : Form
    {
        /// <summary>
        /// CS_NOCLOSE disables the title bar close button, so the form is left only through
        /// buttonExit, which shows dialogMenu again before closing.
        /// </summary>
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

        public frmEncrypt()
        {
            InitializeComponent();
        }

        private void frmEncrypt_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty setting, or one that cannot be read, falls back to "c:".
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

        private void frmEncrypt_Shown(object sender, EventArgs e)
        {
            try
            {
                lang = Language.Instance;
                lang.SetFormLanguage(this);
                labelFilename.Text = "";
                labelPleaseWait.Text = lang.getMsg("pleasewait");
                labelPleaseWait.Visible = false;
                // Create stays disabled until a file has passed the checks in
                // buttonOpenFile_Click.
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
                // SetDialogMenu must have been called first; otherwise the exception is caught
                // below and the form stays open.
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
                    // Cleared before the checks, so a rejected file leaves no earlier path behind
                    // and Create stays disabled.
                    labelFilename.Text = "";
                    buttonCreate.Enabled = false;
                    this.Cursor = Cursors.WaitCursor;
                    string filename = openFileDialog1.FileName;
                    FileInfo fi = new FileInfo(filename);
                    // The directory is saved even when the file is rejected below.
                    lastDirectory = fi.DirectoryName;
                    Properties.Settings.Default.LastDirectory = lastDirectory;
                    Properties.Settings.Default.Save();
                    // A false result ends without a message.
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

                    // labelFilename.Text holds the source path the worker reads.
                    labelFilename.Text = filename;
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
        /// Written on the UI thread before RunWorkerAsync and read by the worker thread.
        /// </summary>
        private string bwFilename;
        private string bwSaveFilename;
        private string bwPassword;
        private string bwOwnerPassword;
        private string bwUserPassword;
        private int bwStrength;
        private bool[] bwRights;
        private bool bwResult;

        /// <summary>
        /// Runs on the worker thread and must not touch controls. It uses only the bw fields.
        /// </summary>
        private void Encrypt()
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

                // The handle is taken right after loading so that this same document is removed at
                // the end.
                int document = quickpdf.SelectedDocument();
                // bwRights: print, change, copy, add notes, fill fields, accessibility, assemble.
                // Full quality printing follows printing.
                int permissions = quickpdf.EncodePermissions(bwRights[0] ? 1 : 0, bwRights[2] ? 1 : 0, bwRights[1] ? 1 : 0,
                    bwRights[3] ? 1 : 0, bwRights[4] ? 1 : 0, bwRights[5] ? 1 : 0, bwRights[6] ? 1 : 0, bwRights[0] ? 1 : 0);
                if (quickpdf.Encrypt(bwOwnerPassword, bwUserPassword, bwStrength, permissions) != 1)
                {
                    bwResult = false;
                }
                else if (quickpdf.SaveToFile(bwSaveFilename) != 1)
                {
                    bwResult = false;
                }
                // Reached whether Encrypt or SaveToFile failed, so the loaded document is removed
                // in both cases; the early return above is taken only when loading failed.
                quickpdf.RemoveDocument(document);
            }
            catch
            {
                bwResult = false;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Encrypt catches its own exceptions, so the outcome reaches RunWorkerCompleted only
            // through bwResult.
            Encrypt();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // BackgroundWorker raises this on the UI thread, so controls may be touched here;
                // Create is enabled again so the same source can be encrypted once more.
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
                // Only the owner password is required; an empty user password is passed through as
                // is.
                if (textBoxOwnerPassword.Text == "")
                {
                    MessageBox.Show(lang.getMsg("ownerpasswordempty"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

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
                    // Refusing any existing file also keeps the source PDF from being chosen as
                    // the target.
                    if (fi.Exists)
                    {
                        MessageBox.Show(lang.getMsg("fileexists"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The buttons stay disabled until RunWorkerCompleted, so the worker is never
                    // started twice and the bw fields are not rewritten while it reads them.
                    buttonExit.Enabled = false;
                    buttonCreate.Enabled = false;
                    buttonOpenFile.Enabled = false;
                    // Encrypt only ever sets false, so the flag must start true for every run.
                    bwResult = true;
                    bwFilename = labelFilename.Text;
                    // The cached password opens the source file, keyed by the same path GetPDFInfo
                    // was given.
                    bwPassword = passwordCache.Get(bwFilename);
                    bwSaveFilename = saveFilename;
                    bwOwnerPassword = textBoxOwnerPassword.Text;
                    bwUserPassword = textBoxUserPassword.Text;
                    // 0 when radioButton40 is checked, otherwise 1; the value goes to Encrypt
                    // unchanged.
                    bwStrength = radioButton40.Checked ? 0 : 1;
                    bwRights = new bool[] { checkBoxPrint.Checked, checkBoxChange.Checked, checkBoxCopy.Checked, checkBoxAddNotes.Checked,
                        checkBoxFillFields.Checked, checkBoxCopyAccess.Checked, checkBoxAssemble.Checked };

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
