namespace ValdaRio.Examenes.AUESfolder {
    partial class ConsultaCitasCtrl {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.label7 = new RalriRia.Labels.GnLabelH4();
            this.dgvAlumnosConv = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.apellidos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoPrueba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fechaPeticion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalleCita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.cmbSecciones = new RalriRia.Combos.GnComboBox(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuCitacion = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.generarConvocatoriaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.asignarResultadoToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.aptoToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.noAptoToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.faltaJustificadaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.faltaNoJustificadaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlumnosConv)).BeginInit();
            this.contextMenuCitacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.16667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.83333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.Controls.Add(this.dateTimeDesde, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.dgvAlumnosConv, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.dateTimeHasta, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbSecciones, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(637, 657);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeDesde.Label = "Desde F. Convocatoria";
            this.dateTimeDesde.Location = new System.Drawing.Point(12, 15);
            this.dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeDesde.Name = "dateTimeDesde";
            this.dateTimeDesde.Requerido = false;
            this.dateTimeDesde.Size = new System.Drawing.Size(137, 40);
            this.dateTimeDesde.TabIndex = 0;
            this.dateTimeDesde.Value = new System.DateTime(2023, 10, 25, 0, 0, 0, 0);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label7, 5);
            this.label7.Estado = RalriRia.Labels.EstadoLabel.Activo;
            this.label7.Location = new System.Drawing.Point(10, 67);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(596, 15);
            this.label7.TabIndex = 32;
            this.label7.Text = "Alumnos convocados";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dgvAlumnosConv
            // 
            this.dgvAlumnosConv.AutoGenerateColumns = false;
            this.dgvAlumnosConv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAlumnosConv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.apellidos,
            this.Nombre,
            this.dataGridViewTextBoxColumn3,
            this.tipoPrueba,
            this.fechaPeticion,
            this.dataGridViewTextBoxColumn4,
            this.detalleCita,
            this.dataGridViewTextBoxColumn7});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvAlumnosConv, 5);
            this.dgvAlumnosConv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAlumnosConv.EnableHeadersVisualStyles = false;
            this.dgvAlumnosConv.Location = new System.Drawing.Point(10, 92);
            this.dgvAlumnosConv.Margin = new System.Windows.Forms.Padding(2);
            this.dgvAlumnosConv.MultiSelect = false;
            this.dgvAlumnosConv.Name = "dgvAlumnosConv";
            this.dgvAlumnosConv.Ordenable = true;
            this.dgvAlumnosConv.ReadOnly = true;
            this.dgvAlumnosConv.RowHeadersWidth = 51;
            this.tableLayoutPanel1.SetRowSpan(this.dgvAlumnosConv, 3);
            this.dgvAlumnosConv.Size = new System.Drawing.Size(596, 552);
            this.dgvAlumnosConv.TabIndex = 33;
            this.dgvAlumnosConv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvAlumnosConv_MouseClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "dni";
            this.dataGridViewTextBoxColumn2.HeaderText = "Dni";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 50;
            // 
            // apellidos
            // 
            this.apellidos.DataPropertyName = "apellidos";
            this.apellidos.HeaderText = "Apellidos";
            this.apellidos.Name = "apellidos";
            this.apellidos.ReadOnly = true;
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.DataPropertyName = "nombre";
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.MinimumWidth = 6;
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "permiso";
            this.dataGridViewTextBoxColumn3.HeaderText = "Permiso";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 72;
            // 
            // tipoPrueba
            // 
            this.tipoPrueba.DataPropertyName = "tipoPrueba";
            this.tipoPrueba.HeaderText = "Tipo Prueba";
            this.tipoPrueba.Name = "tipoPrueba";
            this.tipoPrueba.ReadOnly = true;
            // 
            // fechaPeticion
            // 
            this.fechaPeticion.DataPropertyName = "fechaPeticionCita";
            this.fechaPeticion.HeaderText = "Fecha Citación";
            this.fechaPeticion.Name = "fechaPeticion";
            this.fechaPeticion.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "fechaExamen";
            this.dataGridViewTextBoxColumn4.HeaderText = "Fecha Examen";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 96;
            // 
            // detalleCita
            // 
            this.detalleCita.DataPropertyName = "detalleCita";
            this.detalleCita.HeaderText = "Detalle";
            this.detalleCita.Name = "detalleCita";
            this.detalleCita.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "estado";
            this.dataGridViewTextBoxColumn7.HeaderText = "Estado";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 67;
            // 
            // dateTimeHasta
            // 
            this.dateTimeHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeHasta.Label = "Hasta F. Convocatoria";
            this.dateTimeHasta.Location = new System.Drawing.Point(157, 15);
            this.dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeHasta.Name = "dateTimeHasta";
            this.dateTimeHasta.Requerido = false;
            this.dateTimeHasta.Size = new System.Drawing.Size(135, 40);
            this.dateTimeHasta.TabIndex = 1;
            this.dateTimeHasta.Value = new System.DateTime(2023, 10, 25, 0, 0, 0, 0);
            // 
            // cmbSecciones
            // 
            this.cmbSecciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.cmbSecciones, 3);
            this.cmbSecciones.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbSecciones.DropDownHeight = 200;
            this.cmbSecciones.DropDownWidth = 304;
            this.cmbSecciones.DroppedDown = false;
            this.cmbSecciones.FormattingEnabled = true;
            this.cmbSecciones.Label = "Sección";
            this.cmbSecciones.Location = new System.Drawing.Point(300, 15);
            this.cmbSecciones.MaxDropDownItems = 8;
            this.cmbSecciones.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbSecciones.Name = "cmbSecciones";
            this.cmbSecciones.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmbSecciones.Requerido = false;
            this.cmbSecciones.SelectedIndex = -1;
            this.cmbSecciones.SelectedItem = null;
            this.cmbSecciones.Size = new System.Drawing.Size(304, 39);
            this.cmbSecciones.Sorted = false;
            this.cmbSecciones.TabIndex = 30;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // contextMenuCitacion
            // 
            this.contextMenuCitacion.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuCitacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generarConvocatoriaToolStripMenuItem,
            this.asignarResultadoToolStripMenuItem});
            this.contextMenuCitacion.Name = "contextMenuCitacion";
            this.contextMenuCitacion.Size = new System.Drawing.Size(220, 112);
            // 
            // generarConvocatoriaToolStripMenuItem
            // 
            this.generarConvocatoriaToolStripMenuItem.Alto = 48;
            this.generarConvocatoriaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.generarConvocatoriaToolStripMenuItem.MostrarCuadroIcono = true;
            this.generarConvocatoriaToolStripMenuItem.Name = "generarConvocatoriaToolStripMenuItem";
            this.generarConvocatoriaToolStripMenuItem.Size = new System.Drawing.Size(219, 54);
            this.generarConvocatoriaToolStripMenuItem.Svg = null;
            this.generarConvocatoriaToolStripMenuItem.Text = "Generar convocatoria";
            this.generarConvocatoriaToolStripMenuItem.Click += new System.EventHandler(this.generarConvocatoriaToolStripMenuItem_Click);
            // 
            // asignarResultadoToolStripMenuItem
            // 
            this.asignarResultadoToolStripMenuItem.Alto = 48;
            this.asignarResultadoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aptoToolStripMenuItem,
            this.noAptoToolStripMenuItem,
            this.faltaJustificadaToolStripMenuItem,
            this.faltaNoJustificadaToolStripMenuItem});
            this.asignarResultadoToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.asignarResultadoToolStripMenuItem.MostrarCuadroIcono = true;
            this.asignarResultadoToolStripMenuItem.Name = "asignarResultadoToolStripMenuItem";
            this.asignarResultadoToolStripMenuItem.Size = new System.Drawing.Size(219, 54);
            this.asignarResultadoToolStripMenuItem.Svg = null;
            this.asignarResultadoToolStripMenuItem.Text = "Asignar resultado";
            // 
            // aptoToolStripMenuItem
            // 
            this.aptoToolStripMenuItem.Alto = 48;
            this.aptoToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.aptoToolStripMenuItem.MostrarCuadroIcono = true;
            this.aptoToolStripMenuItem.Name = "aptoToolStripMenuItem";
            this.aptoToolStripMenuItem.Size = new System.Drawing.Size(205, 54);
            this.aptoToolStripMenuItem.Svg = null;
            this.aptoToolStripMenuItem.Text = "Apto";
            this.aptoToolStripMenuItem.Click += new System.EventHandler(this.aptoToolStripMenuItem_Click);
            // 
            // noAptoToolStripMenuItem
            // 
            this.noAptoToolStripMenuItem.Alto = 48;
            this.noAptoToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.noAptoToolStripMenuItem.MostrarCuadroIcono = true;
            this.noAptoToolStripMenuItem.Name = "noAptoToolStripMenuItem";
            this.noAptoToolStripMenuItem.Size = new System.Drawing.Size(205, 54);
            this.noAptoToolStripMenuItem.Svg = null;
            this.noAptoToolStripMenuItem.Text = "No apto";
            this.noAptoToolStripMenuItem.Click += new System.EventHandler(this.noAptoToolStripMenuItem_Click);
            // 
            // faltaJustificadaToolStripMenuItem
            // 
            this.faltaJustificadaToolStripMenuItem.Alto = 48;
            this.faltaJustificadaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.faltaJustificadaToolStripMenuItem.MostrarCuadroIcono = true;
            this.faltaJustificadaToolStripMenuItem.Name = "faltaJustificadaToolStripMenuItem";
            this.faltaJustificadaToolStripMenuItem.Size = new System.Drawing.Size(205, 54);
            this.faltaJustificadaToolStripMenuItem.Svg = null;
            this.faltaJustificadaToolStripMenuItem.Text = "Falta justificada";
            this.faltaJustificadaToolStripMenuItem.Click += new System.EventHandler(this.faltaJustificadaToolStripMenuItem_Click);
            // 
            // faltaNoJustificadaToolStripMenuItem
            // 
            this.faltaNoJustificadaToolStripMenuItem.Alto = 48;
            this.faltaNoJustificadaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.faltaNoJustificadaToolStripMenuItem.MostrarCuadroIcono = true;
            this.faltaNoJustificadaToolStripMenuItem.Name = "faltaNoJustificadaToolStripMenuItem";
            this.faltaNoJustificadaToolStripMenuItem.Size = new System.Drawing.Size(205, 54);
            this.faltaNoJustificadaToolStripMenuItem.Svg = null;
            this.faltaNoJustificadaToolStripMenuItem.Text = "Falta no justificada";
            this.faltaNoJustificadaToolStripMenuItem.Click += new System.EventHandler(this.faltaNoJustificadaToolStripMenuItem_Click);
            // 
            // ConsultaCitasCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(2, 8, 2, 2);
            this.Name = "ConsultaCitasCtrl";
            this.Size = new System.Drawing.Size(637, 657);
            this.Load += new System.EventHandler(this.ConsultaCitasCtrl_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlumnosConv)).EndInit();
            this.contextMenuCitacion.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Labels.GnLabelH4 label7;
        private RalriRia.Grid.GNGrid dgvAlumnosConv;
        private System.Windows.Forms.ContextMenuStrip contextMenuCitacion;
        private RalriRia.ToolStripControls.GnToolStripMenuItem generarConvocatoriaToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem asignarResultadoToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem aptoToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem noAptoToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem faltaJustificadaToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem faltaNoJustificadaToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.Combos.GnComboBox cmbSecciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn apellidos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoPrueba;
        private System.Windows.Forms.DataGridViewTextBoxColumn fechaPeticion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn detalleCita;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
    }
}
