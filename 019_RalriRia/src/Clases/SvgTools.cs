using Svg;
using System;
using System.Drawing;
using System.IO;

namespace RalriRia.Clases
{
    /// <summary>
    /// Dibuja los iconos SVG como imágenes del tamaño pedido.
    /// </summary>
    public static class SvgTools
    {
        /// <summary>
        /// Devuelve el SVG dibujado a ese tamaño, estirado al cuadro. Sin SVG devuelve una imagen
        /// transparente de ese tamaño; con un tamaño vacío o un contenido que no es SVG, null.
        /// </summary>
        public static Image GetImagen(SvgFile svg, Size size)
        {
            if (size.Width <= 0 || size.Height <= 0) return null;
            if (svg?.Contenido == null || svg.Contenido.Length == 0) return new Bitmap(size.Width, size.Height);
            try
            {
                SvgDocument documento;
                using (var stream = new MemoryStream(svg.Contenido))
                {
                    documento = SvgDocument.Open<SvgDocument>(stream);
                }
                var imagen = new Bitmap(size.Width, size.Height);
                using (var g = Graphics.FromImage(imagen))
                {
                    SizeF original = documento.GetDimensions();
                    if (original.Width > 0 && original.Height > 0)
                    {
                        g.ScaleTransform(size.Width / original.Width, size.Height / original.Height);
                    }
                    documento.Draw(g);
                }
                return imagen;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
