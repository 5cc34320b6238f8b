/*
 * Toolbar button preset for uploading: the constructor sets the "SUbir" SVG icon and the caption
 * "Subir" once, and both properties are hidden from designers and data binding.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonSubir : GnToolStripButton
    {
        public GnToolStripButtonSubir()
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

        /// <summary>
        /// Svg has to be set through base because the redeclared property has only a getter, while
        /// Text uses the inherited setter.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GnToolStripButtonSubir));
            //
            // GnToolStripButtonSubir
            //
            base.Svg = SvgFile.GetFrom("SUbir", Resources.SUbir);
            this.Text = "Subir";
        }
    }
}
