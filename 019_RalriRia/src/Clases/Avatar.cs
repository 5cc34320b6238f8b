/*
 * Builds a circular avatar bitmap of the requested size, either from a user photo or, when there
 * is no usable photo, from the initials of a name. Both routes create a new bitmap, fill and
 * outline an ellipse inscribed in it with theme colours, and clip to that ellipse before drawing
 * the content. The photo route scales the image to a size given by ImageTools, crops a centred
 * square from it and stretches that square over the whole avatar. The initials route sizes a bold
 * font with FontTools.GetFontSize and centres the text.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System;

namespace RalriRia.Clases
{
    public static class Avatar
    {
        public static Image GetAvatar(Size tamanoAvatar, string Nombre, Image imagenUsuario)
        {
            // An image 1 pixel wide or narrower counts as missing, so a placeholder image also
            // falls back to initials.
            if (imagenUsuario == null || imagenUsuario.Width <= 1) return GetAvatarDeNombre(tamanoAvatar, Nombre);
            else return GetAvatarDeFoto(tamanoAvatar, imagenUsuario);
        }

        private static Image GetAvatarDeNombre(Size tamanoAvatar, string Nombre)
        {
            Bitmap generatedImage = new Bitmap(tamanoAvatar.Width, tamanoAvatar.Height);
            using (var g = Graphics.FromImage(generatedImage))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                GraphicsPath path = new GraphicsPath();
                // Subtracting 1 keeps the ellipse outline inside the bitmap; a 40x40 avatar gets
                // an ellipse spanning pixels 0 to 39.
                Rectangle rect = new Rectangle(0, 0, tamanoAvatar.Width - 1, tamanoAvatar.Height - 1);
                path.AddEllipse(rect);
                DrawFondoAvatar(g, path);

                string iniciales = GetIniciales(Nombre);
                // The font is sized to fit "AA" rather than the real initials, so one-letter and
                // two-letter avatars of the same size use the same font size.
                float size = FontTools.GetFontSize(rect, "AA");
                Font font = new Font(Theme.Tema.FontName, size, FontStyle.Bold);

                // Clipping to the ellipse cuts off any text that would spill past the circle.
                g.SetClip(path);
                SizeF textSize = g.MeasureString(iniciales, font);
                // Centres the text; the half-size uses integer division, so a 40-wide avatar with
                // 22-wide text gives x = 20 - 11 = 9.
                RectangleF rectText = new RectangleF(tamanoAvatar.Width / 2 - (textSize.Width / 2), tamanoAvatar.Height / 2 - (textSize.Height / 2), textSize.Width, textSize.Height);
                g.DrawString(iniciales, font, new SolidBrush(Theme.Tema.GnLabelForeColor), rectText);

                g.ResetClip();
            }
            return generatedImage;
        }

        private static Image GetAvatarDeFoto(Size tamanoAvatar, Image imagenUsuario)
        {
            Bitmap generatedImage = new Bitmap(tamanoAvatar.Width, tamanoAvatar.Height);
            using (var g = Graphics.FromImage(generatedImage))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                GraphicsPath path = new GraphicsPath();
                Rectangle rect = new Rectangle(0, 0, tamanoAvatar.Width - 1, tamanoAvatar.Height - 1);
                path.AddEllipse(rect);
                DrawFondoAvatar(g, path);
                DrawImagen(g, imagenUsuario, tamanoAvatar, path);
            }
            return generatedImage;
        }

        private static void DrawFondoAvatar(Graphics g, GraphicsPath path)
        {
            g.FillPath(new SolidBrush(Theme.Tema.GnButtonBackColor), path);
            g.DrawPath(new Pen(Theme.Tema.IconoColorLineas), path);
        }

        private static void DrawImagen(Graphics g, Image imagenUsuario, Size tamanoAvatar, GraphicsPath path)
        {
            g.SetClip(path);
            Rectangle rect = new Rectangle(0, 0, tamanoAvatar.Width, tamanoAvatar.Height);
            // The size returned for the full avatar rectangle sets the dimensions the photo is
            // scaled to before cropping.
            Size tamImagen= ImageTools.AjustaTamanoImagenFill(imagenUsuario, rect);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Image image = AdaptaImagen(imagenUsuario, tamImagen);
            // The cropped square is stretched over the full avatar rectangle, so a non-square
            // avatar shows it distorted.
            g.DrawImage(image, rect);
            g.ResetClip();
        }

        /// <summary>
        /// Returns "" for null or empty input. Otherwise it takes the uppercase first letter of the
        /// first and second space-separated words: "juan perez lopez" gives "JP". Whitespace-only
        /// input gives "?". A double space makes the second word empty, so "ana  maria" gives only
        /// "A".
        /// </summary>
        public static string GetIniciales(string Nombre)
        {
            if (string.IsNullOrEmpty(Nombre)) return "";
            string[] palabras = Nombre.Trim().ToUpper().Split(' ');
            string iniciales = "?";
            if (palabras[0].Length > 0) iniciales = palabras[0].Substring(0, 1);
            if (palabras.Length > 1 && palabras[1].Length > 0) iniciales += palabras[1].Substring(0, 1);
            return iniciales;
        }

        private static Image AdaptaImagen(Image imagenUsuario, Size size)
        {
            // The crop square side is the smaller scaled dimension: a 60x40 scale gives a 40x40
            // crop.
            int lado = Math.Min(size.Width, size.Height);
            return CortarImagen(EscalarImagen(imagenUsuario, size), new Size(lado, lado));
        }

        private static Image EscalarImagen(Image img, Size size)
        {
            // Stretches to exactly the given size without keeping the aspect ratio.
            Bitmap generatedImage = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(generatedImage))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, 0, 0, size.Width, size.Height);
            }
            return generatedImage;
        }

        private static Image CortarImagen(Image img, Size size)
        {
            // Offsets centre the crop: a 60x40 image cut to 40x40 gives x = 10, y = 0.
            int x = img.Width / 2 - size.Width / 2;
            int y = img.Height / 2 - size.Height / 2;
            Bitmap generatedImage = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(generatedImage))
            {
                g.DrawImage(img, new Rectangle(0, 0, size.Width, size.Height),new Rectangle(x,y, size.Width, size.Height), GraphicsUnit.Pixel);
            }
            return generatedImage;
        }


    }
}
