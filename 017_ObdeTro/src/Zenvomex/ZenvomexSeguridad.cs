/*
 * Builds and verifies a query string that binds a device id to a timestamp. Parametros sends
 * DeviceId, the current ticks as Check1, and as Check2 the Base64 SHA-1 of a fixed prefix, the
 * device id, a fixed infix and the ticks. CheckSeguridad recomputes that hash from the stored
 * values and also rejects a Check1 more than a minute away from the current time.
 */
using System;
using System.Security.Cryptography;
using System.Web;

namespace ObdeTro.Zenvomex
{
    public class ZenvomexSeguridad
    {
        public string DeviceId { get; set; }
        private string Check1;
        private string Check2;

        public ZenvomexSeguridad()
        {
        }

        public ZenvomexSeguridad(string DeviceId, string Check1, string Check2)
        {
            this.DeviceId = DeviceId;
            this.Check1 = Check1;
            this.Check2 = Check2;
        }

        public bool CheckSeguridad()
        {
            return CheckSeguridad(true);
        }

        /// <summary>
        /// Every failure surfaces as an exception; when GeneraExcepcion is false, it is caught and
        /// reported as false instead.
        /// </summary>
        public bool CheckSeguridad(bool GeneraExcepcion)
        {
            try
            {
                // Check1 is parsed as DateTime ticks; text that is not a number throws and counts
                // as a failure.
                var Diferencia = new DateTime(Convert.ToInt64(Check1)) - DateTime.Now;
                if (Diferencia > new TimeSpan(0, 1, 0) || Diferencia < new TimeSpan(0, -1, 0))
                    throw new Exception("Sessión caducada, cierre y vuelva a abrir");
                if (Check2.Trim() == string.Empty || Check2.Length < 20)
                    throw new Exception("Sessión caducada(2), cierre y vuelva a abrir");
                SHA1 Sha = new SHA1Managed();
                var bytes = Comun.StringToBytes("pa" + DeviceId + "que" + Check1, false);
                Sha.ComputeHash(bytes);
                if (Convert.ToBase64String(Sha.Hash) != Check2)
                    throw new Exception("Falla de seguridad, se ha registrado tu IP");
            }
            catch (Exception ex)
            {
                if (GeneraExcepcion) throw ex;

                return false;
            }

            return true;
        }

        public static string Parametros(string DeviceId)
        {
            var Ticks = Ahora.Now;
            var Parametros = string.Format("DeviceId={0}&Check1={1}&Check2=", 
                HttpUtility.UrlEncode(DeviceId), HttpUtility.UrlEncode(Ticks.Ticks.ToString()));
            SHA1 Sha = new SHA1Managed();
            var bytes = Comun.StringToBytes("pa" + DeviceId + "que" + Ticks.Ticks, false);
            Sha.ComputeHash(bytes);
            return Parametros + HttpUtility.UrlEncode(Convert.ToBase64String(Sha.Hash));
        }
    }
}
