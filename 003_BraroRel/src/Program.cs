/*
 * Starts the application with visual styles and the default text renderer, then runs MainForm
 * until it closes; AppSettings holds a single static flag, CheckForDuplicates, which starts as
 * true.
 */
using System;
using System.Windows.Forms;

namespace BraroRel
{
    static class Program
    {
        public static class AppSettings
        {
            public static bool CheckForDuplicates = true;
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
