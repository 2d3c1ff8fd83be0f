using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace SimplePDFTools
{
    public partial class frmMetadata : Form
    {
        /// <summary>
        /// This window class style disables the title-bar close box, so the form is left through
        /// buttonExit, which shows the menu again.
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

        /// <summary>
        /// This is set through SetDialogMenu. buttonExit needs it, or the click ends in the
        /// unexpected-error message.
        /// </summary>
        frmMenu dialogMenu;
        Language lang;
        string lastDirectory;

        public frmMetadata()
        {
            InitializeComponent();
        }

        private void frmMetadata_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty setting, or one that can't be read, falls back to "c:" as the dialogs'
                // start folder.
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

        private void frmMetadata_Shown(object sender, EventArgs e)
        {
            try
            {
                // lang is first assigned here, not in Load. The handlers below call it and so
                // expect the form to have been shown.
                lang = Language.Instance;
                lang.SetFormLanguage(this);
                labelFilename.Text = "";
                labelPleaseWait.Text = lang.getMsg("pleasewait");
                labelPleaseWait.Visible = false;
                buttonSave.Enabled = false;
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
                PasswordCache passwordCache;

                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
                openFileDialog1.Multiselect = false;
                openFileDialog1.ValidateNames = true;
                openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = lastDirectory;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // This is cleared before anything can fail. buttonSave takes its source path
                    // from labelFilename, so a failed open must not leave the previous file ready
                    // to save.
                    labelFilename.Text = "";
                    buttonSave.Enabled = false;
                    this.Cursor = Cursors.WaitCursor;
                    string filename = openFileDialog1.FileName;
                    FileInfo fi = new FileInfo(filename);
                    lastDirectory = fi.DirectoryName;
                    // The folder is stored before the file is checked, so it is remembered even if
                    // the open fails.
                    Properties.Settings.Default.LastDirectory = lastDirectory;
                    Properties.Settings.Default.Save();
                    QuickPDFWrapper pdf = QuickPDFWrapper.Instance;
                    passwordCache = PasswordCache.Instance;
                    // A false result returns without a message of its own.
                    if (!passwordCache.GetPDFInfo(filename, out info))
                    {
                        // Each early return resets the cursor itself, as the reset at the end of
                        // the block is skipped.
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

                    // Keys of the document information: 1 Author, 2 Title, 3 Subject, 4 Keywords,
                    // 5 Creator, 6 Producer.
                    QuickPDF.PDFLibrary quickpdf = pdf.GetReference();
                    if (quickpdf.LoadFromFile(filename, passwordCache.Get(filename)) != 1)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(lang.getMsg("couldnotopenfile"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The document is kept so it can be removed once its fields are read.
                    int document = quickpdf.SelectedDocument();
                    textBoxAuthor.Text = quickpdf.GetInformation(1);
                    textBoxTitle.Text = quickpdf.GetInformation(2);
                    textBoxSubject.Text = quickpdf.GetInformation(3);
                    textBoxKeywords.Text = quickpdf.GetInformation(4);
                    textBoxCreator.Text = quickpdf.GetInformation(5);
                    textBoxProducer.Text = quickpdf.GetInformation(6);
                    quickpdf.RemoveDocument(document);
                    labelFilename.Text = filename;
                    buttonSave.Enabled = true;
                }
                this.Cursor = Cursors.Default;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Written on the UI thread before RunWorkerAsync, read by the worker thread.
        /// bwInformation is indexed by the information key 1-6; index 0 is unused.
        /// </summary>
        private string bwFilename;
        private string bwSaveFilename;
        private string bwPassword;
        private string[] bwInformation;
        private bool bwResult;

        /// <summary>
        /// This runs on the worker thread, so it reads only the bw fields and touches no control. A
        /// failed step clears bwResult, but the remaining steps still run.
        /// </summary>
        private void WriteMetadata()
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
                for (int key = 1; key <= 6; key++)
                {
                    if (quickpdf.SetInformation(key, bwInformation[key]) != 1)
                    {
                        bwResult = false;
                    }
                }
                // The file is saved even when a field failed to set, so the output can exist while
                // the error message shows.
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
            WriteMetadata();
        }

        /// <summary>
        /// This undoes what buttonSave_Click disabled. WriteMetadata catches its own exceptions, so
        /// bwResult holds every failure.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.buttonExit.Enabled = true;
                this.buttonSave.Enabled = true;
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

        private void buttonSave_Click(object sender, EventArgs e)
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
                // There is no overwrite prompt because an existing file is refused below. This
                // also keeps the opened source file from being written over.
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

                    // These stay locked while the worker runs, so no second save starts and the
                    // menu can't reopen mid-write.
                    buttonExit.Enabled = false;
                    buttonSave.Enabled = false;
                    buttonOpenFile.Enabled = false;
                    // The worker only ever sets false, so each run must start from true.
                    bwResult = true;
                    bwFilename = labelFilename.Text;
                    bwPassword = passwordCache.Get(bwFilename);
                    bwSaveFilename = saveFilename;
                    // The leading "" fills index 0 so that indexes 1-6 line up with the keys: [1]
                    // Author, [2] Title ... [6] Producer.
                    bwInformation = new string[] { "", textBoxAuthor.Text, textBoxTitle.Text, textBoxSubject.Text,
                        textBoxKeywords.Text, textBoxCreator.Text, textBoxProducer.Text };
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
