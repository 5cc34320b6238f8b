/*
 * A fixed New button whose construction sets the Nuevo SVG resource and the caption Nuevo through
 * the base setters. Svg and Text are re-declared with getters only and hidden from the designer,
 * so assignments through this type do not compile.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonPequenoNuevo : GnToolStripButton
    {
        public GnToolStripButtonPequenoNuevo()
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
        /// Both re-declared properties lack setters, which is why each value goes through base.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GnToolStripButtonPequenoNuevo));
            base.Svg = SvgFile.GetFrom("Nuevo", Resources.Nuevo);
            base.Text = "Nuevo";
        }


    }
}
