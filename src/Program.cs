using System;
using System.Windows.Forms;

namespace SimplePDFTools
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMenu());
        }
    }
}
