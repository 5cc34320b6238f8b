/*
 * A small delete button whose construction sets the Borrar_01 SVG resource and the caption Borrar.
 * Svg and Text are re-declared with getters only and hidden from the designer, so code holding
 * this type cannot reassign the icon or caption.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtonsPequenos
{
    public class GnToolStripButtonPequenoBorrar : GnToolStripButton
    {
        public GnToolStripButtonPequenoBorrar()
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
        /// Both re-declared properties lack setters, so the icon and caption are written through
        /// base.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GnToolStripButtonPequenoBorrar));
            base.Svg = SvgFile.GetFrom("Borrar_01", Resources.Borrar_01);
            base.Text = "Borrar";
        }
    }
}
