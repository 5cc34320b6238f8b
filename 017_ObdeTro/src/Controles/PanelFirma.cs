/*
 * Shows a signature inside a white rounded box that keeps a fixed width-to-height ratio and is
 * centred in the control. Setting Firma turns the string into an image through TrazadoAndroid, or
 * clears the image when the string is blank, and then repaints. AjustaElementos recomputes the box
 * on construction and on every resize. The paint handlers draw the box, then either the image
 * scaled into it or a centred "Sin firmar" text.
 */
using RalriRia.Clases;
using static RalriRia.Clases.Theme;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ObdeTro.Controles
{
    public class PanelFirma : Control
    {
        private string _strFirma;
        private const string textoSinFirma = "Sin firmar";
        private Image _imagen;
        private Rectangle _rect;
        private Rectangle _imagenRect;
        /// <summary>
        /// Width-to-height ratio that the signature box keeps.
        /// </summary>
        private float aspectRatioFirma = 1.7793595f;

        public string Firma
        {
            get
            {
                return _strFirma;
            }

            set
            {
                _strFirma = value;
                if (string.IsNullOrWhiteSpace(_strFirma))
                {
                    _imagen = null;
                }
                else
                {
                    // The image is built once per assignment and reused on every repaint.
                    _imagen = new TrazadoAndroid(_strFirma).Imagen;
                }
                Invalidate();
            }
        }

        public PanelFirma()
        {
            AjustaElementos();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            AjustaElementos();
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // The white box is filled here on _imagenRect; OnPaint then draws the image into the
            // same rectangle.
            pevent.Graphics.Clear(Tema.PrimaryBackgroundColor.BeginColor);

            GraphicsPath bordeRedondeado = GnGraphics.GetRoundPath(_imagenRect, -1);
            Brush backgroundColor = new SolidBrush(Color.White);
            pevent.Graphics.FillPath(backgroundColor, bordeRedondeado);
            Pen ElepenBorder = new Pen(Tema.ToolStripButtonImageBoxColor, 1f);
            pevent.Graphics.DrawPath(ElepenBorder, bordeRedondeado);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_imagen != null)
            {
                e.Graphics.DrawImage(_imagen, _imagenRect, new Rectangle(0, 0, _imagen.Width, _imagen.Height), GraphicsUnit.Pixel);
            }
            else
            {
                Brush brushTexto = new SolidBrush(Tema.GnLabelForeColor);
                // The placeholder is centred on the whole control, not on the box.
                SizeF sizeString = e.Graphics.MeasureString(textoSinFirma, Theme.GetWindowFontH4());
                RectangleF rectTextoFirma = new RectangleF(
                    Bounds.Width / 2f - sizeString.Width / 2
                    , Bounds.Height / 2f - sizeString.Height / 2
                    , sizeString.Width
                    , sizeString.Height);

                e.Graphics.DrawString(textoSinFirma, Theme.GetWindowFontH4(), brushTexto, rectTextoFirma);
            }
        }

        /// <summary>
        /// Fits the largest box of that ratio inside the control, less a small margin. Example at
        /// 360x300: 360/300 = 1.2 is below the ratio, so the width is 357, the height is
        /// (int)(357/1.7793595) = 200, and the box is (1, 50, 357, 200). A zero or negative size
        /// returns early and keeps the previous box.
        /// </summary>
        private void AjustaElementos()
        {
            _rect = new Rectangle(1, 1, Width - 2, Height - 2);

            if (_rect.Width <= 0 || _rect.Height <= 0)
            {
                return;
            }

            if ((float)Width / Height < aspectRatioFirma)
            {
                int height = (int)((Width - 3) / aspectRatioFirma);
                _imagenRect = new Rectangle(1, Height / 2 - height / 2, Width - 3, height);
            }
            else
            {
                int width = (int)((Height - 3) * aspectRatioFirma);
                _imagenRect = new Rectangle(Width / 2 - width / 2, 1, width, Height - 3);
            }

            Invalidate();
        }
    }
}
