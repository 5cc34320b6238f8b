using System.Threading;
using log4net;

namespace ObdeTro
{
    /// <summary>
    /// Errores no controlados de la aplicación: se registran y se muestran.
    /// </summary>
    public static class ErrorControl
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ErrorControl));

        public static void Excepcion(object sender, ThreadExceptionEventArgs e)
        {
            log.Error("Error no controlado", e.Exception);
            Comun.ShowError(e.Exception.Message);
        }
    }
}
