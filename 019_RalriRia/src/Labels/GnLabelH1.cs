/*
 * A bold heading label whose font, background and text colour are taken from the shared Theme and
 * reapplied whenever ThemeChanged fires, with Estado choosing one of four theme text colours.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Clases;

namespace RalriRia.Labels {
    public class GnLabelH1 : Label {

        private EstadoLabel _estado;
        /// <summary>
        /// Points added to the theme font size; the size is truncated first, so a FontSize of 9.5
        /// gives 9+12=21 points.
        /// </summary>
        private const float Aumento = 12;
        private IContainer components;

        /// <summary>
        /// Hidden from the designer with a private setter, so only SetTheme and setForeColor change
        /// the font and colours.
        /// </summary>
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
        /// Recolours on every assignment, without checking for a change.
        /// </summary>
        public EstadoLabel Estado {
            get => _estado;
            set {
                _estado = value;
                setForeColor();
            }
        }

        public GnLabelH1() {
            InitializeComponent();
            SetTheme();
            // Subscribes to a static event, so the event keeps this label reachable; it is removed
            // on Dispose.
            Theme.ThemeChanged += Theme_ThemeChanged;
            Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        ~GnLabelH1() => Theme.ThemeChanged -= Theme_ThemeChanged;

        private void Theme_ThemeChanged(object sender, Temas.Tema e) => SetTheme();

        /// <summary>
        /// Builds a new bold font on every call from the theme's font name; the background always
        /// uses the primary colour.
        /// </summary>
        private void SetTheme() {
            Font = new Font(Clases.Theme.Tema.FontName, (int)Theme.FontSize + Aumento, FontStyle.Bold);
            BackColor = Clases.Theme.Tema.PrimaryBackgroundColor.BeginColor;
            setForeColor();
        }

        /// <summary>
        /// States outside the four cases keep the previous colour.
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
