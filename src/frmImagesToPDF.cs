using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace SimplePDFTools
{
    public partial class frmImagesToPDF : Form
    {
        /// <summary>
        /// Adding CS_NOCLOSE to the window class style disables the title bar close button. The
        /// form can then be left only through buttonExit, which returns to dialogMenu.
        /// </summary>
        private const int CS_NOCLOSE = 0x200;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_NOCLOSE;
                return cp;
            }
        }

        frmMenu dialogMenu;
        Language lang;
        string lastDirectory;

        // worker thread globals
        ArrayList bwFiles;
        bool bwResult;
        string bwFilename;
        /// <summary>
        /// bwQuickPDF is taken on the UI thread in buttonCreate_Click and used by the worker.
        /// </summary>
        QuickPDF.PDFLibrary bwQuickPDF;

        public frmImagesToPDF()
        {
            InitializeComponent();
        }

        private void frmImagesToPDF_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty saved directory and a settings read that throws both fall back to "c:".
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

        private void frmImagesToPDF_Shown(object sender, EventArgs e)
        {
            try
            {
                lang = Language.Instance;
                lang.SetFormLanguage(this);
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

        private void buttonAddImages_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.Filter = "Images (*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff)|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff";
                openFileDialog1.Multiselect = true;
                openFileDialog1.ValidateNames = true;
                openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = lastDirectory;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With several files selected, FileName is the first of them. Its folder
                    // becomes the next starting directory.
                    lastDirectory = new FileInfo(openFileDialog1.FileName).DirectoryName;
                    Properties.Settings.Default.LastDirectory = lastDirectory;
                    Properties.Settings.Default.Save();

                    foreach (string filename in openFileDialog1.FileNames)
                    {
                        // Each row holds name, pixel size and full path, in column order.
                        // buttonCreate_Click reads the path as SubItems[2].
                        ListViewItem item = new ListViewItem(Path.GetFileName(filename));
                        try
                        {
                            // Disposing the image right after reading its size releases the file,
                            // which Image.FromFile keeps open while the image lives.
                            using (System.Drawing.Image image = System.Drawing.Image.FromFile(filename))
                            {
                                item.SubItems.Add(image.Width + " x " + image.Height);
                            }
                        }
                        catch
                        {
                            // A file that cannot be loaded as an image is skipped. The other
                            // selected files are still added.
                            MessageBox.Show(lang.getMsg("invalidimage") + "\n\n" + Path.GetFileName(filename), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            continue;
                        }
                        item.SubItems.Add(Path.GetFullPath(filename));
                        listViewImages.Items.Add(item);
                    }
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonMoveDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewImages.SelectedItems.Count == 0)
                {
                    MessageBox.Show(lang.getMsg("nothingtodelete"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The list allows a single selection, so only the first selected item can exist.
                listViewImages.SelectedItems[0].Remove();
                listViewImages.Focus();
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        // Swaps the selected row with its neighbour above (-1) or below (1) and keeps it selected.
        private void MoveSelected(int offset)
        {
            try
            {
                if (listViewImages.SelectedItems.Count == 0)
                {
                    MessageBox.Show(lang.getMsg("nothingtomove"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                int index = listViewImages.SelectedItems[0].Index;
                // A move past the top or bottom row does nothing.
                if (index + offset < 0 || index + offset >= listViewImages.Items.Count) return;
                // Only the row texts are swapped, not the ListViewItem objects. Every row has the
                // same three subitems, because only complete rows are added.
                for (int i = 0; i < listViewImages.Items[index].SubItems.Count; i++)
                {
                    string temp = listViewImages.Items[index + offset].SubItems[i].Text;
                    listViewImages.Items[index + offset].SubItems[i].Text = listViewImages.Items[index].SubItems[i].Text;
                    listViewImages.Items[index].SubItems[i].Text = temp;
                }
                listViewImages.Items[index + offset].Selected = true;
                listViewImages.Items[index + offset].EnsureVisible();
                listViewImages.Focus();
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
                if (listViewImages.Items.Count == 0)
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
                saveFileDialog1.OverwritePrompt = false;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(saveFileDialog1.FileName))
                    {
                        MessageBox.Show(lang.getMsg("fileexists"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The paths are copied out here, so the worker never touches the ListView from
                    // its own thread.
                    bwFiles = new ArrayList();
                    foreach (ListViewItem item in listViewImages.Items)
                    {
                        bwFiles.Add(item.SubItems[2].Text);
                    }
                    // bwResult starts true, and any failure in the worker clears it.
                    bwResult = true;
                    bwFilename = saveFileDialog1.FileName;
                    // Taken here, so a first use of the library shows its messages on this thread.
                    bwQuickPDF = QuickPDFWrapper.Instance.GetReference();

                    // All list and exit buttons stay disabled until RunWorkerCompleted, so the
                    // list and the bw fields cannot change during a run.
                    buttonExit.Enabled = false;
                    buttonAddImages.Enabled = false;
                    buttonCreate.Enabled = false;
                    buttonMoveDelete.Enabled = false;
                    buttonMoveDown.Enabled = false;
                    buttonMoveUp.Enabled = false;
                    labelPleaseWait.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
                MessageBox.Show(lang.getMsg("unexpectederror"), "SimplePDFTools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // One page per image, in list order, each page the image's size in points.
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            QuickPDF.PDFLibrary quickPDF = bwQuickPDF;
            int document = 0;
            try
            {
                document = quickPDF.NewDocument();
                for (int i = 0; i < bwFiles.Count && bwResult; i++)
                {
                    // The first image goes on the page the new document starts with. Each later
                    // image gets a new page.
                    if (i > 0)
                    {
                        quickPDF.NewPage();
                    }
                    // A return of 0 means the image could not be added. The whole PDF is then
                    // abandoned and not saved.
                    if (quickPDF.AddImageFromFile((string)bwFiles[i], 0) == 0)
                    {
                        bwResult = false;
                        break;
                    }
                    int width = quickPDF.ImageWidth();
                    int height = quickPDF.ImageHeight();
                    // The page is sized to the image. DrawImage is given the top edge as y =
                    // height, so an 800 x 600 image fills an 800 x 600 page from corner to corner.
                    quickPDF.SetPageDimensions(width, height);
                    quickPDF.DrawImage(0, height, width, height);
                }
                // Any SaveToFile result other than 1 counts as a failed write.
                if (bwResult && quickPDF.SaveToFile(bwFilename) != 1)
                {
                    bwResult = false;
                }
            }
            catch
            {
                bwResult = false;
            }
            // The document is removed after both success and failure, since this call sits outside
            // the try.
            quickPDF.RemoveDocument(document);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                buttonExit.Enabled = true;
                buttonAddImages.Enabled = true;
                buttonCreate.Enabled = true;
                buttonMoveDelete.Enabled = true;
                buttonMoveDown.Enabled = true;
                buttonMoveUp.Enabled = true;
                labelPleaseWait.Visible = false;

                // Every failure, including an unreadable image, is reported with the same writing
                // error message.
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
