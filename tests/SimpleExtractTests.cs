using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace SimplePDFTools.Tests
{
    public class SimpleExtractTests
    {
        [Fact]
        public void WritesOnlyTheTickedPages()
        {
            string folder = TestFiles.NewFolder();
            // The rotations 0, 90 and 180 mark the pages, so the result can be identified by
            // Rotate alone.
            string source = TestFiles.Pdf(Path.Combine(folder, "three.pdf"), new[] { "A", "B", "C" }, new[] { 0, 90, 180 });
            string output = Path.Combine(folder, "extract.pdf");
            Ui.Run(() =>
            {
                frmSimpleExtract form = Ui.Open<frmSimpleExtract>();
                Ui.Answers.Enqueue(source);
                Ui.Click(form, "buttonOpenFile");
                // This unticks page 2, the one rotated 90.
                Ui.Field<ListView>(form, "listViewPages").Items[1].Checked = false;
                Ui.Answers.Enqueue(output);
                Ui.Field<Button>(form, "buttonCreate").PerformClick();
                // A page chosen for the preview now would use the library beside the extraction.
                bool listOnDuringTheRun = Ui.Field<ListView>(form, "listViewPages").Enabled;
                Ui.WaitForWorkers(form);
                Assert.False(listOnDuringTheRun);
                Assert.True(Ui.Field<ListView>(form, "listViewPages").Enabled);
            });
            PdfDocument result = PdfReader.Open(output, PdfDocumentOpenMode.Import);
            // Pages 1 and 3 must remain, in their order.
            Assert.Equal(new[] { 0, 180 }, result.Pages.Cast<PdfPage>().Select(p => p.Rotate).ToArray());
        }

        [Fact]
        public void UserLockedFileOpensAgainWithTheCachedPassword()
        {
            string folder = TestFiles.NewFolder();
            string locked = TestFiles.Pdf(Path.Combine(folder, "locked.pdf"), new[] { "A", "B" }, user: "open", owner: "owner");
            Ui.Run(() =>
            {
                frmSimpleExtract form = Ui.Open<frmSimpleExtract>();
                Ui.Answers.Enqueue(locked);
                // The second answer goes to the password prompt.
                Ui.Answers.Enqueue("open");
                Ui.Click(form, "buttonOpenFile");
                Assert.Equal(2, Ui.Field<ListView>(form, "listViewPages").Items.Count);

                // No password is asked the second time: the cache has it.
                frmSimpleExtract again = Ui.Open<frmSimpleExtract>();
                Ui.Answers.Enqueue(locked);
                Ui.Click(again, "buttonOpenFile");
                Assert.Equal(2, Ui.Field<ListView>(again, "listViewPages").Items.Count);

                frmSimpleExtract wrong = Ui.Open<frmSimpleExtract>();
                // This file has another user password, so neither the cached one nor "nope" opens
                // it.
                Ui.Answers.Enqueue(TestFiles.Pdf(Path.Combine(folder, "other.pdf"), new[] { "C" }, user: "else", owner: "owner"));
                Ui.Answers.Enqueue("nope");
                Ui.Click(wrong, "buttonOpenFile");
                // A wrong password must leave the list empty and show only the wrong-password
                // message, not an unexpected error.
                Assert.Empty(Ui.Field<ListView>(wrong, "listViewPages").Items);
            });
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Unexpected"));
            Assert.Contains(Language.Instance.getMsg("wrongpassword"), Ui.Messages);
        }
    }
}
