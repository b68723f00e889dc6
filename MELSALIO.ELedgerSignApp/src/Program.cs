using System;
using System.Windows.Forms;

namespace MELSALIO.ELedgerSignApp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must run before any window is created, so they come before MainForm is
            // constructed.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);            
            Application.Run(new MainForm());
        }

    }
}
