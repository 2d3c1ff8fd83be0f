/*
 * A form that turns each page of a chosen PDF into one image file per page, in a chosen folder, at
 * a chosen DPI and image format. The select-file handler opens and unlocks the PDF, trying cached
 * passwords before asking the user. It then stores the file name, password and page count in the
 * bw* fields. The create handler checks the settings, copies them into more bw* fields and starts
 * the background worker. The worker renders the pages and reports progress to the UI thread
 * through the worker's events. The buttons stay disabled while a run is in progress, so the shared
 * fields do not change under the worker.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace SimplePDFTools
{
	/// <summary>
	/// Summary description for FrmRasterize.
	/// </summary>
	public class frmRasterize : System.Windows.Forms.Form
	{
      // Constant to prevent closing with window close button
      private const int CS_NOCLOSE = 0x200;

      // Languages
      private Language lang;

      // Last open folder
      private string lastDirectory;

      // Background worker
      private string bwFilename, bwPassword, bwResult;
      /// <summary>
      /// Failed page count and page total for the current run; bwPageCount comes from the selected
      /// PDF and bounds the render loop and the progress bar.
      /// </summary>
      private int bwErrors, bwPageCount;
      /// <summary>
      /// Decided on the UI thread before the worker starts, and read by both the worker and the
      /// progress handler.
      /// </summary>
      private bool bwShowProgress;
      private string bwFiletype;
      /// <summary>
      /// Numeric format code passed to the renderer, chosen from bwFiletype by the switch in
      /// buttonCreate_Click.
      /// </summary>
      private int bwFiletypeIndex;
      private int bwDPI;
      private string bwFilenameBase;
      private string bwPath;
      /// <summary>
      /// Digit count of the page total, used to zero-pad page numbers so output files sort in page
      /// order.
      /// </summary>
      private int bwPageCountLength, bwJPEGQuality;


      // Get parent dialog
      private frmMenu dialogMenu;

      // Disable the window close button
      protected override CreateParams CreateParams
      {
        get
        {
          CreateParams cParams = base.CreateParams;
          // OR keeps the class style bits the base form already set and only adds the no-close
          // bit.
          cParams.ClassStyle = cParams.ClassStyle | CS_NOCLOSE;
          return cParams;
        }
      }

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Button buttonExit;
      private System.Windows.Forms.Label labelFilename;
      private System.Windows.Forms.Label labelHelpShort;
      private System.Windows.Forms.Button buttonSelectFile;
      private System.Windows.Forms.Panel panelHeader;
      private System.Windows.Forms.Label labelCaption;
      private System.Windows.Forms.PictureBox pictureBox1;
      private System.Windows.Forms.OpenFileDialog openFileDialog1;
      private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
      private System.Windows.Forms.Button buttonCreate;
      private System.Windows.Forms.Label labelGDI1;
      private System.Windows.Forms.LinkLabel linkLabelGDI;
      private System.Windows.Forms.Label labelGDI2;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private System.Windows.Forms.Label labelDPI;
      private System.Windows.Forms.Label labelFileType;
      private System.Windows.Forms.Label labelJPEG;
      private System.Windows.Forms.Label labelOutput;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.Panel panel2;
      private System.Windows.Forms.Panel panel3;
      private System.Windows.Forms.Panel panel4;
      private System.Windows.Forms.Panel panel5;
      private System.Windows.Forms.Panel panel6;
      private System.Windows.Forms.Panel panel7;
      private System.Windows.Forms.Panel panel8;
      private System.Windows.Forms.Label labelDPIHelp;
      private System.Windows.Forms.TextBox textBoxDPI;
      private System.Windows.Forms.ComboBox comboBoxFiletype;
      private System.Windows.Forms.TrackBar trackBarJPEG;
      private System.Windows.Forms.Label labelJPEGQuality;
      private System.Windows.Forms.Label labelOutputHelp;
      private System.Windows.Forms.TextBox textBoxFilename;
      private System.ComponentModel.BackgroundWorker backgroundWorker1;
      private System.Windows.Forms.ProgressBar progressBar1;
      private System.Windows.Forms.Label labelProgress;

      // Constructor
		public frmRasterize()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

     /// <summary>
     /// Shows the menu form before closing this one; dialogMenu must have been supplied through
     /// SetDialogMenu first.
     /// </summary>
     private void buttonExit_Click(object sender, EventArgs e)
     {
        try
        {
          // Show dialog box
          dialogMenu.Show();

          // Close
          this.Close();
        }
        catch
        {
          MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
     }

     /// <summary>
     /// Falls back to "c:" when the saved directory is empty or reading the setting throws, so the
     /// file dialogs always get a start folder.
     /// </summary>
     private void frmRasterize_Load(object sender, EventArgs e)
     {
        try
        {
          // Get last directory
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
     /// Runs after the form first appears; lang is only assigned here, so message boxes in other
     /// handlers depend on this having run.
     /// </summary>
     private void frmRasterize_Shown(object sender, EventArgs e)
     {
        // Init translations
        try
        {
          // Init language
          lang = Language.Instance;
          lang.SetFormLanguage(this);

          // Hide stuff
          this.labelFilename.Text = "";
          this.buttonCreate.Enabled = false;

          // Defaults
          this.comboBoxFiletype.Text = "JPG";

          // Init
          this.progressBar1.Visible = false;
          this.labelProgress.Visible = false;
        }
        catch
        {
          MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // Check whether gdiplus.dll is required
        try
        {
          // Looks for gdiplus.dll in each PATH entry; if the lookup itself throws, the warning
          // stays hidden and file selection stays enabled.
          string directories = System.Environment.GetEnvironmentVariable("PATH");
          string[] path = directories.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
          FileInfo fileGDI;
          bool foundGDI = false;

          // Checks every entry without stopping early; a single match anywhere is enough.
          for (int i = path.GetLowerBound(0); i <= path.GetUpperBound(0); i++)
          {
            fileGDI = new FileInfo(path[i] + "\\gdiplus.dll");
            if (fileGDI.Exists) foundGDI = true;
          }

          // With the library missing, file selection is disabled, so no render can ever be
          // started, and the warning labels and link are shown instead.
          if (foundGDI == false)
          {
            buttonSelectFile.Enabled = false;
            labelGDI1.Visible = true;
            labelGDI2.Visible = true;
            linkLabelGDI.Visible = true;
          }
        }
        catch
        {
          // Do nothing...
        }
     }

     /// <summary>
     /// Stores the menu form that buttonExit_Click shows again when this form closes.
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

     /// <summary>
     /// Opens the PDF in stages. It tries no password, then the last-used password, then the
     /// password cached for this file, and only then asks the user. Any success except the first
     /// stage adds the password to the cache.
     /// </summary>
     private void buttonSelectFile_Click(object sender, EventArgs e)
     {
        try
        {
          QuickPDFWrapper quickPDF = QuickPDFWrapper.Instance;
          PasswordCache passwordCache = PasswordCache.Instance;
          PDFInfo pdfInfo;
          string password = "";

          // Init
          openFileDialog1.CheckFileExists = true;
          openFileDialog1.CheckPathExists = true;
          openFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
          openFileDialog1.Multiselect = false;
          openFileDialog1.ValidateNames = true;
          openFileDialog1.FileName = "";
          openFileDialog1.InitialDirectory = lastDirectory;
          this.labelFilename.Text = "";

          // Open dialog
          if (openFileDialog1.ShowDialog() == DialogResult.OK)
          {
            // Redraw window
            this.Refresh();

            // Check file
            string filenameTemp = openFileDialog1.FileName;
            FileInfo fileinfo = new FileInfo(filenameTemp);
            // Remembered in memory and in the saved settings, so both dialogs and later sessions
            // start in this folder.
            lastDirectory = fileinfo.DirectoryName;

            // Save last directory
            Properties.Settings.Default.LastDirectory = lastDirectory;
            Properties.Settings.Default.Save();

            // Check file
            pdfInfo = quickPDF.GetPDFInfo(filenameTemp, "");

            // Invalid password?
            if (pdfInfo.InvalidPassword)
            {
              // Try latest password
              password = passwordCache.GetLast();
              // An empty cached value skips the retry, leaving pdfInfo marked invalid so the next
              // stage runs.
              if (password != "") pdfInfo = quickPDF.GetPDFInfo(filenameTemp, password);

              // Invalid password?
              if (pdfInfo.InvalidPassword)
              {
                // Try password cache
                password = passwordCache.Get(filenameTemp);
                if (password != "") pdfInfo = quickPDF.GetPDFInfo(filenameTemp, password);

                // Invalid password?
                if (pdfInfo.InvalidPassword)
                {
                  // Ask for password
                  frmPassword dialog = new frmPassword();
                  dialog.filename = fileinfo.Name;
                  // Cancelling abandons the selection; the bw* fields keep whatever an earlier
                  // selection set.
                  if (dialog.ShowDialog() == DialogResult.Cancel) return;
                  password = dialog.password;
                  // An empty entry is never tried, so pdfInfo stays invalid and the wrong-password
                  // message follows.
                  if (password != "") pdfInfo = quickPDF.GetPDFInfo(filenameTemp, password);

                  // Invalid password?
                  if (pdfInfo.InvalidPassword)
                  {
                    MessageBox.Show(lang.getMsg("wrongpassword"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                  }
                }
              }

              // Add to cache
              passwordCache.Add(filenameTemp, password);
            }

            // File valid?
            if (!pdfInfo.isValid)
            {
              // Reached also for files that opened without a password but are not usable PDFs.
              MessageBox.Show(lang.getMsg("invalidfile"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              return;
            }

            // Set variables for background worker
            bwFilename = filenameTemp;
            // Empty when the file needed no password; the worker opens the file with this value.
            bwPassword = password;
            bwPageCount = pdfInfo.PageCount;

            // Reset counters
            bwResult = "";
            // Cleared here and again at the start of DoWork, so a new file never shows an earlier
            // run's errors.
            bwErrors = 0;

            // Update UI
            this.labelFilename.Text = filenameTemp;
            // Proposes the PDF's own name as the output prefix, e.g. "report.pdf" gives "report_",
            // so pages become report_1, report_2, and so on.
            this.textBoxFilename.Text = System.IO.Path.GetFileNameWithoutExtension(filenameTemp) + "_";
            this.buttonCreate.Enabled = true;
          }
          else
          {
            return;
          }
        }
        catch
        {
          MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
     }

     /// <summary>
     /// Reads all settings from the controls on the UI thread into bw* fields, because the worker
     /// must not touch controls. It validates them, asks for the output folder, locks the buttons
     /// and starts the worker.
     /// </summary>
     private void buttonCreate_Click(object sender, EventArgs e)
     {
        try
        {
          // Get filename, make sure it's correct
          string dpi = this.textBoxDPI.Text;
          this.bwJPEGQuality = this.trackBarJPEG.Value;
          this.bwFiletype = this.comboBoxFiletype.Text.ToLowerInvariant();
          this.bwFilenameBase = this.textBoxFilename.Text;
          // Example: 120 pages gives "120".Length = 3, so page 7 is written as "007".
          this.bwPageCountLength = bwPageCount.ToString().Length;

          // Check filetype
          switch (this.bwFiletype)
          {
            // Each case pairs an extension with the format code for the renderer; the extension in
            // the output name still comes from bwFiletype itself.
            case "bmp": this.bwFiletypeIndex = 0; break;
            case "jpg": this.bwFiletypeIndex = 1; break;
            case "png": this.bwFiletypeIndex = 5; break;
            case "tif": this.bwFiletypeIndex = 7; break;
            // Unrecognised text gets the code of jpg while keeping its own lowered text as the
            // extension.
            default: this.bwFiletypeIndex = 1; break;
          }

          // Parse
          if (!Int32.TryParse(dpi, out bwDPI))
          {
            // Non-numeric input such as "72dpi" or an empty box stops here.
            MessageBox.Show(lang.getMsg("rasterdpiinvalid"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
          }

          // Check range
          if (bwDPI < 60 | bwDPI > 600)
          {
            // Accepts 60 to 600 inclusive: 60 and 600 pass, 59 and 601 are rejected.
            MessageBox.Show(lang.getMsg("rasterdpiinvalid"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
          }

          // Check filename
          if (bwFilenameBase == "")
          {
            // Only a completely empty prefix is rejected; spaces pass through into the file names.
            MessageBox.Show(lang.getMsg("rasterfilenameinvalid"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
          }

          // Select folder for saving
          folderBrowserDialog1.SelectedPath = lastDirectory;
          // Cancelling the folder dialog leaves everything enabled and starts nothing.
          if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
          {
            bwPath = folderBrowserDialog1.SelectedPath;

            // Disable create button, exit and select file buttons
            this.buttonCreate.Enabled = false;
            // Kept disabled until RunWorkerCompleted or the open-failure path re-enables them.
            // This prevents a second RunWorkerAsync on a busy worker and stops the selection from
            // changing while the worker reads the bw* fields.
            this.buttonExit.Enabled = false;
            this.buttonSelectFile.Enabled = false;

            // Determine whether to use progress bar or not...
            if (bwPageCount >= 2)
            {
              // Single-page documents skip the progress display entirely.
              bwShowProgress = true;

              // Reset progress bar
              this.progressBar1.Value = 0;
              // With one PerformStep per reported page, the bar is exactly full after the last
              // page.
              this.progressBar1.Maximum = bwPageCount;
              this.progressBar1.Step = 1;
              this.progressBar1.Visible = true;
              this.labelProgress.Text = "";
              this.labelProgress.Visible = true;
            }
            else
            {
              bwShowProgress = false;
              this.progressBar1.Visible = false;
              this.labelProgress.Visible = false;
            }

            // Process PDF and save in background
            this.backgroundWorker1.RunWorkerAsync();
          }
        }
        catch
        {
          MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
     }

     /// <summary>
     /// Hands the link text to the shell to open; failures are silently ignored.
     /// </summary>
     private void linkLabelGDI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
     {
        try
        {
          System.Diagnostics.Process.Start(linkLabelGDI.Text);
        }
        catch
        {
          // Do nothing...
        }
     }

     /// <summary>
     /// Mirrors the slider value, which is limited to 1 to 100 by its designer settings.
     /// </summary>
     private void trackBarJPEG_Scroll(object sender, EventArgs e)
     {
        try
        {
          // Update label
          this.labelJPEGQuality.Text = this.trackBarJPEG.Value.ToString();
        }
        catch
        {
          MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
     }

     /// <summary>
     /// The quality slider only matters for JPG output, so it is greyed out for the other formats.
     /// </summary>
     private void comboBoxFiletype_SelectedValueChanged(object sender, EventArgs e)
     {
        try
        {
          // Update controls based on filetype
          if (this.comboBoxFiletype.Text == "JPG")
          {
            // Enable JPEG Quality
            this.labelJPEG.Enabled = true;
            this.labelJPEGQuality.Enabled = true;
            this.trackBarJPEG.Enabled = true;
          }
          else
          {
            // Disable JPEG Quality
            this.labelJPEG.Enabled = false;
            this.labelJPEGQuality.Enabled = false;
            this.trackBarJPEG.Enabled = false;
          }
        }
        catch
        {
          MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
     }

     /// <summary>
     /// Runs on the worker thread. It opens the PDF read-only and renders pages 1 through
     /// bwPageCount. It counts each page that cannot be found, does not render, or throws in
     /// bwErrors, and puts a fatal message in bwResult; RunWorkerCompleted reports both on the UI
     /// thread.
     /// </summary>
     private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
     {
        try
        {
          QuickPDFWrapper quickPDF = QuickPDFWrapper.Instance;
          int hDoc, hPage, result;
          QuickPDF.PDFLibrary quickdoc = quickPDF.GetReference();

          // Reset counters
          bwResult = "";
          bwErrors = 0;

          // Open file
          hDoc = quickdoc.DAOpenFileReadOnly(bwFilename, bwPassword);
          // A zero handle means the open failed. The buttons are re-enabled through Invoke because
          // this code runs off the UI thread.
          if (hDoc == 0)
          {
            bwResult = lang.getMsg("couldnotopenfile");

            // Enable create button, exit and select file buttons, on the UI thread that owns them
            this.Invoke((MethodInvoker)delegate
            {
              this.buttonCreate.Enabled = true;
              this.buttonExit.Enabled = true;
              this.buttonSelectFile.Enabled = true;
            });
            return;
          }

          // Render settings are applied to the library once, before the loop, so every page uses
          // the same ones.
          quickdoc.SetRenderCropType(1);
          quickdoc.SetJPEGQuality(bwJPEGQuality);

          // Process each page...
          for (int pageNumber = 1; pageNumber <= bwPageCount; pageNumber++)
          {
            // Jump to page
            hPage = quickdoc.DAFindPage(hDoc, pageNumber);

            // Valid page?
            if (hPage != 0)
            {
              // Render
              try
              {
                // Example: folder C:\out, prefix "report_", 120 pages, page 7 and jpg give
                // C:\out\report_007.jpg; an existing file of that name is passed to the renderer
                // as is.
                result = quickdoc.DARenderPageToFile(hDoc, hPage, bwFiletypeIndex, bwDPI, bwPath + "\\" + bwFilenameBase + pageNumber.ToString().PadLeft(bwPageCountLength, '0') + "." + bwFiletype);

                // Check result
                if (result != 1)
                {
                  // Any return value other than 1 counts as a failed page, and the loop continues
                  // with the next page.
                  bwErrors++;
                }
              }
              catch
              {
                bwErrors++;
              }
            }
            else
            {
              // Count error
              bwErrors++;
            }

            // Update progress bar?
            if (bwShowProgress) this.backgroundWorker1.ReportProgress(pageNumber);
          }

          // Close file
          quickdoc.DACloseFile(hDoc);
        }
        catch
        {
          // An exception outside the per-page try ends the run early and skips DACloseFile; pages
          // already written stay on disk.
          bwResult = lang.getMsg("unexpectederror");
        }
     }

     /// <summary>
     /// The worker passes the page number, not a percentage, so ProgressPercentage is shown as a
     /// count, e.g. "7/120".
     /// </summary>
     private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
     {
        try
        {
          // Update progress bar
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

     /// <summary>
     /// Runs on the UI thread after DoWork returns, including after an early return. It clears the
     /// progress display and shows any fatal message and then the failed-page count. Finally it
     /// re-enables the buttons that buttonCreate_Click disabled.
     /// </summary>
     private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
     {
        try
        {
          // Hide progress bar
          this.progressBar1.Value = 0;
          this.progressBar1.Visible = false;
          this.labelProgress.Text = "";
          this.labelProgress.Visible = false;

          // Display error message?
          if (bwResult != "") MessageBox.Show(bwResult, "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);

          // Check for errors
          if (bwErrors > 0)
          {
            // The translated text has %1 replaced by the count, e.g. 3 failed pages puts "3" where
            // %1 stood.
            MessageBox.Show(lang.getMsg("rastererrors").Replace("%1", bwErrors.ToString()), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }

          // Enable create button, exit and select file buttons
          this.buttonCreate.Enabled = true;
          this.buttonExit.Enabled = true;
          this.buttonSelectFile.Enabled = true;
        }
        catch
        {
          MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
     }

     /// <summary>
     /// Clean up any resources being used.
     /// </summary>
     protected override void Dispose(bool disposing)
     {
        // Releases the components created by the designer code before the base form disposes
        // itself.
        if (disposing && (components != null))
        {
          components.Dispose();
        }
        base.Dispose(disposing);
     }

     #region Windows Form Designer generated code

     /// <summary>
     /// Required method for Designer support - do not modify
     /// the contents of this method with the code editor.
     /// </summary>
     private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRasterize));
            this.buttonExit = new System.Windows.Forms.Button();
            this.labelFilename = new System.Windows.Forms.Label();
            this.labelHelpShort = new System.Windows.Forms.Label();
            this.buttonSelectFile = new System.Windows.Forms.Button();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelCaption = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.labelGDI1 = new System.Windows.Forms.Label();
            this.linkLabelGDI = new System.Windows.Forms.LinkLabel();
            this.labelGDI2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelDPI = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelFileType = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelJPEG = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelOutput = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelDPIHelp = new System.Windows.Forms.Label();
            this.textBoxDPI = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.comboBoxFiletype = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelJPEGQuality = new System.Windows.Forms.Label();
            this.trackBarJPEG = new System.Windows.Forms.TrackBar();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelOutputHelp = new System.Windows.Forms.Label();
            this.textBoxFilename = new System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelProgress = new System.Windows.Forms.Label();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarJPEG)).BeginInit();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(819, 500);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(134, 28);
            this.buttonExit.TabIndex = 7;
            this.buttonExit.Tag = "backtomenu";
            this.buttonExit.Text = "Back to Menu";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // labelFilename
            // 
            this.labelFilename.AutoSize = true;
            this.labelFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilename.Location = new System.Drawing.Point(25, 168);
            this.labelFilename.Name = "labelFilename";
            this.labelFilename.Size = new System.Drawing.Size(57, 13);
            this.labelFilename.TabIndex = 30;
            this.labelFilename.Text = "Filename";
            // 
            // labelHelpShort
            // 
            this.labelHelpShort.AutoSize = true;
            this.labelHelpShort.Location = new System.Drawing.Point(25, 69);
            this.labelHelpShort.Name = "labelHelpShort";
            this.labelHelpShort.Size = new System.Drawing.Size(29, 13);
            this.labelHelpShort.TabIndex = 29;
            this.labelHelpShort.Tag = "helpshortrasterize";
            this.labelHelpShort.Text = "Help";
            // 
            // buttonSelectFile
            // 
            this.buttonSelectFile.Location = new System.Drawing.Point(28, 126);
            this.buttonSelectFile.Name = "buttonSelectFile";
            this.buttonSelectFile.Size = new System.Drawing.Size(167, 29);
            this.buttonSelectFile.TabIndex = 1;
            this.buttonSelectFile.Tag = "selectfile";
            this.buttonSelectFile.Text = "Select file...";
            this.buttonSelectFile.UseVisualStyleBackColor = true;
            this.buttonSelectFile.Click += new System.EventHandler(this.buttonSelectFile_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.SystemColors.Control;
            this.panelHeader.Controls.Add(this.labelCaption);
            this.panelHeader.Controls.Add(this.pictureBox1);
            this.panelHeader.Location = new System.Drawing.Point(13, 14);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(938, 32);
            this.panelHeader.TabIndex = 27;
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(40, 7);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(140, 19);
            this.labelCaption.TabIndex = 1;
            this.labelCaption.Tag = "captionrasterize";
            this.labelCaption.Text = "SimplePDFTools";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // buttonCreate
            // 
            this.buttonCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCreate.Location = new System.Drawing.Point(28, 446);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(167, 29);
            this.buttonCreate.TabIndex = 6;
            this.buttonCreate.Tag = "rastercreateimages";
            this.buttonCreate.Text = "CreateImages";
            this.buttonCreate.UseVisualStyleBackColor = true;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // labelGDI1
            // 
            this.labelGDI1.AutoSize = true;
            this.labelGDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGDI1.ForeColor = System.Drawing.Color.Red;
            this.labelGDI1.Location = new System.Drawing.Point(271, 104);
            this.labelGDI1.Name = "labelGDI1";
            this.labelGDI1.Size = new System.Drawing.Size(116, 16);
            this.labelGDI1.TabIndex = 32;
            this.labelGDI1.Tag = "gdiplusmissing1";
            this.labelGDI1.Text = "gdiplus missing";
            this.labelGDI1.Visible = false;
            // 
            // linkLabelGDI
            // 
            this.linkLabelGDI.AutoSize = true;
            this.linkLabelGDI.Location = new System.Drawing.Point(271, 142);
            this.linkLabelGDI.Name = "linkLabelGDI";
            this.linkLabelGDI.Size = new System.Drawing.Size(384, 13);
            this.linkLabelGDI.TabIndex = 33;
            this.linkLabelGDI.TabStop = true;
            this.linkLabelGDI.Text = "http://www.microsoft.com/download/en/details.aspx?DisplayLang=en&id=18909";
            this.linkLabelGDI.Visible = false;
            this.linkLabelGDI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelGDI_LinkClicked);
            // 
            // labelGDI2
            // 
            this.labelGDI2.AutoSize = true;
            this.labelGDI2.Location = new System.Drawing.Point(271, 126);
            this.labelGDI2.Name = "labelGDI2";
            this.labelGDI2.Size = new System.Drawing.Size(77, 13);
            this.labelGDI2.TabIndex = 34;
            this.labelGDI2.Tag = "gdiplusmissing2";
            this.labelGDI2.Text = "gdiplus missing";
            this.labelGDI2.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel7, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel8, 1, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(28, 219);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(923, 199);
            this.tableLayoutPanel1.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelDPI);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 34);
            this.panel1.TabIndex = 4;
            // 
            // labelDPI
            // 
            this.labelDPI.Location = new System.Drawing.Point(6, 4);
            this.labelDPI.Name = "labelDPI";
            this.labelDPI.Size = new System.Drawing.Size(135, 15);
            this.labelDPI.TabIndex = 0;
            this.labelDPI.Tag = "rasterdpi";
            this.labelDPI.Text = "DPI";
            this.labelDPI.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelFileType);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(144, 34);
            this.panel2.TabIndex = 5;
            // 
            // labelFileType
            // 
            this.labelFileType.Location = new System.Drawing.Point(3, 3);
            this.labelFileType.Name = "labelFileType";
            this.labelFileType.Size = new System.Drawing.Size(138, 21);
            this.labelFileType.TabIndex = 1;
            this.labelFileType.Tag = "rasterfiletype";
            this.labelFileType.Text = "FileType";
            this.labelFileType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelJPEG);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 83);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(144, 54);
            this.panel3.TabIndex = 6;
            // 
            // labelJPEG
            // 
            this.labelJPEG.Location = new System.Drawing.Point(3, 10);
            this.labelJPEG.Name = "labelJPEG";
            this.labelJPEG.Size = new System.Drawing.Size(138, 23);
            this.labelJPEG.TabIndex = 2;
            this.labelJPEG.Tag = "rasterjpeg";
            this.labelJPEG.Text = "JPEG";
            this.labelJPEG.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelOutput);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 143);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(144, 53);
            this.panel4.TabIndex = 7;
            // 
            // labelOutput
            // 
            this.labelOutput.Location = new System.Drawing.Point(3, 7);
            this.labelOutput.Name = "labelOutput";
            this.labelOutput.Size = new System.Drawing.Size(141, 13);
            this.labelOutput.TabIndex = 3;
            this.labelOutput.Tag = "rasterfilename";
            this.labelOutput.Text = "Output";
            this.labelOutput.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.labelDPIHelp);
            this.panel5.Controls.Add(this.textBoxDPI);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(153, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(767, 34);
            this.panel5.TabIndex = 8;
            // 
            // labelDPIHelp
            // 
            this.labelDPIHelp.AutoSize = true;
            this.labelDPIHelp.Location = new System.Drawing.Point(75, 5);
            this.labelDPIHelp.Name = "labelDPIHelp";
            this.labelDPIHelp.Size = new System.Drawing.Size(27, 13);
            this.labelDPIHelp.TabIndex = 1;
            this.labelDPIHelp.Tag = "rasterdpihelp";
            this.labelDPIHelp.Text = "help";
            // 
            // textBoxDPI
            // 
            this.textBoxDPI.Location = new System.Drawing.Point(3, 1);
            this.textBoxDPI.Name = "textBoxDPI";
            this.textBoxDPI.Size = new System.Drawing.Size(53, 20);
            this.textBoxDPI.TabIndex = 2;
            this.textBoxDPI.Text = "72";
            this.textBoxDPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.comboBoxFiletype);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(153, 43);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(767, 34);
            this.panel6.TabIndex = 9;
            // 
            // comboBoxFiletype
            // 
            this.comboBoxFiletype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFiletype.FormattingEnabled = true;
            this.comboBoxFiletype.Items.AddRange(new object[] {
            "BMP",
            "JPG",
            "PNG",
            "TIF"});
            this.comboBoxFiletype.Location = new System.Drawing.Point(3, 0);
            this.comboBoxFiletype.Name = "comboBoxFiletype";
            this.comboBoxFiletype.Size = new System.Drawing.Size(59, 21);
            this.comboBoxFiletype.TabIndex = 3;
            this.comboBoxFiletype.SelectedValueChanged += new System.EventHandler(this.comboBoxFiletype_SelectedValueChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.labelJPEGQuality);
            this.panel7.Controls.Add(this.trackBarJPEG);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(153, 83);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(767, 54);
            this.panel7.TabIndex = 10;
            // 
            // labelJPEGQuality
            // 
            this.labelJPEGQuality.AutoSize = true;
            this.labelJPEGQuality.Location = new System.Drawing.Point(292, 10);
            this.labelJPEGQuality.Name = "labelJPEGQuality";
            this.labelJPEGQuality.Size = new System.Drawing.Size(19, 13);
            this.labelJPEGQuality.TabIndex = 1;
            this.labelJPEGQuality.Text = "75";
            // 
            // trackBarJPEG
            // 
            this.trackBarJPEG.Location = new System.Drawing.Point(-3, 2);
            this.trackBarJPEG.Maximum = 100;
            this.trackBarJPEG.Minimum = 1;
            this.trackBarJPEG.Name = "trackBarJPEG";
            this.trackBarJPEG.Size = new System.Drawing.Size(290, 42);
            this.trackBarJPEG.TabIndex = 4;
            this.trackBarJPEG.TickFrequency = 5;
            this.trackBarJPEG.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarJPEG.Value = 75;
            this.trackBarJPEG.Scroll += new System.EventHandler(this.trackBarJPEG_Scroll);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.labelOutputHelp);
            this.panel8.Controls.Add(this.textBoxFilename);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(153, 143);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(767, 53);
            this.panel8.TabIndex = 11;
            // 
            // labelOutputHelp
            // 
            this.labelOutputHelp.AutoSize = true;
            this.labelOutputHelp.Location = new System.Drawing.Point(3, 32);
            this.labelOutputHelp.Name = "labelOutputHelp";
            this.labelOutputHelp.Size = new System.Drawing.Size(27, 13);
            this.labelOutputHelp.TabIndex = 1;
            this.labelOutputHelp.Tag = "rasterfilenamehelp";
            this.labelOutputHelp.Text = "help";
            // 
            // textBoxFilename
            // 
            this.textBoxFilename.Location = new System.Drawing.Point(3, 3);
            this.textBoxFilename.Name = "textBoxFilename";
            this.textBoxFilename.Size = new System.Drawing.Size(281, 20);
            this.textBoxFilename.TabIndex = 5;
            this.textBoxFilename.Text = "output_";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(211, 450);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(533, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 36;
            this.progressBar1.Visible = false;
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSize = true;
            this.labelProgress.Location = new System.Drawing.Point(756, 455);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(16, 13);
            this.labelProgress.TabIndex = 37;
            this.labelProgress.Text = "...";
            this.labelProgress.Visible = false;
            // 
            // frmRasterize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 540);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.labelGDI2);
            this.Controls.Add(this.linkLabelGDI);
            this.Controls.Add(this.labelGDI1);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.labelFilename);
            this.Controls.Add(this.labelHelpShort);
            this.Controls.Add(this.buttonSelectFile);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.buttonExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmRasterize";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SimplePDFTools";
            this.Load += new System.EventHandler(this.frmRasterize_Load);
            this.Shown += new System.EventHandler(this.frmRasterize_Shown);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarJPEG)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
