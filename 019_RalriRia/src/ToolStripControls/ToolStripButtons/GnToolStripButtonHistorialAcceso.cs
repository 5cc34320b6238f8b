/*
 * An access-history button that loads the Historial SVG at construction. It keeps the SVG in its
 * own field and passes it to the base Svg setter, which renders the picture. The Svg and Text
 * overrides replace only the getters, and both are hidden from the designer.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonHistorialAcceso : GnToolStripButton
    {
        /// <summary>
        /// Filled once in InitializeComponent; the Svg getter returns this field, not the base
        /// value.
        /// </summary>
        SvgFile _svg;
        public GnToolStripButtonHistorialAcceso()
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
        public override SvgFile Svg
        {
            get { return _svg; }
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
        /// The field is filled before base.Svg, so the getter and the rendered image agree.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GnToolStripButtonSubir));
            _svg = SvgFile.GetFrom("Historial", Resources.Historial);
            base.Svg = _svg;
            Text = "Historial de acceso";
        }
    }
}
