// Stand-in for the QuickPDF library, a commercial Windows DLL that can't be had here. It holds
// only the members SimplePDFTools calls, written from those callers. Reading, writing, copying
// pages, merging and security are handed on to PDFsharp; rendering, the image lists of pages and
// page text to Debian's poppler-utils (pdftoppm, pdfimages, pdftotext). UnlockKey always refuses.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Security;

namespace QuickPDF
{
    public class PDFLibrary
    {
        private class Document
        {
            public PdfDocument Pdf;       // the document that is edited and saved
            public PdfDocument Source;    // opened for import, the pages other documents copy
            public int[] Security = new int[11];
            public int Page = 1;
            public XImage Image;
        }

        private class DAFile
        {
            public string File, Password;
            public PdfDocument Pdf;
            public List<string> Folders = new List<string>();
            public Dictionary<int, string[]> ImageLists = new Dictionary<int, string[]>();
        }

        private readonly Dictionary<int, Document> documents = new Dictionary<int, Document>();
        private readonly Dictionary<int, DAFile> daFiles = new Dictionary<int, DAFile>();
        private readonly Dictionary<string, List<string>> fileLists = new Dictionary<string, List<string>>();
        private int nextId = 1, selected, lastError, renderCropType, jpegQuality = 75;

        /// <summary>
        /// The DLL file name is ignored here; the real library loads that DLL.
        /// </summary>
        public PDFLibrary(string dllFileName)
        {
        }

        public int UnlockKey(string licenseKey) { return 0; }

        public int Unlocked() { return 0; }

        public int LastErrorCode() { return lastError; }

        private Document Selected { get { return documents[selected]; } }

        private int Add(Document document)
        {
            int id = nextId++;
            documents[id] = document;
            selected = id;
            return id;
        }

