using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.Paneles
{
    /// <summary>
    /// Panel con doble búfer que toma el fondo de su contenedor y puede mostrar encima de su
    /// contenido la imagen de carga.
    /// </summary>
    public class GnPanel : Panel
    {
        private PictureBox imgLoading;

        public GnPanel()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// Muestra u oculta la imagen de carga centrada sobre el panel; llamar dos veces con el
        /// mismo valor no hace nada.
        /// </summary>
        public void ShowLoading(bool visible)
        {
            if (visible)
            {
                if (imgLoading != null) return;
                int size = (int)(Math.Min(Width, Height) * 0.7);
                imgLoading = new PictureBox
                {
                    BackColor = Color.Transparent,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Image = Properties.Resources.Loading_2,
                    Size = new Size(size, size),
                    Left = Width / 2 - size / 2,
                    Top = Height / 2 - size / 2,
                    Anchor = AnchorStyles.None
                };
                Controls.Add(imgLoading);
                imgLoading.BringToFront();
            }
            else
            {
                if (imgLoading == null) return;
                Controls.Remove(imgLoading);
                imgLoading.Dispose();
                imgLoading = null;
            }
        }
    }
}
