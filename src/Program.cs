using System;
using System.Windows.Forms;

namespace ZalviVel
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must run before any form is created, or controls made earlier keep the classic
            // look.
            Application.EnableVisualStyles();
            // This must be called before the first window exists, or it throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // This blocks until the main form closes, and then the process ends.
            Application.Run(new Form_main());
        }
    }
}
