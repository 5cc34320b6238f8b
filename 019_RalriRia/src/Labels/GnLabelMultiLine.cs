/*
 * A theme-colored label with fixed bounds, whose font size comes from a TamanoLetra setting and
 * whose text color follows an Estado state. The constructor sets the margin, the bottom padding
 * and AutoSize through the base properties, then applies the theme and subscribes to ThemeChanged.
 * setTheme calls setFont, sets the background and then calls setForeColor. A theme change or a
 * TamanoLetra assignment reruns all three steps.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.Labels
{
    public class GnLabelMultiLine : System.Windows.Forms.Label
    {
        private EstadoLabel _estado;
        /// <summary>
        /// Stores the TamanoLetra choice. When it is not Normal, its numeric value is added to the
        /// font size.
        /// </summary>
        private TamanoLetra _aumento;

        public GnLabelMultiLine()
        {
            // InitializeComponent sets a 7.8 pt Calibri font, which setTheme replaces a few lines
            // later.
            InitializeComponent();
            // The margin, the 2 px bottom padding and AutoSize are set once here; afterwards their
            // public versions are hidden from the designer.
            base.Margin = new Padding(2, 0, 2, 0);
            base.Padding = new Padding(0, 0, 0, 2);
            // Turning AutoSize off keeps the size given by the container or the designer instead
            // of fitting it to the text.
            base.AutoSize = false;
            setTheme();
            Theme.ThemeChanged += Theme_ThemeChanged;

        }



        ~GnLabelMultiLine()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        private void setTheme()
        {
            setFont();
            BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            setForeColor();
        }

        private void setFont()
        {
            // Normal uses the theme's window font as it is, in its own style, not forced to bold.
            if (_aumento == TamanoLetra.Normal)
            {
                Font = Theme.GetWindowFont();
                return;
            }
            // Other sizes are bold, at the truncated theme size plus the enum's numeric value. For
            // example, a member with value 2 and a theme size of 9.75 give 9 + 2 = 11 points.
            Font = new Font(Theme.Tema.FontName, (int)(Theme.FontSize) + (int)_aumento, FontStyle.Bold, GraphicsUnit.Point, 0);
        }

        private void setForeColor()
        {
            // States outside the four cases keep the current ForeColor.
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

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        /// <summary>
        /// Font, the colors, Margin, Padding and AutoSize are neither serialized nor shown in the
        /// designer; only this class assigns them.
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
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Padding Margin { get => base.Margin; private set => base.Margin = value; }
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Padding Padding { get => base.Padding; private set => base.Padding = value; }
        [EditorBrowsable(EditorBrowsableState.Never),
         Browsable(false),
         Bindable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool AutoSize { get => base.AutoSize; private set => base.AutoSize = value; }
        /// <summary>
        /// Reapplies only the text color; the font and background stay as they are.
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
        public TamanoLetra TamanoLetra
        {
            get { return _aumento; }
            // Every assignment, even of the same value, rebuilds the font and reapplies the
            // background and state color.
            set
            {
                _aumento = value;
                setTheme();
            }
        }

        #region Código del Diseñador de componentes

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The ThemeChanged handler is removed here only on an explicit Dispose; the finalizer does
        /// the same on the other path.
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
            this.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResumeLayout(false);

        }
        #endregion

    }
}
