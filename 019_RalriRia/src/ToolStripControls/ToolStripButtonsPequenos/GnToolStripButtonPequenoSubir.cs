/*
 * A small upload button that sets the SUbir SVG resource and the caption Subir when constructed.
 * Svg and Text are overrides that replace only the getters and are hidden from the designer. The
 * setters of GnToolStripButton and ToolStripItem stay in force for them.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtonsPequenos
{
    public class GnToolStripButtonPequenoSubir : GnToolStripButton
    {
        public GnToolStripButtonPequenoSubir()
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
        /// The assignments reach the base setters, which the getter-only overrides leave in place.
        /// </summary>
        private void InitializeComponent()
        {
            base.Svg = SvgFile.GetFrom("SUbir", Resources.SUbir);
            base.Text = "Subir";
        }


    }
}
