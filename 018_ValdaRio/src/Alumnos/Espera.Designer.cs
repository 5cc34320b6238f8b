namespace ValdaRio.Alumnos
{
	partial class Espera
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
			this.dataGridLineas = new RalriRia.Grid.GNGrid();
			this.Orden = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bS = new System.Windows.Forms.GBindingSource(this.components);
			this.gnToolStripPequeno1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
			this.toolStripAlta = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo();
			this.toolStripBaja = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar();
			this.toolStripArriba = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoSubir();
			this.toolStripAbajo = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBajar();
			this.gnToolStripObservacion = new RalriRia.ToolStripControls.GnToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.comboZona = new RalriRia.ToolStripControls.GnToolStripComboBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
			this.gnToolStripPequeno1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridLineas
			// 
			this.dataGridLineas.AutoGenerateColumns = false;
			this.dataGridLineas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Orden,
			this.FInicio,
			this.FFinal,
			this.HInicio,
			this.HFinal,
			this.Usuario});
			this.dataGridLineas.DataSource = this.bS;
			this.dataGridLineas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridLineas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridLineas.EnableHeadersVisualStyles = false;
			this.dataGridLineas.Location = new System.Drawing.Point(0, 39);
			this.dataGridLineas.MultiSelect = false;
			this.dataGridLineas.Name = "dataGridLineas";
			this.dataGridLineas.Ordenable = false;
			this.dataGridLineas.ReadOnly = true;
			this.dataGridLineas.Size = new System.Drawing.Size(994, 250);
			this.dataGridLineas.TabIndex = 27;
			this.dataGridLineas.SelectionChanged += new System.EventHandler(this.dataGridLineas_SelectionChanged);
			// 
			// Orden
			// 
			this.Orden.DataPropertyName = "Orden";
			this.Orden.FillWeight = 50F;
			this.Orden.HeaderText = "Orden";
			this.Orden.MinimumWidth = 60;
			this.Orden.Name = "Orden";
			this.Orden.ReadOnly = true;
			this.Orden.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Orden.Width = 60;
			// 
			// FInicio
			// 
			this.FInicio.DataPropertyName = "EspFecha";
			dataGridViewCellStyle1.Format = "d";
			dataGridViewCellStyle1.NullValue = null;
			this.FInicio.DefaultCellStyle = dataGridViewCellStyle1;
			this.FInicio.HeaderText = "Fecha";
			this.FInicio.MinimumWidth = 120;
			this.FInicio.Name = "FInicio";
			this.FInicio.ReadOnly = true;
			this.FInicio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.FInicio.Width = 120;
			// 
			// FFinal
			// 
			this.FFinal.DataPropertyName = "AluNAlumno";
			dataGridViewCellStyle2.Format = "d";
			dataGridViewCellStyle2.NullValue = null;
			this.FFinal.DefaultCellStyle = dataGridViewCellStyle2;
			this.FFinal.FillWeight = 50F;
			this.FFinal.HeaderText = "NºCli";
			this.FFinal.MinimumWidth = 60;
			this.FFinal.Name = "FFinal";
			this.FFinal.ReadOnly = true;
			this.FFinal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.FFinal.Visible = false;
			// 
			// HInicio
			// 
			this.HInicio.DataPropertyName = "AluNombre";
			dataGridViewCellStyle3.Format = "t";
			dataGridViewCellStyle3.NullValue = null;
			this.HInicio.DefaultCellStyle = dataGridViewCellStyle3;
			this.HInicio.FillWeight = 400F;
			this.HInicio.HeaderText = "Cliente";
			this.HInicio.Name = "HInicio";
			this.HInicio.ReadOnly = true;
			this.HInicio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.HInicio.Width = 354;
			// 
			// HFinal
			// 
			this.HFinal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.HFinal.DataPropertyName = "EspObs";
			dataGridViewCellStyle4.Format = "t";
			dataGridViewCellStyle4.NullValue = null;
			this.HFinal.DefaultCellStyle = dataGridViewCellStyle4;
			this.HFinal.FillWeight = 400F;
			this.HFinal.HeaderText = "Observaciones";
			this.HFinal.Name = "HFinal";
			this.HFinal.ReadOnly = true;
			this.HFinal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Usuario
			// 
			this.Usuario.DataPropertyName = "UsuNombre";
			this.Usuario.HeaderText = "Usuario";
			this.Usuario.Name = "Usuario";
			this.Usuario.ReadOnly = true;
			this.Usuario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Usuario.Width = 89;
			// 
			// bS
			// 
			this.bS.PositionSource = -1;
			// 
			// gnToolStripPequeno1
			// 
			this.gnToolStripPequeno1.AutoSize = false;
			this.gnToolStripPequeno1.BackColor = System.Drawing.Color.Transparent;
			this.gnToolStripPequeno1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.gnToolStripPequeno1.DropDownButtonWidth = 18;
			this.gnToolStripPequeno1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripAlta,
			this.toolStripBaja,
			this.toolStripArriba,
			this.toolStripAbajo,
			this.gnToolStripObservacion,
			this.toolStripSeparator1,
			this.comboZona});
			this.gnToolStripPequeno1.Location = new System.Drawing.Point(0, 0);
			this.gnToolStripPequeno1.MargenDerecho = 1;
			this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
			this.gnToolStripPequeno1.Size = new System.Drawing.Size(815, 32);
			this.gnToolStripPequeno1.TabIndex = 28;
			this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
			// 
			// toolStripAlta
			// 
			this.toolStripAlta.AccId = 0;
			this.toolStripAlta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.toolStripAlta.ForeColor = System.Drawing.Color.Black;
			this.toolStripAlta.Name = "toolStripAlta";
			this.toolStripAlta.Size = new System.Drawing.Size(78, 36);
			this.toolStripAlta.Click += new System.EventHandler(this.toolStripAlta_Click);
			// 
			// toolStripBaja
			// 
			this.toolStripBaja.AccId = 0;
			this.toolStripBaja.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.toolStripBaja.ForeColor = System.Drawing.Color.Black;
			this.toolStripBaja.Name = "toolStripBaja";
			this.toolStripBaja.Size = new System.Drawing.Size(75, 36);
			this.toolStripBaja.Click += new System.EventHandler(this.toolStripBaja_Click);
			// 
			// toolStripArriba
			// 
			this.toolStripArriba.AccId = 0;
			this.toolStripArriba.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.toolStripArriba.ForeColor = System.Drawing.Color.Black;
			this.toolStripArriba.Name = "toolStripArriba";
			this.toolStripArriba.Size = new System.Drawing.Size(70, 36);
			this.toolStripArriba.Click += new System.EventHandler(this.toolStripArriba_Click);
			// 
			// toolStripAbajo
			// 
			this.toolStripAbajo.AccId = 0;
			this.toolStripAbajo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.toolStripAbajo.Enabled = false;
			this.toolStripAbajo.ForeColor = System.Drawing.Color.Black;
			this.toolStripAbajo.Name = "toolStripAbajo";
			this.toolStripAbajo.Size = new System.Drawing.Size(69, 36);
			this.toolStripAbajo.Click += new System.EventHandler(this.toolStripAbajo_Click);
			// 
			// gnToolStripObservacion
			// 
			this.gnToolStripObservacion.AccId = 0;
			this.gnToolStripObservacion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripObservacion.ForeColor = System.Drawing.Color.Black;
			this.gnToolStripObservacion.Name = "gnToolStripObservacion";
			this.gnToolStripObservacion.Size = new System.Drawing.Size(109, 36);
			this.gnToolStripObservacion.Svg = RalriRia.Clases.SvgFile.GetFrom("Visualizar", global::ValdaRio.Properties.Resources.Visualizar);
			this.gnToolStripObservacion.Text = "Observación";
			this.gnToolStripObservacion.Click += new System.EventHandler(this.toolStripRenombrar_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// comboZona
			// 
			this.comboZona.AnchoCombo = 200;
			this.comboZona.Label = "Zona geográfica";
			this.comboZona.Name = "comboZona";
			this.comboZona.Padding = new System.Windows.Forms.Padding(0);
			this.comboZona.SelectedIndex = -1;
			this.comboZona.SelectedItem = null;
			this.comboZona.Size = new System.Drawing.Size(312, 36);
			this.comboZona.Svg = null;
			this.comboZona.SelectedIndexChanged += new System.EventHandler(this.comboZona_SelectedIndexChanged_1);
			// 
			// Espera
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.dataGridLineas);
			this.Controls.Add(this.gnToolStripPequeno1);
			this.Name = "Espera";
			this.Size = new System.Drawing.Size(994, 289);
			this.Load += new System.EventHandler(this.Espera_Load);
			this.VisibleChanged += new System.EventHandler(this.Espera_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
			this.gnToolStripPequeno1.ResumeLayout(false);
			this.gnToolStripPequeno1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GBindingSource bS;
		public RalriRia.Grid.GNGrid dataGridLineas;
		private RalriRia.ToolStripControls.GnToolStripPequeno gnToolStripPequeno1;
		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo toolStripAlta;
		private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar toolStripBaja;
		private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoSubir toolStripArriba;
		private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBajar toolStripAbajo;
		private RalriRia.ToolStripControls.GnToolStripButton gnToolStripObservacion;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private RalriRia.ToolStripControls.GnToolStripComboBox comboZona;
		private System.Windows.Forms.DataGridViewTextBoxColumn Orden;
		private System.Windows.Forms.DataGridViewTextBoxColumn FInicio;
		private System.Windows.Forms.DataGridViewTextBoxColumn FFinal;
		private System.Windows.Forms.DataGridViewTextBoxColumn HInicio;
		private System.Windows.Forms.DataGridViewTextBoxColumn HFinal;
		private System.Windows.Forms.DataGridViewTextBoxColumn Usuario;
	}
}
