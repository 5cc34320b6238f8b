/*
 * A fixed-size dashboard tile that draws an SVG icon above the bold caption "Alta Alumno" and
 * opens the AltaAlumno form as a modal dialog when it is clicked. AjustaElementos works out the
 * icon and caption rectangles and the font from the current size, and it runs again whenever the
 * widget is resized or the theme changes. OnPaint only draws from those cached fields. The mouse
 * enter and leave handlers turn the _mouseOver flag on and off, and that flag decides whether
 * OnPaint draws a rounded gradient background behind the icon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValdaRio.Alumnos;
using RalriRia.Clases;
using RalriRia.Temas;
using RalriRia.Widgets;

namespace ValdaRio.Dashboard.Widgets
{
    [Widget(Nombre = "ADAltaAlumno", Filas = 2, Columnas = 2)]
    public class ADAltaAlumno : GnWidget
    {
        #region Constructor

        public ADAltaAlumno()
        {
            // Inicializamos el componente.
            InitializeComponent();

            // The SVG is loaded once and kept in _svgFile, so each relayout only renders it again
            // at a new size.
            _svgFile = SvgFile.GetFrom(nameof(Properties.Resources.Clientes_01), Properties.Resources.Clientes_01);

            setResizable(false);
            showWidgetButtons();
            DatosCompartidos.Aplicacion.onIniciado += Aplicacion_onIniciado;
            Theme.ThemeChanged += Theme_ThemeChanged;
            // Detaches the theme handler when the control is disposed, so later theme changes no
            // longer trigger a relayout of this widget.
            this.Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
            // Runs the first layout straight away using the designer size, so _imagen and
            // _rectImagen already hold values before the first paint.
            SetTheme();
        }

        /// <summary>
        /// Constructor que permite establecer si el arranque del widget se produce en modo edición.
        /// </summary>
        /// <param name="modoEdicion"></param>
        public ADAltaAlumno(bool modoEdicion)
            : this()
        {
            _modoEdicion = modoEdicion;

            if (!_modoEdicion)
            {
                DatosCompartidos.Aplicacion.onIniciado += Aplicacion_onIniciado;
            }
        }

        /// <summary>
        /// Also detaches the theme handler if the object gets finalized without being disposed
        /// first.
        /// </summary>
        ~ADAltaAlumno()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }
        #endregion

        #region Internal and Private Methods

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            SetTheme();
        }
        private async void Aplicacion_onIniciado(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Carga los datos del widget en los controles del mismo.
        /// </summary>
        public override async Task CargaDatos()
        {

        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // dibujar fondo bonito.
            if (_mouseOver)
            {
                // Insets the highlight by 3 pixels on every side, so the rounded fill and its
                // outline stay inside the control bounds.
                Rectangle rectFondo = new Rectangle(3, 3, Bounds.Width - 6, Bounds.Height - 6);
                GraphicsPath rectFondoPath = GnGraphics.GetRoundPath(rectFondo, 20);
                // The gradient runs from top to bottom across the clip rectangle, from the theme's
                // BeginColor to its EndColor.
                LinearGradientBrush brushFondo = new LinearGradientBrush(e.ClipRectangle.Location,
                    new Point(e.ClipRectangle.X, e.ClipRectangle.Y + e.ClipRectangle.Height),
                    Theme.Tema.WidgetRollOverBackColor.BeginColor,
                    Theme.Tema.WidgetRollOverBackColor.EndColor);
                e.Graphics.FillPath(brushFondo, rectFondoPath);

                e.Graphics.DrawPath(_penLineas, rectFondoPath);
            }

            // Anti-aliasing is switched on here, so it affects the icon and caption drawn after
            // this point.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // dibujar imagen.
            e.Graphics.DrawImage(_imagen, _rectImagen);

            // _fontTexto stays null until FontTools returns a positive size, and until then the
            // caption is not drawn.
            if (_fontTexto != null)
            {
                // dibujar texto.
                var sizeText = e.Graphics.MeasureString(Texto, _fontTexto);

                // Centres the text inside _rectTexto. For example, a rectangle 200 wide starting
                // at 0 with text 80 wide gives x = 0 + 100 - 40 = 60.
                PointF posTexto = new PointF(_rectTexto.Left + _rectTexto.Width / 2 - sizeText.Width / 2,
                    _rectTexto.Top + _rectTexto.Height / 2f - sizeText.Height / 2);

                e.Graphics.DrawString(Texto, _fontTexto, new SolidBrush(Theme.Tema.GnLabelForeColor), posTexto);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The icon and font depend on the current size, so they are rebuilt every time the
            // widget is resized.
            AjustaElementos();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);


            AltaAlumno frmAlumno = new AltaAlumno();

            // ShowDialog blocks until the user closes the form, and the widget does not read
            // anything back from it.
            frmAlumno.ShowDialog();

        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);


            // A single click opens the same dialog that a double click opens.
            AltaAlumno frmAlumno = new AltaAlumno();

            frmAlumno.ShowDialog();

        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Cursor = Cursors.Hand;
            _mouseOver = true;
            // Invalidate schedules a repaint, so OnPaint can add the hover background.
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Cursor = Cursors.Default;
            _mouseOver = false;
            // The repaint drops the hover background.
            Invalidate();
        }
        private void SetTheme()
        {
            // Theme colours are read in OnPaint, so only the font, which takes the theme's
            // FontName, has to be rebuilt here.
            AjustaElementos();
        }


        /// <summary>
        /// Splits the inner area (the size minus the padding) into a square icon across the top 75
        /// percent of the height and a caption band below it. For example, with an inner size of
        /// 200 by 160, the icon is 120 by 120 at x = Padding.Left + 100 - 60, and the text band is
        /// 200 wide and 40 high.
        /// </summary>
        private void AjustaElementos()
        {
            var alto = Height - Padding.Top - Padding.Bottom;
            var ancho = Width - Padding.Left - Padding.Right;

            // primero establecemos la altura de la imagen.
            var altoImagen = (int)(alto * 0.75f);
            // The icon is rendered as a bitmap at exactly altoImagen pixels square, which keeps
            // DrawImage from scaling it.
            _imagen = SvgTools.GetImagen(_svgFile, new System.Drawing.Size(altoImagen, altoImagen));

            // el rectangulo donde se pintara la imagen.
            _rectImagen = new Rectangle(Padding.Left + ancho / 2 - altoImagen / 2, Padding.Top, altoImagen, altoImagen);

            // ahora establecemos el texto
            _rectTexto = new Rectangle(Padding.Left, _rectImagen.Bottom, ancho, alto - _rectImagen.Height);

            // FontTools picks a size that fits Texto inside _rectTexto.
            float size = FontTools.GetFontSize(_rectTexto, Texto);

            // When the returned size is zero or negative, the previous font is kept, so a very
            // small widget can still draw its caption with an older, larger font.
            if (size > 0f)
            {
                _fontTexto = new Font(Theme.Tema.FontName, size, FontStyle.Bold);
            }

            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ADAltaAlumno
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ADAltaAlumno";
            this.Size = new System.Drawing.Size(1130, 729);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region Private Declarations

        /// <summary>
        /// Used both for measuring the font size and for drawing the caption.
        /// </summary>
        private const string Texto = "Alta Alumno";
        private readonly SvgFile _svgFile;
        /// <summary>
        /// The icon and caption rectangles are in client coordinates and are recomputed by
        /// AjustaElementos.
        /// </summary>
        private Rectangle _rectImagen;
        private Rectangle _rectTexto;
        private Font _fontTexto;
        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave; OnPaint reads it to decide whether to
        /// draw the highlight.
        /// </summary>
        private bool _mouseOver;
        private Image _imagen;
        private IContainer components;

        #endregion
    }
}
