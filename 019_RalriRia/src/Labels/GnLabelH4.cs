/*
 * A bold heading label at the theme's whole-point font size, with its text color driven by an
 * Estado state. setTheme rebuilds the font, sets the background from the begin color of the
 * theme's primary background, and finishes with setForeColor. setForeColor maps the Normal,
 * Warning, Fail and Ok states to theme colors. A ThemeChanged notification reruns all of this,
 * while an Estado assignment only changes the text color.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.Labels
{
    public class GnLabelH4 : System.Windows.Forms.Label
    {
        private EstadoLabel _estado;
        /// <summary>
        /// No extra points are added: the heading uses the theme size truncated to whole points, so
        /// 9.75 gives 9 points, in bold.
        /// </summary>
        const float Aumento = 0f;
        public GnLabelH4()
        {
            // InitializeComponent only suspends and resumes layout; all appearance comes from
            // setTheme.
            InitializeComponent();
            setTheme();
            Theme.ThemeChanged += Theme_ThemeChanged;
        }



        ~GnLabelH4()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        /// <summary>
        /// These properties are hidden from the designer and have private setters, so serialized
        /// forms cannot override the theme.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Font Font { get => base.Font; private set => base.Font = value; }
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color ForeColor { get => base.ForeColor; private set => base.ForeColor = value; }
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor { get => base.BackColor; private set => base.BackColor = value; }
        /// <summary>
        /// Assigning a state recolors the text straight away, even if the value has not changed.
        /// </summary>
        public EstadoLabel Estado
        {
            get { return _estado; }
            set
            {
                _estado = value;
                setForeColor();
            }
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        private void setTheme()
        {
            // The font is rebuilt from the theme's font name on every call, and the previous Font
            // object is replaced.
            Font = Font = new Font(Theme.Tema.FontName, (int)(Theme.FontSize) + Aumento, FontStyle.Bold, GraphicsUnit.Point, 0);
            BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            // setForeColor comes after the background so that the state color is applied over the
            // new theme.
            setForeColor();
        }

        private void setForeColor()
        {
            // A state that none of the cases cover keeps whatever ForeColor was set before.
            switch (_estado)
            {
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
                default:
                    break;
            }
        }
        #region Código del Diseñador de componentes

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The handler is detached only on an explicit Dispose; the destructor detaches it on
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Theme.ThemeChanged -= Theme_ThemeChanged;
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);

        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
