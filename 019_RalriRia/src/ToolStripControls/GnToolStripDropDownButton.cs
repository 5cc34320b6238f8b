using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public partial class GnToolStripDropDownButton
    {
        private IContainer components;


        /// <summary>
        /// components is never assigned in this class, so only the base item is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Código generado por el diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {

            this.ImageTransparentColor = Color.Transparent;
        }
        #endregion
    }
}
