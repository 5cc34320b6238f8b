/*
 * A bold subheading label, 6 points above the truncated theme font size, whose font and colours
 * follow the shared Theme and are reapplied on each ThemeChanged. TipoColorFondo chooses the
 * primary or secondary background colour and Estado one of four theme text colours; both feed
 * SetTheme and setForeColor, which are the only writers of the hidden font and colour properties.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Clases;


namespace RalriRia.Labels {
    public class GnLabelH2 : Label {

        private EstadoLabel _estado;
        /// <summary>
        /// Example: a theme FontSize of 10.8 is truncated to 10, giving a 16-point font.
        /// </summary>
        private const float Aumento = 6f;
        private Clases.TipoColorFondo _tipoColorFondo;
        private IContainer components;

        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Font Font {
            get => base.Font;
            private set => base.Font = value;
        }

        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color ForeColor {
            get => base.ForeColor;
            private set => base.ForeColor = value;
        }

        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor {
            get => base.BackColor;
            private set => base.BackColor = value;
        }

        /// <summary>
        /// Recolours on each assignment, changed or not.
        /// </summary>
        public EstadoLabel Estado {
            get => _estado;
            set {
                _estado = value;
                setForeColor();
            }
        }

        /// <summary>
        /// Reapplies the whole theme, font included, and repaints only when the value changes.
        /// </summary>
        public Clases.TipoColorFondo TipoColorFondo {
            get => _tipoColorFondo;
            set {
                if (_tipoColorFondo != value) {
                    _tipoColorFondo = value;
                    SetTheme();
                    Invalidate();
                }
            }
        }

        public GnLabelH2() {
            InitializeComponent();
            SetTheme();
            // Static event subscription; the label stays reachable from it, so it is removed on
            // Dispose.
            Theme.ThemeChanged += Theme_ThemeChanged;
            Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        ~GnLabelH2() => Theme.ThemeChanged -= Theme_ThemeChanged;

        private void Theme_ThemeChanged(object sender, Temas.Tema e) => SetTheme();

        /// <summary>
        /// Runs from the constructor and from ThemeChanged; any TipoColorFondo other than Primary
        /// selects the secondary background.
        /// </summary>
        private void SetTheme() {
            Font = this.Font = new Font(Clases.Theme.Tema.FontName, (int)Theme.FontSize + Aumento, FontStyle.Bold);
            if (_tipoColorFondo == Clases.TipoColorFondo.Primary) {
                BackColor = Clases.Theme.Tema.PrimaryBackgroundColor.BeginColor;
            } else {
                BackColor = Clases.Theme.Tema.SecondaryBackgroundColor.BeginColor;
            }
            setForeColor();
        }

        /// <summary>
        /// Other Estado values leave ForeColor unchanged.
        /// </summary>
        private void setForeColor() {
            switch (_estado) {
                case EstadoLabel.Normal:
                    ForeColor = Clases.Theme.Tema.GnLabelForeColor;
                    break;
                case EstadoLabel.Warning:
                    ForeColor = Clases.Theme.Tema.GnLabelWarningColor;
                    break;
                case EstadoLabel.Fail:
                    ForeColor = Clases.Theme.Tema.GnLabelFailColor;
                    break;
                case EstadoLabel.Ok:
                    ForeColor = Clases.Theme.Tema.GnLabelOkColor;
                    break;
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
            this.ResumeLayout(false);
        }
    }
}
