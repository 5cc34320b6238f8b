namespace solmeVia
{
    partial class IntroduccionProfesores2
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvProfesores = new RalriRia.Grid.GNGrid();
            this.ModId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CmoId2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MohId2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seleccionado2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Modulos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MEI2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FVM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FVV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbProfesores = new RalriRia.Combos.GnComboBox(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.btnSelTodo = new RalriRia.ToolStripControls.GnToolStripButton();
            this.bSProfesores = new System.Windows.Forms.GBindingSource(this.components);
            this.bSEspecialidades = new System.Windows.Forms.GBindingSource(this.components);
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfesores)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSProfesores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSEspecialidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28816F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28504F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.2854F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.2854F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.714021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.57099F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.57099F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.dgvProfesores, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbProfesores, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.334003F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.334001F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.334003F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.334003F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.334003F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.334003F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.334003F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.33523F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.331691F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.331691F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.331691F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.331691F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(961, 626);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // dgvProfesores
            // 
            this.dgvProfesores.AutoGenerateColumns = false;
            this.dgvProfesores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProfesores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ModId,
            this.CmoId2,
            this.MohId2,
            this.Seleccionado2,
            this.Modulos,
            this.Descripcion,
            this.CRM2,
            this.CRV2,
            this.MEI2,
            this.FVM2,
            this.FVV2,
            this.LM2,
            this.LV2,
            this.PA2,
            this.PM2});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvProfesores, 9);
            this.dgvProfesores.DataSource = this.bSProfesores;
            this.dgvProfesores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProfesores.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvProfesores.EnableHeadersVisualStyles = false;
            this.dgvProfesores.Location = new System.Drawing.Point(3, 48);
            this.dgvProfesores.MultiSelect = false;
            this.dgvProfesores.Name = "dgvProfesores";
            this.dgvProfesores.Ordenable = true;
            this.tableLayoutPanel1.SetRowSpan(this.dgvProfesores, 13);
            this.dgvProfesores.Size = new System.Drawing.Size(955, 545);
            this.dgvProfesores.TabIndex = 70;
            this.dgvProfesores.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvProfesores_CellMouseUp);
            // 
            // ModId
            // 
            this.ModId.DataPropertyName = "ModId";
            this.ModId.HeaderText = "ModId";
            this.ModId.Name = "ModId";
            this.ModId.Visible = false;
            // 
            // CmoId2
            // 
            this.CmoId2.DataPropertyName = "CmoId";
            this.CmoId2.HeaderText = "CMoId2";
            this.CmoId2.Name = "CmoId2";
            this.CmoId2.Visible = false;
            // 
            // MohId2
            // 
            this.MohId2.DataPropertyName = "MohId";
            this.MohId2.HeaderText = "MohId2";
            this.MohId2.Name = "MohId2";
            this.MohId2.Visible = false;
            // 
            // Seleccionado2
            // 
            this.Seleccionado2.FillWeight = 40F;
            this.Seleccionado2.HeaderText = "";
            this.Seleccionado2.Name = "Seleccionado2";
            this.Seleccionado2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Seleccionado2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Modulos
            // 
            this.Modulos.DataPropertyName = "ModCodigo";
            this.Modulos.FillWeight = 76.49746F;
            this.Modulos.HeaderText = "Modulos";
            this.Modulos.Name = "Modulos";
            this.Modulos.ReadOnly = true;
            // 
            // Descripcion
            // 
            this.Descripcion.DataPropertyName = "ModDescripcion";
            this.Descripcion.FillWeight = 350F;
            this.Descripcion.HeaderText = "Descripcion";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.ReadOnly = true;
            // 
            // CRM2
            // 
            this.CRM2.DataPropertyName = "CRM";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CRM2.DefaultCellStyle = dataGridViewCellStyle1;
            this.CRM2.FillWeight = 76.49746F;
            this.CRM2.HeaderText = "CRM";
            this.CRM2.Name = "CRM2";
            this.CRM2.ReadOnly = true;
            // 
            // CRV2
            // 
            this.CRV2.DataPropertyName = "CRV";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CRV2.DefaultCellStyle = dataGridViewCellStyle2;
            this.CRV2.FillWeight = 76.49746F;
            this.CRV2.HeaderText = "CRV";
            this.CRV2.Name = "CRV2";
            this.CRV2.ReadOnly = true;
            // 
            // MEI2
            // 
            this.MEI2.DataPropertyName = "MEI";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MEI2.DefaultCellStyle = dataGridViewCellStyle3;
            this.MEI2.FillWeight = 76.49746F;
            this.MEI2.HeaderText = "MEI";
            this.MEI2.Name = "MEI2";
            this.MEI2.ReadOnly = true;
            // 
            // FVM2
            // 
            this.FVM2.DataPropertyName = "FVM";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.FVM2.DefaultCellStyle = dataGridViewCellStyle4;
            this.FVM2.FillWeight = 76.49746F;
            this.FVM2.HeaderText = "FVM";
            this.FVM2.Name = "FVM2";
            this.FVM2.ReadOnly = true;
            // 
            // FVV2
            // 
            this.FVV2.DataPropertyName = "FVV";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.FVV2.DefaultCellStyle = dataGridViewCellStyle5;
            this.FVV2.FillWeight = 76.49746F;
            this.FVV2.HeaderText = "FVV";
            this.FVV2.Name = "FVV2";
            this.FVV2.ReadOnly = true;
            // 
            // LM2
            // 
            this.LM2.DataPropertyName = "LM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LM2.DefaultCellStyle = dataGridViewCellStyle6;
            this.LM2.FillWeight = 76.49746F;
            this.LM2.HeaderText = "LM";
            this.LM2.Name = "LM2";
            this.LM2.ReadOnly = true;
            // 
            // LV2
            // 
            this.LV2.DataPropertyName = "LV";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LV2.DefaultCellStyle = dataGridViewCellStyle7;
            this.LV2.FillWeight = 76.49746F;
            this.LV2.HeaderText = "LV";
            this.LV2.Name = "LV2";
            this.LV2.ReadOnly = true;
            // 
            // PA2
            // 
            this.PA2.DataPropertyName = "PA";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PA2.DefaultCellStyle = dataGridViewCellStyle8;
            this.PA2.FillWeight = 76.49746F;
            this.PA2.HeaderText = "PA";
            this.PA2.Name = "PA2";
            this.PA2.ReadOnly = true;
            // 
            // PM2
            // 
            this.PM2.DataPropertyName = "MP";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PM2.DefaultCellStyle = dataGridViewCellStyle9;
            this.PM2.FillWeight = 76.49746F;
            this.PM2.HeaderText = "MP";
            this.PM2.Name = "PM2";
            this.PM2.ReadOnly = true;
            // 
            // cmbProfesores
            // 
            this.cmbProfesores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.cmbProfesores, 4);
            this.cmbProfesores.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbProfesores.DropDownHeight = 200;
            this.cmbProfesores.DropDownWidth = 443;
            this.cmbProfesores.DroppedDown = false;
            this.cmbProfesores.FormattingEnabled = true;
            this.cmbProfesores.Label = "Profesores:";
            this.cmbProfesores.Location = new System.Drawing.Point(4, 3);
            this.cmbProfesores.MaxDropDownItems = 8;
            this.cmbProfesores.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbProfesores.Name = "cmbProfesores";
            this.cmbProfesores.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cmbProfesores.Requerido = false;
            this.tableLayoutPanel1.SetRowSpan(this.cmbProfesores, 2);
            this.cmbProfesores.SelectedIndex = -1;
            this.cmbProfesores.SelectedItem = null;
            this.cmbProfesores.Size = new System.Drawing.Size(443, 39);
            this.cmbProfesores.Sorted = false;
            this.cmbProfesores.TabIndex = 71;
            this.cmbProfesores.SelectedIndexChanged += new System.EventHandler(this.cmbProfesores_SelectedIndexChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.btnSelTodo});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = default(RalriRia.ToolStripControls.TipoBarra);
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
            // btnSelTodo
            // 
            this.btnSelTodo.AccId = 0;
            this.btnSelTodo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSelTodo.ForeColor = System.Drawing.Color.Black;
            this.btnSelTodo.Name = "btnSelTodo";
            this.btnSelTodo.Size = new System.Drawing.Size(268, 52);
            this.btnSelTodo.Svg = RalriRia.Clases.SvgFile.GetFrom("Listado", solmeVia.Properties.Resources.Listado);
            this.btnSelTodo.Text = "Seleccionar disponibles";
            this.btnSelTodo.Click += new System.EventHandler(this.btnSelTodo_Click);
            // 
            // bSProfesores
            // 
            this.bSProfesores.PositionSource = -1;
            // 
            // bSEspecialidades
            // 
            this.bSEspecialidades.PositionSource = -1;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // IntroduccionProfesores2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(961, 681);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.MinimumSize = new System.Drawing.Size(977, 670);
            this.Name = "IntroduccionProfesores2";
            this.Text = "Introducción de profesores";
            this.Load += new System.EventHandler(this.IntroduccionProfesores_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfesores)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSProfesores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSEspecialidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.Grid.GNGrid dgvProfesores;
        private System.Windows.Forms.GBindingSource bSEspecialidades;
        private System.Windows.Forms.GBindingSource bSProfesores;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrfId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Seleccionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn FVM;
        private System.Windows.Forms.DataGridViewTextBoxColumn FVV;
        private System.Windows.Forms.DataGridViewTextBoxColumn LM;
        private System.Windows.Forms.DataGridViewTextBoxColumn LV;
        private System.Windows.Forms.DataGridViewTextBoxColumn PA;
        private System.Windows.Forms.DataGridViewTextBoxColumn MP;
        private RalriRia.Combos.GnComboBox cmbProfesores;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CmoId2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MohId2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Seleccionado2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modulos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRV2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEI2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FVM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FVV2;
        private System.Windows.Forms.DataGridViewTextBoxColumn LM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn LV2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PA2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PM2;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.GnToolStripButton btnSelTodo;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
    }
}
