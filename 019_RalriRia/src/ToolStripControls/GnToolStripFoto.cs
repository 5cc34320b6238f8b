/*
 * An empty user control. It only creates a component container and sets font-based auto-scaling,
 * and its Dispose releases that container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public class GnToolStripFoto : UserControl
    {
        private IContainer components;
        

        public GnToolStripFoto()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
