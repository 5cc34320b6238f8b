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
        static void Main(string[] args)
        {
            // Optional first argument: the server's base URL (e.g. http://127.0.0.1:8085/pro).
            if (args.Length > 0) WSCliente.WS.ServerForzado = args[0];
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Uses the parameterless constructor, so CucId stays 0 and the list is loaded for
            // course session 0 with Entrada false.
            Application.Run(new addonAccesoManual.AccesoManual());
        }
    }
}
