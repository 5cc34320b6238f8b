/*
 * Maps an exam state code string to an icon image; most codes load a named SVG resource and render
 * it at the requested size through SvgTools.
 */
using RalriRia.Clases;
using System.Drawing;

namespace ObdeTro.Clases
{
    public static class Imagenes
    {
        public static Image GetImageExamenT(string Estado, Size size)
        {
            SvgFile file;
            // Code 0 returns the Vacio resource as stored and ignores size. Code 5 and any
            // unlisted code, null included, give a blank bitmap of the requested size, so both of
            // its dimensions must be positive.
            switch (Estado)
            {
                case "0":
                    return Properties.Resources.Vacio;
                case "1":
                    file = SvgFile.GetFrom("checked_green", Properties.Resources.checked_green);
                    break;
                case "2":
                    file = SvgFile.GetFrom("cross_red", Properties.Resources.cross_red);
                    break;
                case "3":
                    file = SvgFile.GetFrom("cross_green", Properties.Resources.cross_green);
                    break;
                case "4":
                    file = SvgFile.GetFrom("warning_yellow", Properties.Resources.warning_yellow);
                    break;
                case "6":
                    file = SvgFile.GetFrom("listaespera", Properties.Resources.listaespera);
                    break;
                case "7":
                    file = SvgFile.GetFrom("DGT", Properties.Resources.DGT);
                    break;
                default:
                    return new Bitmap(size.Width, size.Height);
            }
            return SvgTools.GetImagen(file, size);
        }
    }
}
