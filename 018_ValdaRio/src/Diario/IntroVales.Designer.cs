namespace ValdaRio.Diario
{
    partial class IntroVales
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFindCam = new RalriRia.Labels.GnLabelH3();
            this.textNVale = new RalriRia.TextBoxes.GnTextBox();
            this.textPrf = new RalriRia.TextBoxes.GnTextBox();
            this.textFecha = new RalriRia.TextBoxes.GnTextBox();
            this.pictureBox1 = new RalriRia.PictureBoxes.GnPictureBox();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridVales = new RalriRia.Grid.GNGrid();
            this.Estado = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.NVale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Resultado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cliente2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Permiso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClaEstadoVale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridClases = new RalriRia.Grid.GNGrid();
            this.ColEstado = new ObdeTro.Controles.DataGridColumns.GnDataGridViewEstadoClaseColumn();
            this.ColFijo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NValeCla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AluNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bSConceptos = new System.Windows.Forms.GBindingSource(this.components);
            this.ClaObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClaUsuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClaPrfId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClaEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClaId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClaAluId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripMenu2 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripEstadoClase = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            this.toolStripEstadoClaseRecibida = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseFaltaVale = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseNoAsistida = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseJustificada = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseSinRevisar = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripIniciarCam = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripDetenerCam = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButton2 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVales)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridClases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSConceptos)).BeginInit();
            this.toolStripMenu2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(922, 611);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblFindCam, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.textNVale, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.textPrf, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.textFecha, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 42);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(916, 197);
            this.tableLayoutPanel2.TabIndex = 31;
            // 
            // lblFindCam
            // 
            this.lblFindCam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFindCam.AutoSize = true;
            this.lblFindCam.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblFindCam.Location = new System.Drawing.Point(283, 162);
            this.lblFindCam.Name = "lblFindCam";
            this.lblFindCam.Size = new System.Drawing.Size(630, 25);
            this.lblFindCam.TabIndex = 34;
            this.lblFindCam.Text = "No se detectó ninguna webcam";
            this.lblFindCam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFindCam.Visible = false;
            // 
            // textNVale
            // 
            this.textNVale.AcceptsReturn = false;
            this.textNVale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textNVale.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textNVale.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textNVale.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textNVale.HideSelection = true;
            this.textNVale.Label = "Indroducir NºVale y presionar INTRO o use una webcam para leer el Código QR";
            this.textNVale.Lines = new string[0];
            this.textNVale.Location = new System.Drawing.Point(283, 105);
            this.textNVale.MaxLength = 32767;
            this.textNVale.Multiline = false;
            this.textNVale.Name = "textNVale";
            this.textNVale.PasswordChar = '\0';
            this.textNVale.PlaceHolderText = null;
            this.textNVale.ReadOnly = false;
            this.textNVale.Requerido = false;
            this.textNVale.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textNVale.SelectionLength = 0;
            this.textNVale.SelectionStart = 0;
            this.textNVale.Size = new System.Drawing.Size(630, 39);
            this.textNVale.SoloNumeros = false;
            this.textNVale.TabIndex = 31;
            this.textNVale.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textNVale.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textNVale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textNVale_KeyDown);
            // 
            // textPrf
            // 
            this.textPrf.AcceptsReturn = false;
            this.textPrf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textPrf.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textPrf.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textPrf.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textPrf.HideSelection = true;
            this.textPrf.Label = "Profesor";
            this.textPrf.Lines = new string[0];
            this.textPrf.Location = new System.Drawing.Point(283, 55);
            this.textPrf.MaxLength = 32767;
            this.textPrf.Multiline = false;
            this.textPrf.Name = "textPrf";
            this.textPrf.PasswordChar = '\0';
            this.textPrf.PlaceHolderText = null;
            this.textPrf.ReadOnly = true;
            this.textPrf.Requerido = false;
            this.textPrf.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textPrf.SelectionLength = 0;
            this.textPrf.SelectionStart = 0;
            this.textPrf.Size = new System.Drawing.Size(630, 39);
            this.textPrf.SoloNumeros = false;
            this.textPrf.TabIndex = 3;
            this.textPrf.TabStop = false;
            this.textPrf.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textPrf.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textFecha
            // 
            this.textFecha.AcceptsReturn = false;
            this.textFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textFecha.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textFecha.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textFecha.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textFecha.HideSelection = true;
            this.textFecha.Label = "Fecha";
            this.textFecha.Lines = new string[0];
            this.textFecha.Location = new System.Drawing.Point(283, 5);
            this.textFecha.MaxLength = 32767;
            this.textFecha.Multiline = false;
            this.textFecha.Name = "textFecha";
            this.textFecha.PasswordChar = '\0';
            this.textFecha.PlaceHolderText = null;
            this.textFecha.ReadOnly = true;
            this.textFecha.Requerido = false;
            this.textFecha.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textFecha.SelectionLength = 0;
            this.textFecha.SelectionStart = 0;
            this.textFecha.Size = new System.Drawing.Size(630, 39);
            this.textFecha.SoloNumeros = false;
            this.textFecha.TabIndex = 2;
            this.textFecha.TabStop = false;
            this.textFecha.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Borde = false;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.tableLayoutPanel2.SetRowSpan(this.pictureBox1, 4);
            this.pictureBox1.Size = new System.Drawing.Size(274, 194);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridVales);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 245);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(916, 178);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vales";
            // 
            // dataGridVales
            // 
            this.dataGridVales.AllowDrop = true;
            this.dataGridVales.AutoGenerateColumns = false;
            this.dataGridVales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridVales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Estado,
            this.NVale,
            this.Resultado,
            this.Fecha,
            this.Cliente2,
            this.Permiso,
            this.TipoCliente,
            this.ConNombre,
            this.ClaEstadoVale});
            this.dataGridVales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridVales.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridVales.EnableHeadersVisualStyles = false;
            this.dataGridVales.Location = new System.Drawing.Point(3, 25);
            this.dataGridVales.MultiSelect = false;
            this.dataGridVales.Name = "dataGridVales";
            this.dataGridVales.Ordenable = true;
            this.dataGridVales.ReadOnly = true;
            this.dataGridVales.RowHeadersWidth = 51;
            this.dataGridVales.ShowRowErrors = false;
            this.dataGridVales.Size = new System.Drawing.Size(910, 143);
            this.dataGridVales.TabIndex = 30;
            this.dataGridVales.TabStop = false;
            // 
            // Estado
            // 
            this.Estado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Estado.DataPropertyName = "ClaEstadoBool";
            this.Estado.FillWeight = 0.7464495F;
            this.Estado.Frozen = true;
            this.Estado.HeaderText = "";
            this.Estado.MinimumWidth = 20;
            this.Estado.Name = "Estado";
            this.Estado.ReadOnly = true;
            this.Estado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Estado.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("checked", ValdaRio.Properties.Resources._checked);
            this.Estado.Width = 20;
            // 
            // NVale
            // 
            this.NVale.DataPropertyName = "NVale";
            this.NVale.HeaderText = "NºVale";
            this.NVale.MinimumWidth = 6;
            this.NVale.Name = "NVale";
            this.NVale.ReadOnly = true;
            // 
            // Resultado
            // 
            this.Resultado.DataPropertyName = "Resultado";
            this.Resultado.FillWeight = 250F;
            this.Resultado.HeaderText = "Resultado";
            this.Resultado.MinimumWidth = 6;
            this.Resultado.Name = "Resultado";
            this.Resultado.ReadOnly = true;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "CajFAlta";
            this.Fecha.HeaderText = "Fecha emisión";
            this.Fecha.MinimumWidth = 6;
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            // 
            // Cliente2
            // 
            this.Cliente2.DataPropertyName = "AluNombre";
            this.Cliente2.FillWeight = 110F;
            this.Cliente2.HeaderText = "Cliente";
            this.Cliente2.MinimumWidth = 6;
            this.Cliente2.Name = "Cliente2";
            this.Cliente2.ReadOnly = true;
            // 
            // Permiso
            // 
            this.Permiso.DataPropertyName = "AluPermiso";
            this.Permiso.HeaderText = "Permiso";
            this.Permiso.MinimumWidth = 6;
            this.Permiso.Name = "Permiso";
            this.Permiso.ReadOnly = true;
            // 
            // TipoCliente
            // 
            this.TipoCliente.DataPropertyName = "TipNombre";
            this.TipoCliente.FillWeight = 60F;
            this.TipoCliente.HeaderText = "Tipo";
            this.TipoCliente.MinimumWidth = 6;
            this.TipoCliente.Name = "TipoCliente";
            this.TipoCliente.ReadOnly = true;
            // 
            // ConNombre
            // 
            this.ConNombre.DataPropertyName = "ConNombre";
            this.ConNombre.FillWeight = 70F;
            this.ConNombre.HeaderText = "Concepto";
            this.ConNombre.MinimumWidth = 6;
            this.ConNombre.Name = "ConNombre";
            this.ConNombre.ReadOnly = true;
            // 
            // ClaEstadoVale
            // 
            this.ClaEstadoVale.DataPropertyName = "ClaEstado";
            this.ClaEstadoVale.HeaderText = "ClaEstadoVale";
            this.ClaEstadoVale.MinimumWidth = 6;
            this.ClaEstadoVale.Name = "ClaEstadoVale";
            this.ClaEstadoVale.ReadOnly = true;
            this.ClaEstadoVale.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridClases);
            this.groupBox2.Controls.Add(this.toolStripMenu2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 429);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox2.Size = new System.Drawing.Size(916, 179);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Falta por revisar en diario";
            // 
            // dataGridClases
            // 
            this.dataGridClases.AllowDrop = true;
            this.dataGridClases.AutoGenerateColumns = false;
            this.dataGridClases.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridClases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColEstado,
            this.ColFijo,
            this.NValeCla,
            this.Hora,
            this.AluNombre,
            this.Concepto,
            this.ClaObs,
            this.ClaUsuId,
            this.ClaPrfId,
            this.ClaEstado,
            this.ClaId,
            this.ClaAluId});
            this.dataGridClases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridClases.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridClases.EnableHeadersVisualStyles = false;
            this.dataGridClases.Location = new System.Drawing.Point(3, 64);
            this.dataGridClases.MultiSelect = false;
            this.dataGridClases.Name = "dataGridClases";
            this.dataGridClases.Ordenable = true;
            this.dataGridClases.ReadOnly = true;
            this.dataGridClases.RowHeadersWidth = 51;
            this.dataGridClases.ShowRowErrors = false;
            this.dataGridClases.Size = new System.Drawing.Size(910, 105);
            this.dataGridClases.TabIndex = 29;
            this.dataGridClases.TabStop = false;
            this.dataGridClases.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridClases_DataError);
            // 
            // ColEstado
            // 
            this.ColEstado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColEstado.CursorClickable = false;
            this.ColEstado.DataPropertyName = "ClaEstado";
            this.ColEstado.FillWeight = 0.7464495F;
            this.ColEstado.Frozen = true;
            this.ColEstado.HeaderText = "";
            this.ColEstado.MinimumWidth = 20;
            this.ColEstado.Name = "ColEstado";
            this.ColEstado.ReadOnly = true;
            this.ColEstado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColEstado.Width = 20;
            // 
            // ColFijo
            // 
            this.ColFijo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColFijo.DataPropertyName = "Fijo";
            this.ColFijo.FillWeight = 0.7464495F;
            this.ColFijo.Frozen = true;
            this.ColFijo.HeaderText = "F";
            this.ColFijo.MinimumWidth = 20;
            this.ColFijo.Name = "ColFijo";
            this.ColFijo.ReadOnly = true;
            this.ColFijo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColFijo.Visible = false;
            this.ColFijo.Width = 20;
            // 
            // NValeCla
            // 
            this.NValeCla.DataPropertyName = "NVale";
            this.NValeCla.HeaderText = "NVale";
            this.NValeCla.MinimumWidth = 6;
            this.NValeCla.Name = "NValeCla";
            this.NValeCla.ReadOnly = true;
            // 
            // Hora
            // 
            this.Hora.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Hora.DataPropertyName = "ClaHora";
            this.Hora.FillWeight = 0.1F;
            this.Hora.HeaderText = "Hora";
            this.Hora.MinimumWidth = 35;
            this.Hora.Name = "Hora";
            this.Hora.ReadOnly = true;
            this.Hora.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Hora.Width = 35;
            // 
            // AluNombre
            // 
            this.AluNombre.DataPropertyName = "AluNombre";
            this.AluNombre.FillWeight = 107.8026F;
            this.AluNombre.HeaderText = "Nombre";
            this.AluNombre.MaxInputLength = 5;
            this.AluNombre.MinimumWidth = 6;
            this.AluNombre.Name = "AluNombre";
            this.AluNombre.ReadOnly = true;
            this.AluNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Concepto
            // 
            this.Concepto.DataPropertyName = "ClaConId";
            this.Concepto.DataSource = this.bSConceptos;
            this.Concepto.FillWeight = 53.90132F;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.MinimumWidth = 6;
            this.Concepto.Name = "Concepto";
            this.Concepto.ReadOnly = true;
            // 
            // bSConceptos
            // 
            this.bSConceptos.PositionSource = -1;
            // 
            // ClaObs
            // 
            this.ClaObs.DataPropertyName = "ClaObs";
            this.ClaObs.FillWeight = 53.90132F;
            this.ClaObs.HeaderText = "Observación";
            this.ClaObs.MaxInputLength = 50;
            this.ClaObs.MinimumWidth = 6;
            this.ClaObs.Name = "ClaObs";
            this.ClaObs.ReadOnly = true;
            this.ClaObs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ClaUsuId
            // 
            this.ClaUsuId.HeaderText = "ClaUsuId";
            this.ClaUsuId.MinimumWidth = 6;
            this.ClaUsuId.Name = "ClaUsuId";
            this.ClaUsuId.ReadOnly = true;
            this.ClaUsuId.Visible = false;
            // 
            // ClaPrfId
            // 
            this.ClaPrfId.HeaderText = "ClaPrfId";
            this.ClaPrfId.MinimumWidth = 6;
            this.ClaPrfId.Name = "ClaPrfId";
            this.ClaPrfId.ReadOnly = true;
            this.ClaPrfId.Visible = false;
            // 
            // ClaEstado
            // 
            this.ClaEstado.DataPropertyName = "ClaEstado";
            this.ClaEstado.HeaderText = "ClaEstado";
            this.ClaEstado.MinimumWidth = 6;
            this.ClaEstado.Name = "ClaEstado";
            this.ClaEstado.ReadOnly = true;
            this.ClaEstado.Visible = false;
            // 
            // ClaId
            // 
            this.ClaId.DataPropertyName = "ClaId";
            this.ClaId.HeaderText = "ClaId";
            this.ClaId.MinimumWidth = 6;
            this.ClaId.Name = "ClaId";
            this.ClaId.ReadOnly = true;
            this.ClaId.Visible = false;
            // 
            // ClaAluId
            // 
            this.ClaAluId.DataPropertyName = "ClaAluId";
            this.ClaAluId.HeaderText = "ClaAluId";
            this.ClaAluId.MinimumWidth = 6;
            this.ClaAluId.Name = "ClaAluId";
            this.ClaAluId.ReadOnly = true;
            this.ClaAluId.Visible = false;
            // 
            // toolStripMenu2
            // 
            this.toolStripMenu2.AutoSize = false;
            this.toolStripMenu2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripMenu2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripMenu2.DropDownButtonWidth = 18;
            this.toolStripMenu2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripEstadoClase});
            this.toolStripMenu2.Location = new System.Drawing.Point(3, 25);
            this.toolStripMenu2.MargenDerecho = 1;
            this.toolStripMenu2.Name = "toolStripMenu2";
            this.toolStripMenu2.Size = new System.Drawing.Size(1140, 32);
            this.toolStripMenu2.TabIndex = 41;
            this.toolStripMenu2.Text = "Fuente";
            // 
            // toolStripEstadoClase
            // 
            this.toolStripEstadoClase.AutoSize = false;
            this.toolStripEstadoClase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripEstadoClaseRecibida,
            this.toolStripEstadoClaseFaltaVale,
            this.toolStripEstadoClaseNoAsistida,
            this.toolStripEstadoClaseJustificada,
            this.toolStripEstadoClaseSinRevisar});
            this.toolStripEstadoClase.Enabled = false;
            this.toolStripEstadoClase.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.toolStripEstadoClase.Name = "toolStripEstadoClase";
            this.toolStripEstadoClase.Size = new System.Drawing.Size(180, 39);
            this.toolStripEstadoClase.Svg = RalriRia.Clases.SvgFile.GetFrom("Estado", ValdaRio.Properties.Resources.Estado);
            this.toolStripEstadoClase.Tag = "1";
            this.toolStripEstadoClase.Text = "Estado de la clase";
            // 
            // toolStripEstadoClaseRecibida
            // 
            this.toolStripEstadoClaseRecibida.Alto = 24;
            this.toolStripEstadoClaseRecibida.AutoSize = false;
            this.toolStripEstadoClaseRecibida.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseRecibida.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseRecibida.Name = "toolStripEstadoClaseRecibida";
            this.toolStripEstadoClaseRecibida.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseRecibida.Svg = RalriRia.Clases.SvgFile.GetFrom("checked_green", ValdaRio.Properties.Resources.checked_green);
            this.toolStripEstadoClaseRecibida.Tag = "1";
            this.toolStripEstadoClaseRecibida.Text = "Recibida";
            this.toolStripEstadoClaseRecibida.Click += new System.EventHandler(this.toolStripRecibida_Click);
            // 
            // toolStripEstadoClaseFaltaVale
            // 
            this.toolStripEstadoClaseFaltaVale.Alto = 24;
            this.toolStripEstadoClaseFaltaVale.AutoSize = false;
            this.toolStripEstadoClaseFaltaVale.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseFaltaVale.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseFaltaVale.Name = "toolStripEstadoClaseFaltaVale";
            this.toolStripEstadoClaseFaltaVale.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseFaltaVale.Svg = RalriRia.Clases.SvgFile.GetFrom("warning_yellow", ValdaRio.Properties.Resources.warning_yellow);
            this.toolStripEstadoClaseFaltaVale.Tag = "0";
            this.toolStripEstadoClaseFaltaVale.Text = "Falta vale";
            this.toolStripEstadoClaseFaltaVale.Click += new System.EventHandler(this.toolStripEstadoClaseFaltaVale_Click);
            // 
            // toolStripEstadoClaseNoAsistida
            // 
            this.toolStripEstadoClaseNoAsistida.Alto = 24;
            this.toolStripEstadoClaseNoAsistida.AutoSize = false;
            this.toolStripEstadoClaseNoAsistida.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseNoAsistida.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseNoAsistida.Name = "toolStripEstadoClaseNoAsistida";
            this.toolStripEstadoClaseNoAsistida.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseNoAsistida.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_red", ValdaRio.Properties.Resources.cross_red);
            this.toolStripEstadoClaseNoAsistida.Tag = "2";
            this.toolStripEstadoClaseNoAsistida.Text = "No asistida";
            this.toolStripEstadoClaseNoAsistida.Click += new System.EventHandler(this.toolStripNoAsistida_Click);
            // 
            // toolStripEstadoClaseJustificada
            // 
            this.toolStripEstadoClaseJustificada.Alto = 24;
            this.toolStripEstadoClaseJustificada.AutoSize = false;
            this.toolStripEstadoClaseJustificada.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseJustificada.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseJustificada.Name = "toolStripEstadoClaseJustificada";
            this.toolStripEstadoClaseJustificada.Size = new System.Drawing.Size(196, 24);
            this.toolStripEstadoClaseJustificada.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_green", ValdaRio.Properties.Resources.cross_green);
            this.toolStripEstadoClaseJustificada.Tag = "3";
            this.toolStripEstadoClaseJustificada.Text = "Justificada";
            this.toolStripEstadoClaseJustificada.Click += new System.EventHandler(this.toolStripEstadoClaseJustificada_Click);
            // 
            // toolStripEstadoClaseSinRevisar
            // 
            this.toolStripEstadoClaseSinRevisar.Alto = 24;
            this.toolStripEstadoClaseSinRevisar.AutoSize = false;
            this.toolStripEstadoClaseSinRevisar.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseSinRevisar.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseSinRevisar.Name = "toolStripEstadoClaseSinRevisar";
            this.toolStripEstadoClaseSinRevisar.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseSinRevisar.Svg = null;
            this.toolStripEstadoClaseSinRevisar.Tag = "4";
            this.toolStripEstadoClaseSinRevisar.Text = "Sin revisar";
            this.toolStripEstadoClaseSinRevisar.Click += new System.EventHandler(this.toolStripEstadoClaseSinRevisar_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.DropDownButtonWidth = 18;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripIniciarCam,
            this.toolStripDetenerCam});
            this.toolStrip1.Location = new System.Drawing.Point(0, 55);
            this.toolStrip1.MargenDerecho = 1;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1156, 32);
            this.toolStrip1.TabIndex = 42;
            this.toolStrip1.Text = "Fuente";
            // 
            // toolStripIniciarCam
            // 
            this.toolStripIniciarCam.AccId = 0;
            this.toolStripIniciarCam.Checked = true;
            this.toolStripIniciarCam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripIniciarCam.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripIniciarCam.ForeColor = System.Drawing.Color.Black;
            this.toolStripIniciarCam.Name = "toolStripIniciarCam";
            this.toolStripIniciarCam.Size = new System.Drawing.Size(96, 36);
            this.toolStripIniciarCam.Svg = RalriRia.Clases.SvgFile.GetFrom("Play", ValdaRio.Properties.Resources.Play);
            this.toolStripIniciarCam.Tag = "1";
            this.toolStripIniciarCam.Text = "Iniciar Cam";
            this.toolStripIniciarCam.Click += new System.EventHandler(this.toolStripIniciarCam_Click);
            // 
            // toolStripDetenerCam
            // 
            this.toolStripDetenerCam.AccId = 0;
            this.toolStripDetenerCam.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripDetenerCam.ForeColor = System.Drawing.Color.Black;
            this.toolStripDetenerCam.Name = "toolStripDetenerCam";
            this.toolStripDetenerCam.Size = new System.Drawing.Size(106, 36);
            this.toolStripDetenerCam.Svg = RalriRia.Clases.SvgFile.GetFrom("Stop", ValdaRio.Properties.Resources.Stop);
            this.toolStripDetenerCam.Text = "Detener Cam";
            this.toolStripDetenerCam.Click += new System.EventHandler(this.toolStripDetenerCam_Click);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButton1,
            this.gnToolStripButton2});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 43;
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
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCalcelar_Click);
            // 
            // gnToolStripButton1
            // 
            this.gnToolStripButton1.AccId = 0;
            this.gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton1.Name = "gnToolStripButton1";
            this.gnToolStripButton1.Size = new System.Drawing.Size(295, 52);
            this.gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Historial1", ValdaRio.Properties.Resources.Historial1);
            this.gnToolStripButton1.Text = "Historial vale seleccionado";
            this.gnToolStripButton1.Click += new System.EventHandler(this.toolStripHisVales_Click);
            // 
            // gnToolStripButton2
            // 
            this.gnToolStripButton2.AccId = 0;
            this.gnToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton2.Name = "gnToolStripButton2";
            this.gnToolStripButton2.Size = new System.Drawing.Size(295, 52);
            this.gnToolStripButton2.Svg = RalriRia.Clases.SvgFile.GetFrom("estadofaltavale", ValdaRio.Properties.Resources.estadofaltavale);
            this.gnToolStripButton2.Text = "Cambiar estado sin NºVale";
            this.gnToolStripButton2.Click += new System.EventHandler(this.toolStripPrivilegio_Click);
            // 
            // IntroVales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 666);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(700, 450);
            this.Name = "IntroVales";
            this.Text = "Introducir NºVales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IntroVales_FormClosed);
            this.Load += new System.EventHandler(this.IntroVales_Load);
            this.Shown += new System.EventHandler(this.IntroVales_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVales)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridClases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSConceptos)).EndInit();
            this.toolStripMenu2.ResumeLayout(false);
            this.toolStripMenu2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public RalriRia.Grid.GNGrid dataGridVales;
        public RalriRia.Grid.GNGrid dataGridClases;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        public System.Windows.Forms.GBindingSource bSConceptos;
        protected RalriRia.ToolStripControls.GnToolStripPequeno toolStripMenu2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public RalriRia.Labels.GnLabelH3 lblFindCam;
        public RalriRia.TextBoxes.GnTextBox textPrf;
        public RalriRia.TextBoxes.GnTextBox textFecha;
        protected RalriRia.ToolStripControls.GnToolStripPequeno toolStrip1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripIniciarCam;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripDetenerCam;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton2;
        private RalriRia.PictureBoxes.GnPictureBox pictureBox1;
        private ObdeTro.Controles.DataGridColumns.GnDataGridViewEstadoClaseColumn ColEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFijo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NValeCla;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn AluNombre;
        private System.Windows.Forms.DataGridViewComboBoxColumn Concepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClaObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClaUsuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClaPrfId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClaEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClaId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClaAluId;
        private RalriRia.TextBoxes.GnTextBox textNVale;
        private RalriRia.ToolStripControls.GnToolStripSplitButton toolStripEstadoClase;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseRecibida;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseFaltaVale;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseNoAsistida;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseJustificada;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseSinRevisar;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn NVale;
        private System.Windows.Forms.DataGridViewTextBoxColumn Resultado;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cliente2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Permiso;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClaEstadoVale;
    }
}
