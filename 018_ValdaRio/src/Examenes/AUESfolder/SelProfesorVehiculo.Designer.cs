namespace ValdaRio.Examenes.AUESfolder
{
    partial class SelProfesorVehiculo
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new RalriRia.Labels.GnLabelH3();
            this.cboProfesor = new RalriRia.Combos.GnComboBox(this.components);
            this.cboVehiculo = new RalriRia.Combos.GnComboBox(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label1.Location = new System.Drawing.Point(28, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(378, 22);
            this.label1.TabIndex = 22;
            this.label1.Text = "Selecciona el profesor y vehículo para la solicitud";
            // 
            // cboProfesor
            // 
            this.cboProfesor.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboProfesor.DropDownHeight = 200;
            this.cboProfesor.DropDownWidth = 311;
            this.cboProfesor.DroppedDown = false;
            this.cboProfesor.FormattingEnabled = true;
            this.cboProfesor.Label = "Profesor:";
            this.cboProfesor.Location = new System.Drawing.Point(32, 104);
            this.cboProfesor.MaxDropDownItems = 8;
            this.cboProfesor.Name = "cboProfesor";
            this.cboProfesor.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.cboProfesor.Requerido = false;
            this.cboProfesor.SelectedIndex = -1;
            this.cboProfesor.SelectedItem = null;
            this.cboProfesor.Size = new System.Drawing.Size(311, 37);
            this.cboProfesor.Sorted = false;
            this.cboProfesor.TabIndex = 26;
            // 
            // cboVehiculo
            // 
            this.cboVehiculo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboVehiculo.DropDownHeight = 200;
            this.cboVehiculo.DropDownWidth = 311;
            this.cboVehiculo.DroppedDown = false;
            this.cboVehiculo.FormattingEnabled = true;
            this.cboVehiculo.Label = "Vehículo:";
            this.cboVehiculo.Location = new System.Drawing.Point(32, 156);
            this.cboVehiculo.MaxDropDownItems = 8;
            this.cboVehiculo.Name = "cboVehiculo";
            this.cboVehiculo.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.cboVehiculo.Requerido = false;
            this.cboVehiculo.SelectedIndex = -1;
            this.cboVehiculo.SelectedItem = null;
            this.cboVehiculo.Size = new System.Drawing.Size(311, 37);
            this.cboVehiculo.Sorted = false;
            this.cboVehiculo.TabIndex = 27;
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
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 28;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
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
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(128, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // SelProfesorVehiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 215);
            this.Controls.Add(this.cboVehiculo);
            this.Controls.Add(this.cboProfesor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SelProfesorVehiculo";
            this.Text = "Citación a destreza/circulación";
            this.Load += new System.EventHandler(this.SelProfesorVehiculo_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RalriRia.Labels.GnLabelH3 label1;
        private RalriRia.Combos.GnComboBox cboProfesor;
        private RalriRia.Combos.GnComboBox cboVehiculo;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
    }
}
