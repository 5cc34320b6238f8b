/*
 * Base control for widgets that span a number of grid columns and rows, painted as a rounded,
 * themed panel. Three icon buttons sit in the corners: move at the top left, remove at the top
 * right and configuration at the bottom right. They show only in design mode and are placed again
 * on each resize. The widget rebuilds its pen and brush when the theme changes. Subclasses
 * override CargaDatos and IsAvailable, and the display name comes from WidgetAttribute.
 */
using RalriRia.Clases;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Svg;
using System.Reflection;
using RalriRia.Temas;
using System.Drawing.Drawing2D;

namespace RalriRia.Widgets
{
    public class GnWidget : UserControl, IWidget
    {
        /// <summary>
        /// Minimum column and row counts that SetNewSize will not go below.
        /// </summary>
        public int minColumnas { get; set; }
        public int minFilas { get; set; }
        public string tag { get; set; }
        private string _nombre;

        private bool _resizable { get; set; }

        protected Pen _penLineas;
        private Brush _brushFondo;
        private int _columnas;
        private int _filas;
        private bool _activo;

        public bool _modoEdicion;

        protected bool _designMode = true;
        private RalriRia.Svg.GnImagen _configPictureBox;
        private RalriRia.Svg.GnImagen _movePictureBox;
        private RalriRia.Svg.GnImagen _removePictureBox;

        public int Columnas
        {
            get => _columnas;
            set => _columnas = value;
        }

        public int Filas
        {
            get => _filas;
            set => _filas = value;
        }

        public bool Activo
        {
            get => _activo;
            set => _activo = value;
        }


        /// <summary>
        /// The setter is hidden from outside callers, so only this class and its subclasses can
        /// change the padding, which the constructor sets to 10 on every side.
        /// </summary>
        public new Padding Padding
        {
            get => base.Padding;
            protected set => base.Padding = value;
        }

        public RalriRia.Svg.GnImagen configPictureBox => _configPictureBox;

        public RalriRia.Svg.GnImagen movePictureBox => _movePictureBox;

        public RalriRia.Svg.GnImagen removePictureBox => _removePictureBox;

        public GnWidget()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            // The handler is removed again in Dispose and in the finalizer.
            Theme.ThemeChanged += Theme_ThemeChanged;
            Padding = new Padding(10, 10, 10, 10);
            // Creates the pen and brush before the first paint, so OnPaint always has them.
            SetTheme();
        }

