/*
 * Finds the largest bold size, in 0.2-point steps from 1 up to below 100, at which the text
 * measured on a desktop Graphics still fits inside rect.
 */
using System.Drawing;

namespace RalriRia.Clases
{
    public static class FontTools
    {
        public static float GetFontSize(Rectangle rect, string texto = "AA")
        {
            using (var g = Graphics.FromHwnd(System.IntPtr.Zero))
            {
                // Escalar Iniciales
                float size = 0;
                for (float i = 1; i < 100; i+=0.2f)
                {
                    using (Font font = new Font(Theme.GetWindowFont().FontFamily, i, FontStyle.Bold))
                    {
                        SizeF textSize = g.MeasureString(texto, font);
                        // The first overflowing size stops the loop before size is updated; if
                        // size 1 already overflows, 0 is returned.
                        if (textSize.Height > rect.Height || textSize.Width > rect.Width) break;
                    }
                    size = i;
                }
                return size;
            }
        }

    }
}
