/*
 * A theme-aware base user control whose background colour and font come from the shared Theme,
 * choosing the primary or secondary background by TipoColorFondo, and are reapplied whenever Theme
 * raises ThemeChanged. When UseGradient is turned on, a vertical gradient between the primary
 * background's begin and end colours is painted once into a bitmap at the control's current size
 * and shown as the background image. Derived controls call showLoading(true) to cover themselves
 * with a filling panel holding a centred loading animation, and showLoading(false) to remove it
 * again.
 */
using RalriRia.Clases;
using RalriRia.Paneles;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalriRia.Formularios {
    public class GnControlBase : UserControl {

        /// <summary>
        /// Gradient brush and the rectangle it spans are set only by PreparaGradiente, so they stay
        /// null and empty until UseGradient is first set to true.
        /// </summary>
        private Brush brush;
        private Rectangle gradient_rectangle;
        private Bitmap backgroundImage;
        private PictureBox imgLoading1;
        private TipoColorFondo _tipoColorFondo;
        private bool _useGradient;
        private GnPanel _panel;
        private IContainer components;

        /// <summary>
        /// Reapplies the theme colours only when the value really changes; Primary picks the
        /// primary background colour, any other value the secondary one.
        /// </summary>
        public TipoColorFondo TipoColorFondo {
            get => _tipoColorFondo;
            set {
                if (_tipoColorFondo != value) {
                    _tipoColorFondo = value;
                    SetTema();
                }
            }
        }


        public GnControlBase() {
            InitializeComponent();
            BackgroundImage = null;
            // InitializeComponent set BackColor to SystemColors.Control; SetTema replaces it with
            // the theme colour and font before the control is shown.
            SetTema();
            // Static event subscription keeps the control reachable, so it is removed on Dispose.
            Theme.ThemeChanged += Theme_ThemeChanged;
            Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        ~GnControlBase() => Theme.ThemeChanged -= Theme_ThemeChanged;

        private void Theme_ThemeChanged(object sender, Temas.Tema e) {
            SetTema();
            Invalidate();
        }

        /// <summary>
        /// Setting true measures the gradient at the control's size at that moment, so a later
        /// resize doesn't rescale it. Setting false after a true still redraws the bitmap but
        /// clears the background image. Setting false before any true does nothing, because the
        /// empty rectangle makes DrawBackImage return at once.
        /// </summary>
        public bool UseGradient {
            get => _useGradient;
            set {
                _useGradient = value;
                if (_useGradient) {
                    PreparaGradiente();
                }

                DrawBackImage();
            }
        }

        /// <summary>
        /// Hidden from the designer and settable only inside this class, so the theme code alone
        /// decides the colour, background image and font.
        /// </summary>
        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor { get => base.BackColor; private set => base.BackColor = value; }
        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage { get => base.BackgroundImage; private set => base.BackgroundImage = value; }
        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Font Font { get => base.Font; private set => base.Font = value; }


        private void ControlBase_Load(object sender, EventArgs e) {
        }

        private void PreparaGradiente() {
            gradient_rectangle = new Rectangle(0, 0, Width, Height);
            brush = new LinearGradientBrush(gradient_rectangle, Theme.Tema.PrimaryBackgroundColor.BeginColor, Theme.Tema.PrimaryBackgroundColor.EndColor, 90);
        }

        private void DrawBackImage() {
            // Returns before the brush is needed when no gradient was ever prepared, and avoids a
            // Bitmap with zero width or height, which the constructor rejects.
            if (gradient_rectangle.Width == 0 || gradient_rectangle.Height == 0) { return; }
            backgroundImage = new Bitmap(Width, Height);
            Graphics.FromImage(backgroundImage).FillRectangle(brush, gradient_rectangle);
            BackgroundImage = _useGradient ? backgroundImage : null;
        }

        private void SetTema() {
            if (this._tipoColorFondo == TipoColorFondo.Primary) {
                BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            } else {
                BackColor = Theme.Tema.SecondaryBackgroundColor.BeginColor;
            }

            Font = Theme.GetWindowFont();
        }

        /// <summary>
        /// Idempotent in both directions: showing while a panel already exists, or hiding while
        /// none does, returns at once.
        /// </summary>
        protected void showLoading(bool visible) {
            if (visible) {
                if (_panel != null) return;
                _panel = new GnPanel();
                _panel.Dock = DockStyle.Fill;
                imgLoading1 = new PictureBox();
                this.Controls.Add(imgLoading1);
                imgLoading1.BackColor = Color.Transparent;
                imgLoading1.SizeMode = PictureBoxSizeMode.Zoom;
                imgLoading1.Image = Properties.Resources.Loading_2;
                // The animation is square, 70% of the shorter side: at the default 231x151 size it
                // is (int)(151*0.7)=105 px, placed at left 115-52=63 and top 75-52=23.
                int size = (int)(Math.Min(Width, Height) * 0.7);
                imgLoading1.Size = new Size(size, size);
                imgLoading1.Left = Width / 2 - imgLoading1.Size.Width / 2;
                imgLoading1.Top = Height / 2 - imgLoading1.Size.Height / 2;
                imgLoading1.Visible = true;
                // Adding it to the panel moves the picture box out of this control's Controls,
                // since a control has only one parent; the panel fills the control, so the
                // centring computed above still holds.
                _panel.Controls.Add(imgLoading1);
                this.Controls.Add(_panel);
                // Brought to the front so the panel covers the derived control's own children
                // while loading.
                _panel.BringToFront();
            } else {
                // Hides and detaches the panel, then drops both references so a later show builds
                // a fresh panel and picture box.
                if (_panel == null) return;
                imgLoading1.Visible = false;
                imgLoading1 = null;
                _panel.Visible = false;
                this.Controls.Remove(_panel);
                _panel = null;

            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            this.Margin = new Padding(4);
            this.Name = "GnControlBase";
            this.Size = new Size(231, 151);
            this.Load += ControlBase_Load;
            this.ResumeLayout(false);
        }

    }
}
