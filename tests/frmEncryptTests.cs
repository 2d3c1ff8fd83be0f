using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SimplePDFTools.Tests
{
    public class frmEncryptTests
    {
        [Fact]
        public void EncryptsWithUserPasswordAndPrintingDenied()
        {
            string folder = TestFiles.NewFolder();
            string source = TestFiles.Pdf(Path.Combine(folder, "plain.pdf"), new[] { "A", "B" });
            string output = Path.Combine(folder, "encrypted.pdf");
            Ui.Run(() =>
            {
                frmEncrypt form = Ui.Open<frmEncrypt>();
                Ui.Answers.Enqueue(source);
                Ui.Click(form, "buttonOpenFile");
                Assert.Equal(source, Ui.Field<Label>(form, "labelFilename").Text);
                // Nothing is queued: with an empty owner password no file dialog may open, only
                // the message.
                Ui.Click(form, "buttonCreate");
                Assert.Contains(Ui.Messages, m => m == Language.Instance.getMsg("ownerpasswordempty"));
                Ui.Field<TextBox>(form, "textBoxOwnerPassword").Text = "owner";
                Ui.Field<TextBox>(form, "textBoxUserPassword").Text = "user";
                Ui.Field<CheckBox>(form, "checkBoxPrint").Checked = false;
                Ui.Answers.Enqueue(output);
                Ui.Click(form, "buttonCreate");
                Ui.WaitForWorkers(form);
                // Inside Ui.Run, where the first QuickPDF use's message box is answered.
                Assert.True(QuickPDFWrapper.Instance.GetPDFInfo(output, "").InvalidPassword);
                // The user password opens it; only printing was unchecked, so changing stays
                // allowed.
                PDFInfo info = QuickPDFWrapper.Instance.GetPDFInfo(output, "user");
                Assert.True(info.isValid);
                Assert.True(info.UserPassword);
                Assert.True(info.OwnerPassword);
                Assert.False(info.Printing);
                Assert.True(info.ChangingTheDocument);
            });
        }
    }
}
