// Stand-in for the webcam library AForge.Video / AForge.Video.DirectShow: where the frames come from. There is no
// camera here: the appSetting "WebCamImagen" (or else the environment variable WEBCAM_IMAGEN) names an image file
// whose picture is every frame; a name that does not exist means no camera; unset, frames are drawn (a moving bar).
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace AForge
{
    internal static class Fotogramas
    {
        internal const string NombreGenerada = "Cámara de pruebas";

        internal static string Ruta()
        {
            string ruta = ConfigurationManager.AppSettings["WebCamImagen"];
            return string.IsNullOrEmpty(ruta) ? Environment.GetEnvironmentVariable("WEBCAM_IMAGEN") : ruta;
        }

        /// <summary>The picture of the file as a 24bpp bitmap, or null when no file is named.</summary>
        internal static Bitmap Imagen(string ruta)
        {
            if (string.IsNullOrEmpty(ruta)) return null;
            using (FileStream fs = File.OpenRead(ruta))
            using (Image img = Image.FromStream(fs))
            {
                Bitmap bmp = new Bitmap(img.Width, img.Height, PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.DrawImage(img, 0, 0, img.Width, img.Height);
                }
                return bmp;
            }
        }

        /// <summary>Frame number n: a copy of the picture, or a drawn 640x480 frame with a bar moving along it.</summary>
        internal static Bitmap Fotograma(Bitmap imagen, int n)
        {
            if (imagen != null) return imagen.Clone(new Rectangle(0, 0, imagen.Width, imagen.Height), PixelFormat.Format24bppRgb);
            Bitmap bmp = new Bitmap(640, 480, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.FromArgb(40, 60, 90));
                g.FillRectangle(Brushes.White, (n * 8) % 640, 0, 40, 480);
            }
            return bmp;
        }
    }
}
