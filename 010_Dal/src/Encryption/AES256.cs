/*
 * Derives a CBC-mode RijndaelManaged key and IV once, in the constructor, from a password and
 * salt, then encrypts and decrypts byte arrays, Base64 text and whole files with them. The text
 * and file methods all funnel into AESEncrypt or AESDecrypt, so the shared AES object is the only
 * state. Data can only be decrypted by an instance built with the same password, salt, key size
 * and block size. The static SHA-256 helpers need no instance. After Dispose every instance method
 * throws.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Web;

namespace Dal.Encryption
{
    /// <summary>
    /// Encriptación y Desencriptación en AES 256 | Secreto
    /// llamar a ".Dispose()" para liberar los objetos que usa
    /// </summary>
    public class AES256 : IDisposable
    {
        private RijndaelManaged AES;

        /// <summary>
        /// Crear la encriptación y desencriptación en AES 256 | Secreto compartido
        /// </summary>
        /// <param name="Password">string Palabra secreta</param>
        /// <param name="KeySide">Tamaño de la contraseña (128, 192, 256)</param>
        /// <param name="BlockSize">Tamaño del bloque (128, 192, 256)</param>
        /// <param name="saltBytes">Array de Byte de Salt</param> 
        public AES256(string Password, int KeySide = 256, int BlockSize = 128, byte[] saltBytes = null)
        {

            // Without a salt argument a fixed default is used, so instances built with the same
            // password and sizes derive identical key and IV.
            if (saltBytes == null)
            {
                saltBytes = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 }; //salt us by default
            }

            // A null Password throws ArgumentNullException here, before the algorithm is created.
            byte[] passwordBytes = Encoding.UTF8.GetBytes(Password);
            AES = new RijndaelManaged();             // crear AES 
            // The password is replaced by its 32-byte SHA-256 digest, which becomes the PBKDF2
            // input.
            passwordBytes = SHA256.Create().ComputeHash(passwordBytes); //you need hash the password using SHA256
            // KeySize and BlockSize must be set before the key and IV are drawn below, because
            // their lengths come from these properties.
            AES.KeySize = KeySide;
            AES.BlockSize = BlockSize;
            var key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);
            // Both values come from one PBKDF2 stream of 1000 iterations. With the defaults the
            // key is the first 256 / 8 = 32 bytes and the IV the next 128 / 8 = 16, so swapping
            // these lines changes both and existing ciphertext no longer decrypts.
            AES.Key = key.GetBytes(AES.KeySize / 8);    //set the key
            AES.IV = key.GetBytes(AES.BlockSize / 8);   //set the IV
            AES.Mode = CipherMode.CBC;
        }

        public void Dispose()
        {
            // Nulling the field after Clear makes any later encrypt or decrypt call throw
            // NullReferenceException.
            AES.Clear();
            AES = null;
        }

        /// <summary>
        /// Devuelve un Array de Byte de un hash256 de entrada.
        /// </summary>
        /// <param name="input">Array de Byte de entrada.</param>
        /// <returns>Array de Byte Hash256 de los datos de entrada.</returns>
        public static byte[] SHA256ComputeHash(byte[] input)
        {
            return SHA256.Create().ComputeHash(input);
        }

        /// <summary>
        /// Devuelve un Array de Byte de un hash256 de un string de entrada.
        /// </summary>
        /// <param name="input">Array de Byte de entrada.</param>
        /// <returns>Array de Byte Hash256 de los datos de entrada.</returns>
        public static byte[] SHA256ComputeHash(string input)
        {
            return SHA256ComputeHash(Encoding.UTF8.GetBytes(input));
        }

        /// <summary>
        /// Devuelve un string en Base64 de un hash256.
        /// </summary>
        /// <param name="input">Array de Byte de entrada.</param>
        /// <returns>String en Base64.</returns>
        public static string SHA256ComputeHashBase64(string input)
        {
            return Convert.ToBase64String(SHA256ComputeHash(Encoding.UTF8.GetBytes(input)));
        }

        /// <summary>
        /// Encriptar un Array de Byte en AES 256
        /// </summary>
        /// <param name="bytesToBeEncrypted">Dato de entrada Array de Byte</param>
        /// <returns>Array de Bytes en AES 256</returns>
        public byte[] AESEncrypt(byte[] bytesToBeEncrypted)
        {
            byte[] encryptedBytes = null;

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
                    // Closing flushes the final PKCS7-padded block into ms, which must happen
                    // before ToArray. With a 16-byte block, 5 input bytes give 16 output bytes and
                    // 16 input bytes give 32.
                    cs.Close();
                }
                encryptedBytes = ms.ToArray();
            }
            return encryptedBytes;
        }

        /// <summary>
        /// Desencriptar un array de bytes de AES 256
        /// </summary>
        /// <param name="bytesToBeDecrypted">Array de Bytes de la encriptación en AES 256</param>
        /// <returns>Array de Bytes desencriptado</returns>
        public byte[] AESDecrypt(byte[] bytesToBeDecrypted)
        {
            byte[] decryptedBytes = null;

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, AES.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
                    // Padding is checked and removed on close, so a wrong key or damaged input
                    // usually throws CryptographicException here.
                    cs.Close();
                }
                decryptedBytes = ms.ToArray();
            }
            return decryptedBytes;
        }

        /// <summary>
        /// Encriptar un texto en AES 256 
        /// </summary>
        /// <param name="input">Texto de Entrada</param>
        /// <param name="UrlEncode">TRUE devuelve el texto Url Encode</param>
        /// <returns>Bytes encriptados</returns>
        public string EncryptText(string input, bool UrlEncode = false)
        {
            // Encriptación
            byte[] bytesToBeEncrypted = Encoding.UTF8.GetBytes(input);
            // The text goes in as UTF-8 and comes out as Base64, and DecryptText reverses exactly
            // these encodings.
            string Encriptado = Convert.ToBase64String(AESEncrypt(bytesToBeEncrypted));

            // UrlEncrypt
            if (UrlEncode)
            {
                Encriptado = this.UrlEncode(Encriptado);
            }

            return Encriptado;
        }

        /// <summary>
        /// Desencriptar un texto en AES 256 
        /// </summary>
        /// <param name="input">Texto de Entrada</param>
        /// <param name="UrlDecode">TRUE = devuelve el texto Url Decode</param>
        /// <returns>Bytes desencriptados</returns>
        public string DecryptText(string input, bool UrlDecode = false)
        {
            // UrlDecode
            if (UrlDecode)
            {
                // URL decoding must come before the Base64 decode, the reverse of the order used
                // by EncryptText.
                input = this.UrlDecode(input);
            }

            // Desencriptación
            var base64Decoded = Convert.FromBase64String(input);
            // Invalid Base64 has already thrown FormatException by this point.
            var decryptedBytes = AESDecrypt(base64Decoded);
            return Encoding.UTF8.GetString(decryptedBytes);
        }

        /// <summary>
        /// Encriptar un fichero en AES 256 
        /// </summary>
        /// <param name="SourceFile">Fichero de entrada a encriptar</param>
        /// <param name="EndFile">Fichero de salida encriptado</param>
        public void EncryptFile(string SourceFile, string EndFile)
        {
            // New Encript
            byte[] BytesFile = File.ReadAllBytes(SourceFile);
            // The whole file is held in memory, and reading finishes before WriteAllBytes creates
            // or overwrites EndFile, so both paths may be the same.
            byte[] NewFileBytes = AESEncrypt(BytesFile);
            File.WriteAllBytes(EndFile, NewFileBytes);
        }

        /// <summary>
        /// Desencriptar un fichero en AES 256 
        /// </summary>
        /// <param name="SourceFile">Fichero de entrada a desencriptar</param>
        /// <param name="EndFile">Fichero de salida desencriptado</param>
        public void DecryptFile(string SourceFile, string EndFile)
        {
            // New Clave
            byte[] BytesFile = File.ReadAllBytes(SourceFile);
            byte[] NewFileBytes = AESDecrypt(BytesFile);
            File.WriteAllBytes(EndFile, NewFileBytes);
        }

        /// <summary>
        /// Encriptador de URL
        /// </summary>
        /// <param name="Entrada"></param>
        /// <returns></returns>
        private string UrlEncode(string Entrada)
        {
            // Each '+' becomes the literal "%252b" before HttpUtility.UrlEncode, which then
            // escapes those '%' characters as well.
            return HttpUtility.UrlEncode(Entrada.Replace("+", "%252b"));
        }

        /// <summary>
        /// Desencriptador de URL
        /// </summary>
        /// <param name="Entrada"></param>
        /// <returns></returns>
        private string UrlDecode(string Entrada)
        {
            // Decoding runs first, and only afterwards is lowercase "%2b" turned into '+'.
            return HttpUtility.UrlDecode(Entrada).Replace("%2b", "+");
        }

    }
}
