using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace RalriRia.Clases
{
    /// <summary>
    /// Ajustes de imágenes: tamaños proporcionales y copia en grises.
    /// </summary>
    public static class ImageTools
    {
        /// <summary>
        /// Tamaño de la imagen a escala para que quepa entera dentro del rectángulo, sin deformarla.
        /// </summary>
        public static Size AjustaTamanoImagen(Image imagen, Rectangle rect)
        {
            float escala = Math.Min((float)rect.Width / imagen.Width, (float)rect.Height / imagen.Height);
            return new Size((int)Math.Round(imagen.Width * escala), (int)Math.Round(imagen.Height * escala));
        }

        /// <summary>
        /// Tamaño de la imagen a escala para que cubra todo el rectángulo, sin deformarla; lo que
        /// sobra por un lado queda fuera.
        /// </summary>
        public static Size AjustaTamanoImagenFill(Image imagen, Rectangle rect)
        {
            float escala = Math.Max((float)rect.Width / imagen.Width, (float)rect.Height / imagen.Height);
            return new Size((int)Math.Ceiling(imagen.Width * escala), (int)Math.Ceiling(imagen.Height * escala));
        }

        /// <summary>
        /// Copia de la imagen en escala de grises, conservando la transparencia.
        /// </summary>
        public static Image MakeGrayscale(Image original)
        {
            if (original == null) return null;
            var gris = new Bitmap(original.Width, original.Height);
            var matriz = new ColorMatrix(new[]
            {
                new float[] { .3f, .3f, .3f, 0, 0 },
                new float[] { .59f, .59f, .59f, 0, 0 },
                new float[] { .11f, .11f, .11f, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 0, 0, 0, 0, 1 }
            });
            using (var atributos = new ImageAttributes())
            using (var g = Graphics.FromImage(gris))
            {
                atributos.SetColorMatrix(matriz);
                g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
                    0, 0, original.Width, original.Height, GraphicsUnit.Pixel, atributos);
            }
            return gris;
        }
    }
}