        ~GnWidget()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }


        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            SetTheme();
        }

        private void SetTheme()
        {
            // The pen and brush are created anew on each theme change, taking the current border
            // color, border width and background.
            _penLineas = new Pen(Theme.Tema.WidgetColorBorde, Theme.Tema.WidgetAnchoBorde);
            _brushFondo = new SolidBrush(Theme.Tema.SecondaryBackgroundColor.BeginColor);
            Invalidate();
        }


        public void setDesignMode(bool designMode)
        {
            // Needs the icon buttons that InitializeComponent creates in the constructor.
            _designMode = designMode;
            _movePictureBox.Visible = designMode;
            _removePictureBox.Visible = designMode;
            _configPictureBox.Visible   = designMode;
        }

        public void setResizable(bool value)
        {
        }

        public bool isResizable()
        {

            return _resizable;
        }

        public void showWidgetButtons()
        {
            
            // Raises the icons above any child controls a subclass has added, so they stay
            // clickable.
            _movePictureBox.BringToFront();
            _removePictureBox.BringToFront();
            _configPictureBox.BringToFront();
        }
        private void InitializeComponent()
        {
            this._configPictureBox = new RalriRia.Svg.GnImagen();
            this._movePictureBox = new RalriRia.Svg.GnImagen();
            this._removePictureBox = new RalriRia.Svg.GnImagen();
            this.SuspendLayout();
            // 
            // _configPictureBox
            // 
            this._configPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._configPictureBox.BackColor = System.Drawing.Color.White;
            this._configPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._configPictureBox.Location = new System.Drawing.Point(323, 185);
            this._configPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._configPictureBox.Name = "_configPictureBox";
            this._configPictureBox.Size = new System.Drawing.Size(32, 32);
            this._configPictureBox.Svg = RalriRia.Clases.SvgFile.GetFrom("Configuracion", RalriRia.Properties.Resources.Configuracion);
            this._configPictureBox.TabIndex = 1;
            this._configPictureBox.TabStop = false;
            // 
            // _movePictureBox
            // 
            this._movePictureBox.BackColor = System.Drawing.Color.White;
            this._movePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._movePictureBox.Location = new System.Drawing.Point(0, 0);
            this._movePictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._movePictureBox.Name = "_movePictureBox";
            this._movePictureBox.Size = new System.Drawing.Size(32, 32);
            this._movePictureBox.Svg = RalriRia.Clases.SvgFile.GetFrom("move", RalriRia.Properties.Resources.move);
            this._movePictureBox.TabIndex = 2;
            this._movePictureBox.TabStop = false;
            // 
            // _removePictureBox
            // 
            this._removePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._removePictureBox.BackColor = System.Drawing.Color.White;
            this._removePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._removePictureBox.Location = new System.Drawing.Point(323, 0);
            this._removePictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._removePictureBox.Name = "_removePictureBox";
            this._removePictureBox.Size = new System.Drawing.Size(32, 32);
            this._removePictureBox.Svg = RalriRia.Clases.SvgFile.GetFrom("remove", RalriRia.Properties.Resources.remove);
            this._removePictureBox.TabIndex = 3;
            this._removePictureBox.TabStop = false;
            this._removePictureBox.Click += new System.EventHandler(this.removePictureBox_Click);
            // 
            // GnWidget
            // 
            this.Controls.Add(this._movePictureBox);
            this.Controls.Add(this._removePictureBox);
            this.Controls.Add(this._configPictureBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "GnWidget";
            this.Size = new System.Drawing.Size(355, 217);
            this.Resize += new System.EventHandler(this.GnWidget_Resize);
            this.ResumeLayout(false);

        }

        public virtual Task CargaDatos()
        {
            return Task.CompletedTask;
        }

        
        public virtual bool IsAvailable()
        {
            return true;
        }


        private void GnWidget_Resize(object sender, EventArgs e)
        {
            // The buttons are 32 px wide, so a 355x217 widget puts configuration at (323,185) and
            // remove at (323,0), the same places the designer sets.
            _configPictureBox.Location = new Point(Width - 32, Height - 32);
            _removePictureBox.Location = new Point(Width - 32, 0);
            _movePictureBox.Location = new Point(0, 0);
        }

        private void removePictureBox_Click(object sender, EventArgs e)
        {
         
            // Parent?. makes a click on a detached widget do nothing.
            Parent?.Controls.Remove(this);                
        }

        public void SetNewSize(int columns, int rows)
        {
            // Each count is kept at its minimum at least: with minFilas 2, rows 1 gives 2 and rows
            // 3 gives 3.
            _filas = minFilas > rows ? minFilas : rows;
            _columnas = minColumnas > columns ? minColumnas : columns;
        }


        /// <inheritdoc />
        public override string ToString()
        {
            // The name is read once and then cached. The runtime type must carry WidgetAttribute,
            // and an empty Nombre is read again on each call.
            if (string.IsNullOrEmpty(_nombre))
                _nombre = GetType().GetCustomAttribute<WidgetAttribute>().Nombre;
            return _nombre;
        }

        /// <inheritdoc />
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Insets the outline by 3 px on each side with a corner radius of 20, so a 355x217
            // widget draws a 349x211 shape at (3,3).
            var path = GnGraphics.GetRoundPath(
                new Rectangle(3, 3, Bounds.Width - 6, Bounds.Height - 6),
                20);
            e.Graphics.FillPath(_brushFondo, path);

            e.Graphics.DrawPath(_penLineas, path);
        }

        /// <inheritdoc />
        protected override void OnDpiChangedAfterParent(EventArgs e)
        {
            // Repaints so the outline is drawn again after the DPI change.
            Invalidate();
        }
    }

    /// <summary>
    /// Marks a widget type with its display name and a default size of 2 rows by 2 columns, which
    /// applies unless set otherwise.
    /// </summary>
    public class WidgetAttribute : Attribute
    {
        public string Nombre { get; set; } = "";
        public int Filas { get; set; } = 2;
        public int Columnas { get; set; } = 2;


    }
}
