/*
 * A Windows Forms dialog that builds an ordered list of PDF files and merges them into one new
 * PDF. Each chosen file is checked through QuickPDFWrapper.GetPDFInfo and shown as a row with
 * name, page count, version and full path; the merge later reads the path from sub-item 3. The
 * move buttons swap row contents to change the order, and Delete removes the focused row. Create
 * copies the paths of black rows into bwFiles, disables the controls and starts backgroundWorker1.
 * DoWork merges and sets bwResult, which RunWorkerCompleted reads on the UI thread; Back to Menu
 * needs SetDialogMenu to have been called.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections;

namespace SimplePDFTools
{
	public class frmSimpleMerge : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button buttonMergeCreate;
		private System.Windows.Forms.Label labelHelpShort;
		private System.Windows.Forms.Button buttonMergeMoveUp;
		private System.Windows.Forms.Button buttonMergeMoveDelete;
		private System.Windows.Forms.Button buttonMergeMoveDown;
		private System.Windows.Forms.Button buttonMergeAddFiles;
		private System.Windows.Forms.ListView listViewMergeFiles;
		private System.Windows.Forms.ColumnHeader columnHeaderName;
		private System.Windows.Forms.ColumnHeader columnHeaderPages;
		private System.Windows.Forms.ColumnHeader columnHeaderVersion;
		private System.Windows.Forms.ColumnHeader columnHeaderPath;
		private System.Windows.Forms.Button buttonExit;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.Label labelPleaseWait;
		private System.Windows.Forms.ToolTip toolTip1;

		/// <summary>
		/// Win32 class style that disables the system menu's Close item and the title-bar close
		/// button, so the form is left through the Back to Menu button.
		/// </summary>
		private const int CS_NOCLOSE = 0x200;

		private frmMenu dialogMenu;
		private Language lang;
		/// <summary>
		/// Start folder for both file dialogs; loaded from settings in Load, then updated and saved
		/// after each confirmed open dialog.
		/// </summary>
		private String lastDirectory;

		// worker thread globals
		private ArrayList bwFiles;
		/// <summary>
		/// Set to true before the worker starts, cleared by DoWork on a short merge or an
		/// exception, and read in RunWorkerCompleted.
		/// </summary>
		private bool bwResult;
		/// <summary>
		/// Target path from the save dialog, read by DoWork on the worker thread.
		/// </summary>
		private String bwFilename;
		
		// Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		// Designer Code

		private void InitializeComponent() 
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSimpleMerge));
			InitializeComponent(resources);
		}

		private void InitializeComponent(System.ComponentModel.ComponentResourceManager resources)
		{
			this.panelHeader = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.buttonMergeCreate = new System.Windows.Forms.Button();
			this.labelHelpShort = new System.Windows.Forms.Label();
			this.buttonMergeMoveUp = new System.Windows.Forms.Button();
			this.buttonMergeMoveDelete = new System.Windows.Forms.Button();
			this.buttonMergeMoveDown = new System.Windows.Forms.Button();
			this.buttonMergeAddFiles = new System.Windows.Forms.Button();
			this.listViewMergeFiles = new System.Windows.Forms.ListView();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPages = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderVersion = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPath = new System.Windows.Forms.ColumnHeader();
			this.buttonExit = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.labelPleaseWait = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
			this.panelHeader.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(40, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(140, 19);
			this.label1.TabIndex = 1;
			this.label1.Tag = "captionsimplemerge";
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
			// buttonMergeCreate
			// 
			this.buttonMergeCreate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonMergeCreate.Location = new System.Drawing.Point(71, 464);
			this.buttonMergeCreate.Name = "buttonMergeCreate";
			this.buttonMergeCreate.Size = new System.Drawing.Size(167, 29);
			this.buttonMergeCreate.TabIndex = 6;
			this.buttonMergeCreate.Tag = "createnewpdf";
			this.buttonMergeCreate.Text = "Create new PDF";
			this.buttonMergeCreate.UseVisualStyleBackColor = true;
			this.buttonMergeCreate.Click += new System.EventHandler(this.buttonMergeCreate_Click);
			// 
			// labelHelpShort
			// 
			this.labelHelpShort.AutoSize = true;
			this.labelHelpShort.Location = new System.Drawing.Point(24, 67);
			this.labelHelpShort.Name = "labelHelpShort";
			this.labelHelpShort.Size = new System.Drawing.Size(29, 13);
			this.labelHelpShort.TabIndex = 14;
			this.labelHelpShort.Tag = "helpshortmerge";
			this.labelHelpShort.Text = "Help";
			// 
			// buttonMergeMoveUp
			// 
			this.buttonMergeMoveUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonMergeMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonMergeMoveUp.Image")));
			this.buttonMergeMoveUp.Location = new System.Drawing.Point(40, 147 + 112);
			this.buttonMergeMoveUp.Name = "buttonMergeMoveUp";
			this.buttonMergeMoveUp.Size = new System.Drawing.Size(25, 25);
			this.buttonMergeMoveUp.TabIndex = 4;
			this.buttonMergeMoveUp.UseVisualStyleBackColor = true;
			this.buttonMergeMoveUp.Click += new System.EventHandler(this.buttonMergeMoveUp_Click);
			// 
			// buttonMergeMoveDelete
			// 
			this.buttonMergeMoveDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonMergeMoveDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonMergeMoveDelete.Image")));
			this.buttonMergeMoveDelete.Location = new System.Drawing.Point(40, 147 + 61);
			this.buttonMergeMoveDelete.Name = "buttonMergeMoveDelete";
			this.buttonMergeMoveDelete.Size = new System.Drawing.Size(25, 25);
			this.buttonMergeMoveDelete.TabIndex = 3;
			this.buttonMergeMoveDelete.UseVisualStyleBackColor = true;
			this.buttonMergeMoveDelete.Click += new System.EventHandler(this.buttonMergeMoveDelete_Click);
			// 
			// buttonMergeMoveDown
			// 
			this.buttonMergeMoveDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonMergeMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonMergeMoveDown.Image")));
			this.buttonMergeMoveDown.Location = new System.Drawing.Point(40, 147 + 143);
			this.buttonMergeMoveDown.Name = "buttonMergeMoveDown";
			this.buttonMergeMoveDown.Size = new System.Drawing.Size(25, 25);
			this.buttonMergeMoveDown.TabIndex = 5;
			this.buttonMergeMoveDown.UseVisualStyleBackColor = true;
			this.buttonMergeMoveDown.Click += new System.EventHandler(this.buttonMergeMoveDown_Click);
			// 
			// buttonMergeAddFiles
			// 
			this.buttonMergeAddFiles.Location = new System.Drawing.Point(40, 141);
			this.buttonMergeAddFiles.Name = "buttonMergeAddFiles";
			this.buttonMergeAddFiles.Size = new System.Drawing.Size(167, 29);
			this.buttonMergeAddFiles.TabIndex = 1;
			this.buttonMergeAddFiles.Tag = "addfiles";
			this.buttonMergeAddFiles.Text = "Add file(s)...";
			this.buttonMergeAddFiles.UseVisualStyleBackColor = true;
			this.buttonMergeAddFiles.Click += new System.EventHandler(this.buttonMergeAddFiles_Click);
			// 
			// listViewMergeFiles
			// 
			this.listViewMergeFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderPages,
            this.columnHeaderVersion,
            this.columnHeaderPath});
			this.listViewMergeFiles.FullRowSelect = true;
			this.listViewMergeFiles.LabelWrap = false;
			this.listViewMergeFiles.Location = new System.Drawing.Point(71, 186);
			this.listViewMergeFiles.MultiSelect = false;
			this.listViewMergeFiles.Name = "listViewMergeFiles";
			this.listViewMergeFiles.Size = new System.Drawing.Size(872, 261);
			this.listViewMergeFiles.TabIndex = 2;
			this.listViewMergeFiles.UseCompatibleStateImageBehavior = false;
			this.listViewMergeFiles.View = System.Windows.Forms.View.Details;
			this.listViewMergeFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewMergeFiles_MouseDoubleClick);
			this.listViewMergeFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewMergeFiles_KeyDown);
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Tag = "filename";
			this.columnHeaderName.Text = "Filename";
			this.columnHeaderName.Width = 250;
			// 
			// columnHeaderPages
			// 
			this.columnHeaderPages.Tag = "pages";
			this.columnHeaderPages.Text = "Pages";
			this.columnHeaderPages.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeaderPages.Width = 50;
			// 
			// columnHeaderVersion
			// 
			this.columnHeaderVersion.Tag = "version";
			this.columnHeaderVersion.Text = "Version";
			this.columnHeaderVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeaderVersion.Width = 50;
			// 
			// columnHeaderPath
			// 
			this.columnHeaderPath.Tag = "path";
			this.columnHeaderPath.Text = "Path";
			this.columnHeaderPath.Width = 500;
			// 
			// buttonExit
			// 
			this.buttonExit.Location = new System.Drawing.Point(812, 502);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(134, 28);
			this.buttonExit.TabIndex = 7;
			this.buttonExit.Tag = "backtomenu";
			this.buttonExit.Text = "Back to Menu";
			this.buttonExit.UseVisualStyleBackColor = true;
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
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
			// labelPleaseWait
			// 
			this.labelPleaseWait.AutoSize = true;
			this.labelPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPleaseWait.Location = new System.Drawing.Point(304, 480);
			this.labelPleaseWait.Name = "labelPleaseWait";
			this.labelPleaseWait.Size = new System.Drawing.Size(19, 13);
			this.labelPleaseWait.TabIndex = 35;
			this.labelPleaseWait.Tag = "pleasewait";
			this.labelPleaseWait.Text = "...";
			this.labelPleaseWait.Visible = false;
			// 
			// frmSimpleMerge
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(967, 542);
			this.Controls.Add(this.labelPleaseWait);
			this.Controls.Add(this.buttonExit);
			this.Controls.Add(this.buttonMergeCreate);
			this.Controls.Add(this.labelHelpShort);
			this.Controls.Add(this.buttonMergeMoveUp);
			this.Controls.Add(this.buttonMergeMoveDelete);
			this.Controls.Add(this.buttonMergeMoveDown);
			this.Controls.Add(this.buttonMergeAddFiles);
			this.Controls.Add(this.listViewMergeFiles);
			this.Controls.Add(this.panelHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmSimpleMerge";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SimplePDFTools";
			this.Load += new System.EventHandler(this.frmSimpleMerge_Load);
			this.Shown += new System.EventHandler(this.frmSimpleMerge_Shown);
			this.panelHeader.ResumeLayout(false);
			this.panelHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		// Funktionen
		protected override CreateParams CreateParams {
			get {
				// Adds CS_NOCLOSE to the base window class style.
				CreateParams cp = base.CreateParams;
				cp.ClassStyle |= CS_NOCLOSE;
				return cp;
			}
		}

		public frmSimpleMerge()
		{
			InitializeComponent();
		}

		private void frmSimpleMerge_Load(System.Object sender, System.EventArgs e)
		{
			try {
                // An empty stored folder, or any exception while reading the setting, falls back
                // to "c:".
                if (!Properties.Settings.Default.LastDirectory.Equals(""))
                {
                    lastDirectory = Properties.Settings.Default.LastDirectory;
                }
                else
                {
                    lastDirectory = "c:";
                }
            } catch {
                lastDirectory = "c:";
	        }
		}

		private void frmSimpleMerge_Shown(object sender, System.EventArgs e)
		{
			try {
				// lang is first assigned here, and every catch block in the form uses it for its
				// message.
				lang = Language.Instance;
				lang.SetFormLanguage(this);

				// Create, move and delete stay disabled until a file has been added to the list.
				buttonMergeCreate.Enabled = false;
				buttonMergeMoveDelete.Enabled = false;
				buttonMergeMoveDown.Enabled = false;
				buttonMergeMoveUp.Enabled = false;
				labelPleaseWait.Visible = false;

				toolTip1.SetToolTip(buttonMergeMoveDelete, lang.getMsg("delete"));
				toolTip1.SetToolTip(buttonMergeMoveDown, lang.getMsg("movedown"));
				toolTip1.SetToolTip(buttonMergeMoveUp, lang.getMsg("moveup"));
			} catch {
				MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

		}

		public void SetDialogMenu(frmMenu menu)
		{
			try {
				dialogMenu = menu;
			} catch {
				MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void buttonExit_Click(System.Object sender, System.EventArgs e)
		{
			try {
				dialogMenu.Show();
				Close();
			} catch {
				MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void buttonMergeAddFiles_Click(object sender, System.EventArgs e)
		{
			try {
				openFileDialog1.CheckFileExists = true;
				openFileDialog1.CheckPathExists = true;
				openFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
				openFileDialog1.Multiselect = true;
				openFileDialog1.ValidateNames = true;
				openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = lastDirectory;

				if (openFileDialog1.ShowDialog() == DialogResult.OK) {
					Refresh();
					Cursor = Cursors.WaitCursor;

					ListViewItem item;
					PDFInfo pdfInfo;

					// Only the first selected file's folder is remembered, since a multiselect
					// open dialog returns files from a single folder.
					FileInfo fileInfo = new FileInfo(openFileDialog1.FileName);
					lastDirectory = fileInfo.DirectoryName;
					Properties.Settings.Default.LastDirectory = lastDirectory;
					Properties.Settings.Default.Save();

					foreach (String filename in openFileDialog1.FileNames) {
						// The limit is checked before each file: with 98 rows and 5 files
						// selected, two are added, then the message shows and the rest are
						// skipped.
						if (listViewMergeFiles.Items.Count >= 100) {
							MessageBox.Show(String.Format(lang.getMsg("toomanyfiles"), (100).ToString()), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							break;
						}

						fileInfo = new FileInfo(filename);

						QuickPDFWrapper quickPDFWrapper = QuickPDFWrapper.Instance;
						// Reads the file's details with an empty password, so files that need a
						// user password come back as not valid.
						pdfInfo = quickPDFWrapper.GetPDFInfo(filename, "");

						item = new ListViewItem();
						if (pdfInfo.isValid) {
							// A readable file that has an owner password but no user password is
							// still refused and not listed.
							if (!pdfInfo.UserPassword && pdfInfo.OwnerPassword) {
								MessageBox.Show(lang.getMsg("encryptedpdfowner") + "\n\n" + Path.GetFileName(filename) + "\n\n\n" + lang.getMsg("youhavetodecrypt"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							} else {
								// A black foreground marks a row as mergeable; the Create handler
								// collects only rows with this colour.
								item.ForeColor = Color.Black;
								item.Text = fileInfo.Name;
								item.SubItems.Add(pdfInfo.PageCount.ToString());
								item.SubItems.Add(pdfInfo.PDFVersionString);
								item.SubItems.Add(fileInfo.FullName);

								listViewMergeFiles.BeginUpdate();
								listViewMergeFiles.Items.Add(item);
								listViewMergeFiles.EndUpdate();
								listViewMergeFiles.Refresh();
							}
						} else if (pdfInfo.InvalidPassword) {
							MessageBox.Show(lang.getMsg("encryptedpdfuser") + "\n\n" + Path.GetFileName(filename) + "\n\n\n" + lang.getMsg("youhavetodecrypt"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						} else if (!pdfInfo.UserPassword && pdfInfo.OwnerPassword) {
							MessageBox.Show(lang.getMsg("encryptedpdfowner") + "\n\n" + Path.GetFileName(filename) + "\n\n\n" + lang.getMsg("youhavetodecrypt"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						} else if (!pdfInfo.isValid) {
							MessageBox.Show(lang.getMsg("invalidpdf") + "\n\n" + Path.GetFileName(filename), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
				}

				// Runs even when the dialog was cancelled, enabling the buttons whenever at least
				// one row exists.
				if (listViewMergeFiles.Items.Count > 0) {
					buttonMergeCreate.Enabled = true;
					buttonMergeMoveDelete.Enabled = true;
					buttonMergeMoveDown.Enabled = true;
					buttonMergeMoveUp.Enabled = true;
				}
				Cursor = Cursors.Default;

			} catch {
				MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void listViewMergeFiles_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try {
				// Removes the focused row, which can differ from the selected one; the buttons are
				// left enabled.
				if (e.KeyCode == Keys.Delete) {
					listViewMergeFiles.BeginUpdate();
					if (listViewMergeFiles.FocusedItem != null) {
						listViewMergeFiles.FocusedItem.Remove();
					}
					listViewMergeFiles.EndUpdate();
				}
			} catch {
				MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void buttonMergeMoveDelete_Click(System.Object sender, System.EventArgs e)
		{
			try {
				// MultiSelect is off, so at most one row is selected, but the row removed is the
				// focused one.
				if (listViewMergeFiles.SelectedItems.Count == 0) {
					MessageBox.Show(lang.getMsg("nothingtodelete"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				listViewMergeFiles.BeginUpdate();
				if (listViewMergeFiles.FocusedItem != null) {
					listViewMergeFiles.FocusedItem.Remove();
				}
				if (listViewMergeFiles.FocusedItem != null) {
					listViewMergeFiles.FocusedItem.Focused = true;
				}
				listViewMergeFiles.EndUpdate();
				listViewMergeFiles.Focus();
			} catch {
				MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void buttonMergeMoveUp_Click(System.Object sender, System.EventArgs e)
		{
			try {
				if (listViewMergeFiles.SelectedItems.Count == 0) {
					MessageBox.Show(lang.getMsg("nothingtomove"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				string temp;
				// Moving swaps the texts of all sub-items and the ForeColor between two rows
				// instead of moving the ListViewItem objects. For rows A, B, C with B selected
				// (index 1), rows 0 and 1 swap contents, so row 0 shows B. Row 0 is then selected.
				int index = listViewMergeFiles.SelectedItems[0].Index;
				Color color = listViewMergeFiles.Items[index].ForeColor;
				// The first row cannot move up, so nothing changes.
				if (index == 0) return;
				for (int i = 0; i < listViewMergeFiles.Items[index].SubItems.Count; i++) {
					temp = listViewMergeFiles.Items[index - 1].SubItems[i].Text;
					listViewMergeFiles.Items[index - 1].SubItems[i].Text = listViewMergeFiles.Items[index].SubItems[i].Text;
					listViewMergeFiles.Items[index].SubItems[i].Text = temp;
				}
				listViewMergeFiles.Items[index].ForeColor = listViewMergeFiles.Items[index - 1].ForeColor;
				listViewMergeFiles.Items[index - 1].ForeColor = color;
				// With MultiSelect off, selecting the target row clears the old selection, so
				// SelectedItems[0] is the moved row.
				listViewMergeFiles.Items[index - 1].Selected = true;
				listViewMergeFiles.SelectedItems[0].EnsureVisible();

				listViewMergeFiles.Refresh();
				listViewMergeFiles.Focus();
			} catch {
				MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void buttonMergeMoveDown_Click(System.Object sender, System.EventArgs e)
		{
			try {
				if (listViewMergeFiles.SelectedItems.Count == 0) {
					MessageBox.Show(lang.getMsg("nothingtomove"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				string temp;
				int index = listViewMergeFiles.SelectedItems[0].Index;
				Color color = listViewMergeFiles.Items[index].ForeColor;
				// The last row cannot move down, so nothing changes.
				if (index == listViewMergeFiles.Items.Count - 1) return;
				for (int i = 0; i < listViewMergeFiles.Items[index].SubItems.Count; i++) {
					temp = listViewMergeFiles.Items[index + 1].SubItems[i].Text;
					listViewMergeFiles.Items[index + 1].SubItems[i].Text = listViewMergeFiles.Items[index].SubItems[i].Text;
					listViewMergeFiles.Items[index].SubItems[i].Text = temp;
				}
				listViewMergeFiles.Items[index].ForeColor = listViewMergeFiles.Items[index + 1].ForeColor;
				listViewMergeFiles.Items[index + 1].ForeColor = color;
				listViewMergeFiles.Items[index + 1].Selected = true;
				listViewMergeFiles.SelectedItems[0].EnsureVisible();

				listViewMergeFiles.Refresh();
				listViewMergeFiles.Focus();
			} catch {
				MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void listViewMergeFiles_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try {
				if (listViewMergeFiles.SelectedItems.Count == 0) {
					return;
				}
				// Sub-item 3 holds the full path, and Process.Start opens it with the shell's
				// associated program.
				string path = listViewMergeFiles.SelectedItems[0].SubItems[3].Text;

				// An inner catch lets a failure to open the viewer show its own message, separate
				// from the general error.
				try {
					Process.Start(path);
				} catch {
					MessageBox.Show(lang.getMsg("couldnotstartpdfviewer"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			} catch {
				MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void buttonMergeCreate_Click(object sender, System.EventArgs e)
		{
			try {
				if (listViewMergeFiles.Items.Count == 0) {
					MessageBox.Show(lang.getMsg("nofilesinlist"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				saveFileDialog1.AddExtension = true;
				saveFileDialog1.CheckFileExists = false;
				saveFileDialog1.CheckPathExists = true;
				saveFileDialog1.CreatePrompt = false;
				saveFileDialog1.DefaultExt = "pdf";
				saveFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
				saveFileDialog1.FileName = "";
                saveFileDialog1.InitialDirectory = lastDirectory;
				saveFileDialog1.ValidateNames = true;
				// The overwrite prompt is off because existing targets are rejected outright
				// below, so the merge never writes over an existing file.
				saveFileDialog1.OverwritePrompt = false;

				if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
					String targetFilename = saveFileDialog1.FileName;

					FileInfo targetFileInfo = new FileInfo(targetFilename);
					if (targetFileInfo.Exists) {
						MessageBox.Show(lang.getMsg("fileexists"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// build filelist
					bwFiles = new ArrayList(100);
					// Only black rows are merged, in their on-screen order.
					for (int i = 0; i < listViewMergeFiles.Items.Count; i++) {
						if (listViewMergeFiles.Items[i].ForeColor == Color.Black) {
							bwFiles.Add(listViewMergeFiles.Items[i].SubItems[3].Text);
						}
					}

					// A merge needs at least two usable files: zero and one are each refused with
					// their own message.
					if (bwFiles.Count == 0) {
						MessageBox.Show(lang.getMsg("novalidfilesinlist"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					if (bwFiles.Count == 1) {
						MessageBox.Show(lang.getMsg("onlyonefileinlist"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// All buttons stay disabled while the worker runs, so the list, bwFiles and
					// bwFilename cannot change during the merge.
					buttonExit.Enabled = false;
					buttonMergeAddFiles.Enabled = false;
					buttonMergeCreate.Enabled = false;
					buttonMergeMoveDelete.Enabled = false;
					buttonMergeMoveDown.Enabled = false;
					buttonMergeMoveUp.Enabled = false;
					bwResult = true;
					bwFilename = targetFilename;

					labelPleaseWait.Visible = true;
					backgroundWorker1.RunWorkerAsync();
				}
			} catch {
				MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

		}

		/// <summary>
		/// Runs on the worker thread. It touches no controls, only the bw fields and the QuickPDF
		/// library object.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			QuickPDFWrapper quickPDFWrapper = QuickPDFWrapper.Instance;
			QuickPDF.PDFLibrary quickPDF = quickPDFWrapper.GetReference();

			int result;
			// The named list is cleared before it is filled, so entries from an earlier merge are
			// not carried over.
			String filelist = "output.list";

			try {
				bwResult = true;
				quickPDF.ClearFileList(filelist);
				foreach (String file in bwFiles) {
					quickPDF.AddToFileList(filelist, file);
				}
				// A result below the number of listed files counts as failure: for example, 3
				// files and a result of 2 set bwResult to false.
				result = quickPDF.MergeFileList(filelist, bwFilename);
				if (result < quickPDF.FileListCount(filelist)) {
					bwResult = false;
				}
			} catch {
				bwResult = false;
			}
		}

		/// <summary>
		/// Runs on the UI thread after DoWork and re-enables every control. Only a failure is
		/// reported; a successful merge shows no message.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try {
				buttonExit.Enabled = true;
				buttonMergeAddFiles.Enabled = true;
				buttonMergeCreate.Enabled = true;
				buttonMergeMoveDelete.Enabled = true;
				buttonMergeMoveDown.Enabled = true;
				buttonMergeMoveUp.Enabled = true;
				labelPleaseWait.Visible = false;

				if (!bwResult) {
					MessageBox.Show(lang.getMsg("writingfileerror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			} catch {
				MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

    }
}
