/*
 * A WinForms label drawn as a field caption: its text sits bottom-left over a theme-colored shape
 * with rounded top corners and a square bottom edge. The constructor applies the theme's window
 * font and label color, then subscribes to Theme.ThemeChanged so that setTheme runs again whenever
 * the theme switches. Dispose and the finalizer both remove that handler. Font, colors, alignment
 * and margin are hidden from the designer and can only be set inside the class, so the theme
 * supplies those values.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalriRia.Labels
{
    public class GnLabelCampo : Label
    {
        public GnLabelCampo()
        {
            // Order matters: InitializeComponent turns on AutoSize with a 100x23 starting size,
            // and then setTheme applies the theme font and fore color before the handler is
            // attached.
            InitializeComponent();
            setTheme();
            TextAlign = ContentAlignment.BottomLeft;
            // base.Padding is needed because this class's own Padding property has a different
            // type. It gives 3 px of left spacing between the edge of the shape and the text.
            base.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            Theme.ThemeChanged += Theme_ThemeChanged;
        }



        ~GnLabelCampo()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        /// <summary>
        /// Reads the current theme each time it runs, so construction and every ThemeChanged
        /// notification produce the same font and label color.
        /// </summary>
        private void setTheme()
        {
            Font = Theme.GetWindowFont();
            ForeColor = Theme.Tema.GnLabelForeColor;
        }

        /// <summary>
        /// The Tema argument is not used; setTheme reads Theme.Tema directly.
        /// </summary>
        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        /// <summary>
        /// The base background is painted first and the rounded path is filled over it with the
        /// theme's field background color. Label's own paint step draws the text afterwards, on top
        /// of the shape.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
            // The path reaches 18 px below the control, so only the rounded top corners show and
            // the bottom edge looks square. It is inset 1 px on each side.
            GraphicsPath rectanguloDibujar = GnGraphics.GetRoundPathTop(new Rectangle(ClientRectangle.Left + 1, ClientRectangle.Top, 
                                                                                      ClientRectangle.Width - 2, ClientRectangle.Height + 18));
            // The brush and the path are created on every paint and disposed straight after the
            // fill.
            Brush brushFondeo = new SolidBrush(Theme.Tema.GnLabelCampoBackgroundColor);
            pevent.Graphics.FillPath(brushFondeo, rectanguloDibujar);
            rectanguloDibujar.Dispose();
            brushFondeo.Dispose();
        }




        /// <summary>
        /// Font is hidden from the designer, the property grid and data binding, and it is not
        /// serialized, so a form never stores a font that would override the theme; only setTheme
        /// writes it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Font Font { get => base.Font; private set => base.Font = value; }
        /// <summary>
        /// The DefaultValue matches the BottomLeft alignment set in the constructor and in
        /// InitializeComponent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         DefaultValue(ContentAlignment.BottomLeft)]
        public new ContentAlignment TextAlign { get => base.TextAlign; private set => base.TextAlign = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new ContentAlignment Padding { get => base.TextAlign; set => base.TextAlign = value; }
        /// <summary>
        /// The constructor fixes the margin at 3 px left and right, with no vertical margin.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Windows.Forms.Padding  Margin { get => base.Margin; private set => base.Margin = value; }

        /// <summary>
        /// BackColor is hidden and never assigned in this class; the base background shows around
        /// the themed shape.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor { get => base.BackColor; private set => base.BackColor = value; }

        [EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false),
        Bindable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color ForeColor { get => base.ForeColor; private set => base.ForeColor = value; }


        #region Código del Diseñador de componentes

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The handler is removed here only on an explicit Dispose (disposing is true); the
        /// destructor above handles the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Theme.ThemeChanged -= Theme_ThemeChanged;
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);

        }

        /// <summary>
        /// With AutoSize on, the label resizes to its text, starting from 100x23.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoSize = true;
            this.Size = new System.Drawing.Size(100,23);
            this.TextAlign = ContentAlignment.BottomLeft;
            this.ResumeLayout(false);

        }
        #endregion

    }
}
