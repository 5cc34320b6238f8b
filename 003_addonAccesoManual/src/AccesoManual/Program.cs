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
            // Arguments, all optional: the server's base URL (e.g. http://127.0.0.1:8085/pro), then what the add-on passes
            // to the form (011 CapturaHuella.RegistroManual): the class hour (CucId), "entrada" or "salida", and the kind of
            // reading that failed ("H" fingerprint, "F" face).
            if (args.Length > 0) WSCliente.WS.ServerForzado = args[0];
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // With no class hour the parameterless constructor is used, so CucId stays 0 and the list is loaded for
            // course session 0 with Entrada false.
            if (args.Length > 1)
                Application.Run(new addonAccesoManual.AccesoManual(int.Parse(args[1]), args.Length > 2 && args[2] == "entrada", args.Length > 3 ? args[3] : "H"));
            else
                Application.Run(new addonAccesoManual.AccesoManual());
        }
    }
}
