using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SimplePDFTools
{
    /// <summary>
    /// Keeps the passwords that opened files, in memory only, by file name and as the last one used,
    /// and asks the user for one when none of them opens a file.
    /// </summary>
    public class PasswordCache
    {
        public static readonly PasswordCache Instance = new PasswordCache();

        private readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        private string last = "";

        private PasswordCache()
        {
        }

        public void Add(string filename, string password)
        {
            passwords[filename] = password;
            last = password;
        }

        public string Get(string filename)
        {
            string password;
            return passwords.TryGetValue(filename, out password) ? password : "";
        }

        public string GetLast()
        {
            return last;
        }

        /// <summary>
        /// Reads a file's information, trying passwords in this order: none, the last one used,
        /// the one cached for this file, then the user. A password that opens the file is cached
        /// under the full path, the key the workers look it up with. Returns false when the user
        /// cancels; a wrong password from the user leaves InvalidPassword set.
        /// </summary>
        public bool GetPDFInfo(string filename, out PDFInfo info)
        {
            QuickPDFWrapper pdf = QuickPDFWrapper.Instance;
            info = pdf.GetPDFInfo(filename, "");
            if (!info.InvalidPassword)
            {
                return true;
            }

            string password = last;
            if (password != "")
            {
                info = pdf.GetPDFInfo(filename, password);
            }

            if (info.InvalidPassword)
            {
                password = Get(filename);
                if (password != "")
                {
                    info = pdf.GetPDFInfo(filename, password);
                }
            }

            if (info.InvalidPassword)
            {
                frmPassword fp = new frmPassword();
                fp.filename = new FileInfo(filename).Name;
                if (fp.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
                password = fp.password;
                if (password != "")
                {
                    info = pdf.GetPDFInfo(filename, password);
                }

                if (info.InvalidPassword)
                {
                    return true;
                }
            }

            Add(filename, password);
            return true;
        }
    }
}
