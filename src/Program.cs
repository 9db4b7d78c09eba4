using System;
using System.IO;
using System.Windows.Forms;

namespace ReportClient
{
    static class Program
    {
        /// <summary>
        /// Opens the main window on the Config.xml that lies beside the executable.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml")));
        }
    }
}
