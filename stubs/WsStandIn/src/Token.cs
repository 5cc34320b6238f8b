// Stand-in for the server's check of the session token that the client sends as its password once
// the session clock is set (017 ObdeTro.Ahora.Now): "\t" + EncryptData(key, checksum|time|school
// password), the key being that UTC time as "mmMMddhhmm" and the checksum Sellebex.PassPolicy's of
// the user's password with the client's salt.
using System;
using System.Collections.Generic;
using System.Data;
using Dal.Encryption;

namespace WsStandIn
{
    public partial class Reglas
    {
        private const string SalCheckSum = "YOUR_CHECKSUM_SALT";
        private static readonly Dictionary<string, string[]> _tokens = new Dictionary<string, string[]>();

        /// <summary>
        /// True when the password of the request is the user's one, as sent at sign-in (EncryptData of it)
        /// or as the session token built from it and from the school's password.
        /// </summary>
        private static bool ClaveValida(DataRow usuario, DataRow autoescuela, string password)
        {
            string guardada = Respuesta.Escalar(usuario["UsuPassword"]);
            if (!password.StartsWith("\t")) return guardada == password;
            string[] token = Token(password.Substring(1));
            if (token == null) return false;
            return Sellebex.PassPolicy.PassPolicy.GetCheckSum(Encryption.DecryptData(guardada), SalCheckSum) == token[0]
                && Encryption.DecryptData(Respuesta.Escalar(autoescuela["AutPassword"])) == token[2];
        }

        /// <summary>
        /// The three parts of a token, found by trying the keys of the last day's minutes (the client keeps
        /// the same token for the whole session); null when none opens it.
        /// </summary>
        private static string[] Token(string cifrado)
        {
            lock (_tokens)
            {
                string[] partes;
                if (_tokens.TryGetValue(cifrado, out partes)) return partes;
                DateTime ahora = DateTime.UtcNow;
                for (int m = -5; m <= 24 * 60; m++)
                {
                    DateTime t = ahora.AddMinutes(-m);
                    try
                    {
                        partes = Encryption.DecryptData(t.ToString("mmMMddhhmm"), cifrado).Split('|');
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (partes.Length == 3 && partes[1] == t.ToString("yyyyMMddhhmm"))
                    {
                        _tokens[cifrado] = partes;
                        return partes;
                    }
                }
                return null;
            }
        }
    }
}
