namespace ValdaRio.Examenes.Paneles
{
    partial class PanelConvocatoria
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelConvocatoria));
            this.bSExamenes = new System.Windows.Forms.GBindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gFotoPrf = new ObdeTro.Componentes.GFoto();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.convocados1 = new ValdaRio.Examenes.Convocados();
            this.dataGridExamenes = new RalriRia.Grid.GNGrid();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Provincia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExaFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.textObs = new RalriRia.TextBoxes.GnTextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.txtMinutos = new RalriRia.TextBoxes.GnTextBox();
            this.txtAlumnos = new RalriRia.TextBoxes.GnTextBox();
            this.lblCAPA = new RalriRia.Labels.GnLabelH4();
            this.textFExamen = new RalriRia.TextBoxes.GnTextBox();
            this.textFPresentacion = new RalriRia.TextBoxes.GnTextBox();
            this.gFoto1 = new ObdeTro.Componentes.GFoto();
            ((System.ComponentModel.ISupportInitialize)(this.bSExamenes)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridExamenes)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // bSExamenes
            // 
            this.bSExamenes.PositionSource = -1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanel1.Controls.Add(this.gFotoPrf, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dataGridExamenes, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gFoto1, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1084, 661);
            this.tableLayoutPanel1.TabIndex = 29;
            // 
            // gFotoPrf
            // 
            this.gFotoPrf.BackColor = System.Drawing.SystemColors.Control;
            this.gFotoPrf.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gFotoPrf.BackgroundImage")));
            this.gFotoPrf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gFotoPrf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gFotoPrf.Cursor = System.Windows.Forms.Cursors.Default;
            this.gFotoPrf.EditaFoto = false;
            this.gFotoPrf.Location = new System.Drawing.Point(3, 3);
            this.gFotoPrf.Name = "gFotoPrf";
            this.gFotoPrf.Prefijo = "Prf";
            this.gFotoPrf.Size = new System.Drawing.Size(73, 100);
            this.gFotoPrf.TabIndex = 35;
            this.gFotoPrf.TipoColorFondo = RalriRia.Clases.TipoColorFondo.SinColorFondo;
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 4);
            this.groupBox1.Controls.Add(this.convocados1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 239);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(1078, 419);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Convocados";
            // 
            // convocados1
            // 
            this.convocados1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.convocados1.Location = new System.Drawing.Point(3, 25);
            this.convocados1.Margin = new System.Windows.Forms.Padding(5);
            this.convocados1.Name = "convocados1";
            this.convocados1.Size = new System.Drawing.Size(1072, 384);
            this.convocados1.TabIndex = 0;
            this.convocados1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.SinColorFondo;
            this.convocados1.TipoExamen = 0;
            this.convocados1.UseGradient = false;
            this.convocados1.ItemChanged += new System.EventHandler<System.Data.DataRowView>(this.convocados1_ItemChanged);
            this.convocados1.AlumnoSeleccionadoChanged += new System.EventHandler<System.Data.DataRowView>(this.convocados1_AlumnoSeleccionadoChanged);
            this.convocados1.CambioFechaExamen += new System.EventHandler<object>(this.convocados1_CambioFechaExamen);
            this.convocados1.Load += new System.EventHandler(this.convocados1_Load);
            // 
            // dataGridExamenes
            // 
            this.dataGridExamenes.AutoGenerateColumns = false;
            this.dataGridExamenes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridExamenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nombre,
            this.Direccion,
            this.Provincia,
            this.ExaFecha,
            this.Profesor});
            this.dataGridExamenes.DataSource = this.bSExamenes;
            this.dataGridExamenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridExamenes.EnableHeadersVisualStyles = false;
            this.dataGridExamenes.Location = new System.Drawing.Point(447, 3);
            this.dataGridExamenes.MultiSelect = false;
            this.dataGridExamenes.Name = "dataGridExamenes";
            this.dataGridExamenes.Ordenable = true;
            this.dataGridExamenes.ReadOnly = true;
            this.dataGridExamenes.RowHeadersWidth = 51;
            this.tableLayoutPanel1.SetRowSpan(this.dataGridExamenes, 2);
            this.dataGridExamenes.Size = new System.Drawing.Size(540, 230);
            this.dataGridExamenes.TabIndex = 26;
            this.dataGridExamenes.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridExamenes_RowEnter);
            this.dataGridExamenes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridExamenes_MouseUp);
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "ETiNombre";
            this.Nombre.HeaderText = "Tipo";
            this.Nombre.MinimumWidth = 6;
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Direccion
            // 
            this.Direccion.DataPropertyName = "EGrNombre";
            this.Direccion.HeaderText = "Grupo";
            this.Direccion.MinimumWidth = 6;
            this.Direccion.Name = "Direccion";
            this.Direccion.ReadOnly = true;
            this.Direccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Provincia
            // 
            this.Provincia.DataPropertyName = "ExaFPresentacion";
            this.Provincia.HeaderText = "F.Presentación";
            this.Provincia.MinimumWidth = 6;
            this.Provincia.Name = "Provincia";
            this.Provincia.ReadOnly = true;
            this.Provincia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Provincia.Visible = false;
            // 
            // ExaFecha
            // 
            this.ExaFecha.DataPropertyName = "ExaFecha";
            this.ExaFecha.HeaderText = "Fecha examen";
            this.ExaFecha.MinimumWidth = 6;
            this.ExaFecha.Name = "ExaFecha";
            this.ExaFecha.ReadOnly = true;
            this.ExaFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ExaFecha.Visible = false;
            // 
            // Profesor
            // 
            this.Profesor.DataPropertyName = "PrfNombre";
            this.Profesor.FillWeight = 150F;
            this.Profesor.HeaderText = "Profesor";
            this.Profesor.MinimumWidth = 6;
            this.Profesor.Name = "Profesor";
            this.Profesor.ReadOnly = true;
            this.Profesor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.textObs, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.textFExamen, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textFPresentacion, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(83, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(358, 230);
            this.tableLayoutPanel2.TabIndex = 27;
            // 
            // textObs
            // 
            this.textObs.AcceptsReturn = false;
            this.textObs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textObs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textObs.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.NORMAL;
            this.textObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSExamenes, "ExaObs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textObs.HideSelection = true;
            this.textObs.Label = "Observaciones";
            this.textObs.Lines = new string[0];
            this.textObs.Location = new System.Drawing.Point(3, 148);
            this.textObs.MaxLength = 200;
            this.textObs.Multiline = true;
            this.textObs.Name = "textObs";
            this.textObs.PasswordChar = '\0';
            this.textObs.PlaceHolderText = null;
            this.textObs.ReadOnly = false;
            this.textObs.Requerido = false;
            this.textObs.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textObs.SelectionLength = 0;
            this.textObs.SelectionStart = 0;
            this.textObs.Size = new System.Drawing.Size(352, 79);
            this.textObs.SoloNumeros = false;
            this.textObs.TabIndex = 28;
            this.textObs.TamanoLetra = RalriRia.Temas.TamanoLetra.Largo;
            this.textObs.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textObs.Enter += new System.EventHandler(this.textObs_Enter);
            this.textObs.Leave += new System.EventHandler(this.textObs_Leave);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.txtMinutos, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtAlumnos, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblCAPA, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 103);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(352, 39);
            this.tableLayoutPanel5.TabIndex = 32;
            // 
            // txtMinutos
            // 
            this.txtMinutos.AcceptsReturn = false;
            this.txtMinutos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMinutos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMinutos.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.NORMAL;
            this.txtMinutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMinutos.HideSelection = true;
            this.txtMinutos.Label = "Minutos restantes";
            this.txtMinutos.Lines = new string[0];
            this.txtMinutos.Location = new System.Drawing.Point(91, 3);
            this.txtMinutos.MaxLength = 32767;
            this.txtMinutos.Multiline = false;
            this.txtMinutos.Name = "txtMinutos";
            this.txtMinutos.PasswordChar = '\0';
            this.txtMinutos.PlaceHolderText = null;
            this.txtMinutos.ReadOnly = true;
            this.txtMinutos.Requerido = false;
            this.txtMinutos.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinutos.SelectionLength = 0;
            this.txtMinutos.SelectionStart = 0;
            this.txtMinutos.Size = new System.Drawing.Size(82, 39);
            this.txtMinutos.SoloNumeros = false;
            this.txtMinutos.TabIndex = 33;
            this.txtMinutos.TamanoLetra = RalriRia.Temas.TamanoLetra.Largo;
            this.txtMinutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtAlumnos
            // 
            this.txtAlumnos.AcceptsReturn = false;
            this.txtAlumnos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAlumnos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAlumnos.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.NORMAL;
            this.txtAlumnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAlumnos.HideSelection = true;
            this.txtAlumnos.Label = "Alumnos restantes";
            this.txtAlumnos.Lines = new string[0];
            this.txtAlumnos.Location = new System.Drawing.Point(3, 3);
            this.txtAlumnos.MaxLength = 32767;
            this.txtAlumnos.Multiline = false;
            this.txtAlumnos.Name = "txtAlumnos";
            this.txtAlumnos.PasswordChar = '\0';
            this.txtAlumnos.PlaceHolderText = null;
            this.txtAlumnos.ReadOnly = true;
            this.txtAlumnos.Requerido = false;
            this.txtAlumnos.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAlumnos.SelectionLength = 0;
            this.txtAlumnos.SelectionStart = 0;
            this.txtAlumnos.Size = new System.Drawing.Size(82, 39);
            this.txtAlumnos.SoloNumeros = false;
            this.txtAlumnos.TabIndex = 32;
            this.txtAlumnos.TamanoLetra = RalriRia.Temas.TamanoLetra.Largo;
            this.txtAlumnos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblCAPA
            // 
            this.lblCAPA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCAPA.Estado = RalriRia.Labels.EstadoLabel.Warning;
            this.lblCAPA.Location = new System.Drawing.Point(179, 11);
            this.lblCAPA.Name = "lblCAPA";
            this.lblCAPA.Size = new System.Drawing.Size(170, 16);
            this.lblCAPA.TabIndex = 34;
            this.lblCAPA.Text = "Se han superado los límites CAPA";
            this.lblCAPA.Visible = false;
            // 
            // textFExamen
            // 
            this.textFExamen.AcceptsReturn = false;
            this.textFExamen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textFExamen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textFExamen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textFExamen.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.NORMAL;
            this.textFExamen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSExamenes, "ExaFecha", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "D"));
            this.textFExamen.HideSelection = true;
            this.textFExamen.Label = "Fecha examen";
            this.textFExamen.Lines = new string[0];
            this.textFExamen.Location = new System.Drawing.Point(3, 54);
            this.textFExamen.MaxLength = 32767;
            this.textFExamen.Multiline = false;
            this.textFExamen.Name = "textFExamen";
            this.textFExamen.PasswordChar = '\0';
            this.textFExamen.PlaceHolderText = null;
            this.textFExamen.ReadOnly = true;
            this.textFExamen.Requerido = false;
            this.textFExamen.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textFExamen.SelectionLength = 0;
            this.textFExamen.SelectionStart = 0;
            this.textFExamen.Size = new System.Drawing.Size(352, 41);
            this.textFExamen.SoloNumeros = false;
            this.textFExamen.TabIndex = 31;
            this.textFExamen.TabStop = false;
            this.textFExamen.TamanoLetra = RalriRia.Temas.TamanoLetra.Default;
            this.textFExamen.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textFPresentacion
            // 
            this.textFPresentacion.AcceptsReturn = false;
            this.textFPresentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textFPresentacion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textFPresentacion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textFPresentacion.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.NORMAL;
            this.textFPresentacion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSExamenes, "ExaFPresentacion", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "D"));
            this.textFPresentacion.HideSelection = true;
            this.textFPresentacion.Label = "Fecha presentación";
            this.textFPresentacion.Lines = new string[0];
            this.textFPresentacion.Location = new System.Drawing.Point(3, 5);
            this.textFPresentacion.MaxLength = 32767;
            this.textFPresentacion.Multiline = false;
            this.textFPresentacion.Name = "textFPresentacion";
            this.textFPresentacion.PasswordChar = '\0';
            this.textFPresentacion.PlaceHolderText = null;
            this.textFPresentacion.ReadOnly = true;
            this.textFPresentacion.Requerido = false;
            this.textFPresentacion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textFPresentacion.SelectionLength = 0;
            this.textFPresentacion.SelectionStart = 0;
            this.textFPresentacion.Size = new System.Drawing.Size(352, 39);
            this.textFPresentacion.SoloNumeros = false;
            this.textFPresentacion.TabIndex = 30;
            this.textFPresentacion.TabStop = false;
            this.textFPresentacion.TamanoLetra = RalriRia.Temas.TamanoLetra.Largo;
            this.textFPresentacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gFoto1
            // 
            this.gFoto1.BackColor = System.Drawing.SystemColors.Control;
            this.gFoto1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gFoto1.BackgroundImage")));
            this.gFoto1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gFoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gFoto1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gFoto1.EditaFoto = false;
            this.gFoto1.Location = new System.Drawing.Point(993, 3);
            this.gFoto1.Name = "gFoto1";
            this.gFoto1.Prefijo = "Alu";
            this.gFoto1.Size = new System.Drawing.Size(75, 100);
            this.gFoto1.TabIndex = 34;
            this.gFoto1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.SinColorFondo;
            this.gFoto1.Visible = false;
            // 
            // PanelConvocatoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PanelConvocatoria";
            this.Size = new System.Drawing.Size(1084, 661);
            this.Load += new System.EventHandler(this.PanelManiobra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bSExamenes)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridExamenes)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.GBindingSource bSExamenes;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        public Convocados convocados1;
        private RalriRia.Grid.GNGrid dataGridExamenes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Provincia;
        public System.Windows.Forms.DataGridViewTextBoxColumn ExaFecha;
        public System.Windows.Forms.DataGridViewTextBoxColumn Profesor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.TextBoxes.GnTextBox textObs;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        public RalriRia.TextBoxes.GnTextBox txtMinutos;
        public RalriRia.TextBoxes.GnTextBox txtAlumnos;
        public RalriRia.Labels.GnLabelH4 lblCAPA;
        private RalriRia.TextBoxes.GnTextBox textFExamen;
        public RalriRia.TextBoxes.GnTextBox textFPresentacion;
        public ObdeTro.Componentes.GFoto gFoto1;
        public ObdeTro.Componentes.GFoto gFotoPrf;
    }
}
