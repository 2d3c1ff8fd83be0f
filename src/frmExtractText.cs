using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SimplePDFTools
{
    public partial class frmExtractText : Form
    {
        /// <summary>
        /// Adding CS_NOCLOSE to the window class style disables the title bar close button. The
        /// form can then be left only through buttonExit, which shows dialogMenu again before
        /// closing.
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

        // Background worker: set on the UI thread before RunWorkerAsync, read by the worker
        private string bwFilename, bwPassword, bwSaveFilename, bwResult;
        /// <summary>
        /// bwPageCount is set when a valid file is chosen and bounds the worker's page loop.
        /// bwErrors counts pages whose text could not be read.
        /// </summary>
        private int bwErrors, bwPageCount;
        private bool bwShowProgress;

        public frmExtractText()
        {
            InitializeComponent();
        }

        private void frmExtractText_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty saved directory and a settings read that throws both fall back to "c:".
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

        private void frmExtractText_Shown(object sender, EventArgs e)
        {
            try
            {
                lang = Language.Instance;
                lang.SetFormLanguage(this);

                // Create stays disabled until a file has passed the checks in
                // buttonSelectFile_Click.
                this.labelFilename.Text = "";
                this.labelPageCount.Text = "";
                this.buttonCreate.Enabled = false;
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
    
        private void buttonSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                PasswordCache passwordCache = PasswordCache.Instance;
                PDFInfo pdfInfo;

                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
                openFileDialog1.Multiselect = false;
                openFileDialog1.ValidateNames = true;
                openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = lastDirectory;
                // These are cleared before the dialog opens, so a cancelled or rejected choice
                // leaves no earlier file selectable.
                this.labelFilename.Text = "";
                this.labelPageCount.Text = "";
                this.buttonCreate.Enabled = false;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh();

                    string filenameTemp = openFileDialog1.FileName;
                    FileInfo fileinfo = new FileInfo(filenameTemp);
                    lastDirectory = fileinfo.DirectoryName;

                    // Save last directory
                    Properties.Settings.Default.LastDirectory = lastDirectory;
                    // The directory is saved even if the chosen file is then rejected below.
                    Properties.Settings.Default.Save();

                    // A false result from GetPDFInfo ends here with no message from this form.
                    if (!passwordCache.GetPDFInfo(filenameTemp, out pdfInfo)) return;
                    if (pdfInfo.InvalidPassword)
                    {
                        MessageBox.Show(lang.getMsg("wrongpassword"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (!pdfInfo.isValid)
                    {
                        MessageBox.Show(lang.getMsg("invalidfile"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    bwPageCount = pdfInfo.PageCount;
                    // labelFilename.Text is also the path buttonCreate_Click hands to the worker,
                    // so it must hold the full file name.
                    this.labelFilename.Text = filenameTemp;
                    this.labelPageCount.Text = lang.getMsg("pages") + ": " + bwPageCount.ToString();
                    this.buttonCreate.Enabled = true;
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
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.CheckFileExists = false;
                saveFileDialog1.CheckPathExists = true;
                saveFileDialog1.CreatePrompt = false;
                saveFileDialog1.DefaultExt = "txt";
                saveFileDialog1.Filter = "Text (*.txt)|*.txt";
                saveFileDialog1.FileName = "";
                saveFileDialog1.InitialDirectory = lastDirectory;
                saveFileDialog1.ValidateNames = true;
                // An existing file is refused below
                saveFileDialog1.OverwritePrompt = false;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (new FileInfo(saveFileDialog1.FileName).Exists)
                    {
                        MessageBox.Show(lang.getMsg("fileexists"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // These fields must all be set before RunWorkerAsync, because the worker reads
                    // them from another thread.
                    bwFilename = labelFilename.Text;
                    bwPassword = PasswordCache.Instance.Get(bwFilename);
                    bwSaveFilename = saveFileDialog1.FileName;
                    bwResult = "";
                    bwErrors = 0;

                    // The buttons stay disabled while the worker runs. RunWorkerAsync throws on a
                    // busy worker, and the bw fields must not change mid-run.
                    this.buttonCreate.Enabled = false;
                    this.buttonExit.Enabled = false;
                    this.buttonSelectFile.Enabled = false;

                    // Progress bar only for two pages or more
                    bwShowProgress = bwPageCount >= 2;
                    // Value is reset before Maximum is set, so the bar starts empty for the new
                    // page count.
                    this.progressBar1.Value = 0;
                    this.progressBar1.Maximum = bwPageCount;
                    this.progressBar1.Visible = bwShowProgress;
                    this.labelProgress.Text = "";
                    this.labelProgress.Visible = bwShowProgress;

                    this.backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This runs off the UI thread. Failures are stored in bwResult and bwErrors rather than
        /// thrown, and RunWorkerCompleted reports them.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                QuickPDF.PDFLibrary quickdoc = QuickPDFWrapper.Instance.GetReference();
                StringBuilder text = new StringBuilder();
                int hDoc, hPage;

                // A handle of 0 means the file could not be opened, so no output file is written.
                hDoc = quickdoc.DAOpenFileReadOnly(bwFilename, bwPassword);
                if (hDoc == 0)
                {
                    bwResult = lang.getMsg("couldnotopenfile");
                    return;
                }

                // Page numbers are 1-based and run up to the count read when the file was chosen.
                for (int page = 1; page <= bwPageCount; page++)
                {
                    // Pages are separated by a form feed; a page that can't be read stays empty
                    if (page > 1) text.Append('\f');
                    try
                    {
                        hPage = quickdoc.DAFindPage(hDoc, page);
                        if (hPage != 0)
                        {
                            text.Append(quickdoc.DAExtractPageText(hDoc, hPage, 0));
                        }
                        else
                        {
                            bwErrors++;
                        }
                    }
                    catch
                    {
                        bwErrors++;
                    }

                    // The page number is passed in place of a percentage. ProgressChanged shows it
                    // as "page/total", e.g. "3/12".
                    if (bwShowProgress) this.backgroundWorker1.ReportProgress(page);
                }

                quickdoc.DACloseFile(hDoc);

                try
                {
                    // UTF8Encoding(false) writes the text without a byte order mark.
                    File.WriteAllText(bwSaveFilename, text.ToString(), new UTF8Encoding(false));
                }
                catch
                {
                    bwResult = lang.getMsg("writingfileerror");
                }
            }
            catch
            {
                bwResult = lang.getMsg("unexpectederror");
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // PerformStep moves the bar by its Step value once per reported page.
                if (bwShowProgress)
                {
                    this.progressBar1.PerformStep();
                    this.labelProgress.Text = e.ProgressPercentage.ToString() + "/" + bwPageCount.ToString();
                }
            }
            catch
            {
                this.labelProgress.Text = lang.getMsg("unexpectederror");
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.progressBar1.Value = 0;
                this.progressBar1.Visible = false;
                this.labelProgress.Text = "";
                this.labelProgress.Visible = false;

                // A result message and a page error count can both be shown for the same run.
                if (bwResult != "") MessageBox.Show(bwResult, "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // "%1" is replaced by the number of pages whose text could not be read
                if (bwErrors > 0)
                {
                    MessageBox.Show(lang.getMsg("extracttexterrors").Replace("%1", bwErrors.ToString()), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Create is enabled again, so the same PDF can be extracted once more to another
                // file name.
                this.buttonCreate.Enabled = true;
                this.buttonExit.Enabled = true;
                this.buttonSelectFile.Enabled = true;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
