/*
 * A fixed statistics button that loads the Estadistica SVG resource and the caption Estadisticas
 * when constructed. Svg is re-declared with a protected setter and Text with a getter only. Both
 * are hidden from the designer and the property grid, so callers using this type cannot change
 * either.
 */
using RalriRia.Clases;
using System.ComponentModel;
using RalriRia.Properties;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonEstadisticas : GnToolStripButton
    {
        public GnToolStripButtonEstadisticas()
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
            protected set { base.Svg = value; }
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new string Text
        {
            get { return base.Text; }
        }

        /// <summary>
        /// Text has no setter at this level, so the caption is written through base.Text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(this.GetType());
            Svg = SvgFile.GetFrom("Estadistica", Resources.Estadistica);
            base.Text = "Estadisticas";
        }
    }
}
