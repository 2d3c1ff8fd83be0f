using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace SimplePDFTools
{
    public partial class frmMERR : Form
    {
        private const int CS_NOCLOSE = 0x200;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // This class style takes away the window's close box, so the form can only be left
                // through buttonExit, which shows the menu form again.
                cp.ClassStyle |= CS_NOCLOSE;
                return cp;
            }
        }

        /// <summary>
        /// This is set through SetDialogMenu and shown again when the user leaves the form with
        /// buttonExit.
        /// </summary>
        frmMenu dialogMenu;
        Language lang;
        string lastDirectory;

        // worker thread globals, set on the UI thread before RunWorkerAsync
        private string[] bwFiles;
        private int[] bwPages;
        private int[] bwRotations;
        private Dictionary<string, string> bwPasswords;
        private string bwFilename;
        private bool bwResult;

        public frmMERR()
        {
            InitializeComponent();
        }

        private void frmMERR_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty stored directory, or any failure to read the setting, falls back to
                // "c:".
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

        private void frmMERR_Shown(object sender, EventArgs e)
        {
            try
            {
                lang = Language.Instance;
                lang.SetFormLanguage(this);
                // The wait label is hidden until a create run starts.
                labelPleaseWait.Visible = false;
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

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

        private void buttonAddFiles_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
                openFileDialog1.Multiselect = true;
                openFileDialog1.ValidateNames = true;
                openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = lastDirectory;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The form is repainted after the dialog closes, before the wait cursor
                    // appears and the files are read.
                    this.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    // With several files chosen in one dialog, they share a folder, so the first
                    // name gives the directory for the next dialog.
                    lastDirectory = new FileInfo(openFileDialog1.FileName).DirectoryName;
                    Properties.Settings.Default.LastDirectory = lastDirectory;
                    Properties.Settings.Default.Save();
                    QuickPDFWrapper pdf = QuickPDFWrapper.Instance;
                    PasswordCache passwordCache = PasswordCache.Instance;
                    foreach (string filename in openFileDialog1.FileNames)
                    {
                        FileInfo fi = new FileInfo(filename);
                        PDFInfo info;
                        // Cancel skips this file without a message.
                        if (!passwordCache.GetPDFInfo(filename, out info))
                        {
                            continue;
                        }

                        if (info.InvalidPassword)
                        {
                            MessageBox.Show(lang.getMsg("wrongpassword"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }

                        if (!info.isValid)
                        {
                            MessageBox.Show(lang.getMsg("invalidfile"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }

                        // Indexed by 1-based page number; null when the file could not be read,
                        // then every page starts at 0.
                        int[] rotations = pdf.GetPageRotation(filename, passwordCache.Get(filename));
                        listViewPages.BeginUpdate();
                        // Each page of the file becomes its own row, numbered from 1 to PageCount
                        // and appended after the existing rows.
                        for (int page = 1; page <= info.PageCount; page++)
                        {
                            ListViewItem item = new ListViewItem(fi.Name);
                            item.SubItems.Add(page.ToString());
                            item.SubItems.Add((rotations != null ? rotations[page] : 0).ToString());
                            item.SubItems.Add(fi.FullName);
                            listViewPages.Items.Add(item);
                        }
                        listViewPages.EndUpdate();
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPages.SelectedItems.Count == 0)
                {
                    MessageBox.Show(lang.getMsg("nothingtodelete"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // MultiSelect is off, so at most one row is selected and only the first selected
                // item is removed.
                listViewPages.SelectedItems[0].Remove();
                listViewPages.Focus();
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Swaps the texts of the selected row with the row offset rows away and selects that row.
        /// Nothing happens at either end of the list.
        /// </summary>
        private void MoveSelected(int offset)
        {
            if (listViewPages.SelectedItems.Count == 0)
            {
                MessageBox.Show(lang.getMsg("nothingtomove"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int index = listViewPages.SelectedItems[0].Index;
            // At the top row moving up, or at the bottom row moving down, the target index falls
            // outside the list and nothing changes.
            if (index + offset < 0 || index + offset >= listViewPages.Items.Count) return;
            // Only the texts of all four columns are swapped, including the path. The two
            // ListViewItem objects stay at their indexes.
            for (int i = 0; i < listViewPages.Items[index].SubItems.Count; i++)
            {
                string temp = listViewPages.Items[index + offset].SubItems[i].Text;
                listViewPages.Items[index + offset].SubItems[i].Text = listViewPages.Items[index].SubItems[i].Text;
                listViewPages.Items[index].SubItems[i].Text = temp;
            }
            listViewPages.Items[index + offset].Selected = true;
            listViewPages.Items[index + offset].EnsureVisible();
            listViewPages.Focus();
        }

        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            try
            {
                MoveSelected(-1);
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            try
            {
                MoveSelected(1);
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Turns the selected row by angle degrees; the column keeps 0, 90, 180 or 270.
        /// </summary>
        private void RotateSelected(int angle)
        {
            if (listViewPages.SelectedItems.Count == 0)
            {
                MessageBox.Show(lang.getMsg("nothingtorotate"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ListViewItem.ListViewSubItem rotation = listViewPages.SelectedItems[0].SubItems[2];
            // Adding 360 keeps a left turn from 0 off the negative side, since C# % keeps the
            // sign. For example, 0 - 90 + 360 = 270 and 270 % 360 = 270, while 270 + 90 + 360 =
            // 720 and 720 % 360 = 0.
            rotation.Text = ((int.Parse(rotation.Text) + angle + 360) % 360).ToString();
            listViewPages.Focus();
        }

        private void buttonRotateRight_Click(object sender, EventArgs e)
        {
            try
            {
                RotateSelected(90);
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonRotateLeft_Click(object sender, EventArgs e)
        {
            try
            {
                RotateSelected(-90);
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPages.Items.Count == 0)
                {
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
                // No overwrite prompt is shown because an existing file is refused outright below.
                saveFileDialog1.OverwritePrompt = false;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (new FileInfo(saveFileDialog1.FileName).Exists)
                    {
                        MessageBox.Show(lang.getMsg("fileexists"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    PasswordCache passwordCache = PasswordCache.Instance;
                    int count = listViewPages.Items.Count;
                    // The list's texts are copied into plain arrays here, on the UI thread,
                    // because the worker must not touch the ListView. Index i of each array
                    // matches row i.
                    bwFiles = new string[count];
                    bwPages = new int[count];
                    bwRotations = new int[count];
                    bwPasswords = new Dictionary<string, string>();
                    for (int i = 0; i < count; i++)
                    {
                        bwFiles[i] = listViewPages.Items[i].SubItems[3].Text;
                        // The page and rotation columns are always filled with numbers, either
                        // when rows are added or by RotateSelected, so parsing them is expected to
                        // succeed.
                        bwPages[i] = int.Parse(listViewPages.Items[i].SubItems[1].Text);
                        bwRotations[i] = int.Parse(listViewPages.Items[i].SubItems[2].Text);
                        // Rows that share a path write the same key, so the dictionary ends up
                        // holding each distinct source file once.
                        bwPasswords[bwFiles[i]] = passwordCache.Get(bwFiles[i]);
                    }

                    // While the worker runs, the buttons stay off so that neither the list nor the
                    // bw fields can change and a second run cannot start. RunWorkerCompleted turns
                    // them back on.
                    buttonExit.Enabled = false;
                    buttonAddFiles.Enabled = false;
                    buttonCreate.Enabled = false;
                    buttonDelete.Enabled = false;
                    buttonMoveUp.Enabled = false;
                    buttonMoveDown.Enabled = false;
                    buttonRotateRight.Enabled = false;
                    buttonRotateLeft.Enabled = false;
                    // This flag has to be reset before every run, because the worker only ever
                    // sets it to false.
                    bwResult = true;
                    bwFilename = saveFileDialog1.FileName;

                    labelPleaseWait.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs on the worker thread and uses only the bw fields. Each source is loaded once; the
        /// new document gets the listed pages in list order, each turned to its row's rotation.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            QuickPDF.PDFLibrary quickpdf = QuickPDFWrapper.Instance.GetReference();
            Dictionary<string, int> sources = new Dictionary<string, int>();
            int newDocument = 0;
            try
            {
                // bwPasswords has one key per path, so a file listed on many rows is loaded only
                // once. If a load fails, the return still runs the finally block, which removes
                // the sources already loaded.
                foreach (KeyValuePair<string, string> source in bwPasswords)
                {
                    if (quickpdf.LoadFromFile(source.Key, source.Value) != 1)
                    {
                        bwResult = false;
                        return;
                    }
                    // The document just loaded is the selected one. Its ID is kept so that every
                    // row from that path copies from the same source.
                    sources[source.Key] = quickpdf.SelectedDocument();
                }

                // From here on the new document is the selected one.
                newDocument = quickpdf.NewDocument();
                for (int i = 0; i < bwFiles.Length; i++)
                {
                    // The range string is a single page number, such as "3". A result of 0 stops
                    // the whole run with no file saved.
                    if (quickpdf.CopyPageRanges(sources[bwFiles[i]], bwPages[i].ToString()) == 0)
                    {
                        bwResult = false;
                        return;
                    }
                }
                // The copied pages follow the blank page the new document starts with.
                for (int i = 0; i < bwFiles.Length; i++)
                {
                    // The new document starts with one blank page, so row i is page i + 2. With
                    // three rows, the copied pages are 2, 3 and 4.
                    quickpdf.SelectPage(i + 2);
                    quickpdf.RotatePage(bwRotations[i]);
                }
                // The blank first page is removed only after every rotation, because removing it
                // earlier would shift each page down by one and break the i + 2 numbering.
                quickpdf.DeletePages(1, 1);
                quickpdf.CompressContent();
                if (quickpdf.SaveToFile(bwFilename) != 1)
                {
                    bwResult = false;
                }
            }
            catch
            {
                bwResult = false;
            }
            finally
            {
                foreach (int id in sources.Values)
                {
                    quickpdf.RemoveDocument(id);
                }
                // A value of 0 means NewDocument was never reached, so there is only source
                // documents to remove.
                if (newDocument != 0)
                {
                    quickpdf.RemoveDocument(newDocument);
                }
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                buttonExit.Enabled = true;
                buttonAddFiles.Enabled = true;
                buttonCreate.Enabled = true;
                buttonDelete.Enabled = true;
                buttonMoveUp.Enabled = true;
                buttonMoveDown.Enabled = true;
                buttonRotateRight.Enabled = true;
                buttonRotateLeft.Enabled = true;
                labelPleaseWait.Visible = false;
                if (!bwResult)
                {
                    MessageBox.Show(lang.getMsg("writingfileerror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
