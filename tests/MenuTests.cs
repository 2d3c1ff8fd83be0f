using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SimplePDFTools.Tests
{
    public class MenuTests
    {
        [Fact]
        public void ChosenLanguageIsStoredForTheNextStart()
        {
            Ui.Run(() =>
            {
                frmMenu menu = new frmMenu();
                menu.Show();
                Ui.Pump(200);
                // Ticking the box must store the language at once, before the menu is closed.
                Ui.Field<RadioButton>(menu, "radioButtonGerman").Checked = true;
                Assert.Equal("de", Properties.Settings.Default.Language);
                menu.Dispose();

                // A new menu must start in the stored language, German here.
                frmMenu next = new frmMenu();
                next.Show();
                Ui.Pump(200);
                Assert.Equal("Beenden", Ui.Field<Button>(next, "buttonExit").Text);
                Ui.Field<RadioButton>(next, "radioButtonEnglish").Checked = true;
                Assert.Equal("Exit", Ui.Field<Button>(next, "buttonExit").Text);
            });
            // Settings.Default is static, so English is set back for the tests that follow.
            Assert.Equal("en", Properties.Settings.Default.Language);
        }

        [Fact]
        public void EachButtonOpensItsToolAndBackToMenuReturns()
        {
            Ui.Run(() =>
            {
                frmMenu menu = new frmMenu();
                menu.Show();
                Ui.Pump(200);
                Type[] tools = { typeof(frmSimpleMerge), typeof(frmSimpleExtract), typeof(frmMERR), typeof(frmEncrypt), typeof(frmDecrypt),
                    typeof(frmExtractText), typeof(frmExtractImages), typeof(frmRasterize), typeof(frmImagesToPDF), typeof(frmMetadata), typeof(frmComparePages) };
                string[] buttons = { "buttonSimpleMerge", "buttonSimpleExtract", "buttonMergeExtractReorderRotate", "buttonEncrypt", "buttonDecrypt",
                    "buttonExtractText", "buttonExtractImages", "buttonConvertToImages", "buttonConvertImagesToPDF", "buttonEditMetadata", "buttonComparePages" };
                for (int i = 0; i < tools.Length; i++)
                {
                    Ui.Click(menu, buttons[i]);
                    Ui.Pump(200);
                    // Single also proves each earlier tool was closed and no second copy opened.
                    Form tool = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == tools[i]);
                    Assert.False(menu.Visible);
                    // Exit must show the menu again and dispose the tool, not just hide it.
                    Ui.Click(tool, "buttonExit");
                    Assert.True(menu.Visible);
                    Assert.True(tool.IsDisposed);
                }
                Ui.Click(menu, "buttonAbout");
            });
            Assert.Contains(Ui.Messages, m => m.StartsWith("Version "));
            // None of the eleven tools may have raised the unexpected-error message while opening
            // or closing.
            Assert.DoesNotContain(Ui.Messages, m => m.Contains(Language.Instance.getMsg("unexpectederror")));
        }

        [Fact]
        public void MessageBoxAnswersWithTheButtonsItWasAskedFor()
        {
            DialogResult answer = DialogResult.None;
            // Yes belongs to the YesNo set asked for; any other answer fails.
            Ui.Run(() => answer = MessageBox.Show("?", "SimplePDFTools", MessageBoxButtons.YesNo, MessageBoxIcon.Question));
            Assert.Equal(DialogResult.Yes, answer);
        }
    }
}
