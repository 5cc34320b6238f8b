/*
 * A small print button that sets the Impresion SVG resource and the caption Imprimir when
 * constructed. Svg is re-declared get-only and hidden from the designer.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtonsPequenos
{
    public class GnToolStripButtonPequenoImprimir : GnToolStripButton
    {
        public GnToolStripButtonPequenoImprimir()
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
        /// Unlike Svg, this override is not hidden from the designer, and it replaces only the
        /// getter.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GnToolStripButtonPequenoImprimir));
            base.Svg = SvgFile.GetFrom("Impresion", Resources.Impresion);
            base.Text = "Imprimir";
        }
    }
}
