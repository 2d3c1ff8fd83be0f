namespace SimplePDFTools
{
    partial class frmMenu
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, falls verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
            this.buttonExit = new System.Windows.Forms.Button();
            this.radioButtonEnglish = new System.Windows.Forms.RadioButton();
            this.radioButtonGerman = new System.Windows.Forms.RadioButton();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelCaption = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonSimpleMerge = new System.Windows.Forms.Button();
            this.buttonSimpleExtract = new System.Windows.Forms.Button();
            this.buttonMergeExtractReorderRotate = new System.Windows.Forms.Button();
            this.buttonEncrypt = new System.Windows.Forms.Button();
            this.buttonDecrypt = new System.Windows.Forms.Button();
            this.buttonExtractText = new System.Windows.Forms.Button();
            this.buttonExtractImages = new System.Windows.Forms.Button();
            this.buttonEditMetadata = new System.Windows.Forms.Button();
            this.buttonConvertToImages = new System.Windows.Forms.Button();
            this.buttonConvertImagesToPDF = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.buttonComparePages = new System.Windows.Forms.Button();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(604, 375);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(100, 25);
            this.buttonExit.TabIndex = 13;
            this.buttonExit.Tag = "exit";
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // radioButtonEnglish
            // 
            this.radioButtonEnglish.AutoSize = true;
            this.radioButtonEnglish.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonEnglish.Location = new System.Drawing.Point(638, 27);
            this.radioButtonEnglish.Name = "radioButtonEnglish";
            this.radioButtonEnglish.Size = new System.Drawing.Size(58, 17);
            this.radioButtonEnglish.TabIndex = 15;
            this.radioButtonEnglish.Tag = "";
            this.radioButtonEnglish.Text = "English";
            this.radioButtonEnglish.UseVisualStyleBackColor = true;
            this.radioButtonEnglish.CheckedChanged += new System.EventHandler(this.radioButtonEnglish_CheckedChanged);
            // 
            // radioButtonGerman
            // 
            this.radioButtonGerman.AutoSize = true;
            this.radioButtonGerman.Checked = true;
            this.radioButtonGerman.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonGerman.Location = new System.Drawing.Point(638, 10);
            this.radioButtonGerman.Name = "radioButtonGerman";
            this.radioButtonGerman.Size = new System.Drawing.Size(64, 17);
            this.radioButtonGerman.TabIndex = 14;
            this.radioButtonGerman.TabStop = true;
            this.radioButtonGerman.Tag = "";
            this.radioButtonGerman.Text = "Deutsch";
            this.radioButtonGerman.UseVisualStyleBackColor = true;
            this.radioButtonGerman.CheckedChanged += new System.EventHandler(this.radioButtonGerman_CheckedChanged);
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.SystemColors.Control;
            this.panelHeader.Controls.Add(this.labelCaption);
            this.panelHeader.Controls.Add(this.pictureBox1);
            this.panelHeader.Location = new System.Drawing.Point(12, 12);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(620, 32);
            this.panelHeader.TabIndex = 20;
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(40, 7);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(140, 19);
            this.labelCaption.TabIndex = 1;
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
            // buttonSimpleMerge
            // 
            this.buttonSimpleMerge.Location = new System.Drawing.Point(15, 70);
            this.buttonSimpleMerge.Name = "buttonSimpleMerge";
            this.buttonSimpleMerge.Size = new System.Drawing.Size(300, 29);
            this.buttonSimpleMerge.TabIndex = 1;
            this.buttonSimpleMerge.Tag = "simplemerge";
            this.buttonSimpleMerge.Text = "SimpleMerge";
            this.buttonSimpleMerge.UseVisualStyleBackColor = true;
            this.buttonSimpleMerge.Click += new System.EventHandler(this.buttonSimpleMerge_Click);
            // 
            // buttonSimpleExtract
            // 
            this.buttonSimpleExtract.Location = new System.Drawing.Point(15, 116);
            this.buttonSimpleExtract.Name = "buttonSimpleExtract";
            this.buttonSimpleExtract.Size = new System.Drawing.Size(300, 29);
            this.buttonSimpleExtract.TabIndex = 2;
            this.buttonSimpleExtract.Tag = "simpleextract";
            this.buttonSimpleExtract.Text = "SimpleExtract";
            this.buttonSimpleExtract.UseVisualStyleBackColor = true;
            this.buttonSimpleExtract.Click += new System.EventHandler(this.buttonSimpleExtract_Click);
            // 
            // buttonMergeExtractReorderRotate
            // 
            this.buttonMergeExtractReorderRotate.Location = new System.Drawing.Point(15, 162);
            this.buttonMergeExtractReorderRotate.Name = "buttonMergeExtractReorderRotate";
            this.buttonMergeExtractReorderRotate.Size = new System.Drawing.Size(300, 29);
            this.buttonMergeExtractReorderRotate.TabIndex = 3;
            this.buttonMergeExtractReorderRotate.Tag = "mergeextractreorderrotate";
            this.buttonMergeExtractReorderRotate.Text = "MergeExtractReorderRotate";
            this.buttonMergeExtractReorderRotate.UseVisualStyleBackColor = true;
            this.buttonMergeExtractReorderRotate.Click += new System.EventHandler(this.buttonMergeExtractReorderRotate_Click);
            // 
            // buttonEncrypt
            // 
            this.buttonEncrypt.Location = new System.Drawing.Point(15, 254);
            this.buttonEncrypt.Name = "buttonEncrypt";
            this.buttonEncrypt.Size = new System.Drawing.Size(300, 29);
            this.buttonEncrypt.TabIndex = 5;
            this.buttonEncrypt.Tag = "encrypt";
            this.buttonEncrypt.Text = "Encrypt";
            this.buttonEncrypt.UseVisualStyleBackColor = true;
            this.buttonEncrypt.Click += new System.EventHandler(this.buttonEncrypt_Click);
            // 
            // buttonDecrypt
            // 
            this.buttonDecrypt.Location = new System.Drawing.Point(15, 300);
            this.buttonDecrypt.Name = "buttonDecrypt";
            this.buttonDecrypt.Size = new System.Drawing.Size(300, 29);
            this.buttonDecrypt.TabIndex = 6;
            this.buttonDecrypt.Tag = "decrypt";
            this.buttonDecrypt.Text = "Decrypt";
            this.buttonDecrypt.UseVisualStyleBackColor = true;
            this.buttonDecrypt.Click += new System.EventHandler(this.buttonDecrypt_Click);
            // 
            // buttonExtractText
            // 
            this.buttonExtractText.Location = new System.Drawing.Point(404, 70);
            this.buttonExtractText.Name = "buttonExtractText";
            this.buttonExtractText.Size = new System.Drawing.Size(300, 29);
            this.buttonExtractText.TabIndex = 8;
            this.buttonExtractText.Tag = "extracttext";
            this.buttonExtractText.Text = "ExtractText";
            this.buttonExtractText.UseVisualStyleBackColor = true;
            this.buttonExtractText.Click += new System.EventHandler(this.buttonExtractText_Click);
            // 
            // buttonExtractImages
            // 
            this.buttonExtractImages.Location = new System.Drawing.Point(404, 116);
            this.buttonExtractImages.Name = "buttonExtractImages";
            this.buttonExtractImages.Size = new System.Drawing.Size(300, 29);
            this.buttonExtractImages.TabIndex = 9;
            this.buttonExtractImages.Tag = "extractimages";
            this.buttonExtractImages.Text = "ExtractImages";
            this.buttonExtractImages.UseVisualStyleBackColor = true;
            this.buttonExtractImages.Click += new System.EventHandler(this.buttonExtractImages_Click);
            // 
            // buttonEditMetadata
            // 
            this.buttonEditMetadata.Location = new System.Drawing.Point(404, 300);
            this.buttonEditMetadata.Name = "buttonEditMetadata";
            this.buttonEditMetadata.Size = new System.Drawing.Size(300, 29);
            this.buttonEditMetadata.TabIndex = 12;
            this.buttonEditMetadata.Tag = "editmetadata";
            this.buttonEditMetadata.Text = "EditMetadata";
            this.buttonEditMetadata.UseVisualStyleBackColor = true;
            this.buttonEditMetadata.Click += new System.EventHandler(this.buttonEditMetadata_Click);
            // 
            // buttonConvertToImages
            // 
            this.buttonConvertToImages.Location = new System.Drawing.Point(404, 208);
            this.buttonConvertToImages.Name = "buttonConvertToImages";
            this.buttonConvertToImages.Size = new System.Drawing.Size(300, 29);
            this.buttonConvertToImages.TabIndex = 10;
            this.buttonConvertToImages.Tag = "converttoimages";
            this.buttonConvertToImages.Text = "ConvertToImages";
            this.buttonConvertToImages.UseVisualStyleBackColor = true;
            this.buttonConvertToImages.Click += new System.EventHandler(this.buttonConvertToImages_Click);
            // 
            // buttonConvertImagesToPDF
            // 
            this.buttonConvertImagesToPDF.Location = new System.Drawing.Point(404, 254);
            this.buttonConvertImagesToPDF.Name = "buttonConvertImagesToPDF";
            this.buttonConvertImagesToPDF.Size = new System.Drawing.Size(300, 29);
            this.buttonConvertImagesToPDF.TabIndex = 11;
            this.buttonConvertImagesToPDF.Tag = "convertimagestopdf";
            this.buttonConvertImagesToPDF.Text = "ConvertImagesToPDF";
            this.buttonConvertImagesToPDF.UseVisualStyleBackColor = true;
            this.buttonConvertImagesToPDF.Click += new System.EventHandler(this.buttonConvertImagesToPDF_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(15, 375);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(100, 25);
            this.buttonAbout.TabIndex = 7;
            this.buttonAbout.Tag = "about";
            this.buttonAbout.Text = "About";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // buttonComparePages
            // 
            this.buttonComparePages.Location = new System.Drawing.Point(15, 208);
            this.buttonComparePages.Name = "buttonComparePages";
            this.buttonComparePages.Size = new System.Drawing.Size(300, 29);
            this.buttonComparePages.TabIndex = 4;
            this.buttonComparePages.Tag = "comparepages";
            this.buttonComparePages.Text = "ComparePages";
            this.buttonComparePages.UseVisualStyleBackColor = true;
            this.buttonComparePages.Click += new System.EventHandler(this.buttonComparePages_Click);
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 411);
            this.Controls.Add(this.buttonComparePages);
            this.Controls.Add(this.buttonAbout);
            this.Controls.Add(this.buttonConvertImagesToPDF);
            this.Controls.Add(this.buttonConvertToImages);
            this.Controls.Add(this.buttonEditMetadata);
            this.Controls.Add(this.buttonExtractImages);
            this.Controls.Add(this.buttonExtractText);
            this.Controls.Add(this.buttonDecrypt);
            this.Controls.Add(this.buttonEncrypt);
            this.Controls.Add(this.buttonMergeExtractReorderRotate);
            this.Controls.Add(this.buttonSimpleExtract);
            this.Controls.Add(this.buttonSimpleMerge);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.radioButtonEnglish);
            this.Controls.Add(this.radioButtonGerman);
            this.Controls.Add(this.buttonExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMenu";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SimplePDFTools";
            this.Load += new System.EventHandler(this.frmMenu_Load);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.RadioButton radioButtonEnglish;
        private System.Windows.Forms.RadioButton radioButtonGerman;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonSimpleMerge;
        private System.Windows.Forms.Button buttonSimpleExtract;
        private System.Windows.Forms.Button buttonMergeExtractReorderRotate;
        private System.Windows.Forms.Button buttonEncrypt;
        private System.Windows.Forms.Button buttonDecrypt;
        private System.Windows.Forms.Button buttonExtractText;
        private System.Windows.Forms.Button buttonExtractImages;
        private System.Windows.Forms.Button buttonEditMetadata;
        private System.Windows.Forms.Button buttonConvertToImages;
        private System.Windows.Forms.Button buttonConvertImagesToPDF;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.Button buttonComparePages;
    }
}
