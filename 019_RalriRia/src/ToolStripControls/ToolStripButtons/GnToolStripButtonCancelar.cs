/*
 * Toolbar button preset for cancelling: the constructor assigns the "Cancelar" SVG icon from the
 * project resources and the caption "Cancelar", and the attributes hide both properties from
 * designers and the property grid.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonCancelar : GnToolStripButton
    {
        public GnToolStripButtonCancelar()
        {
            InitializeComponent();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]

        public new SvgFile Svg { get => base.Svg; protected set => base.Svg = value; }

        /// <summary>
        /// Only the getter is overridden, so the assignment in InitializeComponent still goes
        /// through the inherited setter, and the hidden serialization keeps the designer from
        /// writing the caption back.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]

        public override string Text { get => base.Text; }

        #region Metodos

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(GetType());
            this.Svg = SvgFile.GetFrom("Cancelar", Resources.Cancelar);
            this.Text = "Cancelar";
        }
        #endregion Metodos
    }
}
