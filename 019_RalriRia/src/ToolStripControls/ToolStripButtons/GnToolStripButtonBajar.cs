/*
 * A fixed download button: construction loads the Bajar SVG resource and the caption Bajar. Svg
 * and Text are re-declared with protected setters, so code holding this type can read them but not
 * assign them. They are also kept out of designer serialization.
 */
using System.ComponentModel;
using RalriRia.Clases;
using RalriRia.Properties;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonBajar : GnToolStripButton
    {

        public GnToolStripButtonBajar()
        {
            // Runs after the base constructor, so the theme subscription already exists when the
            // SVG is set.
            InitializeComponent();
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(false)]
        [Browsable(true)]
        public new SvgFile Svg
        {
            get { return base.Svg; }
            protected set { base.Svg = value; }
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(false)]
        [Browsable(true)]
        public new string Text
        {
            get { return base.Text; }
            protected set { base.Text = value; }
        }

        /// <summary>
        /// Assigns through the protected setters, which pass to the base Svg and Text.
        /// </summary>
        private void InitializeComponent()
        {
            Svg = SvgFile.GetFrom("Bajar", Resources.Bajar);
            Text = "Bajar";
        }


    }
}
