namespace ValdaRio.Alumnos
{
    public partial class PanelProgramacionCursos
    {
        private System.ComponentModel.IContainer components;

        #region Código generado por el Diseñador de Windows Forms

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.PrCId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrCCurso = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PrCFTeorica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrCHTeoricaDesde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrCHTeoricaHasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrCFManiobra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrCHManiobraDesde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrCHManiobraHasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrCFCirculacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrCHCirculacionDesde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrCHCirculacionHasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PrCId,
            this.PrCCurso,
            this.PrCFTeorica,
            this.PrCHTeoricaDesde,
            this.PrCHTeoricaHasta,
            this.PrCFManiobra,
            this.PrCHManiobraDesde,
            this.PrCHManiobraHasta,
            this.PrCFCirculacion,
            this.PrCHCirculacionDesde,
            this.PrCHCirculacionHasta});
            this.dataGridView1.DataSource = this.bS;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 25);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Ordenable = true;
            this.dataGridView1.RowHeadersWidth = 62;
            this.dataGridView1.Size = new System.Drawing.Size(888, 497);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit_1);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError_1);
            // 
            // PrCId
            // 
            this.PrCId.DataPropertyName = "PrCId";
            this.PrCId.HeaderText = "PrCId";
            this.PrCId.MinimumWidth = 8;
            this.PrCId.Name = "PrCId";
            this.PrCId.Visible = false;
            // 
            // PrCCurso
            // 
            this.PrCCurso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PrCCurso.DataPropertyName = "PrCCurso";
            this.PrCCurso.FillWeight = 1.978653F;
            this.PrCCurso.HeaderText = "Curso";
            this.PrCCurso.MinimumWidth = 8;
            this.PrCCurso.Name = "PrCCurso";
            this.PrCCurso.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrCCurso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrCCurso.Visible = false;
            // 
            // PrCFTeorica
            // 
            this.PrCFTeorica.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PrCFTeorica.DataPropertyName = "PrCFTeorica";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.PrCFTeorica.DefaultCellStyle = dataGridViewCellStyle1;
            this.PrCFTeorica.FillWeight = 58.07107F;
            this.PrCFTeorica.HeaderText = "Fecha Teorica";
            this.PrCFTeorica.MinimumWidth = 8;
            this.PrCFTeorica.Name = "PrCFTeorica";
            this.PrCFTeorica.Width = 92;
            // 
            // PrCHTeoricaDesde
            // 
            this.PrCHTeoricaDesde.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PrCHTeoricaDesde.DataPropertyName = "PrCHTeoricaDesde";
            dataGridViewCellStyle2.Format = "";
            dataGridViewCellStyle2.NullValue = null;
            this.PrCHTeoricaDesde.DefaultCellStyle = dataGridViewCellStyle2;
            this.PrCHTeoricaDesde.FillWeight = 57.04294F;
            this.PrCHTeoricaDesde.HeaderText = "Hora Teorica Desde";
            this.PrCHTeoricaDesde.MinimumWidth = 8;
            this.PrCHTeoricaDesde.Name = "PrCHTeoricaDesde";
            this.PrCHTeoricaDesde.Width = 119;
            // 
            // PrCHTeoricaHasta
            // 
            this.PrCHTeoricaHasta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PrCHTeoricaHasta.DataPropertyName = "PrCHTeoricaHasta";
            this.PrCHTeoricaHasta.HeaderText = "Hora Teorica Hasta";
            this.PrCHTeoricaHasta.MinimumWidth = 8;
            this.PrCHTeoricaHasta.Name = "PrCHTeoricaHasta";
            this.PrCHTeoricaHasta.Width = 116;
            // 
            // PrCFManiobra
            // 
            this.PrCFManiobra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PrCFManiobra.DataPropertyName = "PrCFManiobra";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.PrCFManiobra.DefaultCellStyle = dataGridViewCellStyle3;
            this.PrCFManiobra.FillWeight = 61.41368F;
            this.PrCFManiobra.HeaderText = "Fecha Maniobra";
            this.PrCFManiobra.MinimumWidth = 8;
            this.PrCFManiobra.Name = "PrCFManiobra";
            this.PrCFManiobra.Width = 106;
            // 
            // PrCHManiobraDesde
            // 
            this.PrCHManiobraDesde.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PrCHManiobraDesde.DataPropertyName = "PrCHManiobraDesde";
            this.PrCHManiobraDesde.FillWeight = 73.19056F;
            this.PrCHManiobraDesde.HeaderText = "Hora Maniobra Desde";
            this.PrCHManiobraDesde.MinimumWidth = 8;
            this.PrCHManiobraDesde.Name = "PrCHManiobraDesde";
            this.PrCHManiobraDesde.Width = 133;
            // 
            // PrCHManiobraHasta
            // 
            this.PrCHManiobraHasta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PrCHManiobraHasta.DataPropertyName = "PrCHManiobraHasta";
            this.PrCHManiobraHasta.HeaderText = "Hora Maniobra Hasta";
            this.PrCHManiobraHasta.MinimumWidth = 8;
            this.PrCHManiobraHasta.Name = "PrCHManiobraHasta";
            this.PrCHManiobraHasta.Width = 130;
            // 
            // PrCFCirculacion
            // 
            this.PrCFCirculacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PrCFCirculacion.DataPropertyName = "PrCFCirculacion";
            this.PrCFCirculacion.FillWeight = 102.2943F;
            this.PrCFCirculacion.HeaderText = "Fecha Circulacion";
            this.PrCFCirculacion.MinimumWidth = 8;
            this.PrCFCirculacion.Name = "PrCFCirculacion";
            this.PrCFCirculacion.Width = 112;
            // 
            // PrCHCirculacionDesde
            // 
            this.PrCHCirculacionDesde.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PrCHCirculacionDesde.DataPropertyName = "PrCHCirculacionDesde";
            this.PrCHCirculacionDesde.FillWeight = 166.0087F;
            this.PrCHCirculacionDesde.HeaderText = "Hora Circulacion Desde";
            this.PrCHCirculacionDesde.MinimumWidth = 8;
            this.PrCHCirculacionDesde.Name = "PrCHCirculacionDesde";
            this.PrCHCirculacionDesde.Width = 139;
            // 
            // PrCHCirculacionHasta
            // 
            this.PrCHCirculacionHasta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PrCHCirculacionHasta.DataPropertyName = "PrCHCirculacionHasta";
            this.PrCHCirculacionHasta.HeaderText = "Hora Circulacion Hasta";
            this.PrCHCirculacionHasta.MinimumWidth = 8;
            this.PrCHCirculacionHasta.Name = "PrCHCirculacionHasta";
            this.PrCHCirculacionHasta.Width = 136;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Controls.Add(this.dataGridView1);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox1.Size = new System.Drawing.Size(894, 532);
            this.gnGroupBox1.TabIndex = 2;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Programación temporizada de cursos";
            // 
            // PanelProgramacionCursos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gnGroupBox1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "PanelProgramacionCursos";
            this.Size = new System.Drawing.Size(894, 532);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.GBindingSource bS;

        private RalriRia.Grid.GNGrid dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrCId;
        private System.Windows.Forms.DataGridViewComboBoxColumn PrCCurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrCFTeorica;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrCHTeoricaDesde;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrCHTeoricaHasta;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrCFManiobra;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrCHManiobraDesde;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrCHManiobraHasta;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrCFCirculacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrCHCirculacionDesde;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrCHCirculacionHasta;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
    }
}
