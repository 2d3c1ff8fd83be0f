using System.Collections.Generic;

namespace SimplePDFTools
{
    /// <summary>
    /// Keeps the passwords that opened files, in memory only, by file name and as the last one used.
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
    }
}
