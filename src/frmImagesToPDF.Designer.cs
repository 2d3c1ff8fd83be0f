namespace SimplePDFTools
{
    partial class frmImagesToPDF
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Label labelHelpShort;
        private System.Windows.Forms.Button buttonAddImages;
        private System.Windows.Forms.Button buttonMoveDelete;
        private System.Windows.Forms.Button buttonMoveUp;
        private System.Windows.Forms.Button buttonMoveDown;
        private System.Windows.Forms.ListView listViewImages;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderSize;
        private System.Windows.Forms.ColumnHeader columnHeaderPath;
        private System.Windows.Forms.Button buttonCreate;
        private System.Windows.Forms.Label labelPleaseWait;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelCaption = new System.Windows.Forms.Label();
            this.buttonExit = new System.Windows.Forms.Button();
            this.labelHelpShort = new System.Windows.Forms.Label();
            this.buttonAddImages = new System.Windows.Forms.Button();
            this.buttonMoveDelete = new System.Windows.Forms.Button();
            this.buttonMoveUp = new System.Windows.Forms.Button();
            this.buttonMoveDown = new System.Windows.Forms.Button();
            this.listViewImages = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSize = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPath = new System.Windows.Forms.ColumnHeader();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.labelPleaseWait = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelCaption);
            this.panelHeader.Location = new System.Drawing.Point(12, 12);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(938, 32);
            this.panelHeader.TabIndex = 0;
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(40, 7);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(140, 19);
            this.labelCaption.TabIndex = 0;
            this.labelCaption.Tag = "captionimagestopdf";
            this.labelCaption.Text = "SimplePDFTools";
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
            this.labelHelpShort.TabIndex = 10;
            this.labelHelpShort.Tag = "helpshortimagestopdf";
            this.labelHelpShort.Text = "Help";
            // 
            // buttonAddImages
            // 
            this.buttonAddImages.Location = new System.Drawing.Point(40, 141);
            this.buttonAddImages.Name = "buttonAddImages";
            this.buttonAddImages.Size = new System.Drawing.Size(167, 29);
            this.buttonAddImages.TabIndex = 1;
            this.buttonAddImages.Tag = "addimages";
            this.buttonAddImages.Text = "Add images...";
            this.buttonAddImages.UseVisualStyleBackColor = true;
            this.buttonAddImages.Click += new System.EventHandler(this.buttonAddImages_Click);
            // 
            // buttonMoveDelete
            // 
            this.buttonMoveDelete.Location = new System.Drawing.Point(221, 141);
            this.buttonMoveDelete.Name = "buttonMoveDelete";
            this.buttonMoveDelete.Size = new System.Drawing.Size(108, 29);
            this.buttonMoveDelete.TabIndex = 2;
            this.buttonMoveDelete.Tag = "delete";
            this.buttonMoveDelete.Text = "Delete";
            this.buttonMoveDelete.UseVisualStyleBackColor = true;
            this.buttonMoveDelete.Click += new System.EventHandler(this.buttonMoveDelete_Click);
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.Location = new System.Drawing.Point(335, 141);
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Size = new System.Drawing.Size(108, 29);
            this.buttonMoveUp.TabIndex = 3;
            this.buttonMoveUp.Tag = "moveup";
            this.buttonMoveUp.Text = "Move up";
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click += new System.EventHandler(this.buttonMoveUp_Click);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.Location = new System.Drawing.Point(449, 141);
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Size = new System.Drawing.Size(108, 29);
            this.buttonMoveDown.TabIndex = 4;
            this.buttonMoveDown.Tag = "movedown";
            this.buttonMoveDown.Text = "Move down";
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click += new System.EventHandler(this.buttonMoveDown_Click);
            // 
            // listViewImages
            // 
            this.listViewImages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderSize,
            this.columnHeaderPath});
            this.listViewImages.FullRowSelect = true;
            this.listViewImages.HideSelection = false;
            this.listViewImages.LabelWrap = false;
            this.listViewImages.Location = new System.Drawing.Point(40, 186);
            this.listViewImages.MultiSelect = false;
            this.listViewImages.Name = "listViewImages";
            this.listViewImages.Size = new System.Drawing.Size(906, 261);
            this.listViewImages.TabIndex = 5;
            this.listViewImages.UseCompatibleStateImageBehavior = false;
            this.listViewImages.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Tag = "filename";
            this.columnHeaderName.Text = "Filename";
            this.columnHeaderName.Width = 250;
            // 
            // columnHeaderSize
            // 
            this.columnHeaderSize.Tag = "imagesize";
            this.columnHeaderSize.Text = "Size (pixels)";
            this.columnHeaderSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderSize.Width = 100;
            // 
            // columnHeaderPath
            // 
            this.columnHeaderPath.Tag = "path";
            this.columnHeaderPath.Text = "Path";
            this.columnHeaderPath.Width = 530;
            // 
            // buttonCreate
            // 
            this.buttonCreate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCreate.Location = new System.Drawing.Point(40, 464);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(167, 29);
            this.buttonCreate.TabIndex = 6;
            this.buttonCreate.Tag = "createnewpdf";
            this.buttonCreate.Text = "Create new PDF...";
            this.buttonCreate.UseVisualStyleBackColor = true;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // labelPleaseWait
            // 
            this.labelPleaseWait.AutoSize = true;
            this.labelPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPleaseWait.Location = new System.Drawing.Point(221, 472);
            this.labelPleaseWait.Name = "labelPleaseWait";
            this.labelPleaseWait.Size = new System.Drawing.Size(90, 13);
            this.labelPleaseWait.TabIndex = 11;
            this.labelPleaseWait.Tag = "pleasewait";
            this.labelPleaseWait.Text = "Please wait...";
            this.labelPleaseWait.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // frmImagesToPDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 542);
            this.Controls.Add(this.labelPleaseWait);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.listViewImages);
            this.Controls.Add(this.buttonMoveDown);
            this.Controls.Add(this.buttonMoveUp);
            this.Controls.Add(this.buttonMoveDelete);
            this.Controls.Add(this.buttonAddImages);
            this.Controls.Add(this.labelHelpShort);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.panelHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmImagesToPDF";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SimplePDFTools";
            this.Load += new System.EventHandler(this.frmImagesToPDF_Load);
            this.Shown += new System.EventHandler(this.frmImagesToPDF_Shown);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
