using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace SimplePDFTools.Tests
{
    public class frmImagesToPDFTests
    {
        [Fact]
        public void ConvertsAPngAndAJpegInListOrderAndRefusesANonImage()
        {
            string folder = TestFiles.NewFolder();
            string png = TestFiles.Image(Path.Combine(folder, "wide.png"), 200, 100, ImageFormat.Png);
            string jpeg = TestFiles.Image(Path.Combine(folder, "tall.jpg"), 120, 300, ImageFormat.Jpeg);
            string text = Path.Combine(folder, "notes.png");
            File.WriteAllText(text, "no image");
            string output = Path.Combine(folder, "images.pdf");
            Ui.Run(() =>
            {
                frmImagesToPDF form = Ui.Open<frmImagesToPDF>();
                // Several files are typed as quoted names separated by spaces, as a multi-select
                // dialog takes them.
                Ui.Answers.Enqueue("\"" + png + "\" \"" + text + "\" \"" + jpeg + "\"");
                Ui.Click(form, "buttonAddImages");
                System.Windows.Forms.ListView list = Ui.Field<System.Windows.Forms.ListView>(form, "listViewImages");
                // notes.png has an image extension but text contents, so it is skipped with a
                // message that names it.
                Assert.Equal(2, list.Items.Count);
                Assert.Equal("200 x 100", list.Items[0].SubItems[1].Text);
                Assert.Contains(Ui.Messages, m => m.Contains("Not a readable image") && m.Contains("notes.png"));
                // Moving the JPEG up makes it the first page.
                list.Items[1].Selected = true;
                Ui.Click(form, "buttonMoveUp");
                Ui.Answers.Enqueue(output);
                Ui.Click(form, "buttonCreate");
                Ui.WaitForWorkers(form);
            });
            using (PdfDocument pdf = PdfReader.Open(output, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(2, pdf.PageCount);
                // Each page is as many points as its image has pixels, in list order: JPEG 120 x
                // 300, then PNG 200 x 100.
                Assert.Equal(new[] { 120.0, 300.0, 200.0, 100.0 },
                    new[] { pdf.Pages[0].Width.Point, pdf.Pages[0].Height.Point, pdf.Pages[1].Width.Point, pdf.Pages[1].Height.Point });
            }
        }
    }
}
