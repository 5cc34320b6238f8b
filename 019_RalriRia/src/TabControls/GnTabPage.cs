/*
 * A TabPage that takes its font and background from the global theme and carries an SVG rasterized
 * to a 24-pixel square image. Theme changes reapply the style through setTheme, and the
 * subscription is removed when disposed and in the finalizer. Font, BackColor and
 * UseVisualStyleBackColor are hidden from the designer and get protected setters. TabSize reports
 * the header size needed for the icon plus the text.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RalriRia.TabControls
{
    /// <summary>
    /// Extienede la claseTabPage para permitir ser un página del nuestor control
    /// GnTabControl
    /// </summary>
    public partial class GnTabPage : TabPage
    {
        /// <summary>
        /// Side of the square icon, used both when rasterizing the SVG and when sizing the tab in
        /// TabSize.
        /// </summary>
        private const int ImageSize = 24;
        private SvgFile _svg;
        private Image _image;

        public GnTabPage() : base() {
            InitializeComponent();
            // With the visual-style background off, the page paints with BackColor, so the theme
            // color set in setTheme is what shows.
            base.UseVisualStyleBackColor = false;
            Theme.ThemeChanged += Theme_ThemeChanged;
            this.Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
            setTheme();
        }

        public GnTabPage(string Text) : this() {
            this.Text = Text;
        }

        /// <summary>
        /// Destructor de la clase, se desvicula de su notificación de cambio de temas.
        /// </summary>
        ~GnTabPage() {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        /// <summary>
        /// Interceptamos la notificación de cambio de tema.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Theme_ThemeChanged(object sender, Tema e) {
            setTheme();
        }


        [EditorAttribute(typeof(SvgPicker), typeof(UITypeEditor)),
        EditorBrowsable(EditorBrowsableState.Always),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual SvgFile Svg {
            get {
                return _svg;
            }
            set {
                _svg = value;
                // Unlike GnImagen, every assignment rasterizes again, even when the same SVG is
                // set.
                Size size = new Size(ImageSize, ImageSize);
                if (_svg == null) {
                    // A null SVG also goes through GetImagen, so _image holds whatever it returns
                    // for null, and TabSize then checks that value.
                    _image = SvgTools.GetImagen(null, size);
                }
                else {
                    _image = SvgTools.GetImagen(value, size);

                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hidden from the property grid and serialization, with a protected setter, so code
        /// holding a GnTabPage reference can read the font but not set it; setTheme sets it through
        /// this setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Font Font {
            get {
                return base.Font;
            }
            protected set {
                base.Font = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color BackColor {
            get {
                return base.BackColor;
            }
            protected set {
                base.BackColor = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new bool UseVisualStyleBackColor {
            get {
                return base.UseVisualStyleBackColor;
            }
            protected set {
                base.UseVisualStyleBackColor = value;
            }
        }
        
        /// <summary>
        /// Actualiza los colores y fuentes al tema que esté definido a nivel global.
        /// </summary>
        private void setTheme() {
            // Always uses the primary background color, whichever theme is active.
            this.Font = Theme.GetWindowFont();
            this.BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
        }
        

        protected override void OnClick(EventArgs e) {
            base.OnClick(e);
        }

        /// <summary>
        /// Propiedad para calcular el tamaño del control
        /// </summary>
        public Size TabSize {
            get {
                // Starts from 20x10 of padding. With an icon and text measuring 60x15, width = 20
                // + 24 + 60 = 104 and height = max(15, 24) = 24; with no icon and empty text the
                // size is 70x10.
                Size tabSize = new Size(20, 10);
                if (_image != null) {
                    tabSize.Width += ImageSize;
                    tabSize.Height = ImageSize;
                }
                if (string.IsNullOrEmpty(this.Text)) {
                    tabSize.Width += 50;
                }
                else {
                    Size txtSize = TextRenderer.MeasureText(this.Text, Font);
                    tabSize.Height = Math.Max(txtSize.Height, tabSize.Height);
                    tabSize.Width += txtSize.Width;
                }
                return tabSize;
            }
        }

        /// <summary>
        /// Propiedad de sólo lectura que devuelve la imagen asociada a este control a través
        /// de la propiedad Svg.
        /// </summary>
        public Image ImagenSvg
        {
            get
            {
                // Returns the bitmap cached by the Svg setter without building it again.
                return _image;
            }
        }


    }
}
