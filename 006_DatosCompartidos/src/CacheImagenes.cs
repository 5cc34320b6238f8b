/*
 * Keeps a local disk copy of images served by a web service, one .png file per prefix and id under
 * FilesPath\Imagenes. CargaImagen compares the CRC32 of the local file with the server's and calls
 * GetImage to download when the file is absent or the checksums differ. SetImage writes the bytes
 * locally and uploads them, and Bytes2Image decodes raw bytes into a Bitmap.
 */
using System;
using System.IO;
using System.Drawing;
namespace DatosCompartidos
{
    public class CacheImagenes
    {
        public static System.Drawing.Image CargaImagen(string Id, string Prefijo)
        {
            // A null id converts to 0, and text that is not an integer throws FormatException.
            return CacheImagenes.CargaImagen(Convert.ToInt32(Id), Prefijo);
        }
        public static System.Drawing.Image CargaImagen(int Id, string Prefijo)
        {
            // Passing 0 as the checksum makes the three-argument overload ask the server for it.
            return CacheImagenes.CargaImagen(Id, Prefijo, 0);
        }
        public static System.Drawing.Image CargaImagen(int Id, string Prefijo, uint uCrcWS)
        {
            System.IO.Directory.CreateDirectory(Aplicacion.FilesPath + @"\Imagenes");
            // The name is the prefix followed by the id: prefix "alu" and id 12 give alu12.png.
            string Fichero = Aplicacion.FilesPath + @"\Imagenes\" + Prefijo + Id.ToString() + ".png";

            if (!File.Exists(Fichero))
                return GetImage(Id, Prefijo, Fichero);

            byte[] Bytes;
            uint uCrc;
            using (System.IO.FileStream streamReader = new FileStream(Fichero, FileMode.Open, FileAccess.Read))
            {
                streamReader.Position = 0;
                int intStreamLength = Convert.ToInt32(streamReader.Length);
                Bytes = new byte[intStreamLength];
                streamReader.Read(Bytes, 0, intStreamLength);
                streamReader.Close();
            }
            Crc32 Crc = new Crc32();
            uCrc = Crc.ComputeChecksum(Bytes);

            // Zero means the checksum is unknown, so it is fetched from the server; a caller that
            // already has it avoids this round trip. A real checksum of 0 would also cause the
            // fetch.
            if (uCrcWS == 0)
                uCrcWS = WSCliente.WS.Servicios.MyWSUtilidades.getCrcImagen(Id, Prefijo);


            // Equal checksums mean the cached copy is current; otherwise the file is replaced by a
            // fresh download.
            if (uCrcWS == uCrc)
                return Bytes2Image(Bytes);
            else
                return GetImage(Id, Prefijo, Fichero);

        }

        public static System.Drawing.Image GetImage(int Id, string Prefijo, string Fichero)
        {
            byte[] bytes = WSCliente.WS.Servicios.MyWSUtilidades.getImagen(Id, Prefijo);
            Bitmap Resultado;

            // An empty reply yields a 1x1 bitmap instead of null and writes nothing, so any
            // existing local file is left as it was.
            if (bytes.Length > 0)
            {
                using (System.IO.FileStream streamWriter = new FileStream(Fichero, FileMode.Create, FileAccess.Write))
                {
                    streamWriter.Write(bytes, 0, bytes.Length);
                    streamWriter.Flush();
                    streamWriter.Close();
                }
                // Copying into a new Bitmap keeps the result independent of the MemoryStream that
                // Bytes2Image created. If the bytes do not decode, Bytes2Image returns null and
                // this constructor throws.
                Resultado = new Bitmap(Bytes2Image(bytes));
                Crc32 Crc = new Crc32();
                uint uCrc = Crc.ComputeChecksum(bytes);
            }
            else
                Resultado = new Bitmap(1, 1);

            return Resultado;
        }

        public static void SetImage(int Id, string Prefijo, System.Drawing.Image Imagen)
        {
            // A null image is sent as an empty array, which the byte overload uploads without
            // writing a local file.
            if (Imagen != null)
                CacheImagenes.SetImage(Id, Prefijo, Imagen.GetBytes());
            else
                CacheImagenes.SetImage(Id, Prefijo, new byte[0]);
        }

        public static void SetImage(int Id, string Prefijo, byte[] bytes)
        {
            System.IO.Directory.CreateDirectory(Aplicacion.FilesPath + @"\Imagenes");
            string Fichero = Aplicacion.FilesPath + @"\Imagenes\" + Prefijo + Id.ToString() + ".png";

            if (bytes.Length > 0)
            {
                using (System.IO.FileStream streamWriter = new FileStream(Fichero, FileMode.Create, FileAccess.Write))
                {
                    streamWriter.Write(bytes, 0, bytes.Length);
                    streamWriter.Flush();
                    streamWriter.Close();
                }
                // The upload runs with a 120000 ms (two-minute) timeout, and finally restores the
                // previous value even if setImage throws.
                int TiempoOriginal = WSCliente.WS.Servicios.MyWSUtilidades.Timeout;
                WSCliente.WS.Servicios.MyWSUtilidades.Timeout = 120000;
                try
                {
                    WSCliente.WS.Servicios.MyWSUtilidades.setImagen(Id, Prefijo, bytes);
                }
                finally
                {
                    WSCliente.WS.Servicios.MyWSUtilidades.Timeout = TiempoOriginal;
                }
            }
            else
                WSCliente.WS.Servicios.MyWSUtilidades.setImagen(Id, Prefijo, new byte[0]);
        }

        public static System.Drawing.Image Bytes2Image(byte[] bytes)
        {
            if (bytes == null)
                return null;

            // The stream is left open because GDI+ needs the source stream for as long as a Bitmap
            // built from it is alive. Bytes that fail to decode return null, because the exception
            // is swallowed.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes);
            Bitmap bImagen = null;
            try
            {
                bImagen = new Bitmap(ms);
            }
            catch (Exception)
            { }
            return bImagen;
        }
    }
}
