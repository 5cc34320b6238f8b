using WSCliente;
using WsStandIn;

namespace Tests.ObdeTro
{
    /// <summary>
    /// Servidor de prueba (el de Tests.DatosCompartidos: un puerto por proceso) con el usuario de la
    /// semilla identificado, como queda tras el acceso al programa.
    /// </summary>
    internal static class Sesion
    {
        public static Almacen Inicia()
        {
            Almacen almacen = Tests.DatosCompartidos.Servidor.Arranca();
            AuthHeader.Inicializa();
            AuthHeader.Username = Semilla.Usuario;
            AuthHeader.Password = global::Dal.Encryption.Encryption.EncryptData(Semilla.UsuPassword);
            AuthHeader.Autoescuela = Semilla.Autoescuela;
            AuthHeader.BBDD = Semilla.BBDD;
            AuthHeader.Seccion = Semilla.SecId.ToString();
            WS.Servicios.SetAuthHeaders();
            AuthHeader.UserId = WS.Servicios.MyWSGeneral.AuthUsuarioV2().UsuId;
            return almacen;
        }
    }
}
