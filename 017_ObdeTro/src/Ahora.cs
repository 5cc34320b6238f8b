/*
 * Keeps a settable application clock. Each assignment also rebuilds the web service password from
 * that time and stored user data, and then pushes the headers to the service client, so setting
 * Now is what refreshes the token.
 */
using System;
using DatosCompartidos;
using WSCliente;
using Encryption = Dal.Encryption.Encryption;

namespace ObdeTro
{
    public class Ahora
    {
        private static log4net.ILog logger = log4net.LogManager.GetLogger(typeof(Ahora));

        /// <summary>
        /// Devuelve como fecha el día sin la hora
        /// </summary>
        public static DateTime Today
        {
            get
            {
                return Convert.ToDateTime(_Ahora.ToShortDateString());
            }
        }

        /// <summary>
        /// Captured once when the type initializes and never advances by itself, so Now and Today
        /// return this fixed moment until something assigns Now.
        /// </summary>
        private static DateTime _Ahora = DateTime.Now;
        /// <summary>
        /// La fecha y remitiendo esta el proximo token es correcto
        /// </summary>
        public static DateTime Now
        {
            get
            {
                return _Ahora;
            }
            set
            {
                _Ahora = value;
                logger.Debug("Estableciendo nuevo token");
                AuthHeader.Password = "\t" + Encryption.EncryptData( _Ahora.ToUniversalTime().ToString("mmMMddhhmm"), Memoria.UsuPPPOriginalCheckSum + "|" + _Ahora.ToUniversalTime().ToString("yyyyMMddhhmm") + "|" + Memoria.AutPPPOriginal);                
                WSCliente.WS.Servicios.SetAuthHeaders();
            }
        }

    }
}
