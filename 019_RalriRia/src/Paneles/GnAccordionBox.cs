using RalriRia.Clases;
using RalriRia.Properties;
using RalriRia.Temas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalriRia.Paneles
{
    /// <summary>
    /// Control tipo acordeón personalizado con cabecera clickeable.
    /// Permite mostrar u ocultar el contenido colapsándolo.
    /// Puede alternar con otros controles similares para comportamiento tipo "modo acordeón".
    /// </summary>
    public partial class GnAccordionBox : GroupBox
    {
        #region atributos
        /// <summary>
        /// Left, top, right and bottom spacing of the header text; the arrow sits inside the right
        /// margin.
        /// </summary>
        private Padding _paddingTitleBar = new Padding(10, 3, 5, 3);
        private bool _expanded = true;
        /// <summary>
        /// Size restored on expand; it is captured on each collapse, so this default applies only
        /// if the box is expanded before it was ever collapsed.
        /// </summary>
        private Size _tamanoOriginal = new Size(150, 100);
        /// <summary>
        /// Height the box shrinks to when collapsed; recomputed by AjustaTamano.
        /// </summary>
        private int _headerHeight = 20;

        private Brush _textBrush;
        private Brush _backgroundBrush;
        private Rectangle _headerRect;
        private Rectangle _textHeaderRect;
        private Rectangle _arrowRect;

        /// <summary>
        /// The arrow images are regenerated whenever the arrow rectangle changes size or position.
        /// </summary>
        private Image _imageup;
        private Image _imagedown;
        private double dpi;

        /// <summary>
        /// Evento que se dispara al cambiar el estado de visibilidad del contenido.
        /// </summary>
        public event EventHandler ExpandedChange;
        #endregion

        #region Propiedades

        /// <summary>
        /// Fuente de la cabecera del acordeón, sólo dependiente del tema.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Font Font { get => base.Font; private set => base.Font = value; }

        /// <summary>
        /// Color del texto del acordeón, sólo dependiente del tema.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color ForeColor { get => base.ForeColor; private set => base.ForeColor = value; }


        /// <summary>
        /// Color de fondo del acordeón.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color BackColor { get => base.BackColor; private set => base.BackColor = value; }


        /// <summary>
        /// Separación interna de la cabecera respecto al texto.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Padding Padding { get => base.Padding; private set => base.Padding = value; }

        /// <summary>
        /// Tamaño del control.
        /// </summary>
        public new Size Size
        {
            get => base.Size;
            set
            {
                // Only recomputes on a real change; OnResize assigns the same size back, which
                // stops here.
                if (value != base.Size)
                {
                    base.Size = value;
                    AjustaTamano();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Indica si el contenido del acordeón está expandido.
        /// </summary>
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                // Guarded so that setting the same value neither resizes nor raises
                // ExpandedChange.
                if (_expanded != value)
                {
                    _expanded = value;
                    SetExpanded();
                    // Raised after the size has already changed, so handlers see the new layout.
                    ExpandedChange?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Texto de la cabecera.
        /// </summary>
        public new string Text
        {
            get { return base.Text; }
            set
            {
                if (base.Text != value)
                {
                    base.Text = value;
                    // The header height depends on the measured text, so a new text can change the
                    // collapsed height.
                    AjustaTamano();
                    this.Invalidate();
                }
            }
        }
        #endregion

        public GnAccordionBox()
        {
            InitializeComponent();
            // Habilitar el doble buffer                
            DoubleBuffered = true;
            //Nos suscribimos al evento que capturará el cambio en los atributos del tema.  
            Theme.ThemeChanged += Theme_ThemeChanged;
            this.Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
            //Inicializamos los atributos.
            setTheme();
        }
        #region destructor
        // Metodo al desechar la instancia.
        ~GnAccordionBox()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;  // Desuscribirse para evitar fugas de memoria
        }
        #endregion

        #region Handlers
        // Capturamos el evento donde se cambia el tema para actualizar
        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();  // Reaccionar al cambio de tema
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            AjustaTamano();
            this.Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Routes through the Size setter, which sees no change and returns, so only the next
            // two lines do work.
            this.Size = base.Size;
            AjustaTamano();
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            // Skips the header when the invalidated area does not touch it; the check uses the
            // text rectangle, not the full header rectangle.
            if (pevent.ClipRectangle.IntersectsWith(_textHeaderRect))
            {
                PintaCabecera(pevent);
            }
        }

        private void PintaCabecera(PaintEventArgs pevent)
        {
            // Pintamos la zona de la cabecera.

            // Dibuja un rectángulo redondeado solo en la parte superior del GroupBox
            GraphicsPath pathTop = GnGraphics.GetRoundPathTop(_headerRect);
            // The path is never disposed.
            pevent.Graphics.FillPath(_backgroundBrush, pathTop);

            // Ahora vamos a pintar el texto de cabecera.
            pevent.Graphics.DrawString(this.Text, this.Font, _textBrush, _textHeaderRect);

            // Y ahora vamos a pintar el icono que indica si está expandida o no.
            if (_expanded)
                pevent.Graphics.DrawImage(_imageup, _arrowRect);
            else
                pevent.Graphics.DrawImage(_imagedown, _arrowRect);
        }


        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only a click on the arrow toggles the box; a click elsewhere on the header does
            // nothing.
            if (_arrowRect.Contains(e.Location))
                Expanded = !Expanded;
        }
        #endregion

        #region métodos
        // Metodo para ajustar el tamaño.
        private void AjustaTamano()
        {
            SizeF stringWidth;
            // Creamos un gráfico temporal para poder medir el texto para la cabecera.
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                stringWidth = g.MeasureString(this.Text, this.Font);
            }

            // Obtenemos el rectángulo donde pintaremos la cabecera.
            _textHeaderRect = new Rectangle(_paddingTitleBar.Left, _paddingTitleBar.Top,
                                        this.Width - _paddingTitleBar.Left - _paddingTitleBar.Right,
                                        (int)stringWidth.Height + (int)(stringWidth.Height * (DPI.dpi - 1)) + _paddingTitleBar.Bottom);

            // For example 16px text with 3 + 3 padding gives 22, and at DPI.dpi 1.5 this becomes
            // 33.
            _headerHeight = (int)stringWidth.Height + _paddingTitleBar.Top + _paddingTitleBar.Bottom;
            // Escalado DPI
            _headerHeight += (int)(_headerHeight * (DPI.dpi - 1));
            // Starts at y 1, so the top row of pixels is left unpainted by the header.
            _headerRect = new Rectangle(0, 1, this.Width, _headerHeight);

            // Retocamos el padding para que no se solapen los labels con la cabecera.
            var p = this.Padding;
            // Pushes child controls below the header; with padding 3 + 3, this is 11 at DPI.dpi
            // 1.0.
            p.Top = _paddingTitleBar.Top + _paddingTitleBar.Bottom + 5 + (int)(_headerHeight * (DPI.dpi - 1));
            this.Padding = p;
            // Rectángulo donde se pintará la flecha de la cabecera.
            Rectangle newarrowRect = new Rectangle(this.Width - _paddingTitleBar.Right - _textHeaderRect.Height,
                                                _paddingTitleBar.Top,
                                                _textHeaderRect.Height, _textHeaderRect.Height);
            // The arrow images are rebuilt only when the arrow rectangle moves or resizes, which
            // spares a rerender on each layout.
            if (newarrowRect != _arrowRect)
            {
                _arrowRect = newarrowRect;
                // The arrow is a square whose side equals the text row height, sitting flush
                // against the right padding.
                _imagedown = SvgTools.GetImagen(SvgFile.GetFrom("down", Resources.down), new Size(_textHeaderRect.Height, _textHeaderRect.Height));
                _imageup = SvgTools.GetImagen(SvgFile.GetFrom("up", Resources.up), new Size(_textHeaderRect.Height, _textHeaderRect.Height));
            }
        }

        /// <summary>
        /// Metodo para contraer el panel accordion.
        /// </summary>
        private void SetExpanded()
        {
            // Ya existe el tamaño en agrupado expandido.
            if (_expanded)
            {
                // Restores the size saved at the last collapse; any resize made while collapsed is
                // discarded.
                base.Size = _tamanoOriginal;
            }
            else
            {
                // Dejamos guardado el tamaño en agrupado expandido.
                _tamanoOriginal = base.Size;
                // Dejamos solo el tamaño de la cabecera.
                base.Size = new Size(this.Width, _headerHeight);

            }
            this.Invalidate();
        }

        /// <summary>
        /// Metodo para saber si el accordion solo contiene radio buttons.
        /// </summary>
        /// <param name="Controls"></param>
        /// <returns></returns>
        private bool SoloRadios(Control.ControlCollection Controls)
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                // A leaf control that is neither a RadioButton nor a CheckBox fails the check;
                // exact type matching means subclasses of these fail too.
                if (Controls[i].GetType() != typeof(System.Windows.Forms.RadioButton) &&
                    Controls[i].GetType() != typeof(CheckBox) &&
                    Controls[i].Controls.Count == 0)
                    return false;

                // Containers are checked recursively, so a panel of radio buttons passes.
                if (Controls[i].Controls.Count > 0 && !SoloRadios(Controls[i].Controls))
                    return false;
            }

            // An empty collection counts as passing.
            return true;
        }

        // Metodo para actualizar el control segun el tema actual
        private void setTheme()
        {
            // The font is set before measuring, since AjustaTamano measures the header text with
            // it.
            this.Font = Theme.GetWindowFontH3();
            _textBrush = new SolidBrush(Theme.Tema.GnGroupBoxTextColor);
            _backgroundBrush = new SolidBrush(Theme.Tema.GnLabelCampoBackgroundColor);
            this.BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            AjustaTamano();
            this.Invalidate();
        }
        #endregion
    }
}
