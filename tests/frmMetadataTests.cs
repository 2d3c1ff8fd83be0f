using System.IO;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace SimplePDFTools.Tests
{
    public class frmMetadataTests
    {
        [Fact]
        public void SavesACopyWithTheEditedFieldsAndRefusesAnExistingFile()
        {
            string folder = TestFiles.NewFolder();
            string source = TestFiles.Pdf(Path.Combine(folder, "source.pdf"), new[] { "A" });
            // Fields are written with PDFsharp so the form has values to read back.
            using (PdfDocument document = PdfReader.Open(source, PdfDocumentOpenMode.Modify))
            {
                document.Info.Title = "Old title";
                document.Info.Author = "Old author";
                document.Info.Subject = "The subject";
                document.Info.Keywords = "one, two";
                document.Info.Creator = "The creator";
                document.Save(source);
            }
            string output = Path.Combine(folder, "edited.pdf");
            Ui.Run(() =>
            {
                frmMetadata form = Ui.Open<frmMetadata>();
                Ui.Answers.Enqueue(source);
                Ui.Click(form, "buttonOpenFile");
                Assert.Equal("Old title", Ui.Field<TextBox>(form, "textBoxTitle").Text);
                Assert.Equal("one, two", Ui.Field<TextBox>(form, "textBoxKeywords").Text);
                // Kept to check that saving leaves Producer unchanged.
                string producer = Ui.Field<TextBox>(form, "textBoxProducer").Text;
                Ui.Field<TextBox>(form, "textBoxTitle").Text = "New title";
                Ui.Field<TextBox>(form, "textBoxAuthor").Text = "New author";
                // An empty field must be saved as empty, not left at its old value.
                Ui.Field<TextBox>(form, "textBoxKeywords").Text = "";
                // Saving over the source must be refused with an "already exists" message.
                Ui.Answers.Enqueue(source);
                Ui.Click(form, "buttonSave");
                Assert.Contains(Ui.Messages, m => m.Contains("already exists"));
                Ui.Answers.Enqueue(output);
                Ui.Click(form, "buttonSave");
                Ui.WaitForWorkers(form);
                // Reopening the output checks the edited fields and that unedited ones were kept.
                Ui.Answers.Enqueue(output);
                Ui.Click(form, "buttonOpenFile");
                Assert.Equal("New title", Ui.Field<TextBox>(form, "textBoxTitle").Text);
                Assert.Equal("New author", Ui.Field<TextBox>(form, "textBoxAuthor").Text);
                Assert.Equal("The subject", Ui.Field<TextBox>(form, "textBoxSubject").Text);
                Assert.Equal("", Ui.Field<TextBox>(form, "textBoxKeywords").Text);
                Assert.Equal("The creator", Ui.Field<TextBox>(form, "textBoxCreator").Text);
                Assert.Equal(producer, Ui.Field<TextBox>(form, "textBoxProducer").Text);
                Assert.DoesNotContain(Ui.Messages, m => m.Contains("could not be written"));
            });
            // Checked again with PDFsharp, away from the form's own reading.
            Assert.Equal("New title", PdfReader.Open(output, PdfDocumentOpenMode.Import).Info.Title);
        }
    }
}
