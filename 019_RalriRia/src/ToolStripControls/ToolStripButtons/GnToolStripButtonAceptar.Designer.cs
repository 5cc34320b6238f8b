using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonAceptar : GnToolStripButton
    {
        public GnToolStripButtonAceptar()
        {
            InitializeComponent();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]

        public new SvgFile Svg { get => base.Svg; protected set => base.Svg = value; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]

        public new string Text { get => base.Text; }

        #region Metodos

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GnToolStripButtonAceptar));

            this.Svg = SvgFile.GetFrom("Aceptar", Resources.Aceptar);
            base.Text = "Aceptar";
        }
        #endregion Metodos
    }
}
