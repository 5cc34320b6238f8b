namespace ObdeTro.Facturacion
{
    partial class SeleccionProvinciaHacienda
    {
        private System.ComponentModel.IContainer components = null;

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
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnLabelH31 = new RalriRia.Labels.GnLabelH3();
            this.gnComboProvincia = new RalriRia.Combos.GnComboBox(this.components);
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 0;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.gnToolStripButtonCancelar1_Click);
            // 
            // gnLabelH31
            // 
            this.gnLabelH31.AutoSize = true;
            this.gnLabelH31.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabelH31.Location = new System.Drawing.Point(12, 73);
            this.gnLabelH31.Name = "gnLabelH31";
            this.gnLabelH31.Size = new System.Drawing.Size(401, 25);
            this.gnLabelH31.TabIndex = 1;
            this.gnLabelH31.Text = "Selecciona la provincia donde vas a a facturar";
            // 
            // gnComboProvincia
            // 
            this.gnComboProvincia.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.gnComboProvincia.DropDownHeight = 200;
            this.gnComboProvincia.DropDownWidth = 396;
            this.gnComboProvincia.DroppedDown = false;
            this.gnComboProvincia.Label = "Provincia";
            this.gnComboProvincia.Location = new System.Drawing.Point(17, 121);
            this.gnComboProvincia.MaxDropDownItems = 8;
            this.gnComboProvincia.MinimumSize = new System.Drawing.Size(18, 18);
            this.gnComboProvincia.Name = "gnComboProvincia";
            this.gnComboProvincia.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.gnComboProvincia.Requerido = false;
            this.gnComboProvincia.SelectedIndex = -1;
            this.gnComboProvincia.SelectedItem = null;
            this.gnComboProvincia.Size = new System.Drawing.Size(396, 39);
            this.gnComboProvincia.Sorted = false;
            this.gnComboProvincia.TabIndex = 2;
            // 
            // SeleccionProvinciaHacienda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 190);
            this.Controls.Add(this.gnComboProvincia);
            this.Controls.Add(this.gnLabelH31);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SeleccionProvinciaHacienda";
            this.Text = "Selecciona provincia";
            this.Load += new System.EventHandler(this.SeleccionaProvincia_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Labels.GnLabelH3 gnLabelH31;
        private RalriRia.Combos.GnComboBox gnComboProvincia;
    }
}
