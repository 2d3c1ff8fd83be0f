namespace SimplePDFTools
{
    partial class frmSimpleExtract
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSimpleExtract));
            this.panelHeader = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.labelHelpShort = new System.Windows.Forms.Label();
            this.buttonOpenFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.labelFilename = new System.Windows.Forms.Label();
            this.listViewPages = new System.Windows.Forms.ListView();
            this.columnHeaderInclude = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPage = new System.Windows.Forms.ColumnHeader();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.buttonDeselectAll = new System.Windows.Forms.Button();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.buttonZoom100 = new System.Windows.Forms.Button();
            this.buttonZoomFit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxShowPreview = new System.Windows.Forms.CheckBox();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.labelPleaseWait = new System.Windows.Forms.Label();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.SystemColors.Control;
            this.panelHeader.Controls.Add(this.label1);
            this.panelHeader.Controls.Add(this.pictureBox1);
            this.panelHeader.Location = new System.Drawing.Point(12, 12);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(938, 32);
            this.panelHeader.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(40, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 19);
            this.label1.TabIndex = 1;
            this.label1.Tag = "captionsimpleextract";
            this.label1.Text = "SimplePDFTools";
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
            this.buttonExit.Location = new System.Drawing.Point(812, 502);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(134, 28);
            this.buttonExit.TabIndex = 9;
            this.buttonExit.Tag = "backtomenu";
            this.buttonExit.Text = "Back to Menu";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // labelHelpShort
            // 
            this.labelHelpShort.AutoSize = true;
            this.labelHelpShort.Location = new System.Drawing.Point(24, 67);
            this.labelHelpShort.Name = "labelHelpShort";
            this.labelHelpShort.Size = new System.Drawing.Size(29, 13);
            this.labelHelpShort.TabIndex = 18;
            this.labelHelpShort.Tag = "helpshortextract";
            this.labelHelpShort.Text = "Help";
            // 
            // buttonOpenFile
            // 
            this.buttonOpenFile.Location = new System.Drawing.Point(27, 105);
            this.buttonOpenFile.Name = "buttonOpenFile";
            this.buttonOpenFile.Size = new System.Drawing.Size(167, 29);
            this.buttonOpenFile.TabIndex = 1;
            this.buttonOpenFile.Tag = "openfile";
            this.buttonOpenFile.Text = "Open file";
            this.buttonOpenFile.UseVisualStyleBackColor = true;
            this.buttonOpenFile.Click += new System.EventHandler(this.buttonOpenFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // labelFilename
            // 
            this.labelFilename.AutoEllipsis = true;
            this.labelFilename.Location = new System.Drawing.Point(24, 149);
            this.labelFilename.Name = "labelFilename";
            this.labelFilename.Size = new System.Drawing.Size(209, 13);
            this.labelFilename.TabIndex = 22;
            this.labelFilename.Text = "Filename";
            // 
            // listViewPages
            // 
            this.listViewPages.CheckBoxes = true;
            this.listViewPages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderInclude,
            this.columnHeaderPage});
            this.listViewPages.FullRowSelect = true;
            this.listViewPages.HideSelection = false;
            this.listViewPages.Location = new System.Drawing.Point(27, 177);
            this.listViewPages.MultiSelect = false;
            this.listViewPages.Name = "listViewPages";
            this.listViewPages.ShowGroups = false;
            this.listViewPages.Size = new System.Drawing.Size(206, 259);
            this.listViewPages.TabIndex = 2;
            this.listViewPages.UseCompatibleStateImageBehavior = false;
            this.listViewPages.View = System.Windows.Forms.View.Details;
            this.listViewPages.SelectedIndexChanged += new System.EventHandler(this.listViewPages_SelectedIndexChanged);
            // 
            // columnHeaderInclude
            // 
            this.columnHeaderInclude.Tag = "include";
            this.columnHeaderInclude.Text = "Include";
            this.columnHeaderInclude.Width = 80;
            // 
            // columnHeaderPage
            // 
            this.columnHeaderPage.Tag = "page";
            this.columnHeaderPage.Text = "Page";
            this.columnHeaderPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderPage.Width = 80;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Location = new System.Drawing.Point(27, 442);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(100, 22);
            this.buttonSelectAll.TabIndex = 3;
            this.buttonSelectAll.Tag = "selectall";
            this.buttonSelectAll.Text = "Select all";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // buttonDeselectAll
            // 
            this.buttonDeselectAll.Location = new System.Drawing.Point(133, 442);
            this.buttonDeselectAll.Name = "buttonDeselectAll";
            this.buttonDeselectAll.Size = new System.Drawing.Size(100, 22);
            this.buttonDeselectAll.TabIndex = 4;
            this.buttonDeselectAll.Tag = "deselectall";
            this.buttonDeselectAll.Text = "Deselect all";
            this.buttonDeselectAll.UseVisualStyleBackColor = true;
            this.buttonDeselectAll.Click += new System.EventHandler(this.buttonDeselectAll_Click);
            // 
            // panelPreview
            // 
            this.panelPreview.AutoScroll = true;
            this.panelPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPreview.Controls.Add(this.pictureBoxPreview);
            this.panelPreview.Location = new System.Drawing.Point(250, 105);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(696, 331);
            this.panelPreview.TabIndex = 26;
            // 
            // pictureBoxPreview
            // 
            this.pictureBoxPreview.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxPreview.TabIndex = 0;
            this.pictureBoxPreview.TabStop = false;
            // 
            // buttonZoom100
            // 
            this.buttonZoom100.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoom100.Image")));
            this.buttonZoom100.Location = new System.Drawing.Point(890, 442);
            this.buttonZoom100.Name = "buttonZoom100";
            this.buttonZoom100.Size = new System.Drawing.Size(25, 25);
            this.buttonZoom100.TabIndex = 6;
            this.buttonZoom100.UseVisualStyleBackColor = true;
            this.buttonZoom100.Click += new System.EventHandler(this.buttonZoom100_Click);
            // 
            // buttonZoomFit
            // 
            this.buttonZoomFit.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomFit.Image")));
            this.buttonZoomFit.Location = new System.Drawing.Point(921, 442);
            this.buttonZoomFit.Name = "buttonZoomFit";
            this.buttonZoomFit.Size = new System.Drawing.Size(25, 25);
            this.buttonZoomFit.TabIndex = 7;
            this.buttonZoomFit.UseVisualStyleBackColor = true;
            this.buttonZoomFit.Click += new System.EventHandler(this.buttonZoomFit_Click);
            // 
            // checkBoxShowPreview
            // 
            this.checkBoxShowPreview.AutoSize = true;
            this.checkBoxShowPreview.Location = new System.Drawing.Point(251, 442);
            this.checkBoxShowPreview.Name = "checkBoxShowPreview";
            this.checkBoxShowPreview.Size = new System.Drawing.Size(93, 17);
            this.checkBoxShowPreview.TabIndex = 5;
            this.checkBoxShowPreview.Tag = "showpreviewonselect";
            this.checkBoxShowPreview.Text = "Show preview";
            this.checkBoxShowPreview.UseVisualStyleBackColor = true;
            this.checkBoxShowPreview.CheckedChanged += new System.EventHandler(this.checkBoxShowPreview_CheckedChanged);
            // 
            // buttonCreate
            // 
            this.buttonCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCreate.Location = new System.Drawing.Point(27, 501);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(184, 29);
            this.buttonCreate.TabIndex = 8;
            this.buttonCreate.Tag = "createnewpdf";
            this.buttonCreate.Text = "Create";
            this.buttonCreate.UseVisualStyleBackColor = true;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // labelPleaseWait
            // 
            this.labelPleaseWait.AutoSize = true;
            this.labelPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPleaseWait.Location = new System.Drawing.Point(248, 510);
            this.labelPleaseWait.Name = "labelPleaseWait";
            this.labelPleaseWait.Size = new System.Drawing.Size(19, 13);
            this.labelPleaseWait.TabIndex = 36;
            this.labelPleaseWait.Tag = "pleasewait";
            this.labelPleaseWait.Text = "...";
            this.labelPleaseWait.Visible = false;
            // 
            // frmSimpleExtract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 542);
            this.Controls.Add(this.labelPleaseWait);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.checkBoxShowPreview);
            this.Controls.Add(this.buttonZoomFit);
            this.Controls.Add(this.buttonZoom100);
            this.Controls.Add(this.panelPreview);
            this.Controls.Add(this.buttonDeselectAll);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.listViewPages);
            this.Controls.Add(this.labelFilename);
            this.Controls.Add(this.buttonOpenFile);
            this.Controls.Add(this.labelHelpShort);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.panelHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSimpleExtract";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SimplePDFTools";
            this.Load += new System.EventHandler(this.frmSimpleExtract_Load);
            this.Shown += new System.EventHandler(this.frmSimpleExtract_Shown);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Label labelHelpShort;
        private System.Windows.Forms.Button buttonOpenFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label labelFilename;
        private System.Windows.Forms.ListView listViewPages;
        private System.Windows.Forms.ColumnHeader columnHeaderPage;
        private System.Windows.Forms.ColumnHeader columnHeaderInclude;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button buttonSelectAll;
        private System.Windows.Forms.Button buttonDeselectAll;
        private System.Windows.Forms.Panel panelPreview;
        private System.Windows.Forms.PictureBox pictureBoxPreview;
        private System.Windows.Forms.Button buttonZoom100;
        private System.Windows.Forms.Button buttonZoomFit;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBoxShowPreview;
        private System.Windows.Forms.Button buttonCreate;
        private System.Windows.Forms.Label labelPleaseWait;
    }
}
