/*
 * Symmetric AES/CBC encryption keyed by a password. The constructor derives key and IV once, every
 * encrypt or decrypt call reuses them, and Dispose clears them. Text and file helpers wrap the two
 * byte-level methods; the SHA-256 helpers are static and independent of any instance.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace ObdeTro.Clases.Encryption
{
    /// <summary>
    /// Esta clase representa un objeto de cifrado-descifrado simétrico AES.
    /// Está pensada para que devuelva el objeto el tiempo suficiente para hacer 
    /// el cifrado-descifrado y luego se ponga a null, porque ocupa bastante espacio en memoria.
    /// 
    /// Cada objeto tiene configurado un Tamaño de clave, Tamaño de bloque (IV?) y un Salt.
    /// Según el Salt el objeto generará diferentes claves.
    /// </summary>
    public class AES256 : IDisposable
    {

        /// <summary>
        /// Holds the derived key and IV for the object's lifetime. It is set to null by Dispose,
        /// after which every instance method throws NullReferenceException.
        /// </summary>
        private RijndaelManaged AES;


        /// <summary>
        /// Derivation trace with the defaults: the password's UTF-8 bytes are hashed to 32 bytes
        /// with SHA-256, PBKDF2 runs 1000 iterations with the salt, the first 32 bytes (256/8)
        /// become the key and the next 16 bytes (128/8) the IV.
        /// </summary>
        public AES256(string Password, int KeySide = 256, int BlockSize = 128, byte[] saltBytes = null)
        {
            // Without a salt, a fixed default is used, so the same password always yields the same
            // key and IV.
            if (saltBytes == null)
            {
                saltBytes = new byte[]{ 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            }
            byte[] BytePassword = System.Text.Encoding.UTF8.GetBytes(Password);
            AES = new RijndaelManaged();


            BytePassword = SHA256.Create().ComputeHash(BytePassword);
            AES.KeySize = KeySide;
            AES.BlockSize = BlockSize;
            Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(BytePassword, saltBytes, 1000);

            AES.Key = key.GetBytes(AES.KeySize / 8);
            // The IV is read from the same PBKDF2 stream after the key, so changing the order or
            // the sizes changes both values and existing ciphertext no longer decrypts.
            AES.IV = key.GetBytes(AES.BlockSize / 8);
            AES.Mode = CipherMode.CBC;
        }

        /// <summary>
        /// Clear releases the key material held by the algorithm object.
        /// </summary>
        public void Dispose()
        {
            AES.Clear();
            AES = null;
        }

        public static byte[] SHA256ComputeHash(byte[] input)
        {
            return SHA256.Create().ComputeHash(input);
        }

        public static byte[] SHA256ComputeHash(string input)
        {
            return SHA256ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
        }

        /// <summary>
        /// A 32-byte hash always encodes to 44 Base64 characters.
        /// </summary>
        public static string SHA256ComputeHashBase64(string input)
        {
            return Convert.ToBase64String(SHA256ComputeHash(System.Text.Encoding.UTF8.GetBytes(input)));
        }

        /// <summary>
        /// The cipher pads to whole 16-byte blocks with the default PKCS7 padding: 5 input bytes
        /// give 16 output bytes and 16 give 32.
        /// </summary>
        public byte[] AESEncrypt(byte[] bytesToBeEncrypted)
        {
            byte[] encryptedBytes = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
                    // Closing flushes the final padded block into ms before ToArray reads it;
                    // without this the last block would be missing.
                    cs.Close();
                }
                encryptedBytes = ms.ToArray();
            }
            return encryptedBytes;
        }

        public byte[] AESDecrypt(byte[] bytesToBeDecrypted)
        {
            byte[] decryptedBytes = null;

            using (MemoryStream ms = new MemoryStream())
            {
                // Wrong key material or damaged input throws CryptographicException, usually when
                // the final block is unpadded at Close.
                using (CryptoStream cs = new CryptoStream(ms, AES.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
                    cs.Close();
                }
                decryptedBytes = ms.ToArray();
            }
            return decryptedBytes;
        }

        public string EncryptText(string input, bool UrlEncode = false)
        {
            byte[] inputbytes = System.Text.Encoding.UTF8.GetBytes(input);
            var salida = Convert.ToBase64String(AESEncrypt(inputbytes));
            // Optional step applied to the Base64 text after encryption; DecryptText undoes it
            // first, before Base64 decoding.
            if (UrlEncode)salida = this.UrlEncode(salida);
            return salida;
        }

        public string DecryptText(string input, bool UrlDecode = false)
        {
            if (UrlDecode) input = this.UrlDecode(input);
            // Input that is not valid Base64 throws FormatException.
            byte[] cipherbytes = Convert.FromBase64String(input);
            byte[] plainBytes = AESDecrypt(cipherbytes);
            return System.Text.Encoding.UTF8.GetString(plainBytes);
        }

        public void EncryptFile(string SourceFile, string EndFile)
        {
            // The whole file is held in memory twice, plain and encrypted, and EndFile is
            // overwritten if it exists.
            byte[] SourceBytes = File.ReadAllBytes(SourceFile);
            byte[] EndBytes = AESEncrypt(SourceBytes);
            File.WriteAllBytes(EndFile, EndBytes);
        }

        public void DecryptFile(string SourceFile, string EndFile)
        {
            byte[] SourceBytes = File.ReadAllBytes(SourceFile);
            byte[] EndBytes = AESDecrypt(SourceBytes);
            File.WriteAllBytes(EndFile, EndBytes);
        }

        private string UrlEncode(string Entrada)
        {
            return System.Web.HttpUtility.UrlEncode(Entrada.Replace("+", "%252b"));
        }

        private string UrlDecode(string Entrada)
        {
            return System.Web.HttpUtility.UrlDecode(Entrada).Replace("%2b", "+");
        }
    }
}
