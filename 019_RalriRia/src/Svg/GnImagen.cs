/*
 * Paints an SVG, rasterized to the control's full client size, over a solid background taken from
 * the global theme, with optional blue margin guides for design work. The cached bitmap _imagen is
 * rebuilt from _svg whenever the SVG, the size or the theme changes, and OnPaint only draws that
 * bitmap. The control subscribes to Theme.ThemeChanged in its constructor and unsubscribes both
 * when disposed and in the finalizer.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.Temas;

namespace RalriRia.Svg
{
    public partial class GnImagen : UserControl
    {

        SvgFile _svg;
        Image _imagen;
        Brush _backgroundColor;
        bool _mostrarGuias;
        TipoColorFondo _tipoColorFondo;


        /// <summary>
        /// Devuelve o establece la información de la imagen
        /// </summary>
        [EditorAttribute(typeof(SvgPicker), typeof(UITypeEditor)),
        EditorBrowsable(EditorBrowsableState.Always),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public SvgFile Svg {
            get {
                return _svg;
            }
            set {
                // Reassigns only when exactly one side is null or the hashes differ. Assigning an
                // SvgFile whose Hash equals the current one is ignored, so nothing is rasterized
                // again and no repaint is queued; two nulls also compare equal and are ignored.
                if ((_svg == null && value != null) || ((_svg != null && value == null) || (_svg?.Hash != value?.Hash))) {
                    _svg = value;
                    if (_svg == null) {
                        _imagen = null;
                    }
                    else {
                        // Rasterized at the current Width and Height; OnResize repeats this, so
                        // the bitmap keeps matching the client size.
                        _imagen = SvgTools.GetImagen(value, new Size(this.Width, this.Height));
                    }
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Si esta propiedad es true, se mostrarán unas líneas azules para indicar los márgenes
        /// que hay: superior/inferior ;  izquierdo/derecho
        /// 
        /// Esto apra el diseñador de controles
        /// </summary>
        public bool MostrarGuias {
            get {
                return _mostrarGuias;
            }
            set {
                _mostrarGuias = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Indica si es de fondo primario, o secundario
        /// </summary>
        public TipoColorFondo TipoColorFondo {
            get {
                return _tipoColorFondo;
            }
            set {
                if (_tipoColorFondo != value) {
                    _tipoColorFondo = value;
                    setTheme();
                    this.Invalidate();
                }
            }
        }
        public GnImagen() {
            InitializeComponent();
            Theme.ThemeChanged += Theme_ThemeChanged;
            Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
            // Set after InitializeComponent, which had set AutoScaleMode.Font, so the control is
            // not rescaled by font.
            AutoScaleMode = AutoScaleMode.None;
            setTheme();
        }

        /// <summary>
        /// Destructor. Nos desvinculamos del cambio de temas
        /// </summary>
        ~GnImagen() {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        /// <summary>
        /// Ganchamos con el cambio de temas para
        /// solicitar el redibujado del mismo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Theme_ThemeChanged(object sender, Tema e) {
            setTheme();
        }


        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            this.Invalidate();
            // Invalidate only queues a repaint, so the paint sees the bitmap rebuilt below; with
            // no SVG the cached bitmap is dropped instead.
            if (_svg == null) {
                _imagen = null;
                return;
            }
            _imagen = SvgTools.GetImagen(_svg, new Size(this.Width, this.Height));
        }
        protected override void OnPaint(PaintEventArgs pevent) {
            // Only the clip rectangle is filled, while the image is drawn over the whole client
            // area.
            pevent.Graphics.FillRectangle(_backgroundColor, pevent.ClipRectangle);
            dibujaImagen(pevent);

            //Dibujamos las guías - sólo para el diseñador
            if (_mostrarGuias) {
                // Margins are 40/512 of each side, and 0.921875 equals 1 - 40/512, so the guides
                // sit symmetrically; for a width of 64 the vertical lines fall at x=5 and x=59.
                int MargenIzq = (int)Math.Round((this.Width * 40 / 512.0), 0);
                int MargenSup = (int)Math.Round((this.Height * 40 / 512.0), 0);
                int MargenDer = (int)Math.Round((this.Width * 0.921875), 0);
                int MargenInf = (int)Math.Round((this.Height * 0.921875), 0);

                pevent.Graphics.DrawLine(Pens.Blue, 0, MargenSup, this.Width, MargenSup);
                pevent.Graphics.DrawLine(Pens.Blue, 0, MargenInf, this.Width, MargenInf);
                pevent.Graphics.DrawLine(Pens.Blue, MargenIzq, 0, MargenIzq, this.Height);
                pevent.Graphics.DrawLine(Pens.Blue, MargenDer, 0, MargenDer, this.Height);
            }
        }

        private void setTheme() {
            // Any value other than Primario picks the secondary background color.
            if (_tipoColorFondo == TipoColorFondo.Primario) {
                _backgroundColor = new SolidBrush(Theme.Tema.PrimaryBackgroundColor.BeginColor);
            }
            else {
                _backgroundColor = new SolidBrush(Theme.Tema.SecondaryBackgroundColor.BeginColor);
            }
            if (_svg != null) {
                _imagen = SvgTools.GetImagen(_svg, new Size(this.Width, this.Height));
            }

            this.Invalidate();
        }


        private void dibujaImagen(PaintEventArgs pevent) {
            // Tests the Svg property rather than _imagen; the setter and OnResize set or clear
            // both together.
            if (Svg == null) { return; }
            pevent.Graphics.DrawImage(_imagen, new Rectangle(0, 0, this.Width, this.Height));
        }

    }
}
