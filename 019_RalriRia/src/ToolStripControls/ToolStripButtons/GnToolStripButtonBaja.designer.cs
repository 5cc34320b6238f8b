using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonBaja : GnToolStripButton
    {
        public GnToolStripButtonBaja()
        {
            InitializeComponent();
        }

        #region Propiedades

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]

        public new SvgFile Svg { get => base.Svg; protected set => base.Svg = value; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]

        public new string Text { get => base.Text; protected set => base.Text = value; }

        #endregion Propiedades

        #region Metodos

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GnToolStripButtonBaja));

            this.Svg = SvgFile.GetFrom("Borrar_01", Resources.Borrar_01);
            this.Text = "Baja";
        }

        #endregion Metodos
    }
}
