using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SimplePDFTools.Tests
{
    public class ImageToolTests
    {
        /// <summary>frmRasterize looks for gdiplus.dll on PATH: a link to Mono's libgdiplus, after a ';'.</summary>
        private static void PutGdiplusOnPath(string folder)
        {
            // The library is copied under the name gdiplus.dll into its own folder, so that folder
            // alone is what gets added to PATH.
            string gdi = Directory.CreateDirectory(Path.Combine(folder, "gdi")).FullName;
            File.Copy("/usr/lib/libgdiplus.so.0", Path.Combine(gdi, "gdiplus.dll"));
            // The ':' closes the last Unix entry. The folder then follows a ';', so a split on ';'
            // yields it as a whole entry.
            Environment.SetEnvironmentVariable("PATH", Environment.GetEnvironmentVariable("PATH") + ":;" + gdi);
        }

        [Fact]
        public void ConvertsEachPageToAnImageAtTheChosenDpi()
        {
            string folder = TestFiles.NewFolder();
            PutGdiplusOnPath(folder);
            string source = TestFiles.Pdf(Path.Combine(folder, "pages.pdf"), new[] { "A", "B" });
            Ui.Run(() =>
            {
                frmRasterize form = Ui.Open<frmRasterize>();
                Ui.Answers.Enqueue(source);
                Ui.Click(form, "buttonSelectFile");
                Ui.Field<ComboBox>(form, "comboBoxFiletype").Text = "PNG";
                Ui.Field<TextBox>(form, "textBoxDPI").Text = "601";
                // Messages from choosing the file are dropped, so the exact-match check below sees
                // only what the Create click produced.
                Ui.Messages.Clear();
                Ui.Click(form, "buttonCreate");
                Assert.Equal(new[] { Language.Instance.getMsg("rasterdpiinvalid") }, Ui.Messages.ToArray());
                // 144 DPI is two pixels per point, which gives 595 × 2 = 1190 and 842 × 2 = 1684.
                Ui.Field<TextBox>(form, "textBoxDPI").Text = "144";
                Ui.Click(form, "buttonCreate");
                // The pages are rendered by workers, so the files exist only after they finish.
                Ui.WaitForWorkers(form);
            });
            foreach (string page in new[] { "pages_1.png", "pages_2.png" })
            {
                using (Image image = Image.FromFile(Path.Combine(folder, page)))
                {
                    // An A4 page, 595 x 842 points, at twice 72 DPI.
                    Assert.Equal(new Size(1190, 1684), image.Size);
                }
            }
            // Two source pages must give exactly two numbered files.
            Assert.False(File.Exists(Path.Combine(folder, "pages_3.png")));
        }

        [Fact]
        public void CountsThenExtractsTheImages()
        {
            string folder = TestFiles.NewFolder();
            string photo = TestFiles.Image(Path.Combine(folder, "photo.jpg"), 40, 30, ImageFormat.Jpeg);
            string source = TestFiles.Pdf(Path.Combine(folder, "images.pdf"), new[] { "A", "B" }, image: photo);
            Ui.Run(() =>
            {
                frmExtractImages form = Ui.Open<frmExtractImages>();
                Ui.Answers.Enqueue(source);
                Ui.Click(form, "buttonSelectFile");
                // The image count is filled in by a worker after the file is chosen, so the label
                // is read only after waiting.
                Ui.WaitForWorkers(form);
                Assert.Equal("1", Ui.Field<Label>(form, "labelNumberOfImages").Text);
                Ui.Click(form, "buttonCreate");
                Ui.WaitForWorkers(form);
            });
            // The extracted file keeps the JPEG type and the 40 × 30 pixel size of the embedded
            // photo.
            using (Image image = Image.FromFile(Path.Combine(folder, "images_1.jpg")))
            {
                Assert.Equal(new Size(40, 30), image.Size);
            }
        }

        [Fact]
        public void ComparePagesOverlaysTwoDifferentPages()
        {
            string folder = TestFiles.NewFolder();
            string one = TestFiles.Pdf(Path.Combine(folder, "one.pdf"), new[] { "Left" });
            string two = TestFiles.Pdf(Path.Combine(folder, "two.pdf"), new[] { "Right side" });
            Ui.Run(() =>
            {
                frmComparePages form = Ui.Open<frmComparePages>();
                Ui.Answers.Enqueue(one);
                Ui.Click(form, "buttonSelectFile1");
                Ui.Field<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Answers.Enqueue(two);
                Ui.Click(form, "buttonSelectFile2");
                Ui.Click(form, "buttonUpdate");
                Ui.WaitForWorkers(form);
                // 595 / 72 × 100 = 826.4 and 842 / 72 × 100 = 1169.4, both rounded up.
                Bitmap overlay = (Bitmap)Ui.Field<PictureBox>(form, "pictureBoxCompare").Image;
                // A4 at the default 100 DPI, with both pages' text drawn on the background.
                Assert.Equal(new Size(827, 1170), overlay.Size);
                int drawn = 0;
                // Pixel (5, 5) stands for the background. More than 100 differing pixels in this
                // band means text was drawn there.
                for (int x = 90; x < 400; x++) for (int y = 110; y < 150; y++) if (overlay.GetPixel(x, y) != overlay.GetPixel(5, 5)) drawn++;
                Assert.True(drawn > 100);
            });
        }

        [Fact]
        public void AFailedFirstRenderAtOneToOneLeavesTheFormUsable()
        {
            string folder = TestFiles.NewFolder();
            string one = TestFiles.Pdf(Path.Combine(folder, "one.pdf"), new[] { "Left" });
            string two = TestFiles.Pdf(Path.Combine(folder, "two.pdf"), new[] { "Right side" });
            Ui.Run(() =>
            {
                frmComparePages form = Ui.Open<frmComparePages>();
                Ui.Answers.Enqueue(one);
                Ui.Click(form, "buttonSelectFile1");
                Ui.Field<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Answers.Enqueue(two);
                Ui.Click(form, "buttonSelectFile2");
                // File 1 is gone once its path is taken, so the first render at 1:1 must fail.
                File.Delete(one);
                Ui.Click(form, "buttonZoom100");
                Ui.WaitForWorkers(form);
                // After the failure the form must accept another try, show no stale picture, and
                // show the log with the reason.
                Assert.True(Ui.Field<Button>(form, "buttonUpdate").Enabled);
                Assert.Null(Ui.Field<PictureBox>(form, "pictureBoxCompare").Image);
                TextBox log = Ui.Field<TextBox>(form, "textBoxLog");
                Assert.True(log.Visible);
                Assert.Contains(Language.Instance.getMsg("rasterize1failed"), log.Text);
            });
        }

        /// <summary>Runs in a fresh domain, whose settings file lies in the fresh folder that XDG_DATA_HOME names.</summary>
        private static void SaveAndReloadTheSettings()
        {
            Properties.Settings settings = Properties.Settings.Default;
            settings.LastDirectory = "/tmp";
            settings.Save();
            settings.Reload();
            Color[] read = { settings.CompareColor1, settings.CompareColor2, settings.TransparentColor1, settings.TransparentColor2,
                settings.BackgroundColor, settings.IntersectColor };
            // The colours cross the domain boundary as ARGB ints.
            AppDomain.CurrentDomain.SetData("read", read.Select(c => c.ToArgb()).ToArray());
        }

        [Fact]
        public void CompareColoursReadBackAsTheirDefaultsAfterASave()
        {
            string previous = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", TestFiles.NewFolder());
            // Settings.Default is loaded once per domain. A fresh domain reads and writes its file
            // under the new XDG_DATA_HOME, not the one already loaded here.
            AppDomain domain = AppDomain.CreateDomain("settings", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(SaveAndReloadTheSettings);
                Color[] defaults = { Color.Red, Color.Blue, Color.White, Color.White, Color.White, Color.Lime };
                // ARGB is compared because Color equality also weighs known-colour names, so a
                // read-back Red would not equal Color.Red.
                Assert.Equal(defaults.Select(c => c.ToArgb()), (int[])domain.GetData("read"));
            }
            finally
            {
                // The domain is unloaded and the variable restored even when the check fails, so
                // later tests see the old settings path.
                AppDomain.Unload(domain);
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", previous);
            }
        }

        [Fact]
        public void FitPage2ToPage1GivesAnOverlayOfPage1Size()
        {
            string folder = TestFiles.NewFolder();
            string small = TestFiles.Pdf(Path.Combine(folder, "small.pdf"), new[] { "Left" }, size: PdfSharp.PageSize.A5);
            string large = TestFiles.Pdf(Path.Combine(folder, "large.pdf"), new[] { "Right side" });
            Ui.Run(() =>
            {
                frmComparePages form = Ui.Open<frmComparePages>();
                Ui.Answers.Enqueue(small);
                Ui.Click(form, "buttonSelectFile1");
                Ui.Field<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Answers.Enqueue(large);
                Ui.Click(form, "buttonSelectFile2");
                // Single colours make page 1 exactly red and page 2 exactly blue, so pixels can be
                // counted by value.
                Ui.Field<RadioButton>(form, "radioButtonColorsSingle1").Checked = true;
                Ui.Field<RadioButton>(form, "radioButtonColorsSingle2").Checked = true;
                Ui.Field<RadioButton>(form, "radioButtonResizeFit2to1").Checked = true;
                Ui.Click(form, "buttonUpdate");
                Ui.WaitForWorkers(form);
                // A5 is 420 × 595 points: 420 / 72 × 100 = 583.3 and 595 / 72 × 100 = 826.4, both
                // rounded up.
                Bitmap overlay = (Bitmap)Ui.Field<PictureBox>(form, "pictureBoxCompare").Image;
                // A5 at the default 100 DPI; page 1 in red, page 2 shrunk onto it in blue, on white.
                Assert.Equal(new Size(584, 827), overlay.Size);
                int red = 0, blue = 0;
                for (int x = 0; x < 400; x++) for (int y = 50; y < 200; y++)
                {
                    int argb = overlay.GetPixel(x, y).ToArgb();
                    if (argb == Color.Red.ToArgb()) red++;
                    if (argb == Color.Blue.ToArgb()) blue++;
                }
                // The counts go into the failure message to show which colour was missing.
                Assert.True(red > 100 && blue > 100, red + " red, " + blue + " blue");
            });
        }
    }
}
