/*
 * Lets the user open a PDF, lists its pages with check boxes, previews the selected page, and
 * writes the checked pages to a new PDF on a background worker. Load reads the remembered folder
 * and Shown applies the language and disables every button that needs a loaded file. Opening a
 * file resolves its password through PasswordCache, fills the page list and keeps the full path in
 * labelFilename, which ShowPreview and buttonCreate_Click read back. Create copies the checks and
 * paths into the bw fields before starting backgroundWorker1, whose DoWork runs SimpleExtract and
 * whose completion handler re-enables the controls and reports bwResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace SimplePDFTools
{
    public partial class frmSimpleExtract : System.Windows.Forms.Form
    {
        /// <summary>
        /// Win32 class style that disables the window's close button and the Close item of the
        /// system menu, so buttonExit is the way back to the menu.
        /// </summary>
        private const int CS_NOCLOSE = 0x200;

        /// <summary>
        /// Adds CS_NOCLOSE to the class style each time the window handle is created.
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
        /// Set through SetDialogMenu; buttonExit_Click shows it again before closing, so it must be
        /// assigned before the user can leave.
        /// </summary>
        frmMenu dialogMenu;
        /// <summary>
        /// Assigned in Shown; the message boxes of the later handlers take their texts from it.
        /// </summary>
        Language lang; 
        /// <summary>
        /// Initial folder for both file dialogs; updated and saved to the settings whenever a file
        /// is opened.
        /// </summary>
        string lastDirectory;

        private enum ZoomFactor { ZoomToFit = 0, ZoomOneToOne = 1 }

        /// <summary>
        /// Zoom used when the list selection changes; ShowPreview records the zoom it last applied,
        /// so a zoom button choice carries over to the next page selected.
        /// </summary>
        private ZoomFactor CurrentZoomFactor;

        public frmSimpleExtract()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Falls back to "c:" when the saved folder is empty or reading the setting throws.
        /// </summary>
        private void frmSimpleExtract_Load(object sender, System.EventArgs e)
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

        /// <summary>
        /// Buttons that need a loaded file start disabled; buttonOpenFile_Click enables them after
        /// a valid file is listed.
        /// </summary>
        private void frmSimpleExtract_Shown(object sender, System.EventArgs e)
        {
            try
            {
                lang = Language.Instance;
                lang.SetFormLanguage(this);
                labelFilename.Text = "";
                labelPleaseWait.Text = lang.getMsg("pleasewait");
                labelPleaseWait.Visible = false;
                buttonDeselectAll.Enabled = false;
                buttonSelectAll.Enabled = false;
                buttonZoom100.Enabled = false;
                buttonZoomFit.Enabled = false;
                buttonCreate.Enabled = false;
                // Checking here raises CheckedChanged if the box was unchecked; with no image yet,
                // the zoom buttons stay disabled.
                checkBoxShowPreview.Checked = true;
                CurrentZoomFactor = ZoomFactor.ZoomToFit;
                toolTip1.SetToolTip(this.buttonZoom100, lang.getMsg("zoomonetoone"));
                toolTip1.SetToolTip(this.buttonZoomFit, lang.getMsg("zoomtofit"));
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

        /// <summary>
        /// The menu is shown before this form closes, so the application keeps a visible window.
        /// </summary>
        private void buttonExit_Click(object sender, System.EventArgs e)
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

        /// <summary>
        /// Password attempts run in a fixed order: none, then the last password the cache handed
        /// out, then the one cached for this path, then a prompt. Example: a protected file whose
        /// cached entry fits opens at the third try with no prompt. Whichever password works is
        /// stored under this path, so ShowPreview and buttonCreate_Click can look it up later.
        /// Cancelling the prompt, or an empty or wrong password, ends without loading.
        /// </summary>
        private void buttonOpenFile_Click(object sender, System.EventArgs e)
        {
            try
            {
                ListViewItem item;
                PDFInfo info;
                PasswordCache passwordCache;
                string filePassword = "";

                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
                openFileDialog1.Multiselect = false;
                openFileDialog1.ValidateNames = true;
                openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = lastDirectory;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Clears the previous file's page list and preview, and Refresh paints the
                    // cleared state before the slower file work starts.
                    labelFilename.Text = "";
                    buttonZoom100.Enabled = false;
                    buttonZoomFit.Enabled = false;
                    listViewPages.Items.Clear();
                    pictureBoxPreview.Image = null;
                    this.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    string filename = openFileDialog1.FileName;
                    FileInfo fi = new FileInfo(filename);
                    lastDirectory = fi.DirectoryName;
                    // The folder is saved at once, even if the file later proves invalid or its
                    // password is refused.
                    Properties.Settings.Default.LastDirectory = lastDirectory;
                    Properties.Settings.Default.Save();
                    QuickPDFWrapper pdf = QuickPDFWrapper.Instance;
                    passwordCache = PasswordCache.Instance;
                    info = pdf.GetPDFInfo(filename, "");
                    if (info.InvalidPassword)
                    {
                        filePassword = passwordCache.GetLast();
                        if (filePassword != "")
                        {
                            info = pdf.GetPDFInfo(filename, filePassword);
                        }

                        if (info.InvalidPassword)
                        {
                            filePassword = passwordCache.Get(filename);
                            if (filePassword != "")
                            {
                                info = pdf.GetPDFInfo(filename, filePassword);
                            }

                            if (info.InvalidPassword)
                            {
                                frmPassword fp = new frmPassword();
                                fp.filename = fi.Name;
                                if (fp.ShowDialog() == DialogResult.Cancel)
                                {
                                    this.Cursor = Cursors.Default;
                                    return;
                                }
                                else
                                {
                                    filePassword = fp.password;
                                    // An empty entry is not tried, so info keeps InvalidPassword
                                    // and the wrong-password message follows.
                                    if (filePassword != "")
                                    {
                                        info = pdf.GetPDFInfo(filename, filePassword);
                                    }

                                    if (info.InvalidPassword)
                                    {
                                        this.Cursor = Cursors.Default;
                                        MessageBox.Show(lang.getMsg("wrongpassword"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                }
                            }
                        }

                        passwordCache.Add(filename, filePassword);
                    }

                    // Checked only after the password is settled, since a protected file cannot be
                    // judged before it is opened.
                    if (!info.isValid)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(lang.getMsg("invalidfile"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Rest of the form reads the loaded path from this label rather than from a
                    // field.
                    labelFilename.Text = filename;
                    
                    listViewPages.BeginUpdate();
                    // One row per page, checked by default; the first column shows only the check
                    // box and the second the 1-based number, so row i stands for page i + 1.
                    for (int i = 0; i < info.PageCount; i++)
                    {
                        item = new ListViewItem();
                        item.ForeColor = Color.Black;
                        item.Text = "";
                        item.Checked = true;
                        item.SubItems.Add((i + 1).ToString());
                        listViewPages.Items.Add(item);
                    }
                    listViewPages.EndUpdate();
                    listViewPages.Refresh();
                    buttonDeselectAll.Enabled = true;
                    buttonSelectAll.Enabled = true;
                    buttonCreate.Enabled = true;
                }
                this.Cursor = Cursors.Default;
            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Unchecks every row; a failure is ignored silently.
        /// </summary>
        private void buttonDeselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in listViewPages.Items)
                {
                    item.Checked = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Checks every row; a failure is ignored silently.
        /// </summary>
        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in listViewPages.Items)
                {
                    item.Checked = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Renders only while the preview box is checked, keeping the zoom last applied.
        /// </summary>
        private void listViewPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (checkBoxShowPreview.Checked)
            {
                ShowPreview(CurrentZoomFactor);
            }
        }

        /// <summary>
        /// Opens the file read-only for each render, using the password cached for the path,
        /// renders the first selected page, and closes the file again, so no handle stays open
        /// between selections.
        /// </summary>
        private void ShowPreview(ZoomFactor iZoom)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                QuickPDFWrapper pdf = QuickPDFWrapper.Instance;
                int hFile, hPage;
                QuickPDF.PDFLibrary quickpdf = pdf.GetReference();
                PasswordCache passwordCache = PasswordCache.Instance;
                // SelectedIndexChanged also fires when the selection is cleared, which leaves
                // nothing to render.
                if (listViewPages.SelectedIndices.Count < 1)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                string filename = labelFilename.Text;
                // Row index 0 maps to page 1.
                int pagenumber = listViewPages.SelectedIndices[0] + 1;
                hFile = quickpdf.DAOpenFileReadOnly(filename, passwordCache.Get(filename));
                // A zero handle means the open failed; the previous preview is left as it was.
                if (hFile == 0)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                quickpdf.SetRenderCropType(1);
                quickpdf.SetJPEGQuality(75);
                hPage = quickpdf.DAFindPage(hFile, pagenumber);
                if (hPage != 0)
                {
                    try
                    {
                        // Image.FromStream needs its stream for the image's lifetime, so the
                        // MemoryStream is left open.
                        Byte[] bytes = quickpdf.DARenderPageToString(hFile, hPage, 1, 72);
                        System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes);
                        Image img = Image.FromStream(stream);
                        // Fit sizes the box to the panel's interior, two pixels smaller for the
                        // single border (696 x 331 gives 694 x 329), and Zoom mode scales the page
                        // inside it keeping its aspect ratio. One-to-one sizes the box to the
                        // image, and the panel's AutoScroll adds scroll bars when it is larger.
                        if (iZoom == ZoomFactor.ZoomToFit)
                        {
                            pictureBoxPreview.Width = panelPreview.Width - 2;
                            pictureBoxPreview.Height = panelPreview.Height - 2;
                            pictureBoxPreview.SizeMode = PictureBoxSizeMode.Zoom;
                            CurrentZoomFactor = ZoomFactor.ZoomToFit;
                        }
                        if (iZoom == ZoomFactor.ZoomOneToOne)
                        {
                            pictureBoxPreview.Width = img.Width;
                            pictureBoxPreview.Height = img.Height;
                            pictureBoxPreview.SizeMode = PictureBoxSizeMode.Normal;
                            CurrentZoomFactor = ZoomFactor.ZoomOneToOne;
                        }
                        // The page shown before is released, as nothing else holds it.
                        if (pictureBoxPreview.Image != null) pictureBoxPreview.Image.Dispose();
                        pictureBoxPreview.Image = img;
                    }
                    catch
                    {
                        // An undecodable render clears the preview instead of showing an error.
                        pictureBoxPreview.Image = null;
                    }
                }
                else
                {
                    pictureBoxPreview.Image = null;
                }
                // Zoom buttons are enabled once a render has been tried, whether or not an image
                // resulted.
                quickpdf.DACloseFile(hFile);
                this.Cursor = Cursors.Default;
                buttonZoom100.Enabled = true;
                buttonZoomFit.Enabled = true;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonZoom100_Click(object sender, EventArgs e)
        {
            try
            {
                ShowPreview(ZoomFactor.ZoomOneToOne);
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonZoomFit_Click(object sender, EventArgs e)
        {
            try
            {
                ShowPreview(ZoomFactor.ZoomToFit);
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Worker inputs, written on the UI thread in buttonCreate_Click before RunWorkerAsync and
        /// read by SimpleExtract on the worker thread.
        /// </summary>
        private string bwFilename;
        private string bwSaveFilename;
        private string bwPassword;
        /// <summary>
        /// Indexed by 1-based page number; slot 0 stays unused.
        /// </summary>
        private bool[] bwPages;
        /// <summary>
        /// Set true before the worker starts; any failing step sets it false, and
        /// RunWorkerCompleted reports it.
        /// </summary>
        private bool bwResult; 

        /// <summary>
        /// Loads the source, creates a new document, copies each checked page into it one at a
        /// time, deletes the new document's first page, the one it was created with, compresses and
        /// saves. A failed page copy marks the result false but the loop goes on and the file is
        /// still saved. Both documents are removed from the shared library instance after saving.
        /// </summary>
        private void SimpleExtract()
        {
            QuickPDFWrapper pdf = QuickPDFWrapper.Instance;
            QuickPDF.PDFLibrary quickpdf = pdf.GetReference();
            try
            {
                // A return of 1 means the load worked; anything else ends the run before a new
                // document exists.
                if (quickpdf.LoadFromFile(bwFilename, bwPassword) != 1)
                {
                    bwResult = false;
                    return;
                }

                int copyResult;
                int sourceDocument = quickpdf.SelectedDocument();
                int newDocument;
                // Page count comes from the file, while bwPages was sized from the list; both were
                // filled from the same file.
                int pageCount = quickpdf.PageCount();
                newDocument = quickpdf.NewDocument();
                // Writes the program name into two information entries of the new document.
                quickpdf.SetInformation(5, "SimplePDFTools");
                quickpdf.SetInformation(6, "SimplePDFTools");
                for (int page = 1; page <= pageCount; page++)
                {
                    if (bwPages[page])
                    {
                        copyResult = quickpdf.CopyPageRanges(sourceDocument, page.ToString());
                        if (copyResult == 0)
                        {
                            bwResult = false;
                        }
                    }
                }
                quickpdf.DeletePages(1, 1);
                quickpdf.CompressContent();
                if (quickpdf.SaveToFile(bwSaveFilename) != 1)
                {
                    bwResult = false;
                }
                quickpdf.RemoveDocument(sourceDocument);
                quickpdf.RemoveDocument(newDocument);
            }
            catch 
            {
                bwResult = false;
            }
        }

        /// <summary>
        /// Runs on a pool thread; SimpleExtract touches only the library and the bw fields, no
        /// controls.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            SimpleExtract();
        }

        /// <summary>
        /// Runs on the UI thread after SimpleExtract returns. Its exceptions are caught inside it
        /// and turned into bwResult, so e.Error is not consulted.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.buttonExit.Enabled = true;
                this.buttonCreate.Enabled = true;
                this.buttonOpenFile.Enabled = true;
                this.buttonDeselectAll.Enabled = true;
                this.buttonSelectAll.Enabled = true;
                this.listViewPages.Enabled = true;
                // The zoom buttons return as checkBoxShowPreview_CheckedChanged would set them.
                this.buttonZoom100.Enabled = checkBoxShowPreview.Checked & pictureBoxPreview.Image != null;
                this.buttonZoomFit.Enabled = checkBoxShowPreview.Checked & pictureBoxPreview.Image != null;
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

        /// <summary>
        /// OverwritePrompt is off, and an existing target is refused outright with a message
        /// instead. The checked rows are copied into bwPages and at least one must be checked.
        /// Controls that could start another run or change the inputs are disabled until
        /// RunWorkerCompleted.
        /// </summary>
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

                    Int32 pagenr = 0;
                    bool anyPageChecked = false;
                    // One slot more than the rows, so page numbers index directly. Example: three
                    // pages with page 2 unchecked give [false, true, false, true].
                    bwPages = new bool[listViewPages.Items.Count + 1];
                    foreach (ListViewItem pageItem in listViewPages.Items)
                    {
                        ++pagenr;
                        bwPages[pagenr] = pageItem.Checked;
                        if (pageItem.Checked)
                        {
                            anyPageChecked = true;
                        }
                    }

                    if (!anyPageChecked)
                    {
                        MessageBox.Show(lang.getMsg("nopageselected"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    buttonExit.Enabled = false;
                    buttonCreate.Enabled = false;
                    buttonOpenFile.Enabled = false;
                    buttonDeselectAll.Enabled = false;
                    buttonSelectAll.Enabled = false;
                    buttonZoom100.Enabled = false;
                    buttonZoomFit.Enabled = false;
                    // A page selected now would render its preview with the library the worker
                    // uses, so the list stays off until the worker is done.
                    listViewPages.Enabled = false;
                    bwResult = true;
                    bwFilename = labelFilename.Text;
                    // Same cache lookup as ShowPreview, filled when the file was opened.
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

        /// <summary>
        /// Unchecking clears the preview, so after re-checking the zoom buttons stay disabled until
        /// a new selection renders a page.
        /// </summary>
        private void checkBoxShowPreview_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!checkBoxShowPreview.Checked)
                {
                    buttonZoom100.Enabled = false;
                    buttonZoomFit.Enabled = false;
                    pictureBoxPreview.Image = null;
                }
                else
                {
                    if (pictureBoxPreview.Image != null)
                    {
                        buttonZoom100.Enabled = true;
                        buttonZoomFit.Enabled = true;
                    }
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
