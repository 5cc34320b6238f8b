/*
 * A radio button that paints itself in the current theme's colors. setTheme copies four theme
 * colors into the check and border fields and the base BackColor and ForeColor. OnPaint draws an
 * 18-pixel ring, a 12-pixel dot inside it when checked, and then the text. The constructor calls
 * setTheme once and subscribes to Theme.ThemeChanged so that later theme switches call it again.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RalriRia.RadioButton
{
    public class GnRadioButton : System.Windows.Forms.RadioButton
    {
        private Color checkColor;
        private Color borderColor;
        private IContainer components;

        /// <summary>
        /// Hidden from the designer and from IntelliSense, and set only privately, so the displayed
        /// color always comes from setTheme writing through base.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new Color BackColor { get { return base.BackColor; } private set { base.BackColor = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(false),  EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new Color ForeColor { get { return base.ForeColor; } private set { base.ForeColor = value; } }

        public GnRadioButton()
        {
            // A height of 21 leaves room for the 18-pixel ring that OnPaint centers vertically.
            MinimumSize = new Size(0,21);
            Padding = new Padding(10, 0,0,0);
            // Subscribes to a static event, which keeps this control reachable, so it is removed
            // on Dispose.
            Clases.Theme.ThemeChanged += Theme_ThemeChanged;
            Disposed += (s, e) => Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
            setTheme();
        }

        ~GnRadioButton() { Clases.Theme.ThemeChanged -= Theme_ThemeChanged; }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float cir_size = 18f; // tamaño del círculo exterior
            float dot_size = 12f; // Tamaño del punto interior
            // The ring is centered on Height / 2; with Height 21, Y = (21 - 18) / 2 = 1.5.
            RectangleF cir = new RectangleF
            {
                X = 0.5f, // Posición X más a la izquierda
                Y = (Height - cir_size) / 2, // Centramos verticalmente
                Width = cir_size,
                Height = cir_size
            };

            // The dot shares the ring's center: X = 0.5 + (18 - 12) / 2 = 3.5, and with Height 21,
            // Y = (21 - 12) / 2 = 4.5.
            RectangleF dot = new RectangleF
            {
                X = cir.X + (cir.Width - dot_size) / 2, // Centramos horizontalmente dentro del círculo
                Y = (Height - dot_size) / 2, // Centramos verticalmente
                Width = dot_size,
                Height = dot_size
            };
            using (Pen pen = new Pen(borderColor, 1.6f))
            using (SolidBrush sb = new SolidBrush(checkColor))
            using (SolidBrush tb = new SolidBrush(this.ForeColor))
            {
                // The whole surface is cleared with the theme back color, because none of the base
                // radio button drawing is kept.
                g.Clear(BackColor);
                if (Checked)
                {
                    // The ring is drawn in both states; only the checked state adds the filled
                    // dot.
                    g.DrawEllipse(pen, cir);
                    g.FillEllipse(sb, dot);
                }
                else
                {
                    g.DrawEllipse(pen, cir);
                }
                // Text starts 8 pixels past the ring, at x = 26. Its y uses integer division, so
                // Height 21 with a 15-pixel text gives y = 3.
                g.DrawString(Text, Font, tb, cir_size + 8, (Height - TextRenderer.MeasureText(Text, Font).Height) / 2);
            }
        }
        /// <summary>
        /// Reads Theme.Tema on every call, so it always picks up whichever theme is current when
        /// ThemeChanged fires.
        /// </summary>
        private void setTheme()
        {
            checkColor = Theme.Tema.GnRadioButtonColor;
            borderColor = Theme.Tema.GnRadioButtonBorderColor;
            base.BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            base.ForeColor = Theme.Tema.GnRadioButtonTextColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
