/*
 * Shows the signed-in user's round avatar beside their full name, and opens the configuration
 * dialog when the widget is clicked. When the application raises its started event, CargaDatos
 * loads the picture from the image cache and the name from the sections web service in two
 * parallel tasks, then shows and repaints the control on its UI thread. AjustaElementos sizes the
 * avatar square, the text box and both fonts from the control's height and padding. SetTheme
 * rebuilds the brushes and pen and then re-runs the layout; it is called at construction and on
 * every theme change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalriRia.Clases;

namespace ValdaRio.Dashboard.Widgets
{
    [RalriRia.Widgets.Widget(
        Nombre = "Información Usuario"
        , Filas = 1
        , Columnas = 2
    )]
    public partial class InfoUsuario : RalriRia.Widgets.GnWidget
    {

        /// <summary>
        /// Holds the loaded picture and full name that the layout and paint code read.
        /// </summary>
        private class Info
        {
            public Image imagen { get; set; } = null;
            public string Nombre { get; set; } = null;
            public string Iniciales
            {
                // Builds up to two uppercase letters from the first two words of the name: "  ana
                // maria lopez " becomes ANA, MARIA, LOPEZ and gives "AM", while a single word
                // gives one letter.
                get
                {
                    if (string.IsNullOrEmpty(Nombre))
                    { return ""; }
                    var nombre = Nombre.Trim().ToUpper();
                    var nombres = nombre.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // A name of only spaces passes the empty check but trims to "", which splits
                    // to no words, so it yields "" here.
                    if (nombres.Length == 0) { return ""; }
                    var iniciales = nombres[0].Substring(0, 1);
                    if(nombres.Length > 1) { iniciales += nombres[1].Substring(0, 1); }
                    return iniciales;
                }
            }
        }

        /// <summary>
        /// Written by the background load tasks and read by painting and layout.
        /// </summary>
        private Info _info = new Info();

        private bool _usuarioCargado = false;

        /// <summary>
        /// Zero-sized until AjustaElementos first runs, then recomputed on every resize and theme
        /// change.
        /// </summary>
        private Rectangle _rectImagen = new Rectangle();
        private Rectangle _rectTexto = new Rectangle();
        private Brush _brushFondoAvatar;
        private Brush _brushTextoAvatar;
        private Pen _penAvatar;
        private Font _fontAvatar;
        private Font _fontTexto;

        /// <summary>
        /// The widget starts hidden so that it is not shown empty; CargaDatos makes it visible once
        /// both loads finish.
        /// </summary>
        public InfoUsuario() : base()
        {
            InitializeComponent();

            this.setResizable(false);
            this.showWidgetButtons();

            this.Visible = false;

            Theme.ThemeChanged += Theme_ThemeChanged;
            // Detaching on Disposed stops theme changes from reaching a control that has already
            // been disposed.
            this.Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
            DatosCompartidos.Aplicacion.onIniciado += Aplicacion_onIniciado;

            SetTheme();
        }

        /// <summary>
        /// Stores the flag in the inherited edit-mode field, and outside edit mode attaches the
        /// load handler to the started event.
        /// </summary>
        public InfoUsuario(bool modoEdicion) : this()
        {
            this._modoEdicion = modoEdicion;
            if(!this._modoEdicion)
            {
                DatosCompartidos.Aplicacion.onIniciado += Aplicacion_onIniciado;
            }
        }

        /// <summary>
        /// The finalizer detaches the theme handler if Dispose never ran.
        /// </summary>
        ~InfoUsuario()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        #region Theme Change

        private void Theme_ThemeChanged(object sender, RalriRia.Temas.Tema e)
        {
            SetTheme();
        }

        #endregion

        /// <summary>
        /// An event handler has to be async void, so any exception from the load is raised here
        /// rather than returned to a caller.
        /// </summary>
        private async void Aplicacion_onIniciado(object sender, EventArgs e)
        {
            await CargaDatos();
        }

        /// <summary>
        /// Carga los datos del Widget
        /// </summary>
        /// <returns></returns>
        public override async Task CargaDatos()
        {

            var ds = new System.Data.DataSet();
            Image imagen = null;

            // Both tasks are created unstarted and then started together so they run concurrently.
            // WhenAll waits for both, and a failure in either, such as a dataset with no rows,
            // makes the await throw.
            Task taskImagen = new Task(() =>
            {
                this._info.imagen = DatosCompartidos.CacheImagenes.CargaImagen(WSCliente.AuthHeader.UserId, "Usu");
            });

            Task taskUsuario = new Task(() =>
            {
                ds = WSCliente.WS.Servicios.MyWSSecciones.getDataSetUsuarios(WSCliente.AuthHeader.UserId);
                // The name is taken from the UsuNombreCompleto column of the first row of the
                // first table.
                this._info.Nombre = ds.Tables[0].Rows[0]["UsuNombreCompleto"].ToString();
            });

            taskImagen.Start();
            taskUsuario.Start();

            await Task.WhenAll(taskImagen, taskUsuario);

            #region GUI

            // BeginInvoke queues the repaint and the show on the control's UI thread, whichever
            // thread the await resumed on.
            this.BeginInvoke(new Action(() =>
            {
                this.Invalidate();
                this.Visible = true;
            }));
            #endregion

        }

        #region Paint

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AjustaElementos();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Anti-aliasing smooths the edge of the avatar circle.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            DibujaAvatar(e.Graphics);

            var medidaTexto = e.Graphics.MeasureString(this._info.Nombre, this._fontTexto);
            var puntoTexto = new PointF(
                this._rectTexto.Left
                , this._rectTexto.Top + (this._rectTexto.Height / 2f) - (medidaTexto.Height / 2f)
                );

            // The name is drawn inside _rectTexto in the theme's label color, and the brush is
            // disposed after each paint.
            using (var brushTexto = new SolidBrush(Theme.Tema.GnLabelForeColor))
                e.Graphics.DrawString(this._info.Nombre, this._fontTexto, brushTexto, this._rectTexto);
        }

        /// <summary>
        /// Fills and outlines the circle inscribed in _rectImagen, then clips to it so the photo or
        /// the initials stay inside the circle.
        /// </summary>
        private void DibujaAvatar(Graphics g)
        {
            //Dibuja la figura
            GraphicsPath circulo = new GraphicsPath();
            circulo.AddEllipse(this._rectImagen);

            g.FillPath(this._brushFondoAvatar, circulo);
            g.DrawPath(this._penAvatar, circulo);
            g.SetClip(circulo);

            // An image that is one pixel wide or less counts as no photo, and the initials are
            // drawn instead.
            if(this._info.imagen != null && this._info.imagen.Width > 1)
            {
                // The photo is scaled to the size from AjustaTamanoImagenFill, and CortarImagen
                // then takes a centered piece the size of the avatar square, which is drawn into
                // it.
                var sizeImagen = ImageTools.AjustaTamanoImagenFill(this._info.imagen, this._rectImagen);

                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                var imgEscalada = EscalarImagen(this._info.imagen, sizeImagen);
                var imgCortada = CortarImagen(imgEscalada, this._rectImagen.Size);
                var rectFoto = new Rectangle(
                    this._rectImagen.Width / 2 - sizeImagen.Width / 2
                    , this._rectImagen.Height / 2 - sizeImagen.Height / 2
                    , sizeImagen.Width
                    , sizeImagen.Height
                    );

                g.DrawImage(imgCortada, this._rectImagen);
                imgCortada.Dispose();
                imgEscalada.Dispose();
            } else
            {
                TextRenderer.DrawText(
                    g
                    , this._info.Iniciales
                    , this._fontAvatar
                    , this._rectImagen
                    , Theme.Tema.GnButtonForeColor
                    , TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter
                );
            }
            // The clip is reset so that the name drawn afterwards in OnPaint is not cut to the
            // circle.
            g.ResetClip();
            circulo.Dispose();
        }

        #endregion

        private void SetTheme()
        {
            _brushFondoAvatar = new SolidBrush(Theme.Tema.ToolStripButtonImageBoxColor);
            _brushTextoAvatar = new SolidBrush(Theme.Tema.ToolStripForeColor);
            // The pen has a 0.5 width, which gives a hairline outline.
            _penAvatar = new Pen(Theme.Tema.IconoColorLineas, 0.5f);

            AjustaElementos();
        }

        /// <summary>
        /// Ajusta los elementos del control ante un cambo de tamaño
        /// </summary>
        private void AjustaElementos()
        {
            // Sets the avatar side to the height inside the vertical padding, but never below 14.
            // For example, a height of 836 with no padding gives an 836-pixel square at the
            // top-left padding corner.
            int alto = Math.Max(this.Height - this.Padding.Top - this.Padding.Bottom, 14);
            this._rectImagen = new Rectangle(this.Padding.Left, this.Padding.Top, alto, alto);
            this._fontAvatar = new Font(
                Theme.Tema.FontName
                , FontTools.GetFontSize(this._rectImagen, "AA")
                , FontStyle.Bold
            );

            // The text box is 75% of the avatar height and is centered against it. With alto 100
            // it is 75 tall and starts 13 pixels below the top padding, 5 pixels right of the
            // avatar, and reaches to the right padding.
            int altoTexto = (int)(alto * 0.75f);
            this._rectTexto = new Rectangle(
                this._rectImagen.Right + 5
                , this.Padding.Top + ((alto / 2) - (altoTexto / 2))
                , this.Width - this.Padding.Right - this._rectImagen.Right - 5
                , altoTexto
                );
            // The text font is sized to the current name, so it reflects whatever name was loaded
            // when the layout last ran.
            this._fontTexto = new Font(
                Theme.Tema.FontName
                , FontTools.GetFontSize(this._rectTexto, this._info.Nombre)
                , FontStyle.Bold
            );

            // Repaints the control with the new layout.
            this.Invalidate();
        }

        /// <summary>
        /// Returns a new bitmap that the caller must dispose.
        /// </summary>
        private Image EscalarImagen(Image img, System.Drawing.Size size)
        {
            var bitmap = new Bitmap(size.Width, size.Height);

            using (var g = Graphics.FromImage(bitmap))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, 0, 0, size.Width, size.Height);
            }

            return bitmap;
        }

        private Image CortarImagen(Image img, System.Drawing.Size size)
        {
            // The crop is centered: an image 200 wide cut to 100 starts at x = 50.
            var x = (img.Width / 2) - (size.Width / 2);
            var y = (img.Height / 2) - (size.Height / 2);

            var bitmap = new Bitmap(size.Width, size.Height);

            using (var g = Graphics.FromImage(bitmap))
            {
                g.DrawImage(
                    img
                    , new Rectangle(0, 0, size.Width, size.Height)
                    , new Rectangle(x, y, size.Width, size.Width)
                    , GraphicsUnit.Pixel
                );
            }

            return bitmap;
        }

        /// <summary>
        /// Opens the configuration form as a modal dialog owned by this control, and releases it
        /// once the dialog closes.
        /// </summary>
        private void InfoUsuario_DoubleClick(object sender, EventArgs e)
        {
            //Muestra el contro de Perfil de Usuario
            ValdaRio.Configuraciones.Configuracion frm = new Configuraciones.Configuracion();
            frm.ShowDialog(this);
            frm.Close();
            frm.Dispose();
        }

        private void InfoUsuario_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void InfoUsuario_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor on hover marks the widget as clickable.
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// A single click opens the same configuration dialog as a double-click.
        /// </summary>
        private void InfoUsuario_Click(object sender, EventArgs e)
        {
            //Muestra el contro de Perfil de Usuario
            ValdaRio.Configuraciones.Configuracion frm = new Configuraciones.Configuracion();
            frm.ShowDialog(this);
            frm.Close();
            frm.Dispose();
        }
    }
}
