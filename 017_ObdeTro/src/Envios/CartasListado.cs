/*
 * A form that shows a Cartas control filling the area under a toolbar, whose single accept button
 * is wired to close the form.
 */
using System;
using System.Windows.Forms;
using RalriRia.Formularios;

namespace ObdeTro.Envios
{
    public class CartasListado : GnFormBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public, so code holding this form can reach the embedded Cartas control directly.
        /// </summary>
        public Cartas cartas1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;

        public CartasListado()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the toolbar accept button and only calls Close; it sets no DialogResult, unlike
        /// the accept handler in TeoricaEstadistica.
        /// </summary>
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cartas1 = new ObdeTro.Cartas();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cartas1
            // 
            this.cartas1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cartas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cartas1.Location = new System.Drawing.Point(0, 55);
            this.cartas1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cartas1.Name = "cartas1";
            this.cartas1.Size = new System.Drawing.Size(792, 511);
            this.cartas1.TabIndex = 20;
            this.cartas1.UseGradient = false;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Estandar;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // CartasListado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.cartas1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MinimumSize = new System.Drawing.Size(799, 569);
            this.Name = "CartasListado";
            this.Text = "Cartas";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
