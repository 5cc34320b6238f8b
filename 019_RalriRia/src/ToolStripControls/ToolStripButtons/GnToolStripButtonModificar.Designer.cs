using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonModificar : GnToolStripButton
    {
        public GnToolStripButtonModificar()
        {
            InitializeComponent();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]

        public new SvgFile Svg { get => base.Svg; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]

        public override string Text { get => base.Text; }

        #region Metodos

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(GetType());
            base.Svg = SvgFile.GetFrom("Modificar", Resources.Modificar);
            this.Text = "Modificar";
        }

        #endregion Metodos
    }
}
