/*
 * Builds a login address for an external web page. It works out the server's base address,
 * downloads a time value from that server, and derives an AES256 key from a fixed key joined with
 * that value. That key encrypts a checksum, the database name, any "##"-marked parts of extra
 * query text, and AluNovaId or AluId when one of them is set. ModoInvisible, AluNovaId and AluId
 * are read while AuthUrl runs, so set them before calling it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DatosCompartidos;
using FastReport;
using FastReport.Utils;
using WSCliente;
using static WSCliente.WS;

namespace ObdeTro
{
    public class AuthNova
    {
        private const string Pass = "PLACEHOLDER_AUTH_PASS";

        public bool ModoInvisible;

        public string UrlPrimaria
        {
            get
            {
                string URL = "";
                if (Aplicacion.MyConfig != null)
                {
                    // A non-empty "UrlLanrizo" value in the local config overrides both the local and
                    // the web-service address.
                    URL = Aplicacion.MyConfig.GetValue("Server", "UrlLanrizo", "");
                    if (URL != "") return URL;
                }
                // Reached when there is no config or the config value is empty.
                if (Servicios.EsLocal)
                    URL = "http://localhost:10582";
                else
                    URL = Servicios.MyWSGeneral.getUrlLanrizo(AuthHeader.BBDD, false);
                return URL;
            }
        }

        public static void EncriptaTexto(ref string cadena, ObdeTro.Clases.Encryption.AES256 AES)
        {
            // Encrypts each "##text##" segment in turn, then calls itself on the result until no
            // closing "##" is left. For example "a=##x##&b=##y##" first becomes "a=E(x)&b=##y##"
            // and then "a=E(x)&b=E(y)". A lone "##" leaves the string as it is.
            int Donde = cadena.IndexOf("##");
            if (Donde != -1)
            {
                int Donde2 = cadena.IndexOf("##", Donde + 2);
                if (Donde2 != -1)
                {
                    string aCifrar = cadena.Substring(Donde + 2, Donde2 - (Donde + 2));
                    // Replace swaps every copy of this marked segment, so repeated identical
                    // segments are handled in one step.
                    cadena = cadena.Replace("##" + aCifrar + "##", AES.EncryptText(aCifrar));
                    EncriptaTexto(ref cadena, AES);
                }
            }
        }

        /// <summary>
        /// Guid.Empty and -2 both mean "not set". When both fields are set, AluNovaId wins.
        /// </summary>
        public Guid AluNovaId = Guid.Empty;
        public int AluId = -2;

        public string AuthUrl(string AddUrl="")
        {
            string cAuth = "/Login/Externo.aspx?AccesoParam&TimeSpan={0}&CheckSum={1}&BBDD={2}";
            if (ModoInvisible) cAuth += "&ModoInvisible=S";
            string TimeSpan;
            using (System.Net.WebClient wc = new System.Net.WebClient())
            {
                // Each read of UrlPrimaria works out the address again, and that can mean a
                // web-service call.
                TimeSpan = wc.DownloadString(UrlPrimaria + "/Login/Externo.aspx?TimeSpan");
            }
            // A response longer than 50 characters is taken to be something other than a time
            // value.
            if (TimeSpan.Length > 50) throw new Exception("Error al contactar con la WEB, error respuesta TimeSpan");
            using (ObdeTro.Clases.Encryption.AES256 AES = new ObdeTro.Clases.Encryption.AES256(Pass+TimeSpan))
            {
                if (!string.IsNullOrEmpty(AddUrl))
                {
                    string aAux = AddUrl;
                    EncriptaTexto(ref aAux, AES);
                    cAuth += "&" + aAux;
                }
                    
                // Placeholder {0} gets the time value in clear text, {1} gets its encrypted SHA256
                // hash, and {2} gets the encrypted database name.
                string cUrl = UrlPrimaria + string.Format(cAuth, TimeSpan, AES.EncryptText(ObdeTro.Clases.Encryption.AES256.SHA256ComputeHashBase64(TimeSpan)), AES.EncryptText(AuthHeader.BBDD));

                if (AluNovaId != Guid.Empty)
                    cUrl += "&AluNovaId=" + AES.EncryptText(AluNovaId.ToString());
                else if (AluId != -2)
                    cUrl += "&AluId=" + AES.EncryptText(AluId.ToString());

                return cUrl;
            }
        }
    }
}
