/*
 * Builds a visual comparison of one page from each of two PDF files: each page is rendered to a
 * bitmap, then both are painted pixel by pixel onto one canvas. Choosing a file checks that it can
 * be opened, trying cached passwords before asking the user, and fills that file's page list.
 * Update copies every relevant control value into the bw_ fields and starts the BackgroundWorker.
 * DoWork renders, rotates, resizes and composites, and sends each step to the log as text; the
 * completion handler shows the canvas at the requested zoom and re-enables the controls. Rendered
 * pages are cached in page1 and page2 between runs, and handlers for settings such as page,
 * rotation, DPI and colors clear the matching cache so the next run renders again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace SimplePDFTools
{
    public partial class frmComparePages : Form
    {
        #region "Properties"

        /// <summary>
        /// Translation source, assigned in the Shown handler; every message lookup in the handlers
        /// below goes through it, so they depend on Shown having run first.
        /// </summary>
        private Language lang;
        /// <summary>
        /// Menu form handed in through SetDialogMenu; buttonExit_Click calls Show on it, so it has
        /// to be set before Exit is pressed.
        /// </summary>
        private frmMenu dialogMenu;
        /// <summary>
        /// Starting folder for the shared open dialog. Each accepted file moves it to that file's
        /// folder and also writes it to the settings, so the next session starts in the same place.
        /// </summary>
        private string lastDirectory;
        /// <summary>
        /// ZoomToFit stretches the picture box to the panel and lets it scale the image;
        /// ZoomOneToOne sizes the box to the canvas in pixels and relies on the panel's scrollbars.
        /// </summary>
        private enum ZoomFactor { ZoomToFit, ZoomOneToOne };
        /// <summary>
        /// Per-page paint mode: Original copies pixel colors, GrayScale turns each pixel into a
        /// weighted gray, and Single paints every non-transparent pixel in that page's chosen
        /// swatch color.
        /// </summary>
        private enum ColorScale { Original, GrayScale, Single };
        /// <summary>
        /// The two OnTop values decide which page is painted last and therefore wins where both
        /// have ink; Intersect instead marks spots where both pages have ink with the intersect
        /// color.
        /// </summary>
        private enum IntersectOrder { Intersect, Page1OnTop, Page2OnTop };

        /// <summary>
        /// Zoom last applied to the canvas; the Update button renders again with this value, so a
        /// refresh keeps the user's zoom.
        /// </summary>
        private ZoomFactor CurrentZoomFactor;
        /// <summary>
        /// Cached bitmap of file 1's page after rendering, rotation and any resize. Null means
        /// DoWork has to render it again; setting handlers only null it, so a change takes effect
        /// on the next Update.
        /// </summary>
        private Bitmap page1;
        /// <summary>
        /// Cache for file 2's page, kept and cleared under the same rules as page1.
        /// </summary>
        private Bitmap page2;

        // BackgroundWorker variables
        private string bw_file1;
        private string bw_file2;
        /// <summary>
        /// Canvas built by the worker. It becomes the picture box image on completion; the next
        /// UpdateView detaches it from the picture box before disposing it, so it is null whenever
        /// a run ends before a canvas is created.
        /// </summary>
        private Bitmap bw_compare;
        private Color bw_colorPage1;
        private Color bw_colorPage2;
        private Color bw_colorOriginal;
        private Color bw_colorGrayScale;
        /// <summary>
        /// Color skipped when painting page 1; pixels equal to it let the background or the other
        /// page show through.
        /// </summary>
        private Color bw_colorTransparent1;
        private Color bw_colorTransparent2;
        /// <summary>
        /// Canvas fill color, also used to pad resized pages; Intersect mode compares canvas pixels
        /// against it to tell empty spots from painted ones.
        /// </summary>
        private Color bw_colorBackground;
        private Color bw_colorIntersect;
        private ColorScale bw_colorScalePage1;
        private ColorScale bw_colorScalePage2;
        private ZoomFactor bw_iZoom;
        private string bw_rotation1;
        private string bw_rotation2;
        private string bw_pageNumber1;
        private string bw_pageNumber2;
        /// <summary>
        /// Starts as Page2OnTop, which stays in force if UpdateView finds none of the order radios
        /// checked.
        /// </summary>
        private IntersectOrder bw_intersectOrder = IntersectOrder.Page2OnTop;
        private bool bw_resizeFit1to2;
        private bool bw_resizeFit2to1;
        private int bw_dpi;
        /// <summary>
        /// Weighted gray for the current pixel; the weights add up to 1.0, so the value stays
        /// within 0 to 255.
        /// </summary>
        private int bw_grayscale;
        /// <summary>
        /// Canvas size: in each dimension, the larger of the two page extents after adding each
        /// page's offset.
        /// </summary>
        private int bw_width;
        private int bw_height;
        /// <summary>
        /// Loop counters shared by all the paint loops; they index the source page, and the target
        /// pixel adds that page's offset.
        /// </summary>
        private int bw_x;
        private int bw_y;
        /// <summary>
        /// Offsets in canvas pixels for each page, limited to 0 through 1000 by UpdateView.
        /// </summary>
        private int bw_MoveRight1;
        private int bw_MoveRight2;
        private int bw_MoveDown1;
        private int bw_MoveDown2;

        #endregion "Properties"

        #region "Form Functions"

        // Avoid user exit
        protected override CreateParams CreateParams
        {
            get
            {
                // The CS_NOCLOSE class style disables the window's close command, so the form is
                // left through Back to Menu, which shows the menu again before closing.
                const int CS_NOCLOSE = 0x200;
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | CS_NOCLOSE;
                return cp;
            }
        }

        public frmComparePages()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the folder used last time. An empty setting, or any exception while reading it,
        /// falls back to "c:".
        /// </summary>
        private void frmComparePages_Load(object sender, EventArgs e)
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
            catch { lastDirectory = "c:"; }
        }

        /// <summary>
        /// Puts the form in its starting state once it is visible: loads the language, checks the
        /// default radios, loads saved colors, and sets rotation and offsets to 0. Setting Checked
        /// and Text here raises the control handlers, which only clear page caches that are already
        /// null at this point.
        /// </summary>
        private void frmComparePages_Shown(object sender, EventArgs e)
        {
            try
            {
                lang = Language.Instance;
                lang.SetFormLanguage(this);

                CurrentZoomFactor = ZoomFactor.ZoomToFit;
                page1 = null;
                page2 = null;

                radioButtonColorsOriginal1.Checked = true;
                radioButtonColorsOriginal2.Checked = true;
                // Page 2 on top is the default order, which matches the starting value of
                // bw_intersectOrder.
                radioButtonPage2.Checked = true;

                buttonColor1.BackColor = Properties.Settings.Default.CompareColor1;
                buttonColor2.BackColor = Properties.Settings.Default.CompareColor2;
                // The single-color swatches stay hidden until Single is chosen; the Single radio
                // handlers switch their visibility.
                buttonColor1.Visible = false;
                buttonColor2.Visible = false;

                buttonTransparentColor1.BackColor = Properties.Settings.Default.TransparentColor1;
                buttonTransparentColor2.BackColor = Properties.Settings.Default.TransparentColor2;

                buttonBGColor.BackColor = Properties.Settings.Default.BackgroundColor;

                buttonIntersectColor.BackColor = Properties.Settings.Default.IntersectColor;
                // The intersect swatch is shown only while Intersect is the selected order;
                // radioButtonIntersect_CheckedChanged toggles it.
                buttonIntersectColor.Visible = false;

                // The rotation lists are drop-down lists, so assigning "0" selects that item and
                // raises SelectedIndexChanged.
                comboBoxRotation1.Text = "0";
                comboBoxRotation2.Text = "0";

                textBoxMoveDown1.Text = "0";
                textBoxMoveDown2.Text = "0";
                textBoxMoveRight1.Text = "0";
                textBoxMoveRight2.Text = "0";

                radioButtonResizeNone.Checked = true;

                textBoxLog.Visible = false;

                // Update and both zoom buttons stay disabled until both file selections succeed;
                // the select-file handlers enable them.
                buttonUpdate.Enabled = false;
                buttonZoom100.Enabled = false;
                buttonZoomFit.Enabled = false;
                // Tooltips are set here instead of in the designer because their text comes from
                // the loaded language.
                toolTip1.SetToolTip(this.buttonZoom100, lang.getMsg("zoomonetoone"));
                toolTip1.SetToolTip(this.buttonZoomFit, lang.getMsg("zoomtofit"));
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stores the menu form that Exit shows again.
        /// </summary>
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

        #endregion "Form Functions"

        #region "Button Exit Functions"

        /// <summary>
        /// Shows the menu before closing this form, because the disabled close box makes this the
        /// way out. UpdateView disables the button while the worker runs, so the form cannot close
        /// in the middle of a render.
        /// </summary>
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

        #endregion "Button Exit Functions"

        #region "Button Select File1 Functions"

        /// <summary>
        /// Lets the user pick file 1, opens it to read page count and validity (asking for a
        /// password if needed), then resets page 1's state and fills its page list. Cancelling the
        /// dialog, a cancelled or wrong password, or an invalid file each return early and leave
        /// the previous selection in place.
        /// </summary>
        private void buttonSelectFile1_Click(object sender, EventArgs e)
        {
            try
            {
                PDFInfo pdfinfo;
                PasswordCache pwc;
                String pass = "";

                // The open dialog is shared with file 2, so its options and file name are set
                // again on every use.
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
                openFileDialog1.Multiselect = false;
                openFileDialog1.ValidateNames = true;
                openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = lastDirectory;
                
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string filename = openFileDialog1.FileName;
                    FileInfo file = new FileInfo(filename);

                    // The folder is saved as soon as a file is accepted, before the PDF is
                    // checked, so even a rejected file moves the next dialog's starting folder.
                    lastDirectory = file.DirectoryName;

                    Properties.Settings.Default.LastDirectory = lastDirectory;
                    Properties.Settings.Default.Save();

                    QuickPDFWrapper quickpdf = QuickPDFWrapper.Instance;
                    pwc = PasswordCache.Instance;

                    // First try without a password; InvalidPassword tells the code the file needs
                    // one.
                    pdfinfo = quickpdf.GetPDFInfo(filename, "");
                    if (pdfinfo.InvalidPassword)
                    {
                        // Passwords are tried in order: the last one used anywhere, then the one
                        // cached for this path, then a prompt. Each later step runs only while the
                        // file still reports an invalid password, and an empty string skips the
                        // open attempt.
                        pass = pwc.GetLast();

                        if (pass != "") { pdfinfo = quickpdf.GetPDFInfo(filename, pass); }

                        if (pdfinfo.InvalidPassword)
                        {
                            pass = pwc.Get(filename);

                            if (pass != "") { pdfinfo = quickpdf.GetPDFInfo(filename, pass); }

                            if (pdfinfo.InvalidPassword)
                            {
                                frmPassword passDlg = new frmPassword();

                                passDlg.filename = file.Name;
                                // Cancel leaves the current file 1 selection and page list
                                // untouched.
                                if (passDlg.ShowDialog() == DialogResult.Cancel)
                                {
                                    return;
                                }
                                pass = passDlg.password;
                                // An empty entry skips the open attempt, so pdfinfo still reports
                                // an invalid password and the warning below is shown.
                                if (pass != "")
                                {
                                    pdfinfo = quickpdf.GetPDFInfo(filename, pass);
                                }

                                if (pdfinfo.InvalidPassword)
                                {
                                    MessageBox.Show(lang.getMsg("wrongpassword"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }
                        // RasterizePage opens files again with pwc.Get(filename), so storing the
                        // working password under this path is what lets the later render open the
                        // file.
                        pwc.Add(filename, pass);
                    }

                    // Checked only after the password steps, because a locked file cannot report
                    // whether it is valid.
                    if (!pdfinfo.isValid)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(lang.getMsg("invalidfile"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The hidden label keeps the full path, which UpdateView reads, while the
                    // visible label shows only the name, cut with an ellipsis when it is too long.
                    labelFile1FilePath.Text = file.FullName;
                    labelFile1Filename.Text = file.Name;
                    // A new file makes the cached page 1 useless, so the next run renders it
                    // again.
                    page1 = null;

                    // Page numbers are listed as text from 1 to PageCount; for example, a
                    // three-page file gives "1", "2" and "3". Setting Text to "1" selects the
                    // first page and raises SelectedIndexChanged.
                    comboBoxPage1.Items.Clear();
                    for (int i = 1; i <= pdfinfo.PageCount; i++)
                    { comboBoxPage1.Items.Add(i.ToString()); }
                    comboBoxPage1.Text = "1";

                    // Both file names have to be set; while file 2 has not been chosen, the
                    // buttons stay disabled.
                    if (labelFile1Filename.Text != "" & labelFile2Filename.Text != "")
                    {
                        buttonUpdate.Enabled = true;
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

        #endregion "Button Select File1 Functions"

        #region "Button Select File2 Functions"

        /// <summary>
        /// Same selection, password and validation steps as buttonSelectFile1_Click, but for file
        /// 2, its labels, its page list and the page2 cache.
        /// </summary>
        private void buttonSelectFile2_Click(object sender, EventArgs e)
        {
            try
            {
                PDFInfo pdfinfo;
                PasswordCache pwc;
                String pass = "";

                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
                openFileDialog1.Multiselect = false;
                openFileDialog1.ValidateNames = true;
                openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = lastDirectory;

                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string filename = openFileDialog1.FileName;
                    FileInfo file = new FileInfo(filename);

                    lastDirectory = file.DirectoryName;

                    Properties.Settings.Default.LastDirectory = lastDirectory;
                    Properties.Settings.Default.Save();

                    QuickPDFWrapper quickpdf = QuickPDFWrapper.Instance;
                    pwc = PasswordCache.Instance;

                    pdfinfo = quickpdf.GetPDFInfo(filename, "");
                    if (pdfinfo.InvalidPassword)
                    {
                        pass = pwc.GetLast();

                        if (pass != "") { pdfinfo = quickpdf.GetPDFInfo(filename, pass); }

                        if (pdfinfo.InvalidPassword)
                        {
                            pass = pwc.Get(filename);

                            if (pass != "") { pdfinfo = quickpdf.GetPDFInfo(filename, pass); }

                            if (pdfinfo.InvalidPassword)
                            {
                                frmPassword passDlg = new frmPassword();

                                passDlg.filename = file.Name;
                                if (passDlg.ShowDialog() == DialogResult.Cancel)
                                {
                                    return;
                                }
                                pass = passDlg.password;
                                if (pass != "")
                                {
                                    pdfinfo = quickpdf.GetPDFInfo(filename, pass);
                                }

                                if (pdfinfo.InvalidPassword)
                                {
                                    MessageBox.Show(lang.getMsg("wrongpassword"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }
                        pwc.Add(filename, pass);
                    }

                 
                    if (!pdfinfo.isValid)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(lang.getMsg("invalidfile"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // As with file 1, the hidden label holds the full path that UpdateView passes
                    // to the worker.
                    labelFile2FilePath.Text = file.FullName;
                    labelFile2Filename.Text = file.Name;
                    page2 = null;

                    comboBoxPage2.Items.Clear();
                    for (int i = 1; i <= pdfinfo.PageCount; i++)
                    { comboBoxPage2.Items.Add(i.ToString()); }
                    comboBoxPage2.Text = "1";

                    if (labelFile1Filename.Text != "" & labelFile2Filename.Text != "")
                    {
                        buttonUpdate.Enabled = true;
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

        #endregion "Button Select File2 Functions"

        #region "Button Update View Functions"

        /// <summary>
        /// Renders again and keeps whatever zoom was last applied.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            try { UpdateView(CurrentZoomFactor); }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion "Button Update View Functions"

        #region "Buttons Zoom Functions"

        /// <summary>
        /// If a canvas is shown and both caches are still valid, only the picture box is resized;
        /// otherwise a full run starts with one-to-one zoom requested. For example, after a DPI
        /// edit has cleared the caches, pressing this button renders again.
        /// </summary>
        private void buttonZoom100_Click(object sender, EventArgs e)
        {
            try
            {
                if (pictureBoxCompare.Image == null | page1 == null | page2 == null)
                {
                    UpdateView(ZoomFactor.ZoomOneToOne);
                }
                else
                {
                    // The box takes the canvas's pixel size with Normal mode, so the panel's
                    // AutoScroll provides scrollbars for a canvas larger than the view.
                    pictureBoxCompare.Width = pictureBoxCompare.Image.Width;
                    pictureBoxCompare.Height = pictureBoxCompare.Image.Height;
                    pictureBoxCompare.SizeMode = PictureBoxSizeMode.Normal;
                    CurrentZoomFactor = ZoomFactor.ZoomOneToOne;
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same choice as the one-to-one button: resize only if the canvas and both caches are
        /// valid, otherwise render again with fit zoom.
        /// </summary>
        private void buttonZoomFit_Click(object sender, EventArgs e)
        {
            try
            {
                if (pictureBoxCompare.Image == null | page1 == null | page2 == null)
                {
                    UpdateView(ZoomFactor.ZoomToFit);
                }
                else
                {
                    // Five pixels are left off the panel size so the box stays inside the bordered
                    // panel; for example, a 686 by 365 panel gives a 681 by 360 box. Zoom mode
                    // then scales the canvas and keeps its aspect ratio.
                    pictureBoxCompare.Width = panelPictureBox.Width - 5;
                    pictureBoxCompare.Height = panelPictureBox.Height - 5;
                    pictureBoxCompare.SizeMode = PictureBoxSizeMode.Zoom;
                    CurrentZoomFactor = ZoomFactor.ZoomToFit;
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion "Buttons Zoom Functions"

        #region "Common Functions"

        /// <summary>
        /// Copies every value the worker needs out of the controls into the bw_ fields, because
        /// DoWork runs on another thread and reads only those fields and the caches. It then checks
        /// the numbers, clears the old canvas, locks the controls and starts the worker. The number
        /// checks run before the file check, so bad text is reset even when no run starts.
        /// </summary>
        private void UpdateView(ZoomFactor iZoom)
        {
            try
            {
                // Session variables
                bw_file1 = labelFile1FilePath.Text;
                bw_file2 = labelFile2FilePath.Text;
                // Single-color swatches are copied as they are, because they are only written to
                // the canvas and never compared.
                bw_colorPage1 = buttonColor1.BackColor;
                bw_colorPage2 = buttonColor2.BackColor;
                // Color equality also compares a color's name state, not just its value, so these
                // colors are rebuilt from RGB. That way they compare equal to the unnamed, opaque
                // colors GetPixel returns from the rendered pages and the 24-bit canvas.
                bw_colorTransparent1 = Color.FromArgb(buttonTransparentColor1.BackColor.R, buttonTransparentColor1.BackColor.G, buttonTransparentColor1.BackColor.B);
                bw_colorTransparent2 = Color.FromArgb(buttonTransparentColor2.BackColor.R, buttonTransparentColor2.BackColor.G, buttonTransparentColor2.BackColor.B);
                bw_colorBackground = Color.FromArgb(buttonBGColor.BackColor.R, buttonBGColor.BackColor.G, buttonBGColor.BackColor.B);
                bw_colorIntersect = buttonIntersectColor.BackColor;

                // The three radios in each group box are exclusive, so at most one of these
                // assignments runs; if none is checked, the value from the previous run is kept.
                if (radioButtonColorsOriginal1.Checked) { bw_colorScalePage1 = ColorScale.Original; }
                if (radioButtonColorsGray1.Checked) { bw_colorScalePage1 = ColorScale.GrayScale; }
                if (radioButtonColorsSingle1.Checked) { bw_colorScalePage1 = ColorScale.Single; }

                if (radioButtonColorsOriginal2.Checked) { bw_colorScalePage2 = ColorScale.Original; }
                if (radioButtonColorsGray2.Checked) { bw_colorScalePage2 = ColorScale.GrayScale; }
                if (radioButtonColorsSingle2.Checked) { bw_colorScalePage2 = ColorScale.Single; }

                if (radioButtonIntersect.Checked) { bw_intersectOrder = IntersectOrder.Intersect; }
                if (radioButtonPage1.Checked) { bw_intersectOrder = IntersectOrder.Page1OnTop; }
                if (radioButtonPage2.Checked) { bw_intersectOrder = IntersectOrder.Page2OnTop; }

                // Text that does not parse is reset to "0" and then parsed again, and values
                // outside 0 to 1000 also become 0. For example, "abc" and "1500" both give 0, "-5"
                // gives 0, and "250" stays 250; the designer limits these boxes to four
                // characters.
                if (!int.TryParse(textBoxMoveRight1.Text, out bw_MoveRight1))
                { textBoxMoveRight1.Text = "0"; }
                bw_MoveRight1 = int.Parse(textBoxMoveRight1.Text);
                if (bw_MoveRight1 < 0 | bw_MoveRight1 > 1000)
                {
                    bw_MoveRight1 = 0;
                    textBoxMoveRight1.Text = "0";
                }
                if (!int.TryParse(textBoxMoveRight2.Text, out bw_MoveRight2))
                { textBoxMoveRight2.Text = "0"; }
                bw_MoveRight2 = int.Parse(textBoxMoveRight2.Text);
                if (bw_MoveRight2 < 0 | bw_MoveRight2 > 1000)
                {
                    bw_MoveRight2 = 0;
                    textBoxMoveRight2.Text = "0";
                }
                if (!int.TryParse(textBoxMoveDown1.Text, out bw_MoveDown1))
                { textBoxMoveDown1.Text = "0"; }
                bw_MoveDown1 = int.Parse(textBoxMoveDown1.Text);
                if (bw_MoveDown1 < 0 | bw_MoveDown1 > 1000)
                {
                    bw_MoveDown1 = 0;
                    textBoxMoveDown1.Text = "0";
                }
                if (!int.TryParse(textBoxMoveDown2.Text, out bw_MoveDown2))
                { textBoxMoveDown2.Text = "0"; }
                bw_MoveDown2 = int.Parse(textBoxMoveDown2.Text);
                if (bw_MoveDown2 < 0 | bw_MoveDown2 > 1000)
                {
                    bw_MoveDown2 = 0;
                    textBoxMoveDown2.Text = "0";
                }

                // DPI has to be between 60 and 600. Unparsable or out-of-range text is replaced by
                // 100; for example, "1200" becomes 100 and "72" is kept.
                if (!int.TryParse(textBoxDPI.Text, out bw_dpi))
                { textBoxDPI.Text = "100"; }
                bw_dpi = int.Parse(textBoxDPI.Text);
                if (bw_dpi < 60 | bw_dpi > 600)
                {
                    bw_dpi = 100;
                    textBoxDPI.Text = "100";
                }

                // Without both paths no run starts, and the controls stay enabled.
                if (bw_file1 == "" | bw_file2 == "") { return; }

                bw_iZoom = iZoom;
                // Page numbers and rotations are passed on as text; DoWork parses the page number
                // and matches the rotation against the list strings.
                bw_pageNumber1 = comboBoxPage1.Text;
                bw_pageNumber2 = comboBoxPage2.Text;
                bw_rotation1 = comboBoxRotation1.Text;
                bw_rotation2 = comboBoxRotation2.Text;
                // With "none" selected both flags are false, and DoWork skips resizing.
                bw_resizeFit1to2 = radioButtonResizeFit1to2.Checked;
                bw_resizeFit2to1 = radioButtonResizeFit2to1.Checked;

                // Workspace. The last canvas is released, so a failed run shows no stale image.
                pictureBoxCompare.Image = null;
                if (bw_compare != null) bw_compare.Dispose();
                bw_compare = null;
                pictureBoxCompare.Visible = false;
                textBoxLog.Clear();
                textBoxLog.Visible = true;
                // The settings tabs and buttons are disabled so nothing changes the inputs during
                // the run and no second RunWorkerAsync can start while the worker is busy, which
                // BackgroundWorker rejects with an exception. RunWorkerCompleted enables them
                // again.
                tabControl1.Enabled = false;
                buttonUpdate.Enabled = false;
                buttonZoom100.Enabled = false;
                buttonZoomFit.Enabled = false;
                buttonExit.Enabled = false;

                // Run BackgroundWorker
                backgroundWorker1.RunWorkerAsync();
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the file read-only with the password cached for its path, finds the page, renders
        /// it at the given DPI and decodes the bytes into a Bitmap. It returns null if the file
        /// cannot be opened, the page is not found, or rendering or decoding fails. DoWork calls it
        /// on the worker thread.
        /// </summary>
        private Bitmap RasterizePage(string filename, int pagenumber, int dpi)
        {

            try
            {
                QuickPDFWrapper quickpdf;
                int hfile;
                int hpage;
                PasswordCache pwc;
                Image compare = null;


                quickpdf = QuickPDFWrapper.Instance;
                QuickPDF.PDFLibrary ref_quickpdf = quickpdf.GetReference();
                pwc = PasswordCache.Instance;
                // A handle of 0 means the open failed; nothing was opened, so it returns without a
                // close call.
                hfile = ref_quickpdf.DAOpenFileReadOnly(filename, pwc.Get(filename));
                if (hfile == 0)
                {
                    return null;
                }

                ref_quickpdf.SetRenderCropType(1);
                ref_quickpdf.SetJPEGQuality(75);
                // DAFindPage returns 0 when the page is not found. The render is then skipped and
                // compare stays null, but the file is still closed below.
                hpage = ref_quickpdf.DAFindPage(hfile, pagenumber);
                if (hpage != 0)
                {
                    try
                    {
                        Byte[] jpegData = ref_quickpdf.DARenderPageToString(hfile, hpage, 0, dpi);
                        // The stream is left open, because an image from Image.FromStream needs
                        // its stream for as long as the image exists.
                        MemoryStream ms = new MemoryStream(jpegData);
                        compare = Image.FromStream(ms);
                        // Mono's GDI+ reads no resolution from a BMP, and the Fit page options
                        // copy the page's resolution, so the page gets the DPI it was rendered at.
                        ((Bitmap)compare).SetResolution(dpi, dpi);
                    }
                    catch { compare = null; }
                }
                // Reached after both a successful and a failed render, so the file handle is
                // released in either case.
                ref_quickpdf.DACloseFile(hfile);

                return (Bitmap)compare;
            }
            catch
            {
                // DoWork treats the null returned here as a failed page and logs it.
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }

        #endregion "Common Functions"

        #region "Select Color"

        /// <summary>
        /// Picks the single color for page 1. The shared dialog's options are set again each time
        /// and it opens on the current swatch. OK saves the color to the settings and clears page1;
        /// Cancel changes nothing.
        /// </summary>
        private void buttonColor1_Click(object sender, EventArgs e)
        {
            try
            {
                colorDialog1.AllowFullOpen = true;
                colorDialog1.AnyColor = true;
                colorDialog1.Color = buttonColor1.BackColor;
                colorDialog1.FullOpen = true;
                colorDialog1.ShowHelp = true;
                colorDialog1.SolidColorOnly = false;

                if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    buttonColor1.BackColor = colorDialog1.Color;

                    Properties.Settings.Default.CompareColor1 = colorDialog1.Color;
                    Properties.Settings.Default.Save();

                    page1 = null;
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same steps as for page 1, but saves CompareColor2 and clears page2.
        /// </summary>
        private void buttonColor2_Click(object sender, EventArgs e)
        {
            try
            {
                colorDialog1.AllowFullOpen = true;
                colorDialog1.AnyColor = true;
                colorDialog1.Color = buttonColor2.BackColor;
                colorDialog1.FullOpen = true;
                colorDialog1.ShowHelp = true;
                colorDialog1.SolidColorOnly = false;

                if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    buttonColor2.BackColor = colorDialog1.Color;

                    Properties.Settings.Default.CompareColor2 = colorDialog1.Color;
                    Properties.Settings.Default.Save();

                    page2 = null;
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// CheckedChanged fires when Single becomes checked and when it becomes unchecked, so the
        /// swatch is shown only while Single is chosen and page1 is cleared both times. A switch
        /// between Original and Gray does not raise this handler.
        /// </summary>
        private void radioButtonColorsSingle1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                buttonColor1.Visible = radioButtonColorsSingle1.Checked;
                page1 = null;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same behavior as the page 1 Single radio, for page 2's swatch and cache.
        /// </summary>
        private void radioButtonColorsSingle2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                buttonColor2.Visible = radioButtonColorsSingle2.Checked;
                page2 = null;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion "Select Color"

        #region "Page Combobox Changed"

        /// <summary>
        /// A different page number needs a new render; this also fires when a newly chosen file
        /// fills the list.
        /// </summary>
        private void comboBoxPage1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try { page1 = null; }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void comboBoxPage2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try { page2 = null; }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion "Page Combobox Changed"

        #region "Select Transparent Color"

        /// <summary>
        /// Picks the color treated as see-through on page 1; the same dialog pattern as the single
        /// colors, saved as TransparentColor1.
        /// </summary>
        private void buttonTransparentColor1_Click(object sender, EventArgs e)
        {
            try
            {
                colorDialog1.AllowFullOpen = true;
                colorDialog1.AnyColor = true;
                colorDialog1.Color = buttonTransparentColor1.BackColor;
                colorDialog1.FullOpen = true;
                colorDialog1.ShowHelp = true;
                colorDialog1.SolidColorOnly = false;

                if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    buttonTransparentColor1.BackColor = colorDialog1.Color;

                    Properties.Settings.Default.TransparentColor1 = colorDialog1.Color;
                    Properties.Settings.Default.Save();

                    page1 = null;
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same pattern for page 2, saved as TransparentColor2.
        /// </summary>
        private void buttonTransparentColor2_Click(object sender, EventArgs e)
        {
            try
            {
                colorDialog1.AllowFullOpen = true;
                colorDialog1.AnyColor = true;
                colorDialog1.Color = buttonTransparentColor2.BackColor;
                colorDialog1.FullOpen = true;
                colorDialog1.ShowHelp = true;
                colorDialog1.SolidColorOnly = false;

                if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    buttonTransparentColor2.BackColor = colorDialog1.Color;

                    Properties.Settings.Default.TransparentColor2 = colorDialog1.Color;
                    Properties.Settings.Default.Save();

                    page2 = null;
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion "Select Transparent Color"

        #region "Select Background Color"

        /// <summary>
        /// The background fills the canvas and pads resized pages, so both caches are cleared.
        /// </summary>
        private void buttonBGColor_Click(object sender, EventArgs e)
        {
            try
            {
                colorDialog1.AllowFullOpen = true;
                colorDialog1.AnyColor = true;
                colorDialog1.Color = buttonBGColor.BackColor;
                colorDialog1.FullOpen = true;
                colorDialog1.ShowHelp = true;
                colorDialog1.SolidColorOnly = false;

                if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    buttonBGColor.BackColor = colorDialog1.Color;

                    Properties.Settings.Default.BackgroundColor = colorDialog1.Color;
                    Properties.Settings.Default.Save();

                    page1 = null;
                    page2 = null;
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion "Select Background Color"

        #region "Changes on Render"

        /// <summary>
        /// Each keystroke clears both caches; the value itself is checked only when UpdateView
        /// runs.
        /// </summary>
        private void textBoxDPI_TextChanged(object sender, EventArgs e)
        {
            try
            {
                page1 = null;
                page2 = null;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion "Changes on Render"

        #region "Orders"

        /// <summary>
        /// Picks the color that marks overlapping ink in Intersect mode, saves it and clears both
        /// caches.
        /// </summary>
        private void buttonIntersectColor_Click(object sender, EventArgs e)
        {
            try
            {
                colorDialog1.AllowFullOpen = true;
                colorDialog1.AnyColor = true;
                colorDialog1.Color = buttonIntersectColor.BackColor;
                colorDialog1.FullOpen = true;
                colorDialog1.ShowHelp = true;
                colorDialog1.SolidColorOnly = false;

                if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    buttonIntersectColor.BackColor = colorDialog1.Color;

                    Properties.Settings.Default.IntersectColor = colorDialog1.Color;
                    Properties.Settings.Default.Save();

                    page1 = null;
                    page2 = null;
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the intersect swatch only while Intersect is chosen, and clears both caches on
        /// each change of order.
        /// </summary>
        private void radioButtonIntersect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                buttonIntersectColor.Visible = radioButtonIntersect.Checked;
                page1 = null;
                page2 = null;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion "Orders"

        #region "Rotation"

        /// <summary>
        /// A new rotation needs a fresh render, because rotation is applied only to a page rendered
        /// in the same run.
        /// </summary>
        private void comboBoxRotation2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                page2 = null;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as for page 2, clearing the page 1 cache.
        /// </summary>
        private void comboBoxRotation1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                page1 = null;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion "Rotation"

        #region "Resize"

        /// <summary>
        /// A resized page is stored back into its cache, so each change of resize mode clears both
        /// pages and resizing starts again from fresh renders.
        /// </summary>
        private void radioButtonResizeNone_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                page1 = null;
                page2 = null;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void radioButtonResizeFit1to2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                page1 = null;
                page2 = null;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void radioButtonResizeFit2to1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                page1 = null;
                page2 = null;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Order changes clear both caches, like the other order and resize handlers.
        /// </summary>
        private void radioButtonPage2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                page1 = null;
                page2 = null;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void radioButtonPage1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                page1 = null;
                page2 = null;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion "Resize"

        #region "BackgroundWorker Functions"

        /// <summary>
        /// Runs on the worker thread and reads only the bw_ snapshot and the two caches. It renders
        /// pages that are not cached, stops if either page is missing, rotates freshly rendered
        /// pages, resizes one page if a Fit option asks for it, builds the canvas and paints both
        /// pages in the chosen order. Each step is sent as a text message through ReportProgress
        /// with a percentage of 0.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // These flags mark pages rendered in this run. Cached pages were rotated when they
                // were rendered, so rotating them again would add the angle a second time.
                bool rotate1 = false;
                bool rotate2 = false;

                // Rasterize page 1
                if (page1 == null)
                {
                    backgroundWorker1.ReportProgress(0, lang.getMsg("rasterizepage1"));
                    // The page text is parsed here; text that is not a number throws and ends up
                    // in the catch at the bottom.
                    page1 = RasterizePage(bw_file1, int.Parse(bw_pageNumber1), bw_dpi);
                    rotate1 = true;
                    backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                }
                else { backgroundWorker1.ReportProgress(0, lang.getMsg("norasterizepage1")); }

                // Rasterize page 2
                if (page2 == null)
                {
                    backgroundWorker1.ReportProgress(0, lang.getMsg("rasterizepage2"));
                    page2 = RasterizePage(bw_file2, int.Parse(bw_pageNumber2), bw_dpi);
                    rotate2 = true;
                    backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                }
                else { backgroundWorker1.ReportProgress(0, lang.getMsg("norasterizepage2")); }

                // Error rasterizing
                if (page1 == null | page2 == null)
                {
                    if (page1 == null)
                    {
                        backgroundWorker1.ReportProgress(0, lang.getMsg("rasterize1failed"));
                    }
                    if (page2 == null)
                    {
                        backgroundWorker1.ReportProgress(0, lang.getMsg("rasterize2failed"));
                    }
                    // A page rendered in this run is not rotated yet, so it is not kept either.
                    if (rotate1) page1 = null;
                    if (rotate2) page2 = null;
                    return;
                }

                // Rotation page 1
                if (rotate1)
                {
                    // The strings match the rotation list items; "0" or any other text matches no
                    // case and leaves the page as it is. A 90-degree turn swaps the dimensions, so
                    // 850 by 1100 becomes 1100 by 850.
                    switch (bw_rotation1)
                    {
                        case "90":
                            backgroundWorker1.ReportProgress(0, lang.getMsg("rotatingpage1"));
                            page1.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                            break;
                        case "180":
                            backgroundWorker1.ReportProgress(0, lang.getMsg("rotatingpage1"));
                            page1.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                            break;
                        case "270":
                            backgroundWorker1.ReportProgress(0, lang.getMsg("rotatingpage1"));
                            page1.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                            break;
                    }
                }

                // Rotation page 2
                if (rotate2)
                {
                    switch (bw_rotation2)
                    {
                        case "90":
                            backgroundWorker1.ReportProgress(0, lang.getMsg("rotatingpage2"));
                            page2.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                            break;
                        case "180":
                            backgroundWorker1.ReportProgress(0, lang.getMsg("rotatingpage2"));
                            page2.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                            break;
                        case "270":
                            backgroundWorker1.ReportProgress(0, lang.getMsg("rotatingpage2"));
                            page2.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                            break;
                    }
                }

                // Resize Page 1 if size is different than page 2 and option is fit to page 2 size
                if ((bw_resizeFit1to2 || bw_resizeFit2to1) &
                    (page1.Width != page2.Width | page1.Height != page2.Height))
                {
                    if (bw_resizeFit1to2)
                    {
                        backgroundWorker1.ReportProgress(0, lang.getMsg("resizing"));
                        
                        // Page 1 is stretched over the whole area of page 2's size without keeping
                        // its aspect ratio; for example, 850 by 1100 drawn into 827 by 1169 scales
                        // width by about 0.97 and height by about 1.06.
                        Bitmap bp_page1 = new Bitmap(page2.Width, page2.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                        bp_page1.SetResolution(page1.HorizontalResolution, page1.VerticalResolution);
                        Graphics gfx = Graphics.FromImage(bp_page1);
                        gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                        gfx.Clear(bw_colorBackground);
                        gfx.DrawImage(page1, new Rectangle(0, 0, page2.Width, page2.Height), new Rectangle(0, 0, page1.Width, page1.Height), GraphicsUnit.Pixel);
                        page1.Dispose();
                        // The result is copied into a new Bitmap before the Graphics and the work
                        // bitmap are disposed, so page1 keeps a bitmap of its own.
                        page1 = new Bitmap(bp_page1);
                        gfx.Dispose();
                        bp_page1.Dispose();
                        
                        backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                    }
                    // Resize Page 2 if size is different than page 1 and option is fit to page 1 size
                    else
                    {
                        backgroundWorker1.ReportProgress(0, lang.getMsg("resizing"));
                        // The mirror case: page 2 is stretched to page 1's size on a
                        // background-filled bitmap that keeps page 2's resolution.
                        Bitmap bp_page2 = new Bitmap(page1.Width, page1.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                        bp_page2.SetResolution(page2.HorizontalResolution, page2.VerticalResolution);
                        Graphics gfx = Graphics.FromImage(bp_page2);
                        gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                        gfx.Clear(bw_colorBackground);
                        gfx.DrawImage(page2, new Rectangle(0, 0, page1.Width, page1.Height), new Rectangle(0, 0, page2.Width, page2.Height), GraphicsUnit.Pixel);
                        page2.Dispose();
                        page2 = new Bitmap(bp_page2);
                        gfx.Dispose();
                        bp_page2.Dispose();
                        backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                    }
                }

                // Create empty compare page
                bw_width = page1.Width + bw_MoveRight1;
                if (page2.Width + bw_MoveRight2 > bw_width) { bw_width = page2.Width + bw_MoveRight2; }
                bw_height = page1.Height + bw_MoveDown1;
                if (page2.Height + bw_MoveDown2 > bw_height) { bw_height = page2.Height + bw_MoveDown2; }
                // A 24-bit canvas makes GetPixel return opaque colors. Clearing it to the
                // background means spots left unpainted, including transparent pixels, show the
                // background color.
                bw_compare = new Bitmap(bw_width, bw_height, PixelFormat.Format24bppRgb);
                Graphics bp_gfx = Graphics.FromImage(bw_compare);
                bp_gfx.Clear(bw_colorBackground);
                bp_gfx.Dispose();
                
                // Paint final compared page to show all combinations
                switch (bw_intersectOrder)
                {
                    // Page 1 on top: page 2 is painted first, then page 1 overwrites it wherever
                    // page 1 has non-transparent pixels.
                    case IntersectOrder.Page1OnTop:
                        backgroundWorker1.ReportProgress(0, lang.getMsg("paintingpage1"));
                        for (bw_y = 0; bw_y < page2.Height; bw_y++)
                        {
                            for (bw_x = 0; bw_x < page2.Width; bw_x++)
                            {
                                // A pixel equal to the transparent color is skipped, so the
                                // background or the page underneath stays visible; for example,
                                // with white as the transparent color only the ink is copied.
                                if (page2.GetPixel(bw_x, bw_y) != bw_colorTransparent2)
                                {
                                    switch (bw_colorScalePage2)
                                    {
                                        case ColorScale.Original:
                                            bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, page2.GetPixel(bw_x, bw_y));
                                            break;
                                        case ColorScale.GrayScale:
                                            bw_colorOriginal = page2.GetPixel(bw_x, bw_y);
                                            // Weighted gray, truncated to an integer; for example,
                                            // a pixel of 200, 100, 50 gives 60 + 59 + 5.5 = 124.5,
                                            // which becomes 124.
                                            bw_grayscale = (int)(bw_colorOriginal.R * 0.3 + bw_colorOriginal.G * 0.59 + bw_colorOriginal.B * 0.11);
                                            bw_colorGrayScale = Color.FromArgb(bw_grayscale, bw_grayscale, bw_grayscale);
                                            bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, bw_colorGrayScale);
                                            break;
                                        case ColorScale.Single:
                                            bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, bw_colorPage2);
                                            break;
                                    }
                                }
                            }
                        }
                        backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                        backgroundWorker1.ReportProgress(0, lang.getMsg("paintingpage2"));
                        // Painted second, page 1's pixels replace page 2's where both have ink.
                        for (bw_y = 0; bw_y < page1.Height; bw_y++)
                        {
                            for (bw_x = 0; bw_x < page1.Width; bw_x++)
                            {
                                if (page1.GetPixel(bw_x, bw_y) != bw_colorTransparent1)
                                {
                                    switch (bw_colorScalePage1)
                                    {
                                        case ColorScale.Original:
                                            bw_compare.SetPixel(bw_x + bw_MoveRight1, bw_y + bw_MoveDown1, page1.GetPixel(bw_x, bw_y));
                                            break;
                                        case ColorScale.GrayScale:
                                            bw_colorOriginal = page1.GetPixel(bw_x, bw_y);
                                            bw_grayscale = (int)(bw_colorOriginal.R * 0.3 + bw_colorOriginal.G * 0.59 + bw_colorOriginal.B * 0.11);
                                            bw_colorGrayScale = Color.FromArgb(bw_grayscale, bw_grayscale, bw_grayscale);
                                            bw_compare.SetPixel(bw_x + bw_MoveRight1, bw_y + bw_MoveDown1, bw_colorGrayScale);
                                            break;
                                        case ColorScale.Single:
                                            bw_compare.SetPixel(bw_x + bw_MoveRight1, bw_y + bw_MoveDown1, bw_colorPage1);
                                            break;
                                    }
                                }
                            }
                        }
                        backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                        break;
                    // Page 2 on top: page 1 is painted first and page 2 overwrites it.
                    case IntersectOrder.Page2OnTop:
                        backgroundWorker1.ReportProgress(0, lang.getMsg("paintingpage1"));
                        for (bw_y = 0; bw_y < page1.Height; bw_y++)
                        {
                            for (bw_x = 0; bw_x < page1.Width; bw_x++)
                            {
                                if (page1.GetPixel(bw_x, bw_y) != bw_colorTransparent1)
                                {
                                    switch (bw_colorScalePage1)
                                    {
                                        case ColorScale.Original:
                                            bw_compare.SetPixel(bw_x + bw_MoveRight1, bw_y + bw_MoveDown1, page1.GetPixel(bw_x, bw_y));
                                            break;
                                        case ColorScale.GrayScale:
                                            bw_colorOriginal = page1.GetPixel(bw_x, bw_y);
                                            bw_grayscale = (int)(bw_colorOriginal.R * 0.3 + bw_colorOriginal.G * 0.59 + bw_colorOriginal.B * 0.11);
                                            bw_colorGrayScale = Color.FromArgb(bw_grayscale, bw_grayscale, bw_grayscale);
                                            bw_compare.SetPixel(bw_x + bw_MoveRight1, bw_y + bw_MoveDown1, bw_colorGrayScale);
                                            break;
                                        case ColorScale.Single:
                                            bw_compare.SetPixel(bw_x + bw_MoveRight1, bw_y + bw_MoveDown1, bw_colorPage1);
                                            break;
                                    }
                                }
                            }
                        }
                        backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                        backgroundWorker1.ReportProgress(0, lang.getMsg("paintingpage2"));
                        for (bw_y = 0; bw_y < page2.Height; bw_y++)
                        {
                            for (bw_x = 0; bw_x < page2.Width; bw_x++)
                            {
                                if (page2.GetPixel(bw_x, bw_y) != bw_colorTransparent2)
                                {
                                    switch (bw_colorScalePage2)
                                    {
                                        case ColorScale.Original:
                                            bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, page2.GetPixel(bw_x, bw_y));
                                            break;
                                        case ColorScale.GrayScale:
                                            bw_colorOriginal = page2.GetPixel(bw_x, bw_y);
                                            bw_grayscale = (int)(bw_colorOriginal.R * 0.3 + bw_colorOriginal.G * 0.59 + bw_colorOriginal.B * 0.11);
                                            bw_colorGrayScale = Color.FromArgb(bw_grayscale, bw_grayscale, bw_grayscale);
                                            bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, bw_colorGrayScale);
                                            break;
                                        case ColorScale.Single:
                                            bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, bw_colorPage2);
                                            break;
                                    }
                                }
                            }
                        }
                        backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                        break;
                    // Intersect: page 1 is painted normally, then each page 2 pixel checks what is
                    // already on the canvas at its target spot.
                    case IntersectOrder.Intersect:
                        backgroundWorker1.ReportProgress(0, lang.getMsg("paintingpage1"));
                        for (bw_y = 0; bw_y < page1.Height; bw_y++)
                        {
                            for (bw_x = 0; bw_x < page1.Width; bw_x++)
                            {
                                if (page1.GetPixel(bw_x, bw_y) != bw_colorTransparent1)
                                {
                                    switch (bw_colorScalePage1)
                                    {
                                        case ColorScale.Original:
                                            bw_compare.SetPixel(bw_x + bw_MoveRight1, bw_y + bw_MoveDown1, page1.GetPixel(bw_x, bw_y));
                                            break;
                                        case ColorScale.GrayScale:
                                            bw_colorOriginal = page1.GetPixel(bw_x, bw_y);
                                            bw_grayscale = (int)(bw_colorOriginal.R * 0.3 + bw_colorOriginal.G * 0.59 + bw_colorOriginal.B * 0.11);
                                            bw_colorGrayScale = Color.FromArgb(bw_grayscale, bw_grayscale, bw_grayscale);
                                            bw_compare.SetPixel(bw_x + bw_MoveRight1, bw_y + bw_MoveDown1, bw_colorGrayScale);
                                            break;
                                        case ColorScale.Single:
                                            bw_compare.SetPixel(bw_x + bw_MoveRight1, bw_y + bw_MoveDown1, bw_colorPage1);
                                            break;
                                    }
                                }
                            }
                        }
                        backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                        backgroundWorker1.ReportProgress(0, lang.getMsg("paintingpage2"));
                        for (bw_y = 0; bw_y < page2.Height; bw_y++)
                        {
                            for (bw_x = 0; bw_x < page2.Width; bw_x++)
                            {
                                if (page2.GetPixel(bw_x, bw_y) != bw_colorTransparent2)
                                {
                                    switch (bw_colorScalePage2)
                                    {
                                        // Original colors
                                        case ColorScale.Original:
                                            // A canvas pixel still equal to the background means
                                            // page 1 left nothing there, so page 2's color is
                                            // used; anything else gets the intersect color. A page
                                            // 1 pixel that happens to match the background
                                            // therefore counts as empty. For example, with a white
                                            // background and black text on both pages at the same
                                            // spot, that spot turns the intersect color.
                                            if (bw_compare.GetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2) == bw_colorBackground)
                                            {
                                                bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, page2.GetPixel(bw_x, bw_y));
                                            }
                                            else
                                            {
                                                bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, bw_colorIntersect);					
                                            }
                                            break;
                                        // Grayscale
                                        case ColorScale.GrayScale:
                                            // Same test as in Original mode; only the color
                                            // written to an empty spot differs.
                                            if (bw_compare.GetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2) == bw_colorBackground)
                                            {
                                                bw_colorOriginal = page2.GetPixel(bw_x, bw_y);
                                                bw_grayscale = (int)(bw_colorOriginal.R * 0.3 + bw_colorOriginal.G * 0.59 + bw_colorOriginal.B * 0.11);
                                                bw_colorGrayScale = Color.FromArgb(bw_grayscale, bw_grayscale, bw_grayscale);
                                                bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, bw_colorGrayScale);
                                            }
                                            else
                                            {
                                                bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, bw_colorIntersect);
                                            }
                                            break;
                                        // Single color
                                        case ColorScale.Single:
                                            // Same test; an empty spot gets page 2's single color.
                                            if (bw_compare.GetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2) == bw_colorBackground)
                                            {
                                                bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, bw_colorPage2);
                                            }
                                            else
                                            {
                                                bw_compare.SetPixel(bw_x + bw_MoveRight2, bw_y + bw_MoveDown2, bw_colorIntersect);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        backgroundWorker1.ReportProgress(0, lang.getMsg("done"));
                        break;
                }
            }
            catch
            {
                // Any exception is only logged. If it happens after the canvas exists, the
                // completion handler still shows whatever had been painted up to that point.
                backgroundWorker1.ReportProgress(0, lang.getMsg("unexpectederror"));
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread, so the log box can be updated here; each
        /// message carries its text in UserState. Errors while appending are ignored.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                textBoxLog.AppendText(e.UserState.ToString() + "\n");
            }
            catch { }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. It applies the zoom requested for this run,
        /// enables the controls again, and either shows the canvas or leaves the log visible when
        /// there is none.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Fit zoom is applied even without a canvas, since it only depends on the panel
                // size.
                if (bw_iZoom == ZoomFactor.ZoomToFit)
                {
                    pictureBoxCompare.Width = panelPictureBox.Width - 5;
                    pictureBoxCompare.Height = panelPictureBox.Height - 5;
                    pictureBoxCompare.SizeMode = PictureBoxSizeMode.Zoom;
                    CurrentZoomFactor = ZoomFactor.ZoomToFit;
                }

                // One-to-one zoom needs the canvas's size, so it is applied only when a canvas
                // exists.
                if (bw_iZoom == ZoomFactor.ZoomOneToOne & bw_compare != null)
                {
                    pictureBoxCompare.Width = bw_compare.Width;
                    pictureBoxCompare.Height = bw_compare.Height;
                    pictureBoxCompare.SizeMode = PictureBoxSizeMode.Normal;
                    CurrentZoomFactor = ZoomFactor.ZoomOneToOne;
                }

                tabControl1.Enabled = true;
                buttonUpdate.Enabled = true;
                buttonZoom100.Enabled = true;
                buttonZoomFit.Enabled = true;
                buttonExit.Enabled = true;
                // Without a canvas the run failed, and the log that tells why stays in view.
                textBoxLog.Visible = bw_compare == null;

                pictureBoxCompare.Visible = bw_compare != null;
                // The picture box now shows this canvas; the next UpdateView detaches it from the
                // box before disposing it.
                pictureBoxCompare.Image = bw_compare;

            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion "BackgroundWorker Functions"
    }
}
