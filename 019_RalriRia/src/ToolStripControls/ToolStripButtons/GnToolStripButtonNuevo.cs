/*
 * Toolbar button preset for creating a new item: the constructor sets the "Nuevo" SVG icon and
 * caption once, and both properties are hidden from designers.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonNuevo : GnToolStripButton
    {
        public GnToolStripButtonNuevo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The redeclared Svg has no setter, so InitializeComponent writes through base.Svg
        /// instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]
        public new SvgFile Svg { get => base.Svg; }

        /// <summary>
        /// The caption assignment below still works because the override replaces only the getter
        /// and keeps the inherited setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]
        public override string Text { get => base.Text; }

        #region Metodos

        private void InitializeComponent()
        {
            base.Svg = SvgFile.GetFrom("Nuevo", Resources.Nuevo);
            this.Text = "Nuevo";
        }

        #endregion Metodos
    }
}
