using System.IO;
using PdfSharp.Pdf.IO;
using Xunit;

namespace SimplePDFTools.Tests
{
    public class SimpleMergeTests
    {
        [Fact]
        public void MergesTwoFilesAndRefusesAnOwnerLockedOne()
        {
            string folder = TestFiles.NewFolder();
            string one = TestFiles.Pdf(Path.Combine(folder, "one.pdf"), new[] { "A", "B" });
            string two = TestFiles.Pdf(Path.Combine(folder, "two.pdf"), new[] { "C" });
            string locked = TestFiles.Pdf(Path.Combine(folder, "locked.pdf"), new[] { "D" }, owner: "secret");
            string output = Path.Combine(folder, "merged.pdf");
            Ui.Run(() =>
            {
                // The dialog opens in the last folder; the user picks three files there.
                Properties.Settings.Default.LastDirectory = folder;
                frmSimpleMerge form = Ui.Open<frmSimpleMerge>();
                // The dialog answers with quoted names relative to LastDirectory, as a
                // multi-select does.
                Ui.Answers.Enqueue("\"one.pdf\" \"two.pdf\" \"locked.pdf\"");
                Ui.Click(form, "buttonMergeAddFiles");
                // The owner-locked file is refused with a message naming it, and the other two
                // stay listed.
                Assert.Equal(2, Ui.Field<System.Windows.Forms.ListView>(form, "listViewMergeFiles").Items.Count);
                Assert.Contains(Ui.Messages, m => m.Contains("owner password") && m.Contains("locked.pdf"));
                Ui.Answers.Enqueue(output);
                Ui.Click(form, "buttonMergeCreate");
                Ui.WaitForWorkers(form);
            });
            // 2 + 1 pages from the two accepted files.
            Assert.Equal(3, PdfReader.Open(output, PdfDocumentOpenMode.Import).PageCount);
        }
    }
}
