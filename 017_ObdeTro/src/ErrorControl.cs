using System.Threading;
using log4net;
using RalriRia.ShowControl;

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
            using (var f = new ShowError(new ShowErrorInfo { MyMessage = e.Exception.Message, MyStackTrace = e.Exception.StackTrace }))
                f.ShowDialog();
        }
    }
}
