/*
 * A small edit button whose construction sets the Modificar SVG resource and the caption
 * Modificar. Svg and Text are re-declared with getters only and hidden from the designer, so
 * assignments through this type do not compile.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtonsPequenos
{
    public class GnToolStripButtonPequenoModificar : GnToolStripButton
    {
        public GnToolStripButtonPequenoModificar()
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
        public new string Text
        {
            get { return base.Text; }
        }

        /// <summary>
        /// The re-declared properties have no setters, so both values are written through base.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GnToolStripButtonPequenoModificar));
            base.Svg = SvgFile.GetFrom("Modificar", Resources.Modificar);
            base.Text = "Modificar";
        }


    }
}
