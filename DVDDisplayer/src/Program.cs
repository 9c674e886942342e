using System;
using System.Windows.Forms;

namespace DVD_Displayer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application; the first argument, a .dvddsp player config,
        /// is imported by frmMain at start.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(args));
        }
    }
}