        // 404 marks a missing or wrong password, 1 any other reason a file can't be read.
        private PdfDocument Open(string file, string password, PdfDocumentOpenMode mode)
        {
            try
            {
                return PdfReader.Open(Path.GetFullPath(file), password ?? "", mode);
            }
            catch (PdfReaderException e) when (e.Message.IndexOf("password", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                lastError = 404;
                throw;
            }
            catch
            {
                lastError = 1;
                throw;
            }
        }

        private static bool Opens(string file, string password, PdfDocumentOpenMode mode)
        {
            try { PdfReader.Open(file, password, mode).Dispose(); return true; }
            catch { return false; }
        }

        public int LoadFromFile(string fileName, string password)
        {
            Document document = new Document();
            string full = Path.GetFullPath(fileName);
            try
            {
                document.Source = Open(full, password, PdfDocumentOpenMode.Import);
            }
            catch
            {
                return 0;
            }
            try
            {
                document.Pdf = PdfReader.Open(full, password ?? "", PdfDocumentOpenMode.Modify);
            }
            catch
            {
                // PDFsharp edits an encrypted file only when it was opened with the owner password;
                // with the user password the pages and information are copied into a new document.
                document.Pdf = new PdfDocument();
                document.Pdf.Version = document.Source.Version;
                foreach (PdfPage page in document.Source.Pages) document.Pdf.AddPage(page);
                foreach (string key in InfoKeys.Skip(1))
                {
                    document.Pdf.Info.Elements.SetString(key, document.Source.Info.Elements.GetString(key));
                }
            }
            PdfSecurityHandler handler = document.Source.SecurityHandler;
            bool encrypted = handler.Elements.Count > 0;
            int p = encrypted ? handler.Elements.GetInteger("/P") : -1;
            document.Security[0] = encrypted ? 1 : 0;
            document.Security[1] = encrypted && !Opens(full, "", PdfDocumentOpenMode.Import) ? 3 : 0;
            document.Security[2] = encrypted && !Opens(full, "", PdfDocumentOpenMode.Modify) ? 3 : 0;
            // 3 printing, 4 changing, 5 copying, 6 comments, 7 form filling, 8 accessibility, 9 assembly:
            // 6 when the right is granted, 5 when it is denied.
            int[] bits = { 4, 8, 16, 32, 256, 512, 1024 };
            for (int i = 0; i < bits.Length; i++) document.Security[i + 3] = (p & bits[i]) != 0 ? 6 : 5;
            document.Security[10] = !encrypted ? 0 : handler.Elements.GetInteger("/V") == 1 ? 40 : handler.Elements.GetInteger("/Length");
            Add(document);
            return 1;
        }

        public int SecurityInfo(int securityItem)
        {
            return securityItem >= 0 && securityItem <= 10 ? Selected.Security[securityItem] : 0;
        }

        public int SelectedDocument() { return selected; }

        public int RemoveDocument(int documentId)
        {
            Document document;
            if (!documents.TryGetValue(documentId, out document)) return 0;
            document.Pdf.Dispose();
            if (document.Source != null) document.Source.Dispose();
            documents.Remove(documentId);
            if (selected == documentId) selected = documents.Keys.LastOrDefault();
            return 1;
        }

        public int NewDocument()
        {
            Document document = new Document { Pdf = new PdfDocument() };
            document.Pdf.AddPage();
            return Add(document);
        }

        public int PageCount() { return Selected.Pdf.PageCount; }

        private static readonly string[] InfoKeys = { null, "/Author", "/Title", "/Subject", "/Keywords", "/Creator", "/Producer" };

        public string GetInformation(int key)
        {
            PdfDocument pdf = Selected.Pdf;
            if (key == 0) return (pdf.Version / 10) + "." + (pdf.Version % 10);
            if (key < 1 || key > 6) return "";
            string value = pdf.Info.Elements.GetString(InfoKeys[key]);
            // PDFsharp writes itself as the producer and keeps the producer it was given as
            // "(Original: ...)"; that given value is the document's producer.
            int original = value.IndexOf(" (Original: ");
            if (key == 6 && value.StartsWith("PDFsharp") && original >= 0 && value.EndsWith(")"))
            {
                value = value.Substring(original + 12, value.Length - original - 13);
            }
            return value;
        }

        public int SetInformation(int key, string newValue)
        {
            if (key < 1 || key > 6) return 0;
            Selected.Pdf.Info.Elements.SetString(InfoKeys[key], newValue ?? "");
            return 1;
        }

        private static IEnumerable<int> Pages(string ranges, int pageCount)
        {
            foreach (string range in ranges.Split(','))
            {
                string[] ends = range.Split('-');
                int first = int.Parse(ends[0].Trim());
                int last = ends.Length > 1 ? int.Parse(ends[1].Trim()) : first;
                for (int page = first; page <= last; page++)
                {
                    if (page < 1 || page > pageCount) throw new ArgumentOutOfRangeException("ranges");
                    yield return page;
                }
            }
        }

        public int CopyPageRanges(int sourceDocumentId, string rangeList)
        {
            try
            {
                PdfDocument source = documents[sourceDocumentId].Source;
                foreach (int page in Pages(rangeList, source.PageCount).ToList())
                {
                    Selected.Pdf.AddPage(source.Pages[page - 1]);
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        public int DeletePages(int startPage, int pageCount)
        {
            for (int i = 0; i < pageCount; i++) Selected.Pdf.Pages.RemoveAt(startPage - 1);
            return Selected.Pdf.PageCount;
        }

        public int CompressContent()
        {
            Selected.Pdf.Options.CompressContentStreams = true;
            return 1;
        }

        public int SelectPage(int pageNumber)
        {
            if (pageNumber < 1 || pageNumber > Selected.Pdf.PageCount) return 0;
            Selected.Page = pageNumber;
            return 1;
        }

        public int RotatePage(int angle)
        {
            Selected.Pdf.Pages[Selected.Page - 1].Rotate = angle;
            return 1;
        }

        public int NewPage()
        {
            Selected.Pdf.AddPage();
            Selected.Page = Selected.Pdf.PageCount;
            return Selected.Page;
        }

        public int SetPageDimensions(double width, double height)
        {
            PdfPage page = Selected.Pdf.Pages[Selected.Page - 1];
            page.Width = XUnit.FromPoint(width);
            page.Height = XUnit.FromPoint(height);
            return 1;
        }

        public int AddImageFromFile(string fileName, int options)
        {
            try
            {
                string full = Path.GetFullPath(fileName);
                using (System.Drawing.Image bitmap = System.Drawing.Image.FromFile(full))
                {
                    // PDFsharp's own readers take JPEG and PNG; other formats are passed on as PNG.
                    MemoryStream stream = new MemoryStream();
                    if (bitmap.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
                    {
                        stream = new MemoryStream(File.ReadAllBytes(full));
                    }
                    else
                    {
                        bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        stream.Position = 0;
                    }
                    Selected.Image = XImage.FromStream(stream);
                }
                return nextId++;
            }
            catch
            {
                return 0;
            }
        }

        public int ImageWidth() { return Selected.Image.PixelWidth; }

        public int ImageHeight() { return Selected.Image.PixelHeight; }

        public int DrawImage(double left, double top, double width, double height)
        {
            PdfPage page = Selected.Pdf.Pages[Selected.Page - 1];
            using (XGraphics graphics = XGraphics.FromPdfPage(page))
            {
                graphics.DrawImage(Selected.Image, left, page.Height.Point - top, width, height);
            }
            return 1;
        }

        // The rights in the order of their bits in the PDF permission flags.
        public int EncodePermissions(int canPrint, int canCopy, int canChange, int canAddNotes, int canFillFields, int canCopyAccess, int canAssemble, int canPrintFull)
        {
            int permissions = unchecked((int)0xFFFFF0C0);
            int[] rights = { canPrint, canChange, canCopy, canAddNotes, canFillFields, canCopyAccess, canAssemble, canPrintFull };
            int[] bits = { 4, 8, 16, 32, 256, 512, 1024, 2048 };
            for (int i = 0; i < rights.Length; i++) if (rights[i] != 0) permissions |= bits[i];
            return permissions;
        }

        public int Encrypt(string owner, string user, int strength, int permissions)
        {
            PdfDocument pdf = Selected.Pdf;
            pdf.SecuritySettings.OwnerPassword = owner;
            pdf.SecuritySettings.UserPassword = user;
            if (strength == 0) pdf.SecurityHandler.SetEncryptionToV1();
            else pdf.SecurityHandler.SetEncryptionToV2With128Bits();
            // PDFsharp sets the flags one right at a time and has none for accessibility, so the
            // whole value goes to its handler's permissions at once.
            System.Reflection.PropertyInfo property = typeof(PdfStandardSecurityHandler).GetProperty("Permissions",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            property.SetValue(pdf.SecurityHandler, Enum.ToObject(property.PropertyType, permissions));
            return 1;
        }

        public int Decrypt()
        {
            Selected.Pdf.SecurityHandler.SetEncryptionToNoneAndResetPasswords();
            return 1;
        }

        public int SaveToFile(string fileName)
        {
            try
            {
                using (FileStream stream = File.Create(fileName))
                {
                    Selected.Pdf.Save(stream, false);
                }
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        public int ClearFileList(string listName)
        {
            fileLists[listName] = new List<string>();
            return 1;
        }

        public int AddToFileList(string listName, string fileName)
        {
            if (!fileLists.ContainsKey(listName)) ClearFileList(listName);
            fileLists[listName].Add(fileName);
            return fileLists[listName].Count;
        }

        public int FileListCount(string listName)
        {
            return fileLists.ContainsKey(listName) ? fileLists[listName].Count : 0;
        }

        /// <summary>
        /// Files that cannot be opened without a password are skipped silently, and the return
        /// value is the number of files that were merged.
        /// </summary>
        public int MergeFileList(string listName, string outputFileName)
        {
            int merged = 0;
            using (PdfDocument output = new PdfDocument())
            {
                foreach (string file in fileLists[listName])
                {
                    try
                    {
                        using (PdfDocument source = Open(file, "", PdfDocumentOpenMode.Import))
                        {
                            foreach (PdfPage page in source.Pages) output.AddPage(page);
                        }
                        merged++;
                    }
                    catch
                    {
                    }
                }
                try
                {
                    using (FileStream stream = File.Create(outputFileName)) output.Save(stream, false);
                }
                catch
                {
                    return 0;
                }
            }
            return merged;
        }

        // Direct access: a file opened read-only, known by its handle; pages by their number.
        public int DAOpenFileReadOnly(string inputFileName, string password)
        {
            try
            {
                DAFile file = new DAFile { File = Path.GetFullPath(inputFileName), Password = password ?? "" };
                file.Pdf = Open(file.File, file.Password, PdfDocumentOpenMode.Import);
                int handle = nextId++;
                daFiles[handle] = file;
                return handle;
            }
            catch
            {
                return 0;
            }
        }

        public int DAGetPageCount(int fileHandle) { return daFiles[fileHandle].Pdf.PageCount; }

        public int DAFindPage(int fileHandle, int page)
        {
            return page >= 1 && page <= daFiles[fileHandle].Pdf.PageCount ? page : 0;
        }

        public int DAPageRotation(int fileHandle, int pageRef)
        {
            return daFiles[fileHandle].Pdf.Pages[pageRef - 1].Rotate;
        }

        public int DACloseFile(int fileHandle)
        {
            DAFile file;
            if (!daFiles.TryGetValue(fileHandle, out file)) return 0;
            file.Pdf.Dispose();
            foreach (string folder in file.Folders) Directory.Delete(folder, true);
            daFiles.Remove(fileHandle);
            return 1;
        }

        public int SetRenderCropType(int newCropType)
        {
            renderCropType = newCropType;
            return 1;
        }

        public int SetJPEGQuality(int quality)
        {
            jpegQuality = quality;
            return 1;
        }

        private static string Quote(string text)
        {
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("$", "\\$").Replace("`", "\\`") + "\"";
        }

        // Runs a poppler tool on a page of the file and returns what it printed.
        private static string Poppler(string tool, DAFile file, int page, string options, string output)
        {
            string password = file.Password == "" ? "" : " -opw " + Quote(file.Password) + " -upw " + Quote(file.Password);
            ProcessStartInfo start = new ProcessStartInfo(tool, "-f " + page + " -l " + page + " " + options + password + " "
                + Quote(file.File.Replace('\\', '/')) + " " + Quote(output))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
                CreateNoWindow = true
            };
            using (Process process = Process.Start(start))
            {
                string printed = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0) throw new IOException(tool + " failed on page " + page);
                return printed;
            }
        }

        private static string NewFolder(DAFile file)
        {
            string folder = Path.Combine(Path.GetTempPath(), "quickpdf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            file.Folders.Add(folder);
            return folder;
        }

        // Options: 0 BMP, 1 JPEG, 5 PNG, 7 TIFF.
        public byte[] DARenderPageToString(int fileHandle, int pageRef, int options, double dpi)
        {
            DAFile file = daFiles[fileHandle];
            string folder = NewFolder(file);
            string format = options == 1 ? "-jpeg -jpegopt quality=" + jpegQuality : options == 7 ? "-tiff" : "-png";
            Poppler("pdftoppm", file, pageRef, "-r " + dpi.ToString(System.Globalization.CultureInfo.InvariantCulture)
                + (renderCropType == 1 ? " -cropbox" : "") + " -singlefile " + format, Path.Combine(folder, "page"));
            string rendered = Directory.GetFiles(folder).Single();
            if (options != 0) return File.ReadAllBytes(rendered);
            using (System.Drawing.Image image = System.Drawing.Image.FromFile(rendered))
            using (MemoryStream bmp = new MemoryStream())
            {
                image.Save(bmp, System.Drawing.Imaging.ImageFormat.Bmp);
                return bmp.ToArray();
            }
        }

        public int DARenderPageToFile(int fileHandle, int pageRef, int options, double dpi, string outputFileName)
        {
            File.WriteAllBytes(outputFileName, DARenderPageToString(fileHandle, pageRef, options, dpi));
            return 1;
        }

        public string DAExtractPageText(int fileHandle, int pageRef, int options)
        {
            return Poppler("pdftotext", daFiles[fileHandle], pageRef, "-enc UTF-8", "-").TrimEnd('\f');
        }

        // The images of a page, each written in its own format by pdfimages; the list's reference
        // is its number among the file's lists.
        public int DAGetPageImageList(int fileHandle, int pageRef)
        {
            DAFile file = daFiles[fileHandle];
            string folder = NewFolder(file);
            Poppler("pdfimages", file, pageRef, "-all", Path.Combine(folder, "image"));
            int list = file.ImageLists.Count + 1;
            file.ImageLists[list] = Directory.GetFiles(folder).OrderBy(name => name, StringComparer.Ordinal).ToArray();
            return list;
        }

        public int DAGetImageListCount(int fileHandle, int imageListRef)
        {
            return daFiles[fileHandle].ImageLists[imageListRef].Length;
        }

        // Property 400 is the image's type: 1 JPEG, 2 BMP, 3 TIFF, 4 PNG, 0 any other.
        public int DAGetImageIntProperty(int fileHandle, int imageListRef, int imageIndex, int propertyId)
        {
            if (propertyId != 400) return 0;
            string extension = Path.GetExtension(daFiles[fileHandle].ImageLists[imageListRef][imageIndex - 1]);
            return Array.IndexOf(new[] { ".jpg", ".bmp", ".tif", ".png" }, extension) + 1;
        }

        public int DASaveImageDataToFile(int fileHandle, int imageListRef, int imageIndex, string imageFileName)
        {
            try
            {
                File.Copy(daFiles[fileHandle].ImageLists[imageListRef][imageIndex - 1], imageFileName, true);
                return 1;
            }
            catch
            {
                return 0;
            }
        }
    }
}
