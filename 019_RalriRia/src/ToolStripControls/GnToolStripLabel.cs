using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public partial class GnToolStripLabel
    {
        /// <summary>
        /// Stays null unless something assigns it, so the disposing branch below is skipped and
        /// only the base item is disposed.
        /// </summary>
        private IContainer components;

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
            ImageTransparentColor = Color.Transparent;
        }
        #endregion
    }
}
