using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonBuscar : GnToolStripButton
    {
        public GnToolStripButtonBuscar()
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

        public new string Text { get => base.Text; set => base.Text = value; }

        #region Metodos

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(GetType());
            //
            // GnToolStripButtonBuscar
            //
            this.Svg = SvgFile.GetFrom("Buscar", Resources.Buscar);
            this.Text = "Buscar";
        }
        #endregion Metodos
    }
}
