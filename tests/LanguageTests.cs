using System.Windows.Forms;
using Xunit;

namespace SimplePDFTools.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void ChosenLanguageIsStoredForTheNextStart()
        {
            Ui.Run(() =>
            {
                frmMenu menu = new frmMenu();
                menu.Show();
                Ui.Pump(200);
                Ui.Field<RadioButton>(menu, "radioButtonGerman").Checked = true;
                Assert.Equal("de", Properties.Settings.Default.Language);
                menu.Dispose();

                frmMenu next = new frmMenu();
                next.Show();
                Ui.Pump(200);
                Assert.Equal("Beenden", Ui.Field<Button>(next, "buttonExit").Text);
                Ui.Field<RadioButton>(next, "radioButtonEnglish").Checked = true;
                Assert.Equal("Exit", Ui.Field<Button>(next, "buttonExit").Text);
            });
            Assert.Equal("en", Properties.Settings.Default.Language);
        }
    }
}
