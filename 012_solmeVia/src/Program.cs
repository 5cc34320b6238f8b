/*
 * Starts the Windows Forms app by setting visual style and text rendering defaults, then runs the
 * BusquedaCursos form as the main window.
 */
using System;
using DatosCompartidos;
using System.Windows.Forms;
using solmeVia;
using System.Net.Sockets;

namespace solmeVia
{
    static class Program
    {

        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it comes before the form is
            // constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BusquedaCursos());
        }
    }
   
}
