using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SimplePDFTools.Tests
{
    public class frmDecryptTests
    {
        [Fact]
        public void DecryptsAUserPasswordFile()
        {
            string folder = TestFiles.NewFolder();
            // Three pages with a user password only, so opening the file asks for a password.
            string source = TestFiles.Pdf(Path.Combine(folder, "user.pdf"), new[] { "A", "B", "C" }, user: "decrypt-user");
            string output = Path.Combine(folder, "decrypted.pdf");
            Ui.Run(() =>
            {
                frmDecrypt form = Ui.Open<frmDecrypt>();
                Ui.Answers.Enqueue(source);
                // A wrong password must give the wrong-password message and leave Create disabled.
                Ui.Answers.Enqueue("wrong");
                Ui.Click(form, "buttonOpenFile");
                Assert.Contains(Language.Instance.getMsg("wrongpassword"), Ui.Messages);
                Assert.False(Ui.Field<Button>(form, "buttonCreate").Enabled);
                // The second try answers the same file dialog and password dialog, in that order.
                Ui.Answers.Enqueue(source);
                Ui.Answers.Enqueue("decrypt-user");
                Ui.Click(form, "buttonOpenFile");
                Assert.Contains("User password: Yes", Ui.Field<Label>(form, "labelSecurity").Text);
                Ui.Answers.Enqueue(output);
                Ui.Click(form, "buttonCreate");
                Ui.WaitForWorkers(form);
                // Read on the UI thread, where the library's first-use message box is answered.
                PDFInfo info = QuickPDFWrapper.Instance.GetPDFInfo(output, "");
                Assert.True(info.isValid);
                // The output opens with an empty password and keeps all three pages.
                Assert.False(info.SecurityMethod);
                Assert.Equal(3, info.PageCount);
            });
        }

        [Fact]
        public void RefusesAFileThatIsNotEncrypted()
        {
            string folder = TestFiles.NewFolder();
            string source = TestFiles.Pdf(Path.Combine(folder, "plain.pdf"), new[] { "A" });
            Ui.Run(() =>
            {
                frmDecrypt form = Ui.Open<frmDecrypt>();
                Ui.Answers.Enqueue(source);
                // No password is queued, because a file that isn't encrypted must not ask for one.
                Ui.Click(form, "buttonOpenFile");
                Assert.Contains("The file is not encrypted.", Ui.Messages);
                Assert.False(Ui.Field<Button>(form, "buttonCreate").Enabled);
            });
        }
    }
}
