using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace DatosCompartidos
{
    public static class ImageExtension
    {
        public static byte[] GetBytes(this System.Drawing.Image img)
        {
            return GetBytes(img, System.Drawing.Imaging.ImageFormat.Png);
        }

        public static byte[] GetBytes(System.Drawing.Image img, System.Drawing.Imaging.ImageFormat MyImageFormat)
        {
            // The image is written to a temporary file and read back; the file is deleted only if
            // no exception occurs before File.Delete.
            string filename = System.IO.Path.GetTempFileName();
            FileStream fileStr = new FileStream(filename, FileMode.OpenOrCreate,
                                                          FileAccess.ReadWrite);
            img.Save(fileStr, MyImageFormat);
            fileStr.Position = 0;
            int longitud = System.Convert.ToInt32(fileStr.Length.ToString());
            // Same as new byte[longitud]; streams longer than int.MaxValue bytes overflow in the
            // conversion above.
            byte[] myArray = new byte[longitud - 1 + 1];
            // A single Read may return fewer bytes than requested, and its return value is not
            // checked.
            fileStr.Read(myArray, 0, longitud);
            fileStr.Close();
            File.Delete(filename);

            return myArray;
        }

        public static Image FromBytes(byte[] bytes)
        {
            if (bytes == null)
                return null;

            MemoryStream ms = new MemoryStream(bytes);

            Bitmap imagen = null;
            try
            {
                // The MemoryStream must stay open for the bitmap's lifetime, which is why it is
                // not disposed here.
                imagen = new Bitmap(ms);
            }
            catch (System.Exception)
            {
            }

            return imagen;
        }
    }
}
