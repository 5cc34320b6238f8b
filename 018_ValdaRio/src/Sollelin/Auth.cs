/*
 * Builds an authentication object that holds the current UTC tick count and a token encrypting
 * that count together with a fixed secret.
 */
using DatosCompartidos;
using Encryption = Dal.Encryption.Encryption;
using System;
using System.Web.SessionState;
using ValdaRio.ElneRen;


namespace ValdaRio.Sollelin
{
    public class Auth
    {

        public static Authentication getAuth()
        {
            Authentication auth = new Authentication();
            auth.TimeStamp = DateTime.Now.ToUniversalTime().Ticks;
            // The token reuses TimeStamp, so both reflect the same clock reading.
            auth.Token = Encryption.EncryptData("ENCRYPTION_KEY_PLACEHOLDER", auth.TimeStamp.ToString() + "|" + "SHARED_SECRET_PLACEHOLDER");
            return auth;
        }

     
    }
}
