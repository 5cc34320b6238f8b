namespace ValdaRio.Alumnos
{
    partial class Disponibilidad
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
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grupoListaEspera = new RalriRia.Paneles.GnGroupBox();
            this.espera1 = new Espera();
            this.groupBoxDispo = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripAlta2 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripModificar2 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripBaja2 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripDiario = new RalriRia.ToolStripControls.GnToolStripButton();
            this.dataGridLineas = new RalriRia.Grid.GNGrid();
            this.FInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Obs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D1 = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.D2 = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.D3 = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.D4 = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.D5 = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.D6 = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.D7 = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.checkDarClases = new RalriRia.Botones.GnToggleButtonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grupoListaEspera.SuspendLayout();
            this.groupBoxDispo.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).BeginInit();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grupoListaEspera, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxDispo, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(998, 803);
            this.tableLayoutPanel1.TabIndex = 31;
            // 
            // grupoListaEspera
            // 
            this.grupoListaEspera.Controls.Add(this.espera1);
            this.grupoListaEspera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grupoListaEspera.Location = new System.Drawing.Point(3, 404);
            this.grupoListaEspera.Name = "grupoListaEspera";
            this.grupoListaEspera.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.grupoListaEspera.Size = new System.Drawing.Size(992, 396);
            this.grupoListaEspera.TabIndex = 31;
            this.grupoListaEspera.TabStop = false;
            this.grupoListaEspera.Text = "Lista de espera";
            // 
            // espera1
            // 
            this.espera1.Alumno = null;
            this.espera1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.espera1.Location = new System.Drawing.Point(3, 25);
            this.espera1.Margin = new System.Windows.Forms.Padding(4);
            this.espera1.Name = "espera1";
            this.espera1.Size = new System.Drawing.Size(986, 361);
            this.espera1.SoloBusqueda = false;
            this.espera1.TabIndex = 0;
            this.espera1.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.espera1.UseGradient = false;
            // 
            // groupBoxDispo
            // 
            this.groupBoxDispo.Controls.Add(this.tableLayoutPanel4);
            this.groupBoxDispo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDispo.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDispo.Name = "groupBoxDispo";
            this.groupBoxDispo.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBoxDispo.Size = new System.Drawing.Size(992, 395);
            this.groupBoxDispo.TabIndex = 37;
            this.groupBoxDispo.TabStop = false;
            this.groupBoxDispo.Text = "Disponibilidades para clases";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.dataGridLineas, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.gnPanel1, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(986, 360);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.DropDownButtonWidth = 18;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripAlta2,
            this.toolStripModificar2,
            this.toolStripBaja2,
            this.toolStripDiario});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.MargenDerecho = 1;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(986, 32);
            this.toolStrip1.TabIndex = 27;
            this.toolStrip1.Text = "Fuente";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripAlta2
            // 
            this.toolStripAlta2.AccId = 0;
            this.toolStripAlta2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAlta2.ForeColor = System.Drawing.Color.Black;
            this.toolStripAlta2.Name = "toolStripAlta2";
            this.toolStripAlta2.Size = new System.Drawing.Size(77, 36);
            this.toolStripAlta2.Svg = RalriRia.Clases.SvgFile.GetFrom("Nuevo", ValdaRio.Properties.Resources.Nuevo);
            this.toolStripAlta2.Text = "Nueva";
            this.toolStripAlta2.Click += new System.EventHandler(this.ToolStripAlta_Click);
            // 
            // toolStripModificar2
            // 
            this.toolStripModificar2.AccId = 0;
            this.toolStripModificar2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripModificar2.Enabled = false;
            this.toolStripModificar2.ForeColor = System.Drawing.Color.Black;
            this.toolStripModificar2.Name = "toolStripModificar2";
            this.toolStripModificar2.Size = new System.Drawing.Size(94, 36);
            this.toolStripModificar2.Svg = RalriRia.Clases.SvgFile.GetFrom("Modificar", ValdaRio.Properties.Resources.Modificar);
            this.toolStripModificar2.Text = "Modificar";
            this.toolStripModificar2.Click += new System.EventHandler(this.ToolStripModificar_Click);
            // 
            // toolStripBaja2
            // 
            this.toolStripBaja2.AccId = 0;
            this.toolStripBaja2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripBaja2.Enabled = false;
            this.toolStripBaja2.ForeColor = System.Drawing.Color.Black;
            this.toolStripBaja2.Name = "toolStripBaja2";
            this.toolStripBaja2.Size = new System.Drawing.Size(65, 36);
            this.toolStripBaja2.Svg = RalriRia.Clases.SvgFile.GetFrom("Quitar", ValdaRio.Properties.Resources.Quitar);
            this.toolStripBaja2.Text = "Baja";
            this.toolStripBaja2.Click += new System.EventHandler(this.ToolStripBaja_Click);
            // 
            // toolStripDiario
            // 
            this.toolStripDiario.AccId = 0;
            this.toolStripDiario.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripDiario.ForeColor = System.Drawing.Color.Black;
            this.toolStripDiario.Name = "toolStripDiario";
            this.toolStripDiario.Size = new System.Drawing.Size(95, 36);
            this.toolStripDiario.Svg = RalriRia.Clases.SvgFile.GetFrom("Diario_Clases_01", ValdaRio.Properties.Resources.Diario_Clases_01);
            this.toolStripDiario.Text = "Ir al diario";
            this.toolStripDiario.Click += new System.EventHandler(this.ToolStripDiario_Click);
            // 
            // dataGridLineas
            // 
            this.dataGridLineas.AutoGenerateColumns = false;
            this.dataGridLineas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridLineas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FInicio,
            this.FFinal,
            this.HInicio,
            this.HFinal,
            this.Obs,
            this.ConId,
            this.D1,
            this.D2,
            this.D3,
            this.D4,
            this.D5,
            this.D6,
            this.D7});
            this.dataGridLineas.DataSource = this.bS;
            this.dataGridLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridLineas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridLineas.EnableHeadersVisualStyles = false;
            this.dataGridLineas.Location = new System.Drawing.Point(3, 43);
            this.dataGridLineas.MultiSelect = false;
            this.dataGridLineas.Name = "dataGridLineas";
            this.dataGridLineas.Ordenable = true;
            this.dataGridLineas.ReadOnly = true;
            this.dataGridLineas.Size = new System.Drawing.Size(980, 274);
            this.dataGridLineas.TabIndex = 33;
            this.dataGridLineas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridLineas_CellDoubleClick);
            // 
            // FInicio
            // 
            this.FInicio.DataPropertyName = "FechaInicio";
            dataGridViewCellStyle1.NullValue = null;
            this.FInicio.DefaultCellStyle = dataGridViewCellStyle1;
            this.FInicio.FillWeight = 1F;
            this.FInicio.HeaderText = "F.Inicio";
            this.FInicio.MinimumWidth = 90;
            this.FInicio.Name = "FInicio";
            this.FInicio.ReadOnly = true;
            // 
            // FFinal
            // 
            this.FFinal.DataPropertyName = "FechaFinal";
            dataGridViewCellStyle2.NullValue = null;
            this.FFinal.DefaultCellStyle = dataGridViewCellStyle2;
            this.FFinal.FillWeight = 1F;
            this.FFinal.HeaderText = "F.Final";
            this.FFinal.MinimumWidth = 90;
            this.FFinal.Name = "FFinal";
            this.FFinal.ReadOnly = true;
            // 
            // HInicio
            // 
            this.HInicio.DataPropertyName = "HoraInicio";
            dataGridViewCellStyle3.NullValue = null;
            this.HInicio.DefaultCellStyle = dataGridViewCellStyle3;
            this.HInicio.FillWeight = 1F;
            this.HInicio.HeaderText = "H.Inicio";
            this.HInicio.MinimumWidth = 50;
            this.HInicio.Name = "HInicio";
            this.HInicio.ReadOnly = true;
            // 
            // HFinal
            // 
            this.HFinal.DataPropertyName = "HoraFinal";
            dataGridViewCellStyle4.NullValue = null;
            this.HFinal.DefaultCellStyle = dataGridViewCellStyle4;
            this.HFinal.FillWeight = 1F;
            this.HFinal.HeaderText = "H.Final";
            this.HFinal.MinimumWidth = 50;
            this.HFinal.Name = "HFinal";
            this.HFinal.ReadOnly = true;
            // 
            // Obs
            // 
            this.Obs.DataPropertyName = "Observaciones";
            this.Obs.FillWeight = 250F;
            this.Obs.HeaderText = "Observaciones";
            this.Obs.Name = "Obs";
            this.Obs.ReadOnly = true;
            // 
            // ConId
            // 
            this.ConId.DataPropertyName = "ConNombre";
            this.ConId.FillWeight = 150F;
            this.ConId.HeaderText = "Concepto";
            this.ConId.Name = "ConId";
            this.ConId.ReadOnly = true;
            this.ConId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ConId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ConId.Visible = false;
            // 
            // D1
            // 
            this.D1.DataPropertyName = "Lunes";
            this.D1.FillWeight = 1F;
            this.D1.HeaderText = "L";
            this.D1.MinimumWidth = 25;
            this.D1.Name = "D1";
            this.D1.ReadOnly = true;
            this.D1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.D1.SvgFalse = RalriRia.Clases.SvgFile.GetFrom("cross", ValdaRio.Properties.Resources.cross);
            this.D1.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("checked", ValdaRio.Properties.Resources._checked);
            // 
            // D2
            // 
            this.D2.DataPropertyName = "Martes";
            this.D2.FillWeight = 1F;
            this.D2.HeaderText = "M";
            this.D2.MinimumWidth = 25;
            this.D2.Name = "D2";
            this.D2.ReadOnly = true;
            this.D2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.D2.SvgFalse = RalriRia.Clases.SvgFile.GetFrom("cross", ValdaRio.Properties.Resources.cross);
            this.D2.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("checked", ValdaRio.Properties.Resources._checked);
            // 
            // D3
            // 
            this.D3.DataPropertyName = "Miercoles";
            this.D3.FillWeight = 1F;
            this.D3.HeaderText = "X";
            this.D3.MinimumWidth = 25;
            this.D3.Name = "D3";
            this.D3.ReadOnly = true;
            this.D3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.D3.SvgFalse = RalriRia.Clases.SvgFile.GetFrom("cross", ValdaRio.Properties.Resources.cross);
            this.D3.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("checked", ValdaRio.Properties.Resources._checked);
            // 
            // D4
            // 
            this.D4.DataPropertyName = "Jueves";
            this.D4.FillWeight = 1F;
            this.D4.HeaderText = "J";
            this.D4.MinimumWidth = 25;
            this.D4.Name = "D4";
            this.D4.ReadOnly = true;
            this.D4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.D4.SvgFalse = RalriRia.Clases.SvgFile.GetFrom("cross", ValdaRio.Properties.Resources.cross);
            this.D4.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("checked", ValdaRio.Properties.Resources._checked);
            // 
            // D5
            // 
            this.D5.DataPropertyName = "Viernes";
            this.D5.FillWeight = 1F;
            this.D5.HeaderText = "V";
            this.D5.MinimumWidth = 25;
            this.D5.Name = "D5";
            this.D5.ReadOnly = true;
            this.D5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.D5.SvgFalse = RalriRia.Clases.SvgFile.GetFrom("cross", ValdaRio.Properties.Resources.cross);
            this.D5.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("checked", ValdaRio.Properties.Resources._checked);
            // 
            // D6
            // 
            this.D6.DataPropertyName = "Sabado";
            this.D6.FillWeight = 1F;
            this.D6.HeaderText = "S";
            this.D6.MinimumWidth = 25;
            this.D6.Name = "D6";
            this.D6.ReadOnly = true;
            this.D6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.D6.SvgFalse = RalriRia.Clases.SvgFile.GetFrom("cross", ValdaRio.Properties.Resources.cross);
            this.D6.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("checked", ValdaRio.Properties.Resources._checked);
            // 
            // D7
            // 
            this.D7.DataPropertyName = "Domingo";
            this.D7.FillWeight = 1F;
            this.D7.HeaderText = "D";
            this.D7.MinimumWidth = 25;
            this.D7.Name = "D7";
            this.D7.ReadOnly = true;
            this.D7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.D7.SvgFalse = RalriRia.Clases.SvgFile.GetFrom("cross", ValdaRio.Properties.Resources.cross);
            this.D7.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("checked", ValdaRio.Properties.Resources._checked);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkDarClases);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 323);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(980, 34);
            this.gnPanel1.TabIndex = 34;
            // 
            // checkDarClases
            // 
            this.checkDarClases.Checked = false;
            this.checkDarClases.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkDarClases.Label = "Desea dar clases, cuando exista alguna clase dentro de su disponibilidad quiere que la autoescuela se ponga en contacto";
            this.checkDarClases.Location = new System.Drawing.Point(0, 0);
            this.checkDarClases.Margin = new System.Windows.Forms.Padding(4);
            this.checkDarClases.Name = "checkDarClases";
            this.checkDarClases.Size = new System.Drawing.Size(735, 34);
            this.checkDarClases.TabIndex = 36;
            this.checkDarClases.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.checkDarClases.UseGradient = false;
            // 
            // Disponibilidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Disponibilidad";
            this.Size = new System.Drawing.Size(998, 803);
            this.Load += new System.EventHandler(this.Disponibilidad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grupoListaEspera.ResumeLayout(false);
            this.groupBoxDispo.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).EndInit();
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected RalriRia.ToolStripControls.GnToolStripPequeno toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected RalriRia.ToolStripControls.GnToolStripButton toolStripAlta2;
        protected RalriRia.ToolStripControls.GnToolStripButton toolStripModificar2;
        protected RalriRia.ToolStripControls.GnToolStripButton toolStripBaja2;
        private RalriRia.Paneles.GnGroupBox grupoListaEspera;
        private RalriRia.Grid.GNGrid dataGridLineas;
        private RalriRia.Paneles.GnGroupBox groupBoxDispo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Espera espera1;
        protected RalriRia.ToolStripControls.GnToolStripButton toolStripDiario;
        private System.Windows.Forms.DataGridViewTextBoxColumn FInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn FFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn HInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn HFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Obs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConId;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn D1;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn D2;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn D3;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn D4;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn D5;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn D6;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn D7;
        private RalriRia.Paneles.GnPanel gnPanel1;
        private RalriRia.Botones.GnToggleButtonLabel checkDarClases;
    }
}
