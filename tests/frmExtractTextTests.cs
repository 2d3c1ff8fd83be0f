using System.IO;
using Xunit;

namespace SimplePDFTools.Tests
{
    public class frmExtractTextTests
    {
        [Fact]
        public void WritesTheTextOfEveryPageInOrderAndRefusesAnExistingFile()
        {
            string folder = TestFiles.NewFolder();
            string pdf = TestFiles.Pdf(Path.Combine(folder, "words.pdf"), new[] { "Alpha", "Bravo" }, user: "extracttext-7");
            string output = Path.Combine(folder, "words.txt");
            Ui.Run(() =>
            {
                frmExtractText form = Ui.Open<frmExtractText>();
                Ui.Answers.Enqueue(pdf);
                Ui.Answers.Enqueue("extracttext-7");
                Ui.Click(form, "buttonSelectFile");
                Assert.Equal(pdf, Ui.Field<System.Windows.Forms.Label>(form, "labelFilename").Text);
                Assert.Equal("Pages: 2", Ui.Field<System.Windows.Forms.Label>(form, "labelPageCount").Text);
                Ui.Answers.Enqueue(output);
                Ui.Click(form, "buttonCreate");
                Ui.WaitForWorkers(form);
                // Saving to the name just written must be refused.
                Ui.Answers.Enqueue(output);
                Ui.Click(form, "buttonCreate");
                Assert.Contains("The file already exists. Please choose another name.", Ui.Messages);
            });
            // Pages are split on form feeds: two pages give exactly two parts.
            string[] pages = File.ReadAllText(output).Split('\f');
            Assert.Equal(2, pages.Length);
            Assert.Contains("Alpha", pages[0]);
            Assert.Contains("Bravo", pages[1]);
        }
    }
}
