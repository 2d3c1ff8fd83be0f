using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SimplePDFTools
{
    /// <summary>
    /// This form extracts images from a PDF document
    /// </summary>
    public partial class frmExtractImages : Form
    {
        /// <summary>
        /// add a no close button
        /// </summary>
        private const int CS_NOCLOSE = 0x200;

        /// <summary>
        /// image property: transcode type
        /// </summary>
        private const int EP_TranscodeType = 400;

        /// <summary>
        /// transcode type: JPEG image data
        /// </summary>
        private const int TranscodeTypePDFDataJPEG = 1;

        /// <summary>
        /// transcode type: bitmap image data
        /// </summary>
        private const int TranscodeTypePDFDataBITMAP = 2;

        /// <summary>
        /// transcode type: TIFF image data
        /// </summary>
        private const int TranscodeTypePDFDataTIFF = 3;

        /// <summary>
        /// transcode type: PNG image data
        /// </summary>
        private const int TranscodeTypePDFDataPNG = 4;

        /// <summary>
        /// Dialog menu reference. Used to return to menu when finished
        /// </summary>
        private frmMenu dialogMenu;

        /// <summary>
        /// Language reference
        /// </summary>
        private Language lang;

        /// <summary>
        /// last directory used
        /// </summary>
        private string lastDirectory;

        /// <summary>
        /// visibility of progress bar
        /// </summary>
        private Boolean bwShowProgress;

        /// <summary>
        /// background worker - number of pages in PDF file
        /// </summary>
        private int bwPageCount;

        /// <summary>
        /// background worker - result data
        /// </summary>
        private string bwResult;

        /// <summary>
        /// background worker - number of raster errors in pages
        /// </summary>
        private int bwErrors;

        /// <summary>
        /// background worker - number of unknown image types
        /// </summary>
        private int bwUnknowns;

        /// <summary>
        /// background worker - filename to process
        /// </summary>
        private string bwFilename;

        /// <summary>
        /// background worker - password to use to open file
        /// </summary>
        private string bwPassword;

        /// <summary>
        /// background worker - number of images in PDF file
        /// </summary>
        private int bwNumberOfImages;

        /// <summary>
        /// background worker - how large is the number
        /// padded number of files so filenames are correctly sorted
        /// </summary>
        private int bwPadCount;

        /// <summary>
        /// background worker - output path to where files will be saved
        /// </summary>
        private string bwPath;

        /// <summary>
        /// background worker - base filename used to generate image filename
        /// </summary>
        private string bwFilenameBase;

        /// <summary>
        /// override to generate dialog without close buttons
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // CS_NOCLOSE greys out the window's close command, so the only way out is the Back
                // to Menu button, which also shows the menu again.
                createParams.ClassStyle |= CS_NOCLOSE;
                return createParams;
            }
        }

        /// <summary>
        /// initialisation
        /// </summary>
        public frmExtractImages()
        {
            InitializeComponent();
        }

        /// <summary>
        /// form load: read last used directory
        /// </summary>/
        private void frmExtractImages_Load(object sender, EventArgs e)
        {
            // retrieve last used directory

            try
            {
                // An empty setting, or a failure reading it, falls back to the root of drive C.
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
        /// make form visible
        /// </summary>
        private void frmExtractImages_Shown(object sender, EventArgs e)
        {
            // make dialog visible

            try
            {
                // set language strings

                lang = Language.Instance;
                lang.SetFormLanguage(this);

                // reset form

                labelFilename.Text = "";
                labelNumberOfImages.Text = "";
                buttonCreate.Enabled = false;

            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// set calling menu
        /// </summary>
        public void SetDialogMenu(frmMenu menu)
        {
            // store reference to menu

            try
            {
                dialogMenu = menu;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// exit button pressed
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            // back to menu

            try
            {
                // The menu is shown before this form closes because the form has no close button
                // of its own.
                dialogMenu.Show();
                this.Close();
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// user presses select file button
        /// </summary>
        private void buttonSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                QuickPDFWrapper quick = QuickPDFWrapper.Instance;
                PasswordCache passwords = PasswordCache.Instance;
                string filename;
                string password = "";
                PDFInfo pdfinfo;

                // show file dialog

                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
                openFileDialog1.Multiselect = false;
                openFileDialog1.ValidateNames = true;
                // The file name is cleared so the dialog opens without a preselected file in
                // lastDirectory.
                openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = lastDirectory;
                labelFilename.Text = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // reset form controls

                    this.Refresh();

                    // try to open file and possibly entering password

                    filename = openFileDialog1.FileName;
                    FileInfo fileinfo = new FileInfo(filename);

                    // store directory for next time

                    lastDirectory = fileinfo.DirectoryName;
                    // The directory is saved as soon as a file is picked, even if the file later
                    // turns out to be locked or invalid.
                    Properties.Settings.Default.LastDirectory = lastDirectory;
                    Properties.Settings.Default.Save();

                    // get PDF info. First check if user entered password and if not,
                    // see if an older one can be used as well

                    // get PDF info

                    pdfinfo = quick.GetPDFInfo(filename, "");

                    // The file is first tried with no password. Then the last password used is
                    // tried, then one cached for this file name, and only then is the user asked.
                    // The first password that works is cached below.
                    if (pdfinfo.InvalidPassword)
                    {
                        // use cached last used password

                        password = passwords.GetLast();

                        if (password != "")
                        {
                            // try last password

                            pdfinfo = quick.GetPDFInfo(filename, password);
                        }
                        // This is still true if the last cached password was empty and never
                        // tried, so the per-file cache is consulted next.
                        if (pdfinfo.InvalidPassword)
                        {
                            // hit and miss try the other cached passwords

                            password = passwords.Get(filename);

                            if (password != "")
                            {
                                // try this password

                                pdfinfo = quick.GetPDFInfo(filename, password);
                            }
                            if (pdfinfo.InvalidPassword) 
                            { 
                                // still not working, so ask for password

                                frmPassword frmpassword = new frmPassword();
                                frmpassword.filename = fileinfo.Name;

                                // Cancelling leaves the previous worker state untouched. The file
                                // name label was already cleared before the dialog.
                                if (frmpassword.ShowDialog() == DialogResult.Cancel)
                                {
                                    // back out to the select picture dialog

                                    return;
                                }

                                // check password

                                password = frmpassword.password;
                                if (password != "")
                                {
                                    // try this password

                                    pdfinfo = quick.GetPDFInfo(filename, password);
                                }
                                // An empty entry from the dialog is not tried. The result from the
                                // earlier attempt stays invalid, so this reports a wrong password.
                                if (pdfinfo.InvalidPassword)
                                {
                                    MessageBox.Show(lang.getMsg("wrongpassword"), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }

                        // store password

                        passwords.Add(filename, password);
                    }

                    // now see if the file is valid

                    if (!pdfinfo.isValid)
                    {
                        MessageBox.Show(lang.getMsg("invalidfile"), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }

                    // store background worker variables

                    bwFilename = filename;
                    // This is the password that opened the file, or empty for an unprotected file.
                    // Both workers reopen the file with it.
                    bwPassword = password;
                    bwPageCount = pdfinfo.PageCount;
                    bwResult = "";

                    // set visible PDF file information

                    labelFilename.Text = filename;
                    // The default output base is the source name plus an underscore, e.g.
                    // "report.pdf" gives "report_".
                    textBoxFilename.Text = Path.GetFileNameWithoutExtension(filename) + "_";

                    // decide to show progress

                    if (bwPageCount > 1)
                    {
                        bwShowProgress = true;
                        progressBar1.Value = 0;
                        progressBar1.Maximum = bwPageCount;
                        progressBar1.Step = 1;
                        progressBar1.Visible = true;
                        labelProgress.Text = "";
                        labelProgress.Visible = true;
                    }
                    else
                    {
                        bwShowProgress = false;
                        progressBar1.Visible = false;
                        labelProgress.Visible = false;
                    }

                    // background worker for analysing the file

                    buttonExit.Enabled = false;
                    buttonCreate.Enabled = false;
                    buttonSelectFile.Enabled = false;
                    listViewPages.Items.Clear();
                    labelNumberOfImages.Text = "";
                    // The worker reads only the bw* fields set above and talks to the form only
                    // through ReportProgress. The UI reads those fields back in
                    // RunWorkerCompleted, after the worker has finished.
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// analyse PDF file in background
        /// </summary>
        private void AnalyseFile()
        {
            QuickPDFWrapper quick = QuickPDFWrapper.Instance;
            int imagelistref;
            int pageref, docref;
            int numberofimages;

            QuickPDF.PDFLibrary PDFReference = quick.GetReference();

            // clear variables

            bwErrors = 0;
            bwResult = "";

            bwNumberOfImages = 0;
            try
            {
                // open file for read only

                docref = PDFReference.DAOpenFileReadOnly(bwFilename, bwPassword);
                // A zero document reference means the open failed. Returning here leaves nothing
                // to close, and the message is shown when the worker completes.
                if (docref == 0)
                {
                    bwResult = lang.getMsg("couldnotopenfile");
                    return;
                }

                // examine every page for images

                for (int i = 1; i <= bwPageCount; i++)
                {
                    // This is reset for each page so a page that fails still reports 0 images.
                    numberofimages = 0;

                    // find page reference

                    pageref = PDFReference.DAFindPage(docref, i);
                    // A zero page reference counts as one error for that page, and the loop
                    // carries on with the next page.
                    if (pageref != 0)
                    {
                        try
                        {
                            // get ImageList reference for page

                            imagelistref = PDFReference.DAGetPageImageList(docref, pageref);
                            // A zero image list reference is treated as a page with no images, not
                            // as an error.
                            if (imagelistref != 0)
                            {
                                // get number of images in this page

                                numberofimages = PDFReference.DAGetImageListCount(docref, imagelistref);

                                // add to running total

                                bwNumberOfImages += numberofimages;
                            }
                        }

                        catch
                        {
                            // bwErrors counts pages whose image list could not be read. A failure
                            // on a page does not stop the other pages.
                            bwErrors++;
                        }
                    }
                    else
                    {
                        bwErrors++;
                    }

                    // report progress

                    backgroundWorker1.ReportProgress(i, numberofimages.ToString());
                }
                PDFReference.DACloseFile(docref);
            }
            catch
            {
                // A failure outside the page loop adds one error and sets bwResult. The completed
                // handler shows both messages.
                bwErrors++;
                bwResult = lang.getMsg("unexpectederror");
            }
        }

        /// <summary>
        /// save images to files
        /// </summary>
        private void SaveImages()
        {
            QuickPDFWrapper quick = QuickPDFWrapper.Instance;
            int imagelistref;
            int pageref, docref;
            int numberofimages, numberofselectedimages;
            int currentimage = 0;
            int transcode;
            int result;
            string bwFilenameExt;

            QuickPDF.PDFLibrary PDFReference = quick.GetReference();

            // clear variables

            bwErrors = 0;
            bwResult = "";

            // initialise variables

            bwNumberOfImages = 0;
            try
            {
                // open file for read only

                docref = PDFReference.DAOpenFileReadOnly(bwFilename, bwPassword);
                if (docref == 0)
                {
                    bwResult = lang.getMsg("couldnotopenfile");
                    return;
                }

                // examine every page for images

                for (int i = 1; i <= bwPageCount; i++)
                {
                    numberofimages = 0;
                    // This counts only images the library reports as written on this page, for the
                    // Saved column.
                    numberofselectedimages = 0;

                    // find page reference

                    pageref = PDFReference.DAFindPage(docref, i);
                    if (pageref != 0)
                    {
                        try
                        {
                            // get ImageList reference for page

                            imagelistref = PDFReference.DAGetPageImageList(docref, pageref);
                            if (imagelistref != 0)
                            {
                                // get number of images in this page

                                numberofimages = PDFReference.DAGetImageListCount(docref, imagelistref);

                                // add to running total

                                bwNumberOfImages += numberofimages;

                                // process all the images in this image list

                                if (numberofimages > 0)
                                {
                                    // Image indices within an image list are 1-based.
                                    for (int j = 1; j <= numberofimages; j++)
                                    {
                                        // save every image to a separate file

                                        currentimage++;

                                        // get image type

                                        transcode = PDFReference.DAGetImageIntProperty(docref, imagelistref, j, EP_TranscodeType);
                                        // The library's transcode type picks the extension. Any
                                        // other value is still saved, with ".unknown" as the
                                        // extension, and counted.
                                        switch (transcode)
                                        {
                                            case (TranscodeTypePDFDataJPEG):
                                                bwFilenameExt = ".jpg";
                                                break;
                                            case (TranscodeTypePDFDataBITMAP):
                                                bwFilenameExt = ".bmp";
                                                break;
                                            case (TranscodeTypePDFDataTIFF):
                                                bwFilenameExt = ".tif";
                                                break;
                                            case (TranscodeTypePDFDataPNG):
                                                bwFilenameExt = ".png";
                                                break;
                                            default:
                                                // unknown image type - set extension to unknown
                                                bwFilenameExt = ".unknown";

                                                // count unknown file types
                                                bwUnknowns++;
                                                break;
                                        }

                                        // save image data

                                        result = PDFReference.DASaveImageDataToFile(docref, imagelistref, j, bwPath + "\\" + bwFilenameBase + currentimage.ToString().PadLeft(bwPadCount, '0') + bwFilenameExt);
                                        // A nonzero result means the file was written.
                                        if (result != 0)
                                        {
                                            numberofselectedimages++;
                                        }
                                    }
                                }
                            }
                        }

                        catch
                        {
                            bwErrors++;
                        }
                    }
                    else
                    {
                        bwErrors++;
                    }

                    // report progress

                    backgroundWorker2.ReportProgress(i, numberofimages.ToString() + ";" + numberofselectedimages.ToString());
                }
                PDFReference.DACloseFile(docref);
            }
            catch
            {
                bwErrors++;
                bwResult = lang.getMsg("unexpectederror");
            }
        }

        /// <summary>
        /// extract images to files
        /// </summary>
        private void buttonCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // get selected directory

                folderBrowserDialog1.SelectedPath = lastDirectory;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // background task
                    // get parameters

                    bwPath = folderBrowserDialog1.SelectedPath;
                    // The pad width is the number of digits in the total image count from the
                    // analysis, e.g. 137 images gives "137", a width of 3, and files base001 to
                    // base137. This only works while that label holds plain digits; any formatting
                    // added to it changes the file name width.
                    bwPadCount = labelNumberOfImages.Text.Length;
                    bwFilenameBase = textBoxFilename.Text;
                    bwResult = "";
                    bwErrors = 0;
                    // bwUnknowns is reset only here, not in SaveImages, so it must be cleared
                    // before each save run.
                    bwUnknowns = 0;

                    // decide to show progress

                    if (bwPageCount > 1)
                    {
                        bwShowProgress = true;
                        progressBar1.Value = 0;
                        progressBar1.Maximum = bwPageCount;
                        progressBar1.Step = 1;
                        progressBar1.Visible = true;
                        labelProgress.Text = "";
                        labelProgress.Visible = true;
                    }
                    else
                    {
                        bwShowProgress = false;
                        progressBar1.Visible = false;
                        labelProgress.Visible = false;
                    }

                    // background worker - save images

                    buttonExit.Enabled = false;
                    buttonCreate.Enabled = false;
                    buttonSelectFile.Enabled = false;
                    listViewPages.Items.Clear();
                    // Same rule as the analysis run: the buttons stay disabled until
                    // backgroundWorker2_RunWorkerCompleted re-enables them.
                    backgroundWorker2.RunWorkerAsync();

                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// background worker: analyse file
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            //background worker - analyse the selected PDF file

            AnalyseFile();
        }

        /// <summary>
        /// background worker: report progress
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                ListViewItem lvi;
                int numberofimages = 0;

                // report progress

                int.TryParse(e.UserState.ToString(), out numberofimages);
                // The first column is a 1-pixel dummy column, so the item text is a blank. The
                // page number, image count and saved count go in sub-items, giving every row four
                // cells.
                lvi = new ListViewItem(" ");
                lvi.SubItems.Add(e.ProgressPercentage.ToString());
                // Pages with no images, or whose image list could not be read, show a blank rather
                // than 0.
                if (numberofimages > 0)
                {
                    lvi.SubItems.Add(numberofimages.ToString());
                }
                else
                {
                    lvi.SubItems.Add(" ");
                }
                lvi.SubItems.Add(" ");
                listViewPages.Items.Add(lvi);

                // ensure visibility

                listViewPages.EnsureVisible(e.ProgressPercentage - 1);
                if (bwShowProgress)
                {
                    // alter progress

                    progressBar1.PerformStep();
                    // This shows e.g. "3/10" for page 3 of 10.
                    labelProgress.Text = e.ProgressPercentage.ToString() + "/" + bwPageCount.ToString();
                }
            }
            catch
            {
                labelProgress.Text = lang.getMsg("unexpectederror");
            }
        }

        /// <summary>
        /// Background worker finished analysing file
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                // hide progress

                progressBar1.Value = 0;
                progressBar1.Visible = false;
                labelProgress.Text = "";
                labelProgress.Visible = false;

                // check for results

                if (bwResult != "")
                {
                    MessageBox.Show(bwResult, "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }

                // check errors

                if (bwErrors > 0)
                {
                    // "%1" in the language string is replaced by the error count.
                    MessageBox.Show(lang.getMsg("rastererrors").Replace("%1", bwErrors.ToString()), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }

                // check if there are images to extract

                if (bwNumberOfImages > 0)
                {
                    buttonCreate.Enabled = true;
                }

                // display totals

                labelNumberOfImages.Text = bwNumberOfImages.ToString();

                // enable buttons

                buttonExit.Enabled = true;
                buttonSelectFile.Enabled = true;

            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// background worker: save images
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // background worker - save all images

            SaveImages();
        }

        /// <summary>
        /// save image progress
        /// </summary>
        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                ListViewItem lvi;
                int numberofimages = 0;
                int saved = 0;
                int pos = 0;

                // report progress

                string result = e.UserState.ToString();
                // If no ';' is present, pos is -1 and Substring throws. The catch below then shows
                // the error in the progress label instead of adding a row.
                pos = result.IndexOf(";");
                int.TryParse(result.Substring(0, pos), out numberofimages);
                int.TryParse(result.Substring(pos + 1), out saved);
                lvi = new ListViewItem(" ");
                lvi.SubItems.Add(e.ProgressPercentage.ToString());
                if (numberofimages > 0)
                {
                    lvi.SubItems.Add(numberofimages.ToString());
                }
                else
                {
                    lvi.SubItems.Add(" ");
                }
                if (saved > 0)
                {
                    lvi.SubItems.Add(saved.ToString());
                }
                else
                {
                    lvi.SubItems.Add(" ");
                }
                listViewPages.Items.Add(lvi);

                // ensure visibility

                listViewPages.EnsureVisible(e.ProgressPercentage - 1);
                if (bwShowProgress)
                {
                    // alter progress

                    progressBar1.PerformStep();
                    labelProgress.Text = e.ProgressPercentage.ToString() + "/" + bwPageCount.ToString();
                }
            }
            catch
            {
                labelProgress.Text = lang.getMsg("unexpectederror");
            }
        }

        /// <summary>
        /// Background worker finished saving images
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // hide progress

                progressBar1.Value = 0;
                progressBar1.Visible = false;
                labelProgress.Text = "";
                labelProgress.Visible = false;

                // check for results

                if (bwResult != "")
                {
                    MessageBox.Show(bwResult, "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }

                // check errors

                if (bwErrors > 0)
                {
                    MessageBox.Show(lang.getMsg("rastererrors").Replace("%1", bwErrors.ToString()), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }

                // check for unknown image types

                if (bwUnknowns > 0)
                {
                    MessageBox.Show(lang.getMsg("unknownimages").Replace("%1", bwUnknowns.ToString()), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }

                // enable buttons

                buttonExit.Enabled = true;
                buttonSelectFile.Enabled = true;
                // After a save run, Create stays enabled so the same file can be saved again with
                // another folder or base name.
                buttonCreate.Enabled = true;

            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
    }
}
