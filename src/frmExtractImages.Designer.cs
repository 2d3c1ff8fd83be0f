namespace SimplePDFTools
{
    partial class frmExtractImages
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExtractImages));
            this.labelFilename = new System.Windows.Forms.Label();
            this.labelHelpShort = new System.Windows.Forms.Label();
            this.buttonSelectFile = new System.Windows.Forms.Button();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelCaption = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.listViewPages = new System.Windows.Forms.ListView();
            this.columnHeaderDummy = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPage = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderImages = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSaved = new System.Windows.Forms.ColumnHeader();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelProgress = new System.Windows.Forms.Label();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTotal = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelOutput = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelNumberOfImages = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelOutputHelp = new System.Windows.Forms.Label();
            this.textBoxFilename = new System.Windows.Forms.TextBox();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFilename
            // 
            this.labelFilename.AutoSize = true;
            this.labelFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilename.Location = new System.Drawing.Point(25, 155);
            this.labelFilename.Name = "labelFilename";
            this.labelFilename.Size = new System.Drawing.Size(57, 13);
            this.labelFilename.TabIndex = 38;
            this.labelFilename.Text = "Filename";
            // 
            // labelHelpShort
            // 
            this.labelHelpShort.AutoSize = true;
            this.labelHelpShort.Location = new System.Drawing.Point(25, 72);
            this.labelHelpShort.Name = "labelHelpShort";
            this.labelHelpShort.Size = new System.Drawing.Size(29, 13);
            this.labelHelpShort.TabIndex = 37;
            this.labelHelpShort.Tag = "helpshortextractimages";
            this.labelHelpShort.Text = "Help";
            // 
            // buttonSelectFile
            // 
            this.buttonSelectFile.Location = new System.Drawing.Point(28, 113);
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
            this.panelHeader.Location = new System.Drawing.Point(13, 17);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(938, 32);
            this.panelHeader.TabIndex = 35;
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(40, 7);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(140, 19);
            this.labelCaption.TabIndex = 1;
            this.labelCaption.Tag = "captionextractimages";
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
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(817, 500);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(134, 28);
            this.buttonExit.TabIndex = 5;
            this.buttonExit.Tag = "backtomenu";
            this.buttonExit.Text = "Back to Menu";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // buttonCreate
            // 
            this.buttonCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCreate.Location = new System.Drawing.Point(518, 336);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(167, 29);
            this.buttonCreate.TabIndex = 4;
            this.buttonCreate.Tag = "extractimagesbutton";
            this.buttonCreate.Text = "ExtractImages";
            this.buttonCreate.UseVisualStyleBackColor = true;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // listViewPages
            // 
            this.listViewPages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewPages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDummy,
            this.columnHeaderPage,
            this.columnHeaderImages,
            this.columnHeaderSaved});
            this.listViewPages.FullRowSelect = true;
            this.listViewPages.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewPages.HideSelection = false;
            this.listViewPages.LabelWrap = false;
            this.listViewPages.Location = new System.Drawing.Point(28, 180);
            this.listViewPages.MultiSelect = false;
            this.listViewPages.Name = "listViewPages";
            this.listViewPages.ShowGroups = false;
            this.listViewPages.Size = new System.Drawing.Size(267, 348);
            this.listViewPages.TabIndex = 2;
            this.listViewPages.UseCompatibleStateImageBehavior = false;
            this.listViewPages.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderDummy
            // 
            this.columnHeaderDummy.Tag = "space";
            this.columnHeaderDummy.Text = "";
            this.columnHeaderDummy.Width = 1;
            // 
            // columnHeaderPage
            // 
            this.columnHeaderPage.Tag = "page";
            this.columnHeaderPage.Text = "Page";
            this.columnHeaderPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderPage.Width = 50;
            // 
            // columnHeaderImages
            // 
            this.columnHeaderImages.Tag = "images";
            this.columnHeaderImages.Text = "Images";
            this.columnHeaderImages.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderSaved
            // 
            this.columnHeaderSaved.Tag = "imagesextracted";
            this.columnHeaderSaved.Text = "Saved";
            this.columnHeaderSaved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderSaved.Width = 100;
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
            this.progressBar1.Location = new System.Drawing.Point(305, 468);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(586, 21);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 42;
            this.progressBar1.Visible = false;
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSize = true;
            this.labelProgress.Location = new System.Drawing.Point(897, 474);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(16, 13);
            this.labelProgress.TabIndex = 43;
            this.labelProgress.Text = "...";
            this.labelProgress.Visible = false;
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker2_ProgressChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(312, 181);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(578, 137);
            this.tableLayoutPanel1.TabIndex = 44;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelTotal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(194, 44);
            this.panel1.TabIndex = 0;
            // 
            // labelTotal
            // 
            this.labelTotal.Location = new System.Drawing.Point(3, 11);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(188, 17);
            this.labelTotal.TabIndex = 0;
            this.labelTotal.Tag = "totalnumberofimages";
            this.labelTotal.Text = "Total";
            this.labelTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelOutput);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 53);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(194, 81);
            this.panel2.TabIndex = 1;
            // 
            // labelOutput
            // 
            this.labelOutput.Location = new System.Drawing.Point(9, 7);
            this.labelOutput.Name = "labelOutput";
            this.labelOutput.Size = new System.Drawing.Size(185, 20);
            this.labelOutput.TabIndex = 0;
            this.labelOutput.Tag = "rasterfilename";
            this.labelOutput.Text = "Output";
            this.labelOutput.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelNumberOfImages);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(203, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(372, 44);
            this.panel3.TabIndex = 2;
            // 
            // labelNumberOfImages
            // 
            this.labelNumberOfImages.AutoSize = true;
            this.labelNumberOfImages.Location = new System.Drawing.Point(4, 11);
            this.labelNumberOfImages.Name = "labelNumberOfImages";
            this.labelNumberOfImages.Size = new System.Drawing.Size(16, 13);
            this.labelNumberOfImages.TabIndex = 0;
            this.labelNumberOfImages.Text = "...";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelOutputHelp);
            this.panel4.Controls.Add(this.textBoxFilename);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(203, 53);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(372, 81);
            this.panel4.TabIndex = 3;
            // 
            // labelOutputHelp
            // 
            this.labelOutputHelp.Location = new System.Drawing.Point(3, 32);
            this.labelOutputHelp.Name = "labelOutputHelp";
            this.labelOutputHelp.Size = new System.Drawing.Size(353, 34);
            this.labelOutputHelp.TabIndex = 2;
            this.labelOutputHelp.Tag = "rasterfilenamehelp";
            this.labelOutputHelp.Text = "help";
            // 
            // textBoxFilename
            // 
            this.textBoxFilename.Location = new System.Drawing.Point(3, 3);
            this.textBoxFilename.Name = "textBoxFilename";
            this.textBoxFilename.Size = new System.Drawing.Size(366, 20);
            this.textBoxFilename.TabIndex = 3;
            this.textBoxFilename.Text = "output_";
            // 
            // frmExtractImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 540);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.listViewPages);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.labelFilename);
            this.Controls.Add(this.labelHelpShort);
            this.Controls.Add(this.buttonSelectFile);
            this.Controls.Add(this.panelHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmExtractImages";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SimplePDFTools";
            this.Load += new System.EventHandler(this.frmExtractImages_Load);
            this.Shown += new System.EventHandler(this.frmExtractImages_Shown);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFilename;
        private System.Windows.Forms.Label labelHelpShort;
        private System.Windows.Forms.Button buttonSelectFile;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button buttonCreate;
        private System.Windows.Forms.ListView listViewPages;
        private System.Windows.Forms.ColumnHeader columnHeaderImages;
        private System.Windows.Forms.ColumnHeader columnHeaderSaved;
        private System.Windows.Forms.ColumnHeader columnHeaderDummy;
        private System.Windows.Forms.ColumnHeader columnHeaderPage;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label labelProgress;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelOutput;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelNumberOfImages;
        private System.Windows.Forms.TextBox textBoxFilename;
        private System.Windows.Forms.Label labelOutputHelp;
    }
}
