namespace SimplePDFTools
{
    partial class frmComparePages
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComparePages));
            this.labelHelpShort = new System.Windows.Forms.Label();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageFile1 = new System.Windows.Forms.TabPage();
            this.panelFile1 = new System.Windows.Forms.Panel();
            this.groupBoxMove1 = new System.Windows.Forms.GroupBox();
            this.textBoxMoveDown1 = new System.Windows.Forms.TextBox();
            this.textBoxMoveRight1 = new System.Windows.Forms.TextBox();
            this.labelMoveHelp1 = new System.Windows.Forms.Label();
            this.labelDown1 = new System.Windows.Forms.Label();
            this.labelRight1 = new System.Windows.Forms.Label();
            this.comboBoxRotation1 = new System.Windows.Forms.ComboBox();
            this.labelRotation1 = new System.Windows.Forms.Label();
            this.buttonTransparentColor1 = new System.Windows.Forms.Button();
            this.labelTransparentColor1 = new System.Windows.Forms.Label();
            this.comboBoxPage1 = new System.Windows.Forms.ComboBox();
            this.labelPage1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonColor1 = new System.Windows.Forms.Button();
            this.radioButtonColorsSingle1 = new System.Windows.Forms.RadioButton();
            this.radioButtonColorsGray1 = new System.Windows.Forms.RadioButton();
            this.radioButtonColorsOriginal1 = new System.Windows.Forms.RadioButton();
            this.labelFile1Filename = new System.Windows.Forms.Label();
            this.labelFile1FilePath = new System.Windows.Forms.Label();
            this.buttonSelectFile1 = new System.Windows.Forms.Button();
            this.tabPageFile2 = new System.Windows.Forms.TabPage();
            this.panelFile2 = new System.Windows.Forms.Panel();
            this.groupBoxMove2 = new System.Windows.Forms.GroupBox();
            this.textBoxMoveDown2 = new System.Windows.Forms.TextBox();
            this.textBoxMoveRight2 = new System.Windows.Forms.TextBox();
            this.labelMoveHelp2 = new System.Windows.Forms.Label();
            this.labelDown2 = new System.Windows.Forms.Label();
            this.labelRight2 = new System.Windows.Forms.Label();
            this.comboBoxRotation2 = new System.Windows.Forms.ComboBox();
            this.labelRotation2 = new System.Windows.Forms.Label();
            this.buttonTransparentColor2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxPage2 = new System.Windows.Forms.ComboBox();
            this.labelPage2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonColor2 = new System.Windows.Forms.Button();
            this.radioButtonColorsSingle2 = new System.Windows.Forms.RadioButton();
            this.radioButtonColorsGray2 = new System.Windows.Forms.RadioButton();
            this.radioButtonColorsOriginal2 = new System.Windows.Forms.RadioButton();
            this.labelFile2Filename = new System.Windows.Forms.Label();
            this.labelFile2FilePath = new System.Windows.Forms.Label();
            this.buttonSelectFile2 = new System.Windows.Forms.Button();
            this.tabPageOptions = new System.Windows.Forms.TabPage();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.groupBoxResize = new System.Windows.Forms.GroupBox();
            this.radioButtonResizeFit2to1 = new System.Windows.Forms.RadioButton();
            this.radioButtonResizeFit1to2 = new System.Windows.Forms.RadioButton();
            this.radioButtonResizeNone = new System.Windows.Forms.RadioButton();
            this.groupBoxOrder = new System.Windows.Forms.GroupBox();
            this.buttonIntersectColor = new System.Windows.Forms.Button();
            this.radioButtonIntersect = new System.Windows.Forms.RadioButton();
            this.radioButtonPage1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPage2 = new System.Windows.Forms.RadioButton();
            this.buttonBGColor = new System.Windows.Forms.Button();
            this.labelBGColor = new System.Windows.Forms.Label();
            this.labelHelpDPI = new System.Windows.Forms.Label();
            this.textBoxDPI = new System.Windows.Forms.TextBox();
            this.labelDPI = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panelPictureBox = new System.Windows.Forms.Panel();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.pictureBoxCompare = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonZoomFit = new System.Windows.Forms.Button();
            this.buttonZoom100 = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageFile1.SuspendLayout();
            this.panelFile1.SuspendLayout();
            this.groupBoxMove1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageFile2.SuspendLayout();
            this.panelFile2.SuspendLayout();
            this.groupBoxMove2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageOptions.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.groupBoxResize.SuspendLayout();
            this.groupBoxOrder.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panelPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompare)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelHelpShort
            // 
            this.labelHelpShort.AutoSize = true;
            this.labelHelpShort.Location = new System.Drawing.Point(24, 66);
            this.labelHelpShort.Name = "labelHelpShort";
            this.labelHelpShort.Size = new System.Drawing.Size(29, 13);
            this.labelHelpShort.TabIndex = 22;
            this.labelHelpShort.Tag = "helpshortcomparepages";
            this.labelHelpShort.Text = "Help";
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.SystemColors.Control;
            this.panelHeader.Controls.Add(this.label1);
            this.panelHeader.Controls.Add(this.pictureBox1);
            this.panelHeader.Location = new System.Drawing.Point(12, 12);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(938, 32);
            this.panelHeader.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(40, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 19);
            this.label1.TabIndex = 1;
            this.label1.Tag = "captioncomparepages";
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
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExit.Location = new System.Drawing.Point(817, 498);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(134, 28);
            this.buttonExit.TabIndex = 23;
            this.buttonExit.Tag = "backtomenu";
            this.buttonExit.Text = "Back to Menu";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(12, 94);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(938, 398);
            this.splitContainer1.SplitterDistance = 248;
            this.splitContainer1.TabIndex = 24;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageFile1);
            this.tabControl1.Controls.Add(this.tabPageFile2);
            this.tabControl1.Controls.Add(this.tabPageOptions);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(248, 398);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageFile1
            // 
            this.tabPageFile1.Controls.Add(this.panelFile1);
            this.tabPageFile1.Location = new System.Drawing.Point(4, 22);
            this.tabPageFile1.Name = "tabPageFile1";
            this.tabPageFile1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFile1.Size = new System.Drawing.Size(240, 372);
            this.tabPageFile1.TabIndex = 0;
            this.tabPageFile1.Tag = "file1";
            this.tabPageFile1.Text = "File1";
            this.tabPageFile1.UseVisualStyleBackColor = true;
            // 
            // panelFile1
            // 
            this.panelFile1.Controls.Add(this.groupBoxMove1);
            this.panelFile1.Controls.Add(this.comboBoxRotation1);
            this.panelFile1.Controls.Add(this.labelRotation1);
            this.panelFile1.Controls.Add(this.buttonTransparentColor1);
            this.panelFile1.Controls.Add(this.labelTransparentColor1);
            this.panelFile1.Controls.Add(this.comboBoxPage1);
            this.panelFile1.Controls.Add(this.labelPage1);
            this.panelFile1.Controls.Add(this.groupBox2);
            this.panelFile1.Controls.Add(this.labelFile1Filename);
            this.panelFile1.Controls.Add(this.labelFile1FilePath);
            this.panelFile1.Controls.Add(this.buttonSelectFile1);
            this.panelFile1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFile1.Location = new System.Drawing.Point(3, 3);
            this.panelFile1.Name = "panelFile1";
            this.panelFile1.Size = new System.Drawing.Size(234, 366);
            this.panelFile1.TabIndex = 0;
            // 
            // groupBoxMove1
            // 
            this.groupBoxMove1.Controls.Add(this.textBoxMoveDown1);
            this.groupBoxMove1.Controls.Add(this.textBoxMoveRight1);
            this.groupBoxMove1.Controls.Add(this.labelMoveHelp1);
            this.groupBoxMove1.Controls.Add(this.labelDown1);
            this.groupBoxMove1.Controls.Add(this.labelRight1);
            this.groupBoxMove1.Location = new System.Drawing.Point(8, 280);
            this.groupBoxMove1.Name = "groupBoxMove1";
            this.groupBoxMove1.Size = new System.Drawing.Size(217, 83);
            this.groupBoxMove1.TabIndex = 18;
            this.groupBoxMove1.TabStop = false;
            this.groupBoxMove1.Tag = "move";
            this.groupBoxMove1.Text = "Move";
            // 
            // textBoxMoveDown1
            // 
            this.textBoxMoveDown1.Location = new System.Drawing.Point(66, 42);
            this.textBoxMoveDown1.MaxLength = 4;
            this.textBoxMoveDown1.Name = "textBoxMoveDown1";
            this.textBoxMoveDown1.Size = new System.Drawing.Size(54, 20);
            this.textBoxMoveDown1.TabIndex = 21;
            this.textBoxMoveDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxMoveRight1
            // 
            this.textBoxMoveRight1.Location = new System.Drawing.Point(6, 42);
            this.textBoxMoveRight1.MaxLength = 4;
            this.textBoxMoveRight1.Name = "textBoxMoveRight1";
            this.textBoxMoveRight1.Size = new System.Drawing.Size(54, 20);
            this.textBoxMoveRight1.TabIndex = 20;
            this.textBoxMoveRight1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMoveHelp1
            // 
            this.labelMoveHelp1.AutoSize = true;
            this.labelMoveHelp1.Location = new System.Drawing.Point(124, 45);
            this.labelMoveHelp1.Name = "labelMoveHelp1";
            this.labelMoveHelp1.Size = new System.Drawing.Size(56, 13);
            this.labelMoveHelp1.TabIndex = 19;
            this.labelMoveHelp1.Tag = "movehelp";
            this.labelMoveHelp1.Text = "MoveHelp";
            // 
            // labelDown1
            // 
            this.labelDown1.AutoSize = true;
            this.labelDown1.Location = new System.Drawing.Point(63, 24);
            this.labelDown1.Name = "labelDown1";
            this.labelDown1.Size = new System.Drawing.Size(35, 13);
            this.labelDown1.TabIndex = 1;
            this.labelDown1.Tag = "down";
            this.labelDown1.Text = "Down";
            // 
            // labelRight1
            // 
            this.labelRight1.AutoSize = true;
            this.labelRight1.Location = new System.Drawing.Point(6, 24);
            this.labelRight1.Name = "labelRight1";
            this.labelRight1.Size = new System.Drawing.Size(32, 13);
            this.labelRight1.TabIndex = 0;
            this.labelRight1.Tag = "right";
            this.labelRight1.Text = "Right";
            // 
            // comboBoxRotation1
            // 
            this.comboBoxRotation1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRotation1.FormattingEnabled = true;
            this.comboBoxRotation1.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.comboBoxRotation1.Location = new System.Drawing.Point(81, 243);
            this.comboBoxRotation1.Name = "comboBoxRotation1";
            this.comboBoxRotation1.Size = new System.Drawing.Size(56, 21);
            this.comboBoxRotation1.TabIndex = 17;
            this.comboBoxRotation1.SelectedIndexChanged += new System.EventHandler(this.comboBoxRotation1_SelectedIndexChanged);
            // 
            // labelRotation1
            // 
            this.labelRotation1.AutoSize = true;
            this.labelRotation1.Location = new System.Drawing.Point(11, 246);
            this.labelRotation1.Name = "labelRotation1";
            this.labelRotation1.Size = new System.Drawing.Size(47, 13);
            this.labelRotation1.TabIndex = 16;
            this.labelRotation1.Tag = "rotation";
            this.labelRotation1.Text = "Rotation";
            // 
            // buttonTransparentColor1
            // 
            this.buttonTransparentColor1.Location = new System.Drawing.Point(112, 196);
            this.buttonTransparentColor1.Name = "buttonTransparentColor1";
            this.buttonTransparentColor1.Size = new System.Drawing.Size(25, 25);
            this.buttonTransparentColor1.TabIndex = 15;
            this.buttonTransparentColor1.UseVisualStyleBackColor = true;
            this.buttonTransparentColor1.Click += new System.EventHandler(this.buttonTransparentColor1_Click);
            // 
            // labelTransparentColor1
            // 
            this.labelTransparentColor1.AutoSize = true;
            this.labelTransparentColor1.Location = new System.Drawing.Point(11, 202);
            this.labelTransparentColor1.Name = "labelTransparentColor1";
            this.labelTransparentColor1.Size = new System.Drawing.Size(90, 13);
            this.labelTransparentColor1.TabIndex = 12;
            this.labelTransparentColor1.Tag = "colortransparent";
            this.labelTransparentColor1.Text = "Transparent color";
            // 
            // comboBoxPage1
            // 
            this.comboBoxPage1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPage1.FormattingEnabled = true;
            this.comboBoxPage1.Location = new System.Drawing.Point(69, 59);
            this.comboBoxPage1.MaxDropDownItems = 20;
            this.comboBoxPage1.Name = "comboBoxPage1";
            this.comboBoxPage1.Size = new System.Drawing.Size(78, 21);
            this.comboBoxPage1.TabIndex = 11;
            this.comboBoxPage1.SelectedIndexChanged += new System.EventHandler(this.comboBoxPage1_SelectedIndexChanged);
            // 
            // labelPage1
            // 
            this.labelPage1.AutoSize = true;
            this.labelPage1.Location = new System.Drawing.Point(5, 62);
            this.labelPage1.Name = "labelPage1";
            this.labelPage1.Size = new System.Drawing.Size(32, 13);
            this.labelPage1.TabIndex = 8;
            this.labelPage1.Tag = "page";
            this.labelPage1.Text = "Page";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonColor1);
            this.groupBox2.Controls.Add(this.radioButtonColorsSingle1);
            this.groupBox2.Controls.Add(this.radioButtonColorsGray1);
            this.groupBox2.Controls.Add(this.radioButtonColorsOriginal1);
            this.groupBox2.Location = new System.Drawing.Point(8, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(217, 90);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "colors";
            this.groupBox2.Text = "Colors";
            // 
            // buttonColor1
            // 
            this.buttonColor1.BackColor = System.Drawing.SystemColors.Control;
            this.buttonColor1.Location = new System.Drawing.Point(186, 59);
            this.buttonColor1.Name = "buttonColor1";
            this.buttonColor1.Size = new System.Drawing.Size(25, 25);
            this.buttonColor1.TabIndex = 12;
            this.buttonColor1.UseVisualStyleBackColor = false;
            this.buttonColor1.Click += new System.EventHandler(this.buttonColor1_Click);
            // 
            // radioButtonColorsSingle1
            // 
            this.radioButtonColorsSingle1.AutoSize = true;
            this.radioButtonColorsSingle1.Location = new System.Drawing.Point(6, 65);
            this.radioButtonColorsSingle1.Name = "radioButtonColorsSingle1";
            this.radioButtonColorsSingle1.Size = new System.Drawing.Size(54, 17);
            this.radioButtonColorsSingle1.TabIndex = 2;
            this.radioButtonColorsSingle1.TabStop = true;
            this.radioButtonColorsSingle1.Tag = "colorssingle";
            this.radioButtonColorsSingle1.Text = "Single";
            this.radioButtonColorsSingle1.UseVisualStyleBackColor = true;
            this.radioButtonColorsSingle1.CheckedChanged += new System.EventHandler(this.radioButtonColorsSingle1_CheckedChanged);
            // 
            // radioButtonColorsGray1
            // 
            this.radioButtonColorsGray1.AutoSize = true;
            this.radioButtonColorsGray1.Location = new System.Drawing.Point(6, 42);
            this.radioButtonColorsGray1.Name = "radioButtonColorsGray1";
            this.radioButtonColorsGray1.Size = new System.Drawing.Size(47, 17);
            this.radioButtonColorsGray1.TabIndex = 1;
            this.radioButtonColorsGray1.TabStop = true;
            this.radioButtonColorsGray1.Tag = "colorsgray";
            this.radioButtonColorsGray1.Text = "Gray";
            this.radioButtonColorsGray1.UseVisualStyleBackColor = true;
            // 
            // radioButtonColorsOriginal1
            // 
            this.radioButtonColorsOriginal1.AutoSize = true;
            this.radioButtonColorsOriginal1.Location = new System.Drawing.Point(6, 19);
            this.radioButtonColorsOriginal1.Name = "radioButtonColorsOriginal1";
            this.radioButtonColorsOriginal1.Size = new System.Drawing.Size(60, 17);
            this.radioButtonColorsOriginal1.TabIndex = 0;
            this.radioButtonColorsOriginal1.TabStop = true;
            this.radioButtonColorsOriginal1.Tag = "colorsoriginal";
            this.radioButtonColorsOriginal1.Text = "Original";
            this.radioButtonColorsOriginal1.UseVisualStyleBackColor = true;
            // 
            // labelFile1Filename
            // 
            this.labelFile1Filename.AutoEllipsis = true;
            this.labelFile1Filename.Location = new System.Drawing.Point(5, 30);
            this.labelFile1Filename.Name = "labelFile1Filename";
            this.labelFile1Filename.Size = new System.Drawing.Size(226, 15);
            this.labelFile1Filename.TabIndex = 2;
            // 
            // labelFile1FilePath
            // 
            this.labelFile1FilePath.Location = new System.Drawing.Point(132, 7);
            this.labelFile1FilePath.Name = "labelFile1FilePath";
            this.labelFile1FilePath.Size = new System.Drawing.Size(36, 12);
            this.labelFile1FilePath.TabIndex = 1;
            this.labelFile1FilePath.Visible = false;
            // 
            // buttonSelectFile1
            // 
            this.buttonSelectFile1.Location = new System.Drawing.Point(3, 3);
            this.buttonSelectFile1.Name = "buttonSelectFile1";
            this.buttonSelectFile1.Size = new System.Drawing.Size(123, 21);
            this.buttonSelectFile1.TabIndex = 0;
            this.buttonSelectFile1.Tag = "selectfile1";
            this.buttonSelectFile1.Text = "SelectFile1";
            this.buttonSelectFile1.UseVisualStyleBackColor = true;
            this.buttonSelectFile1.Click += new System.EventHandler(this.buttonSelectFile1_Click);
            // 
            // tabPageFile2
            // 
            this.tabPageFile2.Controls.Add(this.panelFile2);
            this.tabPageFile2.Location = new System.Drawing.Point(4, 22);
            this.tabPageFile2.Name = "tabPageFile2";
            this.tabPageFile2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFile2.Size = new System.Drawing.Size(240, 372);
            this.tabPageFile2.TabIndex = 1;
            this.tabPageFile2.Tag = "file2";
            this.tabPageFile2.Text = "File2";
            this.tabPageFile2.UseVisualStyleBackColor = true;
            // 
            // panelFile2
            // 
            this.panelFile2.Controls.Add(this.groupBoxMove2);
            this.panelFile2.Controls.Add(this.comboBoxRotation2);
            this.panelFile2.Controls.Add(this.labelRotation2);
            this.panelFile2.Controls.Add(this.buttonTransparentColor2);
            this.panelFile2.Controls.Add(this.label2);
            this.panelFile2.Controls.Add(this.comboBoxPage2);
            this.panelFile2.Controls.Add(this.labelPage2);
            this.panelFile2.Controls.Add(this.groupBox1);
            this.panelFile2.Controls.Add(this.labelFile2Filename);
            this.panelFile2.Controls.Add(this.labelFile2FilePath);
            this.panelFile2.Controls.Add(this.buttonSelectFile2);
            this.panelFile2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFile2.Location = new System.Drawing.Point(3, 3);
            this.panelFile2.Name = "panelFile2";
            this.panelFile2.Size = new System.Drawing.Size(234, 366);
            this.panelFile2.TabIndex = 0;
            // 
            // groupBoxMove2
            // 
            this.groupBoxMove2.Controls.Add(this.textBoxMoveDown2);
            this.groupBoxMove2.Controls.Add(this.textBoxMoveRight2);
            this.groupBoxMove2.Controls.Add(this.labelMoveHelp2);
            this.groupBoxMove2.Controls.Add(this.labelDown2);
            this.groupBoxMove2.Controls.Add(this.labelRight2);
            this.groupBoxMove2.Location = new System.Drawing.Point(8, 280);
            this.groupBoxMove2.Name = "groupBoxMove2";
            this.groupBoxMove2.Size = new System.Drawing.Size(217, 83);
            this.groupBoxMove2.TabIndex = 20;
            this.groupBoxMove2.TabStop = false;
            this.groupBoxMove2.Tag = "move";
            this.groupBoxMove2.Text = "Move";
            // 
            // textBoxMoveDown2
            // 
            this.textBoxMoveDown2.Location = new System.Drawing.Point(66, 42);
            this.textBoxMoveDown2.MaxLength = 4;
            this.textBoxMoveDown2.Name = "textBoxMoveDown2";
            this.textBoxMoveDown2.Size = new System.Drawing.Size(54, 20);
            this.textBoxMoveDown2.TabIndex = 21;
            this.textBoxMoveDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxMoveRight2
            // 
            this.textBoxMoveRight2.Location = new System.Drawing.Point(6, 42);
            this.textBoxMoveRight2.MaxLength = 4;
            this.textBoxMoveRight2.Name = "textBoxMoveRight2";
            this.textBoxMoveRight2.Size = new System.Drawing.Size(54, 20);
            this.textBoxMoveRight2.TabIndex = 20;
            this.textBoxMoveRight2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMoveHelp2
            // 
            this.labelMoveHelp2.AutoSize = true;
            this.labelMoveHelp2.Location = new System.Drawing.Point(124, 45);
            this.labelMoveHelp2.Name = "labelMoveHelp2";
            this.labelMoveHelp2.Size = new System.Drawing.Size(56, 13);
            this.labelMoveHelp2.TabIndex = 19;
            this.labelMoveHelp2.Tag = "movehelp";
            this.labelMoveHelp2.Text = "MoveHelp";
            // 
            // labelDown2
            // 
            this.labelDown2.AutoSize = true;
            this.labelDown2.Location = new System.Drawing.Point(63, 24);
            this.labelDown2.Name = "labelDown2";
            this.labelDown2.Size = new System.Drawing.Size(35, 13);
            this.labelDown2.TabIndex = 1;
            this.labelDown2.Tag = "down";
            this.labelDown2.Text = "Down";
            // 
            // labelRight2
            // 
            this.labelRight2.AutoSize = true;
            this.labelRight2.Location = new System.Drawing.Point(6, 24);
            this.labelRight2.Name = "labelRight2";
            this.labelRight2.Size = new System.Drawing.Size(32, 13);
            this.labelRight2.TabIndex = 0;
            this.labelRight2.Tag = "right";
            this.labelRight2.Text = "Right";
            // 
            // comboBoxRotation2
            // 
            this.comboBoxRotation2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRotation2.FormattingEnabled = true;
            this.comboBoxRotation2.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.comboBoxRotation2.Location = new System.Drawing.Point(81, 243);
            this.comboBoxRotation2.Name = "comboBoxRotation2";
            this.comboBoxRotation2.Size = new System.Drawing.Size(56, 21);
            this.comboBoxRotation2.TabIndex = 19;
            this.comboBoxRotation2.SelectedIndexChanged += new System.EventHandler(this.comboBoxRotation2_SelectedIndexChanged);
            // 
            // labelRotation2
            // 
            this.labelRotation2.AutoSize = true;
            this.labelRotation2.Location = new System.Drawing.Point(11, 246);
            this.labelRotation2.Name = "labelRotation2";
            this.labelRotation2.Size = new System.Drawing.Size(47, 13);
            this.labelRotation2.TabIndex = 18;
            this.labelRotation2.Tag = "rotation";
            this.labelRotation2.Text = "Rotation";
            // 
            // buttonTransparentColor2
            // 
            this.buttonTransparentColor2.Location = new System.Drawing.Point(112, 196);
            this.buttonTransparentColor2.Name = "buttonTransparentColor2";
            this.buttonTransparentColor2.Size = new System.Drawing.Size(25, 25);
            this.buttonTransparentColor2.TabIndex = 14;
            this.buttonTransparentColor2.UseVisualStyleBackColor = true;
            this.buttonTransparentColor2.Click += new System.EventHandler(this.buttonTransparentColor2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 202);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 13;
            this.label2.Tag = "colortransparent";
            this.label2.Text = "Transparent color";
            // 
            // comboBoxPage2
            // 
            this.comboBoxPage2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPage2.FormattingEnabled = true;
            this.comboBoxPage2.Location = new System.Drawing.Point(69, 59);
            this.comboBoxPage2.MaxDropDownItems = 20;
            this.comboBoxPage2.Name = "comboBoxPage2";
            this.comboBoxPage2.Size = new System.Drawing.Size(78, 21);
            this.comboBoxPage2.TabIndex = 10;
            this.comboBoxPage2.SelectedIndexChanged += new System.EventHandler(this.comboBoxPage2_SelectedIndexChanged);
            // 
            // labelPage2
            // 
            this.labelPage2.AutoSize = true;
            this.labelPage2.Location = new System.Drawing.Point(5, 62);
            this.labelPage2.Name = "labelPage2";
            this.labelPage2.Size = new System.Drawing.Size(32, 13);
            this.labelPage2.TabIndex = 9;
            this.labelPage2.Tag = "page";
            this.labelPage2.Text = "Page";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonColor2);
            this.groupBox1.Controls.Add(this.radioButtonColorsSingle2);
            this.groupBox1.Controls.Add(this.radioButtonColorsGray2);
            this.groupBox1.Controls.Add(this.radioButtonColorsOriginal2);
            this.groupBox1.Location = new System.Drawing.Point(8, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(217, 90);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "colors";
            this.groupBox1.Text = "Colors";
            // 
            // buttonColor2
            // 
            this.buttonColor2.BackColor = System.Drawing.SystemColors.Control;
            this.buttonColor2.Location = new System.Drawing.Point(186, 59);
            this.buttonColor2.Name = "buttonColor2";
            this.buttonColor2.Size = new System.Drawing.Size(25, 25);
            this.buttonColor2.TabIndex = 13;
            this.buttonColor2.UseVisualStyleBackColor = false;
            this.buttonColor2.Click += new System.EventHandler(this.buttonColor2_Click);
            // 
            // radioButtonColorsSingle2
            // 
            this.radioButtonColorsSingle2.AutoSize = true;
            this.radioButtonColorsSingle2.Location = new System.Drawing.Point(6, 65);
            this.radioButtonColorsSingle2.Name = "radioButtonColorsSingle2";
            this.radioButtonColorsSingle2.Size = new System.Drawing.Size(54, 17);
            this.radioButtonColorsSingle2.TabIndex = 2;
            this.radioButtonColorsSingle2.TabStop = true;
            this.radioButtonColorsSingle2.Tag = "colorssingle";
            this.radioButtonColorsSingle2.Text = "Single";
            this.radioButtonColorsSingle2.UseVisualStyleBackColor = true;
            this.radioButtonColorsSingle2.CheckedChanged += new System.EventHandler(this.radioButtonColorsSingle2_CheckedChanged);
            // 
            // radioButtonColorsGray2
            // 
            this.radioButtonColorsGray2.AutoSize = true;
            this.radioButtonColorsGray2.Location = new System.Drawing.Point(6, 42);
            this.radioButtonColorsGray2.Name = "radioButtonColorsGray2";
            this.radioButtonColorsGray2.Size = new System.Drawing.Size(47, 17);
            this.radioButtonColorsGray2.TabIndex = 1;
            this.radioButtonColorsGray2.TabStop = true;
            this.radioButtonColorsGray2.Tag = "colorsgray";
            this.radioButtonColorsGray2.Text = "Gray";
            this.radioButtonColorsGray2.UseVisualStyleBackColor = true;
            // 
            // radioButtonColorsOriginal2
            // 
            this.radioButtonColorsOriginal2.AutoSize = true;
            this.radioButtonColorsOriginal2.Location = new System.Drawing.Point(6, 19);
            this.radioButtonColorsOriginal2.Name = "radioButtonColorsOriginal2";
            this.radioButtonColorsOriginal2.Size = new System.Drawing.Size(60, 17);
            this.radioButtonColorsOriginal2.TabIndex = 0;
            this.radioButtonColorsOriginal2.TabStop = true;
            this.radioButtonColorsOriginal2.Tag = "colorsoriginal";
            this.radioButtonColorsOriginal2.Text = "Original";
            this.radioButtonColorsOriginal2.UseVisualStyleBackColor = true;
            // 
            // labelFile2Filename
            // 
            this.labelFile2Filename.AutoEllipsis = true;
            this.labelFile2Filename.Location = new System.Drawing.Point(5, 30);
            this.labelFile2Filename.Name = "labelFile2Filename";
            this.labelFile2Filename.Size = new System.Drawing.Size(226, 15);
            this.labelFile2Filename.TabIndex = 5;
            // 
            // labelFile2FilePath
            // 
            this.labelFile2FilePath.Location = new System.Drawing.Point(132, 7);
            this.labelFile2FilePath.Name = "labelFile2FilePath";
            this.labelFile2FilePath.Size = new System.Drawing.Size(36, 12);
            this.labelFile2FilePath.TabIndex = 4;
            this.labelFile2FilePath.Visible = false;
            // 
            // buttonSelectFile2
            // 
            this.buttonSelectFile2.Location = new System.Drawing.Point(3, 3);
            this.buttonSelectFile2.Name = "buttonSelectFile2";
            this.buttonSelectFile2.Size = new System.Drawing.Size(123, 21);
            this.buttonSelectFile2.TabIndex = 3;
            this.buttonSelectFile2.Tag = "selectfile2";
            this.buttonSelectFile2.Text = "SelectFile2";
            this.buttonSelectFile2.UseVisualStyleBackColor = true;
            this.buttonSelectFile2.Click += new System.EventHandler(this.buttonSelectFile2_Click);
            // 
            // tabPageOptions
            // 
            this.tabPageOptions.Controls.Add(this.panelOptions);
            this.tabPageOptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageOptions.Name = "tabPageOptions";
            this.tabPageOptions.Size = new System.Drawing.Size(240, 372);
            this.tabPageOptions.TabIndex = 2;
            this.tabPageOptions.Tag = "options";
            this.tabPageOptions.Text = "Options";
            this.tabPageOptions.UseVisualStyleBackColor = true;
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.groupBoxResize);
            this.panelOptions.Controls.Add(this.groupBoxOrder);
            this.panelOptions.Controls.Add(this.buttonBGColor);
            this.panelOptions.Controls.Add(this.labelBGColor);
            this.panelOptions.Controls.Add(this.labelHelpDPI);
            this.panelOptions.Controls.Add(this.textBoxDPI);
            this.panelOptions.Controls.Add(this.labelDPI);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOptions.Location = new System.Drawing.Point(0, 0);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(240, 372);
            this.panelOptions.TabIndex = 0;
            // 
            // groupBoxResize
            // 
            this.groupBoxResize.Controls.Add(this.radioButtonResizeFit2to1);
            this.groupBoxResize.Controls.Add(this.radioButtonResizeFit1to2);
            this.groupBoxResize.Controls.Add(this.radioButtonResizeNone);
            this.groupBoxResize.Location = new System.Drawing.Point(11, 203);
            this.groupBoxResize.Name = "groupBoxResize";
            this.groupBoxResize.Size = new System.Drawing.Size(212, 91);
            this.groupBoxResize.TabIndex = 6;
            this.groupBoxResize.TabStop = false;
            this.groupBoxResize.Tag = "resize";
            this.groupBoxResize.Text = "Resize";
            // 
            // radioButtonResizeFit2to1
            // 
            this.radioButtonResizeFit2to1.AutoSize = true;
            this.radioButtonResizeFit2to1.Location = new System.Drawing.Point(8, 65);
            this.radioButtonResizeFit2to1.Name = "radioButtonResizeFit2to1";
            this.radioButtonResizeFit2to1.Size = new System.Drawing.Size(66, 17);
            this.radioButtonResizeFit2to1.TabIndex = 7;
            this.radioButtonResizeFit2to1.TabStop = true;
            this.radioButtonResizeFit2to1.Tag = "resizefit2to1";
            this.radioButtonResizeFit2to1.Text = "Fit 2 to 1";
            this.radioButtonResizeFit2to1.UseVisualStyleBackColor = true;
            this.radioButtonResizeFit2to1.CheckedChanged += new System.EventHandler(this.radioButtonResizeFit2to1_CheckedChanged);
            // 
            // radioButtonResizeFit1to2
            // 
            this.radioButtonResizeFit1to2.AutoSize = true;
            this.radioButtonResizeFit1to2.Location = new System.Drawing.Point(8, 42);
            this.radioButtonResizeFit1to2.Name = "radioButtonResizeFit1to2";
            this.radioButtonResizeFit1to2.Size = new System.Drawing.Size(66, 17);
            this.radioButtonResizeFit1to2.TabIndex = 7;
            this.radioButtonResizeFit1to2.TabStop = true;
            this.radioButtonResizeFit1to2.Tag = "resizefit1to2";
            this.radioButtonResizeFit1to2.Text = "Fit 1 to 2";
            this.radioButtonResizeFit1to2.UseVisualStyleBackColor = true;
            this.radioButtonResizeFit1to2.CheckedChanged += new System.EventHandler(this.radioButtonResizeFit1to2_CheckedChanged);
            // 
            // radioButtonResizeNone
            // 
            this.radioButtonResizeNone.AutoSize = true;
            this.radioButtonResizeNone.Location = new System.Drawing.Point(8, 19);
            this.radioButtonResizeNone.Name = "radioButtonResizeNone";
            this.radioButtonResizeNone.Size = new System.Drawing.Size(49, 17);
            this.radioButtonResizeNone.TabIndex = 7;
            this.radioButtonResizeNone.TabStop = true;
            this.radioButtonResizeNone.Tag = "noresize";
            this.radioButtonResizeNone.Text = "none";
            this.radioButtonResizeNone.UseVisualStyleBackColor = true;
            this.radioButtonResizeNone.CheckedChanged += new System.EventHandler(this.radioButtonResizeNone_CheckedChanged);
            // 
            // groupBoxOrder
            // 
            this.groupBoxOrder.Controls.Add(this.buttonIntersectColor);
            this.groupBoxOrder.Controls.Add(this.radioButtonIntersect);
            this.groupBoxOrder.Controls.Add(this.radioButtonPage1);
            this.groupBoxOrder.Controls.Add(this.radioButtonPage2);
            this.groupBoxOrder.Location = new System.Drawing.Point(11, 92);
            this.groupBoxOrder.Name = "groupBoxOrder";
            this.groupBoxOrder.Size = new System.Drawing.Size(212, 93);
            this.groupBoxOrder.TabIndex = 5;
            this.groupBoxOrder.TabStop = false;
            this.groupBoxOrder.Tag = "order";
            this.groupBoxOrder.Text = "Order";
            // 
            // buttonIntersectColor
            // 
            this.buttonIntersectColor.Location = new System.Drawing.Point(181, 61);
            this.buttonIntersectColor.Name = "buttonIntersectColor";
            this.buttonIntersectColor.Size = new System.Drawing.Size(25, 25);
            this.buttonIntersectColor.TabIndex = 6;
            this.buttonIntersectColor.UseVisualStyleBackColor = true;
            this.buttonIntersectColor.Click += new System.EventHandler(this.buttonIntersectColor_Click);
            // 
            // radioButtonIntersect
            // 
            this.radioButtonIntersect.AutoSize = true;
            this.radioButtonIntersect.Location = new System.Drawing.Point(8, 65);
            this.radioButtonIntersect.Name = "radioButtonIntersect";
            this.radioButtonIntersect.Size = new System.Drawing.Size(66, 17);
            this.radioButtonIntersect.TabIndex = 8;
            this.radioButtonIntersect.TabStop = true;
            this.radioButtonIntersect.Tag = "intersect";
            this.radioButtonIntersect.Text = "Intersect";
            this.radioButtonIntersect.UseVisualStyleBackColor = true;
            this.radioButtonIntersect.CheckedChanged += new System.EventHandler(this.radioButtonIntersect_CheckedChanged);
            // 
            // radioButtonPage1
            // 
            this.radioButtonPage1.AutoSize = true;
            this.radioButtonPage1.Location = new System.Drawing.Point(8, 19);
            this.radioButtonPage1.Name = "radioButtonPage1";
            this.radioButtonPage1.Size = new System.Drawing.Size(92, 17);
            this.radioButtonPage1.TabIndex = 6;
            this.radioButtonPage1.TabStop = true;
            this.radioButtonPage1.Tag = "page1ontop";
            this.radioButtonPage1.Text = "Page 1 on top";
            this.radioButtonPage1.UseVisualStyleBackColor = true;
            this.radioButtonPage1.CheckedChanged += new System.EventHandler(this.radioButtonPage1_CheckedChanged);
            // 
            // radioButtonPage2
            // 
            this.radioButtonPage2.AutoSize = true;
            this.radioButtonPage2.Location = new System.Drawing.Point(8, 42);
            this.radioButtonPage2.Name = "radioButtonPage2";
            this.radioButtonPage2.Size = new System.Drawing.Size(92, 17);
            this.radioButtonPage2.TabIndex = 7;
            this.radioButtonPage2.TabStop = true;
            this.radioButtonPage2.Tag = "page2ontop";
            this.radioButtonPage2.Text = "Page 2 on top";
            this.radioButtonPage2.UseVisualStyleBackColor = true;
            this.radioButtonPage2.CheckedChanged += new System.EventHandler(this.radioButtonPage2_CheckedChanged);
            // 
            // buttonBGColor
            // 
            this.buttonBGColor.Location = new System.Drawing.Point(113, 45);
            this.buttonBGColor.Name = "buttonBGColor";
            this.buttonBGColor.Size = new System.Drawing.Size(25, 25);
            this.buttonBGColor.TabIndex = 4;
            this.buttonBGColor.UseVisualStyleBackColor = true;
            this.buttonBGColor.Click += new System.EventHandler(this.buttonBGColor_Click);
            // 
            // labelBGColor
            // 
            this.labelBGColor.AutoSize = true;
            this.labelBGColor.Location = new System.Drawing.Point(8, 51);
            this.labelBGColor.Name = "labelBGColor";
            this.labelBGColor.Size = new System.Drawing.Size(91, 13);
            this.labelBGColor.TabIndex = 3;
            this.labelBGColor.Tag = "colorbackground";
            this.labelBGColor.Text = "Background color";
            // 
            // labelHelpDPI
            // 
            this.labelHelpDPI.AutoSize = true;
            this.labelHelpDPI.Location = new System.Drawing.Point(110, 15);
            this.labelHelpDPI.Name = "labelHelpDPI";
            this.labelHelpDPI.Size = new System.Drawing.Size(27, 13);
            this.labelHelpDPI.TabIndex = 2;
            this.labelHelpDPI.Tag = "comparedpihelp";
            this.labelHelpDPI.Text = "help";
            // 
            // textBoxDPI
            // 
            this.textBoxDPI.Location = new System.Drawing.Point(50, 12);
            this.textBoxDPI.Name = "textBoxDPI";
            this.textBoxDPI.Size = new System.Drawing.Size(54, 20);
            this.textBoxDPI.TabIndex = 1;
            this.textBoxDPI.Text = "100";
            this.textBoxDPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDPI.TextChanged += new System.EventHandler(this.textBoxDPI_TextChanged);
            // 
            // labelDPI
            // 
            this.labelDPI.AutoSize = true;
            this.labelDPI.Location = new System.Drawing.Point(8, 15);
            this.labelDPI.Name = "labelDPI";
            this.labelDPI.Size = new System.Drawing.Size(25, 13);
            this.labelDPI.TabIndex = 0;
            this.labelDPI.Tag = "comparedpi";
            this.labelDPI.Text = "DPI";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.panelPictureBox);
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Size = new System.Drawing.Size(686, 398);
            this.splitContainer2.SplitterDistance = 365;
            this.splitContainer2.TabIndex = 0;
            // 
            // panelPictureBox
            // 
            this.panelPictureBox.AutoScroll = true;
            this.panelPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPictureBox.Controls.Add(this.textBoxLog);
            this.panelPictureBox.Controls.Add(this.pictureBoxCompare);
            this.panelPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPictureBox.Location = new System.Drawing.Point(0, 0);
            this.panelPictureBox.Name = "panelPictureBox";
            this.panelPictureBox.Size = new System.Drawing.Size(686, 365);
            this.panelPictureBox.TabIndex = 0;
            // 
            // textBoxLog
            // 
            this.textBoxLog.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLog.Location = new System.Drawing.Point(3, 106);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.Size = new System.Drawing.Size(678, 235);
            this.textBoxLog.TabIndex = 1;
            // 
            // pictureBoxCompare
            // 
            this.pictureBoxCompare.Location = new System.Drawing.Point(3, 0);
            this.pictureBoxCompare.Name = "pictureBoxCompare";
            this.pictureBoxCompare.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxCompare.TabIndex = 0;
            this.pictureBoxCompare.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonZoomFit);
            this.panel1.Controls.Add(this.buttonZoom100);
            this.panel1.Controls.Add(this.buttonUpdate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(686, 29);
            this.panel1.TabIndex = 0;
            // 
            // buttonZoomFit
            // 
            this.buttonZoomFit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZoomFit.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomFit.Image")));
            this.buttonZoomFit.Location = new System.Drawing.Point(660, 4);
            this.buttonZoomFit.Name = "buttonZoomFit";
            this.buttonZoomFit.Size = new System.Drawing.Size(25, 25);
            this.buttonZoomFit.TabIndex = 13;
            this.buttonZoomFit.UseVisualStyleBackColor = true;
            this.buttonZoomFit.Click += new System.EventHandler(this.buttonZoomFit_Click);
            // 
            // buttonZoom100
            // 
            this.buttonZoom100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZoom100.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoom100.Image")));
            this.buttonZoom100.Location = new System.Drawing.Point(629, 4);
            this.buttonZoom100.Name = "buttonZoom100";
            this.buttonZoom100.Size = new System.Drawing.Size(25, 25);
            this.buttonZoom100.TabIndex = 12;
            this.buttonZoom100.UseVisualStyleBackColor = true;
            this.buttonZoom100.Click += new System.EventHandler(this.buttonZoom100_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(2, 6);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(160, 21);
            this.buttonUpdate.TabIndex = 0;
            this.buttonUpdate.Tag = "updateview";
            this.buttonUpdate.Text = "Update view";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // frmComparePages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 538);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.labelHelpShort);
            this.Controls.Add(this.panelHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(971, 565);
            this.Name = "frmComparePages";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SimplePDFTools";
            this.Load += new System.EventHandler(this.frmComparePages_Load);
            this.Shown += new System.EventHandler(this.frmComparePages_Shown);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageFile1.ResumeLayout(false);
            this.panelFile1.ResumeLayout(false);
            this.panelFile1.PerformLayout();
            this.groupBoxMove1.ResumeLayout(false);
            this.groupBoxMove1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageFile2.ResumeLayout(false);
            this.panelFile2.ResumeLayout(false);
            this.panelFile2.PerformLayout();
            this.groupBoxMove2.ResumeLayout(false);
            this.groupBoxMove2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageOptions.ResumeLayout(false);
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.groupBoxResize.ResumeLayout(false);
            this.groupBoxResize.PerformLayout();
            this.groupBoxOrder.ResumeLayout(false);
            this.groupBoxOrder.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panelPictureBox.ResumeLayout(false);
            this.panelPictureBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompare)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelHelpShort;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageFile1;
        private System.Windows.Forms.TabPage tabPageFile2;
        private System.Windows.Forms.TabPage tabPageOptions;
        private System.Windows.Forms.Panel panelFile1;
        private System.Windows.Forms.Panel panelFile2;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.Button buttonSelectFile1;
        private System.Windows.Forms.Label labelFile1Filename;
        private System.Windows.Forms.Label labelFile1FilePath;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Button buttonZoomFit;
        private System.Windows.Forms.Button buttonZoom100;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelFile2Filename;
        private System.Windows.Forms.Label labelFile2FilePath;
        private System.Windows.Forms.Button buttonSelectFile2;
        private System.Windows.Forms.Panel panelPictureBox;
        private System.Windows.Forms.PictureBox pictureBoxCompare;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonColorsSingle2;
        private System.Windows.Forms.RadioButton radioButtonColorsGray2;
        private System.Windows.Forms.RadioButton radioButtonColorsOriginal2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonColorsSingle1;
        private System.Windows.Forms.RadioButton radioButtonColorsGray1;
        private System.Windows.Forms.RadioButton radioButtonColorsOriginal1;
        private System.Windows.Forms.Label labelPage1;
        private System.Windows.Forms.Label labelPage2;
        private System.Windows.Forms.ComboBox comboBoxPage2;
        private System.Windows.Forms.ComboBox comboBoxPage1;
        private System.Windows.Forms.Button buttonColor1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button buttonColor2;
        private System.Windows.Forms.Label labelTransparentColor1;
        private System.Windows.Forms.Button buttonTransparentColor2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonTransparentColor1;
        private System.Windows.Forms.Label labelHelpDPI;
        private System.Windows.Forms.TextBox textBoxDPI;
        private System.Windows.Forms.Label labelDPI;
        private System.Windows.Forms.Label labelBGColor;
        private System.Windows.Forms.Button buttonBGColor;
        private System.Windows.Forms.GroupBox groupBoxOrder;
        private System.Windows.Forms.Button buttonIntersectColor;
        private System.Windows.Forms.RadioButton radioButtonIntersect;
        private System.Windows.Forms.RadioButton radioButtonPage1;
        private System.Windows.Forms.RadioButton radioButtonPage2;
        private System.Windows.Forms.Label labelRotation1;
        private System.Windows.Forms.ComboBox comboBoxRotation1;
        private System.Windows.Forms.ComboBox comboBoxRotation2;
        private System.Windows.Forms.Label labelRotation2;
        private System.Windows.Forms.GroupBox groupBoxMove1;
        private System.Windows.Forms.Label labelDown1;
        private System.Windows.Forms.Label labelRight1;
        private System.Windows.Forms.Label labelMoveHelp1;
        private System.Windows.Forms.TextBox textBoxMoveDown1;
        private System.Windows.Forms.TextBox textBoxMoveRight1;
        private System.Windows.Forms.GroupBox groupBoxMove2;
        private System.Windows.Forms.TextBox textBoxMoveDown2;
        private System.Windows.Forms.TextBox textBoxMoveRight2;
        private System.Windows.Forms.Label labelMoveHelp2;
        private System.Windows.Forms.Label labelDown2;
        private System.Windows.Forms.Label labelRight2;
        private System.Windows.Forms.GroupBox groupBoxResize;
        private System.Windows.Forms.RadioButton radioButtonResizeFit2to1;
        private System.Windows.Forms.RadioButton radioButtonResizeFit1to2;
        private System.Windows.Forms.RadioButton radioButtonResizeNone;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TextBox textBoxLog;
    }
}
