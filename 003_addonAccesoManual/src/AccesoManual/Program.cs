using System;
using System.Windows.Forms;

namespace AccesoManual
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Uses the parameterless constructor, so CucId stays 0 and the list is loaded for
            // course session 0 with Entrada false.
            Application.Run(new addonAccesoManual.AccesoManual());
        }
    }
}
