using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace SimplePDFTools.Tests
{
    public class frmMERRTests
    {
        [Fact]
        public void WritesTheListedPagesInListOrderWithTheirRotations()
        {
            string folder = TestFiles.NewFolder();
            // A new password each run; two.pdf's owner password differs from it.
            string password = Guid.NewGuid().ToString("N");
            string one = TestFiles.Pdf(Path.Combine(folder, "one.pdf"), new[] { "A", "B", "C" }, rotations: new[] { 0, 90, 0 });
            string two = TestFiles.Pdf(Path.Combine(folder, "two.pdf"), new[] { "D", "E" }, user: password, owner: password + "x");
            string output = Path.Combine(folder, "out.pdf");
            Ui.Run(() =>
            {
                frmMERR form = Ui.Open<frmMERR>();
                ListView list = Ui.Field<ListView>(form, "listViewPages");
                Ui.Answers.Enqueue("\"" + one + "\" \"" + two + "\"");
                // Only two.pdf asks for a password, so one answer is queued.
                Ui.Answers.Enqueue(password);
                Ui.Click(form, "buttonAddFiles");
                // Each row reads page:rotation; two.pdf's pages count from 1 again.
                Assert.Equal(new[] { "1:0", "2:90", "3:0", "1:0", "2:0" },
                    list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + ":" + i.SubItems[2].Text));
                list.Items[3].Selected = true;
                Ui.Click(form, "buttonMoveUp");      // A B D C E
                list.Items[0].Selected = true;
                Ui.Click(form, "buttonDelete");      // B D C E
                list.Items[1].Selected = true;
                Ui.Click(form, "buttonRotateLeft");  // D: 0 -> 270
                list.Items[0].Selected = true;
                Ui.Click(form, "buttonRotateRight"); // B: 90 -> 180
                Ui.Answers.Enqueue(output);
                Ui.Click(form, "buttonCreate");
                Ui.WaitForWorkers(form);
            });
            // The library's "License unlock failed." is the only message allowed.
            Assert.DoesNotContain(Ui.Messages, m => m != "License unlock failed.");
            using (PdfDocument result = PdfReader.Open(output, PdfDocumentOpenMode.Import))
            {
                // B 90 + 90 = 180, D 0 - 90 = 270; C and E keep 0.
                Assert.Equal(new[] { 180, 270, 0, 0 }, result.Pages.Cast<PdfPage>().Select(p => p.Rotate));
            }
            // pdftotext must be on PATH; "-" sends the text to standard output, with pages split
            // by form feeds.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + output + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read before WaitForExit, so a full pipe can't block the child.
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            // Empty pieces, such as after the last form feed, are dropped.
            Assert.Equal(new[] { "B", "D", "C", "E" }, text.Split('\f').Select(t => t.Trim()).Where(t => t != ""));
        }
    }
}
