/*
 * Encrypts and decrypts strings with TripleDES, returning and accepting Base64 text. The
 * string-key overloads, and the parameterless ones that use ClaveEn, normalise the key to exactly
 * 16 ASCII characters. They pair it with a fixed IV built from UTF-16 bytes and delegate to the
 * byte-array overloads that run the cipher. Plaintext is handled as UTF-16 on both sides, so text
 * encrypted here must be decrypted here. The byte-array overloads take different argument orders:
 * key, IV, data to encrypt but data, key, IV to decrypt.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Dal.Encryption
{
    /// <summary>
    /// Encriptación TripleDes
    /// </summary>
    public class Encryption
    {

        /// <summary>
        /// Default key used by the single-argument EncryptData and DecryptData.
        /// </summary>
        public const string ClaveEn = "YOUR_KEY_HERE_16";

        /// <summary>
        /// Cifrar una cadena utilizando TripleDES y la clave por defecto
        /// </summary>
        /// <param name= "data" > Cadena a cifrar.</ param >
        /// < returns > Cadena cifrada.</ returns >
        public static string EncryptData(string data)
        {
            ASCIIEncoding cADE = new ASCIIEncoding();
            string sKey = ClaveEn;
            // PadRight would throw on null, so a null key is rejected first with
            // ArgumentException.
            if (sKey == null)
            {
                throw new ArgumentException("Not found encrypt key in *.config");
            }
            // The key is forced to 16 characters: "abc" is padded with 13 'G's to
            // "abcGGGGGGGGGGGGG", and a 20-character key keeps only its first 16. The result is a
            // 16-byte, two-key TripleDES key.
            sKey = sKey.PadRight(16, 'G');
            sKey = sKey.Substring(0, 16);
            // ASCIIEncoding writes one byte per character and turns any non-ASCII character into
            // '?', so 16 characters always give 16 bytes.
            byte[] desKey = cADE.GetBytes(sKey);
            byte[] desIV = UnicodeEncoding.Unicode.GetBytes("secret");
            return EncryptData(desKey, desIV, data);
        }

        /// <summary>
        /// Cifrar una cadena utilizando TripleDES y codifica la cadena sKey.
        /// </ summary >
        /// < param name= "sKey" > Clave de codificación de 16 caracteres.</ param >
        /// < param name= "data" > Cadena a cifrar.</ param >
        /// < returns > Cadena cifrada.</ returns >
        public static string EncryptData(string skey, string data)
        {
            ASCIIEncoding cADE = new ASCIIEncoding();
            if (skey == null)
            {
                throw new ArgumentException("sKey is empty");
            }
            // This uses the same 16-character normalisation as the default-key overload, so "abc"
            // and "abcG" produce the same cipher key.
            skey = skey.PadRight(16, 'G');
            skey = skey.Substring(0, 16);
            byte[] desKey = cADE.GetBytes(skey);
            byte[] desIV = UnicodeEncoding.Unicode.GetBytes("secret");
            return EncryptData(desKey, desIV, data);
        }

        /// <summary>
        /// Cifrar una cadena utilizando TripleDES, con clave de codificación DES Key y Vector de inicialización .
        /// </ Summary>
        /// < param name= "desKey" > Clave de codificación </ param >
        /// < param name= "desIV" > vector de inicialización </ param >
        /// < param name= "data" > datos de las cadenas a cifrar </ param >
        /// < returns > Cadena cifrada.</ returns >
        public static string EncryptData(byte[] desKey, byte[] desIV, string data)
        {

            MemoryStream Memory = new MemoryStream();
            // Plaintext is encoded as UTF-16, two bytes per character, which DecryptData reverses
            // with the same encoding.
            byte[] DataByteArray = new UnicodeEncoding().GetBytes(data);
            TripleDESCryptoServiceProvider cryptoProvider = new TripleDESCryptoServiceProvider();


            CryptoStream cstream = new CryptoStream(Memory, cryptoProvider.CreateEncryptor(desKey, desIV), CryptoStreamMode.Write);
            cstream.Write(DataByteArray, 0, DataByteArray.Length);
            // Closing the CryptoStream writes the final padded block. MemoryStream.ToArray still
            // works after Memory is closed, so the full ciphertext is read below.
            cstream.Close();
            Memory.Close();

            return Convert.ToBase64String(Memory.ToArray());
        }

        /// <summary>
        ///  Descifrar una cadena utilizando TripleDES y la clave por defecto
        /// </ Summary>
        /// < param name= "data" > Cadena cifrada.</ param >
        /// < returns > Cadena descifrada.</ returns >
        public static string DecryptData(string data)
        {
            ASCIIEncoding cADE = new ASCIIEncoding();
            string sKey = ClaveEn;
            if (sKey == null)
            {
                throw new ArgumentException("Not found encrypt key in *.config");
            }
            sKey = sKey.PadRight(16, 'G');
            sKey = sKey.Substring(0, 16);
            byte[] desKey = cADE.GetBytes(sKey);
            byte[] desIV = UnicodeEncoding.Unicode.GetBytes("secret");
            // The argument order differs from the encrypt side: here data comes first.
            return DecryptData(data, desKey, desIV);
        }

        /// <summary>
        /// Descifrar una cadena utilizando TripleDES y la cadena sKey.
        /// </ Summary>
        /// < param name= "sKey" > Clave de codificación de 16 caracteres.</ param >
        /// < param name= "data" > Cadena cifrada.</ param >
        /// < returns > Cadena descifrada.</ returns >
        public static string DecryptData(string skey, string data)
        {
            ASCIIEncoding cADE = new ASCIIEncoding();
            if (skey == null)
            {
                throw new ArgumentException("Not found encrypt key in *.config");
            }
            skey = skey.PadRight(16, 'G');
            skey = skey.Substring(0, 16);
            byte[] desKey = cADE.GetBytes(skey);
            byte[] desIV = UnicodeEncoding.Unicode.GetBytes("secret");

            return DecryptData(data, desKey, desIV);
        }

        /// <summary>
        /// Descifrar una cadena utilizando TripleDES, con clave de codificación DES Key y Vector de inicialización .
        /// </ Summary>
        /// < param name= "desKey" > Clave de codificación </ param >
        /// < param name= "desIV" > vector de inicialización </ param >
        /// < param name= "data" > datos de las cadenas a descifrar </ param >
        /// < returns > Cadena descifrada.</ returns >
        public static string DecryptData(string data, byte[] desKey, byte[] desIV)
        {
            MemoryStream Memory = new MemoryStream();
            byte[] DataByteArray = Convert.FromBase64String(data);
            TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();
            // A wrong key or IV normally fails when the stream closes and the padding is checked,
            // which throws CryptographicException.
            CryptoStream cstream = new CryptoStream(Memory, DES.CreateDecryptor(desKey, desIV), CryptoStreamMode.Write);
            cstream.Write(DataByteArray, 0, DataByteArray.Length);
            cstream.Close();
            Memory.Close();

            // The bytes are decoded as UTF-16 to match EncryptData, so bytes encrypted from
            // another encoding come back garbled.
            return new UnicodeEncoding().GetString(Memory.ToArray());
        }

    }
}
