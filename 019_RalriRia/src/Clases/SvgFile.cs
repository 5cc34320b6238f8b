/*
 * Holds an SVG icon's file name and raw bytes. It recomputes an MD5 hex fingerprint each time the
 * bytes are assigned, so equality and hashing compare name and content without walking the arrays.
 * Drawing is delegated to SvgTools.GetImagen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;

namespace RalriRia.Clases
{
    /// <summary>
    /// Icono SVG: su nombre y su contenido. Dos SvgFile con el mismo contenido tienen el mismo Hash.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SvgFile
    {
        private byte[] _contenido;

        public string Filename { get; set; }

        [Browsable(false)]
        public byte[] Contenido
        {
            get => _contenido;
            set
            {
                // Hash follows assignments of the array, not later edits to its elements.
                _contenido = value;
                Hash = value == null ? null : CalculaHash(value);
            }
        }

        /// <summary>
        /// Huella MD5 del contenido en hexadecimal; null sin contenido.
        /// </summary>
        [Browsable(false)]
        public string Hash { get; private set; }

        public static SvgFile GetFrom(string name, byte[] data)
        {
            return new SvgFile { Filename = name, Contenido = data };
        }

        public Image GetImagen(Size size)
        {
            return SvgTools.GetImagen(this, size);
        }

        public override bool Equals(object obj)
        {
            // Equal only when both the name and the content hash match; the same bytes under
            // another name count as different.
            return obj is SvgFile otro && otro.Filename == Filename && otro.Hash == Hash;
        }

        public override int GetHashCode()
        {
            // A null name or hash counts as an empty string, consistent with Equals treating two
            // nulls as equal.
            return (Filename ?? "").GetHashCode() ^ (Hash ?? "").GetHashCode();
        }

        public override string ToString()
        {
            return Filename ?? "";
        }

        private static string CalculaHash(byte[] data)
        {
            using (var md5 = MD5.Create())
            {
                // BitConverter yields dash-separated pairs; removing the dashes leaves 32
                // uppercase hex characters for the 16-byte digest.
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "");
            }
        }
    }
}
