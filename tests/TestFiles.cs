using System;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace SimplePDFTools.Tests
{
    /// <summary>Makes the files the tests work on: PDFs written with PDFsharp, images with GDI+.</summary>
    public static class TestFiles
    {
        /// <summary>
        /// Every family and style resolves to the one DejaVuSans face, read from the system font
        /// file, so that file must exist on the test host.
        /// </summary>
        private class DejaVuFonts : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic) { return new FontResolverInfo("DejaVuSans"); }

            public byte[] GetFont(string faceName) { return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf"); }
        }

        static TestFiles()
        {
            // Set only when no resolver is set, so a resolver installed before this class is first
            // used is kept.
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new DejaVuFonts();
        }

        public static string NewFolder()
        {
            // A new GUID-named folder for each call keeps one test's files apart from another's
            // and from earlier runs.
            string folder = Path.Combine(Path.GetTempPath(), "spt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A PDF with one page for each text, each page showing its text; rotations,
        /// passwords, denied printing, an image drawn on the first page and the page size are optional.</summary>
        public static string Pdf(string path, string[] pageTexts, int[] rotations = null, string user = null, string owner = null,
            bool permitPrint = true, string image = null, PdfSharp.PageSize size = PdfSharp.PageSize.A4)
        {
            using (PdfDocument document = new PdfDocument())
            {
                for (int i = 0; i < pageTexts.Length; i++)
                {
                    PdfPage page = document.AddPage();
                    page.Size = size;
                    using (XGraphics graphics = XGraphics.FromPdfPage(page))
                    {
                        graphics.DrawString(pageTexts[i], new XFont("DejaVu Sans", 20), XBrushes.Black, 72, 100);
                        // The image goes on the first page only, drawn 100 x 100 points at (72,
                        // 200).
                        if (image != null && i == 0) graphics.DrawImage(XImage.FromFile(image), 72, 200, 100, 100);
                    }
                    // When given, rotations needs at least one entry for each page text.
                    if (rotations != null) page.Rotate = rotations[i];
                }
                // These settings are set before Save, so they apply to the saved file.
                if (owner != null) document.SecuritySettings.OwnerPassword = owner;
                if (user != null) document.SecuritySettings.UserPassword = user;
                if (!permitPrint) document.SecuritySettings.PermitPrint = false;
                document.Save(path);
            }
            return path;
        }

        public static string Image(string path, int width, int height, System.Drawing.Imaging.ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                // A solid fill gives the file real pixels; its size is width x height.
                using (Graphics graphics = Graphics.FromImage(bitmap)) graphics.Clear(Color.SteelBlue);
                bitmap.Save(path, format);
            }
            return path;
        }
    }
}
