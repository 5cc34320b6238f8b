using System;
using System.Text;
using Dal.Encryption;
using DatosCompartidos;
using WSCliente;

namespace NovaSincronizadorServicio
{
    /// <summary>
    /// Conexión con la gestión y literales del SQL de NexusDB (la base de datos de Nova).
    /// </summary>
    internal static class Nexus
    {
        /// <summary>
        /// Conecta con el servidor de la gestión con los datos de acceso que la gestión guarda en su ini.config
        /// (carpeta RutaGestion): servidor forzado [Server] ServerDesarrollo, autoescuela y contraseña [Login].
        /// </summary>
        public static void IniciaGestion()
        {
            ConfigXml Gestion = new ConfigXml(System.IO.Path.Combine(NovaSincronizadorConfig.RutaGestion, "ini.config"), false, false);
            string Servidor = Gestion.GetValue("Server", "ServerDesarrollo", string.Empty);
            if (!string.IsNullOrEmpty(Servidor))
            {
                WS.ServerForzado = Servidor;
                WS.Servicios.SetServerDefecto(Servidor);
            }
            string Autoescuela = Gestion.GetValue("Login", "Autoescuela", string.Empty);
            // Guardada como "contraseña||huella" cifrado
            string Password = Encryption.DecryptData(Gestion.GetValue("Login", "AutPassword", string.Empty)).Split(new[] { "||" }, StringSplitOptions.None)[0];

            AuthHeader.Inicializa();
            WS.Servicios.SetAuthHeaders();
            WS.Servicios.RutaWS(WS.Servicios.MyWSGeneral.AutGetServerV2(Autoescuela, Encryption.EncryptData(Password)));
            AuthHeader.Autoescuela = Autoescuela;
            AuthHeader.BBDD = WS.Servicios.BBDD;
            WS.Servicios.SetAuthHeaders();
        }

        public static string DateToNexus(DateTime Fecha)
        {
            return "DATE'" + Fecha.ToString("yyyy-MM-dd") + "'";
        }

        public static string DateTimeToNexus(DateTime Fecha)
        {
            return "TIMESTAMP'" + Fecha.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }

        /// <summary>Texto en UTF-8 como hexadecimal, para los literales x'..' de los campos blob.</summary>
        public static string StringToHex(string Texto)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(Texto))
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }

        public static string BytesToString(byte[] Bytes)
        {
            return Encoding.UTF8.GetString(Bytes);
        }
    }
}
