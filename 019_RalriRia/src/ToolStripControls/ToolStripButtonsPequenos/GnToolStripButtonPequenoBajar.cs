/*
 * A small download button that sets the Bajar SVG resource and the caption Bajar when constructed.
 * Svg is re-declared with a getter only. Text overrides only the getter, so the caption can still
 * be assigned through the inherited setter, as InitializeComponent does. Both properties are
 * hidden from the designer.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtonsPequenos
{
    public class GnToolStripButtonPequenoBajar : GnToolStripButton
    {
        public GnToolStripButtonPequenoBajar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new SvgFile Svg
        {
            get { return base.Svg; }
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public override string Text
        {
            get { return base.Text; }
        }

        /// <summary>
        /// The plain Text assignment reaches the ToolStripItem setter, because the override
        /// replaces only the getter.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GnToolStripButtonPequenoBajar));
            base.Svg = SvgFile.GetFrom("Bajar", Resources.Bajar);
            Text = "Bajar";
        }


    }
}
