namespace ObdeTro.Controles.Certificados
{
    partial class Certificados
    {
        /// <summary>
        /// Variable del diseñador necesaria.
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

        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaCaducidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmitidoPor;
        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.cmbCertificados = new RalriRia.Combos.GnComboBox(components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnGrid1 = new RalriRia.Grid.GNGrid();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaCaducidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmitidoPor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gnToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gnGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCertificados
            // 
            this.cmbCertificados.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbCertificados.DropDownHeight = 200;
            this.cmbCertificados.DropDownWidth = 351;
            this.cmbCertificados.DroppedDown = false;
            this.cmbCertificados.FormattingEnabled = true;
            this.cmbCertificados.Label = "Ubicación del certificado:";
            this.cmbCertificados.Location = new System.Drawing.Point(18, 98);
            this.cmbCertificados.MaxDropDownItems = 8;
            this.cmbCertificados.MinimumSize = new System.Drawing.Size(21, 24);
            this.cmbCertificados.Name = "cmbCertificados";
            this.cmbCertificados.Padding = new System.Windows.Forms.Padding(4, 1, 4, 0);
            this.cmbCertificados.Requerido = false;
            this.cmbCertificados.SelectedIndex = -1;
            this.cmbCertificados.SelectedItem = null;
            this.cmbCertificados.Size = new System.Drawing.Size(351, 45);
            this.cmbCertificados.Sorted = false;
            this.cmbCertificados.TabIndex = 22;
            this.cmbCertificados.SelectedIndexChanged += new System.EventHandler(this.cmbCertificados_SelectedIndexChanged);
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
            this.gnToolStrip1.TabIndex = 24;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Light;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(172, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(183, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.ToolStripCancelar_Click);
            // 
            // gnGrid1
            // 
            this.gnGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gnGrid1.AutoGenerateColumns = false;
            this.gnGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nombre,
            this.FechaCaducidad,
            this.EmitidoPor});
            this.gnGrid1.EnableHeadersVisualStyles = false;
            this.gnGrid1.Location = new System.Drawing.Point(17, 153);
            this.gnGrid1.Name = "gnGrid1";
            this.gnGrid1.Ordenable = true;
            this.gnGrid1.RowHeadersWidth = 51;
            this.gnGrid1.RowTemplate.Height = 24;
            this.gnGrid1.Size = new System.Drawing.Size(694, 267);
            this.gnGrid1.TabIndex = 25;
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.DataPropertyName = "SubjectName";
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.MinimumWidth = 6;
            this.Nombre.Name = "Nombre";
            // 
            // FechaCaducidad
            // 
            this.FechaCaducidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FechaCaducidad.DataPropertyName = "NotAfter";
            this.FechaCaducidad.HeaderText = "Fecha de caducidad";
            this.FechaCaducidad.MinimumWidth = 6;
            this.FechaCaducidad.Name = "FechaCaducidad";
            this.FechaCaducidad.Width = 144;
            // 
            // EmitidoPor
            // 
            this.EmitidoPor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EmitidoPor.DataPropertyName = "IssuerName";
            this.EmitidoPor.HeaderText = "Emitido por";
            this.EmitidoPor.MinimumWidth = 6;
            this.EmitidoPor.Name = "EmitidoPor";
            this.EmitidoPor.Width = 101;
            // 
            // Certificados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 432);
            this.Controls.Add(this.gnGrid1);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.cmbCertificados);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MaximumSize = new System.Drawing.Size(746, 479);
            this.MinimumSize = new System.Drawing.Size(746, 479);
            this.Name = "Certificados";
            this.Text = "Certificados";
            this.Load += new System.EventHandler(this.Certificados_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gnGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalriRia.Combos.GnComboBox cmbCertificados;

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Grid.GNGrid gnGrid1;
    }
}
