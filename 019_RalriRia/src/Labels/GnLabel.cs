/*
 * A single-line label whose font, background and text colour follow the shared Theme and are
 * reapplied on each ThemeChanged, with Estado picking the text colour among four theme colours.
 * Its height is pinned to the window font's line height plus its padding: OnResize computes that
 * value into _alto, and SetBoundsCore then forces every later height request to it, so neither a
 * layout container nor the designer can stretch the label. Font, colours, margin, padding and
 * AutoSize are hidden from the designer and set only by the label itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Clases;

namespace RalriRia.Labels {
    public class GnLabel : Label {

        private EstadoLabel _estado;
        private IContainer components;

        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Font Font { get => base.Font; private set => base.Font = value; }

        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color ForeColor { get => base.ForeColor; private set => base.ForeColor = value; }

        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor { get => base.BackColor; private set => base.BackColor = value; }

        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Padding Margin { get => base.Margin; private set => base.Margin = value; }

        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Padding Padding { get => base.Padding; private set => base.Padding = value; }

        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool AutoSize { get => base.AutoSize; private set => base.AutoSize = value; }

        /// <summary>
        /// The setter recolours on every assignment, even when the value is unchanged.
        /// </summary>
        public EstadoLabel Estado {
            get => _estado;
            set {
                _estado = value;
                setForeColor();
            }
        }

        public GnLabel() {
            InitializeComponent();
            // Mono's label draws no line that its height doesn't hold whole (its text format has LineLimit), and the
            // height below leaves less than a line; .NET draws the line clipped. Under Mono the flag is cleared.
            if (Type.GetType("Mono.Runtime") != null)
                ((StringFormat)typeof(Label).GetField("string_format", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this)).FormatFlags &= ~StringFormatFlags.LineLimit;
            // Margin, padding and AutoSize are fixed here; with AutoSize off, the height is left
            // to SetTheme and OnResize.
            Margin = new Padding(2, 0, 2, 0);
            Padding = new Padding(0, 0, 0, 2);
            AutoSize = false;
            SetTheme();
            // Static event subscription keeps the label reachable, so it is removed on Dispose.
            Theme.ThemeChanged += Theme_ThemeChanged;
            Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        ~GnLabel() => Theme.ThemeChanged -= Theme_ThemeChanged;

        private void Theme_ThemeChanged(object sender, Temas.Tema e) => SetTheme();

        private void SetTheme() {
            Font = Theme.GetWindowFont();
            // Height here is the bare line height at the control's DPI; once OnResize has run,
            // SetBoundsCore replaces it with _alto, which adds the padding.
            this.Height = (int)Font.GetHeight(Extensiones.ControlExtensions.GetDeviceDpi(this));
            BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            setForeColor();
        }

        /// <summary>
        /// Any Estado value outside the four cases leaves ForeColor as it was.
        /// </summary>
        private void setForeColor() {
            switch (_estado) {
                case EstadoLabel.Normal:
                    ForeColor = Theme.Tema.GnLabelForeColor;
                    break;
                case EstadoLabel.Warning:
                    ForeColor = Theme.Tema.GnLabelWarningColor;
                    break;
                case EstadoLabel.Fail:
                    ForeColor = Theme.Tema.GnLabelFailColor;
                    break;
                case EstadoLabel.Ok:
                    ForeColor = Theme.Tema.GnLabelOkColor;
                    break;
            }
        }

        /// <summary>
        /// Every resize resets the height, so only width changes stick. Example: a 13-pixel line
        /// with Padding (0,0,0,2) gives _alto 13+2+0=15.
        /// </summary>
        protected override void OnResize(EventArgs e) {
            _alto = (int)Theme.GetWindowFont().GetHeight(Extensiones.ControlExtensions.GetDeviceDpi(this)) + Padding.Bottom + Padding.Top;
            this.Height = _alto;
            Invalidate();
        }

        /// <summary>
        /// Zero until the first OnResize; while it is zero, SetBoundsCore lets any requested height
        /// through.
        /// </summary>
        private int _alto;

        /// <summary>The height a container asks for becomes the label's, so the two don't fight over it (endlessly under Mono).</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) {
            if (_alto > 0) height = _alto;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            Font = new Font("Calibri", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ResumeLayout(false);
        }
    }
}
