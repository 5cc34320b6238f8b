namespace ValdaRio.Alumnos
{
    partial class VerTarifa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridLineas = new RalriRia.Grid.GNGrid();
            this.TaLId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaLTarId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaLPerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new RalriRia.Labels.GnLabelH2();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridLineas
            // 
            this.dataGridLineas.AutoGenerateColumns = false;
            this.dataGridLineas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridLineas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TaLId,
            this.TaLTarId,
            this.TaLPerId,
            this.Cargo,
            this.Unidades,
            this.Concepto,
            this.Nombre,
            this.Importe});
            this.dataGridLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridLineas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridLineas.EnableHeadersVisualStyles = false;
            this.dataGridLineas.Location = new System.Drawing.Point(0, 55);
            this.dataGridLineas.MultiSelect = false;
            this.dataGridLineas.Name = "dataGridLineas";
            this.dataGridLineas.Ordenable = true;
            this.dataGridLineas.Size = new System.Drawing.Size(697, 344);
            this.dataGridLineas.TabIndex = 27;
            this.dataGridLineas.SelectionChanged += new System.EventHandler(this.dataGridLineas_SelectionChanged);
            // 
            // TaLId
            // 
            this.TaLId.DataPropertyName = "TalId";
            this.TaLId.HeaderText = "TaLId";
            this.TaLId.Name = "TaLId";
            this.TaLId.Visible = false;
            // 
            // TaLTarId
            // 
            this.TaLTarId.DataPropertyName = "TaLTarId";
            this.TaLTarId.HeaderText = "TaLTarId";
            this.TaLTarId.Name = "TaLTarId";
            this.TaLTarId.Visible = false;
            // 
            // TaLPerId
            // 
            this.TaLPerId.DataPropertyName = "TaLPerId";
            this.TaLPerId.FillWeight = 50F;
            this.TaLPerId.HeaderText = "TaLPerId";
            this.TaLPerId.MinimumWidth = 50;
            this.TaLPerId.Name = "TaLPerId";
            this.TaLPerId.Visible = false;
            // 
            // Cargo
            // 
            this.Cargo.DataPropertyName = "CarNombre";
            this.Cargo.FillWeight = 84.94112F;
            this.Cargo.HeaderText = "Cargo";
            this.Cargo.Name = "Cargo";
            this.Cargo.ReadOnly = true;
            this.Cargo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Cargo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unidades
            // 
            this.Unidades.DataPropertyName = "TaLUnidades";
            this.Unidades.FillWeight = 42.47056F;
            this.Unidades.HeaderText = "Unidades";
            this.Unidades.MaxInputLength = 5;
            this.Unidades.Name = "Unidades";
            this.Unidades.ReadOnly = true;
            // 
            // Concepto
            // 
            this.Concepto.DataPropertyName = "ConNombre";
            this.Concepto.FillWeight = 84.94112F;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.Name = "Concepto";
            this.Concepto.ReadOnly = true;
            this.Concepto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Concepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "TaLNombre";
            this.Nombre.FillWeight = 169.8822F;
            this.Nombre.HeaderText = "Descripción";
            this.Nombre.MaxInputLength = 50;
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // Importe
            // 
            this.Importe.DataPropertyName = "TalTotalDto";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.Importe.DefaultCellStyle = dataGridViewCellStyle1;
            this.Importe.FillWeight = 42.47056F;
            this.Importe.HeaderText = "Importe";
            this.Importe.MaxInputLength = 8;
            this.Importe.Name = "Importe";
            this.Importe.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label1.Location = new System.Drawing.Point(158, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(527, 23);
            this.label1.TabIndex = 28;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Plano;
            this.label1.Visible = false;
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
            this.gnToolStrip1.TabIndex = 29;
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
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // VerTarifa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(697, 399);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridLineas);
            this.Controls.Add(this.gnToolStrip1);
            this.MinimumSize = new System.Drawing.Size(705, 336);
            this.Name = "VerTarifa";
            this.Text = "Ver tarifa";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RalriRia.Grid.GNGrid dataGridLineas;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaLId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaLTarId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaLPerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn Concepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
        private RalriRia.Labels.GnLabelH2 label1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
    }
}
