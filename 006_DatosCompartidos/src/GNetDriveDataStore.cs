/*
 * Implements Google's IDataStore by keeping one encrypted JSON value in a fixed file under the
 * common application data folder. The key argument is never used, so every key reads, writes and
 * deletes the same file. GetAsync reads the text, decrypts it and deserializes it. StoreAsync
 * serializes, encrypts and overwrites the file. ClearAsync and DeleteAsync remove the file.
 */
using Google.Apis.Util.Store;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading.Tasks;
using static WSCliente.WS.Servicios;
using Encryption = Dal.Encryption.Encryption;

namespace DatosCompartidos
{
    /// <summary>
    /// Guarda las credenciales en un fichero cifrado
    /// </summary>
    public class GNetDriveDataStore : IDataStore
    {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Sellebex\GestionNet\cfgGnet.dat";

        public async Task ClearAsync()
        {
            if (File.Exists(path))
                File.Delete(path);

            MyWSGeneral.setLogsGDrive("Token restablecido");
        }

        /// <summary>
        /// Whatever key is passed, the whole file is deleted.
        /// </summary>
        public async Task DeleteAsync<T>(string key)
        {
            if (File.Exists(path))
                File.Delete(path);

            MyWSGeneral.setLogsGDrive("Token eliminado");
        }

        /// <summary>
        /// Returns default(T) when the file is missing or empty, or when DecryptData returns null.
        /// </summary>
        public async Task<T> GetAsync<T>(string key)
        {
            string strToDecrypt = string.Empty;
            if (File.Exists(path))
                strToDecrypt = File.ReadAllText(path);
            else
                return default(T); // Devuelve null

            string finToken = string.Empty;

            // Only the last five characters are logged. Content shorter than five characters logs
            // an empty suffix.
            if (strToDecrypt.Length >= 5)
                finToken = strToDecrypt.Substring(strToDecrypt.Length - 5);

            MyWSGeneral.setLogsGDrive("Token recuperado: " + finToken);

            // Sin almacenamiento informa vació
            if (string.IsNullOrEmpty(strToDecrypt))
                return default(T);

            // Desencripta
            string decryptedToken = Encryption.DecryptData(strToDecrypt);

            // Si no ha sido posible desencriptar informa vacio
            if (decryptedToken == null)
                return default(T);

            // Devuelve los datos
            return JsonConvert.DeserializeObject<T>(decryptedToken);
        }

        /// <summary>
        /// Guarda las credenciales en el fichero
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public async Task StoreAsync<T>(string key, T value)
        {
            try
            {
                string strEncrypted = Encryption.EncryptData(JsonConvert.SerializeObject(value));

                string finToken = string.Empty;

                if (strEncrypted.Length >= 5)
                    finToken = strEncrypted.Substring(strEncrypted.Length - 5);

                MyWSGeneral.setLogsGDrive("Token guardado: " + finToken);

                // Replaces any earlier contents. If the folder does not exist, the exception lands
                // in the catch below.
                File.WriteAllText(path, strEncrypted);
            }
            catch (System.Exception ex)
            {
                // Errors are logged and not rethrown, so the caller's task still completes
                // normally.
                MyWSGeneral.setLogsGDrive(ex.Message + Environment.NewLine + ex.InnerException);
            }
        }
    }
}
