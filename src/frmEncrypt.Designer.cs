namespace SimplePDFTools
{
    partial class frmEncrypt
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Label labelHelpShort;
        private System.Windows.Forms.Button buttonOpenFile;
        private System.Windows.Forms.Label labelFilename;
        private System.Windows.Forms.Label labelOwnerPassword;
        private System.Windows.Forms.TextBox textBoxOwnerPassword;
        private System.Windows.Forms.Label labelUserPassword;
        private System.Windows.Forms.TextBox textBoxUserPassword;
        private System.Windows.Forms.GroupBox groupBoxPermissions;
        private System.Windows.Forms.CheckBox checkBoxPrint;
        private System.Windows.Forms.CheckBox checkBoxChange;
        private System.Windows.Forms.CheckBox checkBoxCopy;
        private System.Windows.Forms.CheckBox checkBoxAddNotes;
        private System.Windows.Forms.CheckBox checkBoxFillFields;
        private System.Windows.Forms.CheckBox checkBoxCopyAccess;
        private System.Windows.Forms.CheckBox checkBoxAssemble;
        private System.Windows.Forms.GroupBox groupBoxStrength;
        private System.Windows.Forms.RadioButton radioButton40;
        private System.Windows.Forms.RadioButton radioButton128;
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
            this.buttonOpenFile = new System.Windows.Forms.Button();
            this.labelFilename = new System.Windows.Forms.Label();
            this.labelOwnerPassword = new System.Windows.Forms.Label();
            this.textBoxOwnerPassword = new System.Windows.Forms.TextBox();
            this.labelUserPassword = new System.Windows.Forms.Label();
            this.textBoxUserPassword = new System.Windows.Forms.TextBox();
            this.groupBoxPermissions = new System.Windows.Forms.GroupBox();
            this.checkBoxPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxChange = new System.Windows.Forms.CheckBox();
            this.checkBoxCopy = new System.Windows.Forms.CheckBox();
            this.checkBoxAddNotes = new System.Windows.Forms.CheckBox();
            this.checkBoxFillFields = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyAccess = new System.Windows.Forms.CheckBox();
            this.checkBoxAssemble = new System.Windows.Forms.CheckBox();
            this.groupBoxStrength = new System.Windows.Forms.GroupBox();
            this.radioButton40 = new System.Windows.Forms.RadioButton();
            this.radioButton128 = new System.Windows.Forms.RadioButton();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.labelPleaseWait = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelHeader.SuspendLayout();
            this.groupBoxPermissions.SuspendLayout();
            this.groupBoxStrength.SuspendLayout();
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
            this.labelCaption.Tag = "captionencrypt";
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
            this.labelHelpShort.Tag = "helpshortencrypt";
            this.labelHelpShort.Text = "Help";
            // 
            // buttonOpenFile
            // 
            this.buttonOpenFile.Location = new System.Drawing.Point(27, 105);
            this.buttonOpenFile.Name = "buttonOpenFile";
            this.buttonOpenFile.Size = new System.Drawing.Size(167, 29);
            this.buttonOpenFile.TabIndex = 1;
            this.buttonOpenFile.Tag = "selectfile";
            this.buttonOpenFile.Text = "Select file...";
            this.buttonOpenFile.UseVisualStyleBackColor = true;
            this.buttonOpenFile.Click += new System.EventHandler(this.buttonOpenFile_Click);
            // 
            // labelFilename
            // 
            this.labelFilename.AutoEllipsis = true;
            this.labelFilename.Location = new System.Drawing.Point(210, 113);
            this.labelFilename.Name = "labelFilename";
            this.labelFilename.Size = new System.Drawing.Size(736, 13);
            this.labelFilename.TabIndex = 11;
            this.labelFilename.Text = "Filename";
            // 
            // labelOwnerPassword
            // 
            this.labelOwnerPassword.AutoSize = true;
            this.labelOwnerPassword.Location = new System.Drawing.Point(24, 160);
            this.labelOwnerPassword.Name = "labelOwnerPassword";
            this.labelOwnerPassword.Size = new System.Drawing.Size(88, 13);
            this.labelOwnerPassword.TabIndex = 12;
            this.labelOwnerPassword.Tag = "ownerpassword";
            this.labelOwnerPassword.Text = "Owner password:";
            // 
            // textBoxOwnerPassword
            // 
            this.textBoxOwnerPassword.Location = new System.Drawing.Point(210, 157);
            this.textBoxOwnerPassword.Name = "textBoxOwnerPassword";
            this.textBoxOwnerPassword.Size = new System.Drawing.Size(250, 20);
            this.textBoxOwnerPassword.TabIndex = 2;
            // 
            // labelUserPassword
            // 
            this.labelUserPassword.AutoSize = true;
            this.labelUserPassword.Location = new System.Drawing.Point(24, 190);
            this.labelUserPassword.Name = "labelUserPassword";
            this.labelUserPassword.Size = new System.Drawing.Size(150, 13);
            this.labelUserPassword.TabIndex = 13;
            this.labelUserPassword.Tag = "userpassword";
            this.labelUserPassword.Text = "User (open) password:";
            // 
            // textBoxUserPassword
            // 
            this.textBoxUserPassword.Location = new System.Drawing.Point(210, 187);
            this.textBoxUserPassword.Name = "textBoxUserPassword";
            this.textBoxUserPassword.Size = new System.Drawing.Size(250, 20);
            this.textBoxUserPassword.TabIndex = 3;
            // 
            // groupBoxPermissions
            // 
            this.groupBoxPermissions.Controls.Add(this.checkBoxPrint);
            this.groupBoxPermissions.Controls.Add(this.checkBoxChange);
            this.groupBoxPermissions.Controls.Add(this.checkBoxCopy);
            this.groupBoxPermissions.Controls.Add(this.checkBoxAddNotes);
            this.groupBoxPermissions.Controls.Add(this.checkBoxFillFields);
            this.groupBoxPermissions.Controls.Add(this.checkBoxCopyAccess);
            this.groupBoxPermissions.Controls.Add(this.checkBoxAssemble);
            this.groupBoxPermissions.Location = new System.Drawing.Point(27, 225);
            this.groupBoxPermissions.Name = "groupBoxPermissions";
            this.groupBoxPermissions.Size = new System.Drawing.Size(433, 210);
            this.groupBoxPermissions.TabIndex = 4;
            this.groupBoxPermissions.TabStop = false;
            this.groupBoxPermissions.Tag = "permissions";
            this.groupBoxPermissions.Text = "Rights that readers keep";
            // 
            // checkBoxPrint
            // 
            this.checkBoxPrint.Checked = true;
            this.checkBoxPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPrint.Location = new System.Drawing.Point(16, 24);
            this.checkBoxPrint.Name = "checkBoxPrint";
            this.checkBoxPrint.Size = new System.Drawing.Size(400, 20);
            this.checkBoxPrint.TabIndex = 0;
            this.checkBoxPrint.Tag = "permitprint";
            this.checkBoxPrint.Text = "Printing";
            this.checkBoxPrint.UseVisualStyleBackColor = true;
            // 
            // checkBoxChange
            // 
            this.checkBoxChange.Checked = true;
            this.checkBoxChange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxChange.Location = new System.Drawing.Point(16, 50);
            this.checkBoxChange.Name = "checkBoxChange";
            this.checkBoxChange.Size = new System.Drawing.Size(400, 20);
            this.checkBoxChange.TabIndex = 1;
            this.checkBoxChange.Tag = "permitchange";
            this.checkBoxChange.Text = "Changing the document";
            this.checkBoxChange.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopy
            // 
            this.checkBoxCopy.Checked = true;
            this.checkBoxCopy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCopy.Location = new System.Drawing.Point(16, 76);
            this.checkBoxCopy.Name = "checkBoxCopy";
            this.checkBoxCopy.Size = new System.Drawing.Size(400, 20);
            this.checkBoxCopy.TabIndex = 2;
            this.checkBoxCopy.Tag = "permitcopy";
            this.checkBoxCopy.Text = "Copying content";
            this.checkBoxCopy.UseVisualStyleBackColor = true;
            // 
            // checkBoxAddNotes
            // 
            this.checkBoxAddNotes.Checked = true;
            this.checkBoxAddNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAddNotes.Location = new System.Drawing.Point(16, 102);
            this.checkBoxAddNotes.Name = "checkBoxAddNotes";
            this.checkBoxAddNotes.Size = new System.Drawing.Size(400, 20);
            this.checkBoxAddNotes.TabIndex = 3;
            this.checkBoxAddNotes.Tag = "permitaddnotes";
            this.checkBoxAddNotes.Text = "Adding comments";
            this.checkBoxAddNotes.UseVisualStyleBackColor = true;
            // 
            // checkBoxFillFields
            // 
            this.checkBoxFillFields.Checked = true;
            this.checkBoxFillFields.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFillFields.Location = new System.Drawing.Point(16, 128);
            this.checkBoxFillFields.Name = "checkBoxFillFields";
            this.checkBoxFillFields.Size = new System.Drawing.Size(400, 20);
            this.checkBoxFillFields.TabIndex = 4;
            this.checkBoxFillFields.Tag = "permitfillfields";
            this.checkBoxFillFields.Text = "Filling form fields";
            this.checkBoxFillFields.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyAccess
            // 
            this.checkBoxCopyAccess.Checked = true;
            this.checkBoxCopyAccess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCopyAccess.Location = new System.Drawing.Point(16, 154);
            this.checkBoxCopyAccess.Name = "checkBoxCopyAccess";
            this.checkBoxCopyAccess.Size = new System.Drawing.Size(400, 20);
            this.checkBoxCopyAccess.TabIndex = 5;
            this.checkBoxCopyAccess.Tag = "permitaccessibility";
            this.checkBoxCopyAccess.Text = "Accessibility extraction";
            this.checkBoxCopyAccess.UseVisualStyleBackColor = true;
            // 
            // checkBoxAssemble
            // 
            this.checkBoxAssemble.Checked = true;
            this.checkBoxAssemble.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAssemble.Location = new System.Drawing.Point(16, 180);
            this.checkBoxAssemble.Name = "checkBoxAssemble";
            this.checkBoxAssemble.Size = new System.Drawing.Size(400, 20);
            this.checkBoxAssemble.TabIndex = 6;
            this.checkBoxAssemble.Tag = "permitassemble";
            this.checkBoxAssemble.Text = "Document assembly";
            this.checkBoxAssemble.UseVisualStyleBackColor = true;
            // 
            // groupBoxStrength
            // 
            this.groupBoxStrength.Controls.Add(this.radioButton40);
            this.groupBoxStrength.Controls.Add(this.radioButton128);
            this.groupBoxStrength.Location = new System.Drawing.Point(490, 225);
            this.groupBoxStrength.Name = "groupBoxStrength";
            this.groupBoxStrength.Size = new System.Drawing.Size(250, 80);
            this.groupBoxStrength.TabIndex = 5;
            this.groupBoxStrength.TabStop = false;
            this.groupBoxStrength.Tag = "encryptionstrength";
            this.groupBoxStrength.Text = "Encryption strength";
            // 
            // radioButton40
            // 
            this.radioButton40.Location = new System.Drawing.Point(16, 24);
            this.radioButton40.Name = "radioButton40";
            this.radioButton40.Size = new System.Drawing.Size(220, 20);
            this.radioButton40.TabIndex = 0;
            this.radioButton40.Tag = "encryption40";
            this.radioButton40.Text = "40-bit";
            this.radioButton40.UseVisualStyleBackColor = true;
            // 
            // radioButton128
            // 
            this.radioButton128.Checked = true;
            this.radioButton128.Location = new System.Drawing.Point(16, 50);
            this.radioButton128.Name = "radioButton128";
            this.radioButton128.Size = new System.Drawing.Size(220, 20);
            this.radioButton128.TabIndex = 1;
            this.radioButton128.TabStop = true;
            this.radioButton128.Tag = "encryption128";
            this.radioButton128.Text = "128-bit";
            this.radioButton128.UseVisualStyleBackColor = true;
            // 
            // buttonCreate
            // 
            this.buttonCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCreate.Location = new System.Drawing.Point(27, 501);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(184, 29);
            this.buttonCreate.TabIndex = 8;
            this.buttonCreate.Tag = "createencryptedpdf";
            this.buttonCreate.Text = "Create encrypted PDF...";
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
            this.labelPleaseWait.TabIndex = 14;
            this.labelPleaseWait.Tag = "pleasewait";
            this.labelPleaseWait.Text = "...";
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
            // frmEncrypt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 542);
            this.Controls.Add(this.labelPleaseWait);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.groupBoxStrength);
            this.Controls.Add(this.groupBoxPermissions);
            this.Controls.Add(this.textBoxUserPassword);
            this.Controls.Add(this.labelUserPassword);
            this.Controls.Add(this.textBoxOwnerPassword);
            this.Controls.Add(this.labelOwnerPassword);
            this.Controls.Add(this.labelFilename);
            this.Controls.Add(this.buttonOpenFile);
            this.Controls.Add(this.labelHelpShort);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.panelHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmEncrypt";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SimplePDFTools";
            this.Load += new System.EventHandler(this.frmEncrypt_Load);
            this.Shown += new System.EventHandler(this.frmEncrypt_Shown);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.groupBoxPermissions.ResumeLayout(false);
            this.groupBoxStrength.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
