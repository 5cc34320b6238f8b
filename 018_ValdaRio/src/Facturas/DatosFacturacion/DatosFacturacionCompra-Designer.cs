/*
 * Lays out the form's controls: a toolbar, a read-only name bar, a left option column with three
 * entries, and three fill-docked panels in the same area, one for each entry. The first panel
 * holds the date-range pickers, the history control and a one-line totals grid. The other two
 * panels hold the agenda control and the FraCli control. Toolbar clicks, option clicks, date
 * changes, the send event and Load are wired to handlers in the code-behind.
 */
namespace ValdaRio.Facturas.DatosFacturacion
{
    partial class DatosFacturacion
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
            // Disposes only the designer container here; the base Form disposes the controls in
            // its Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.tabControl1 = new RalriRia.TabControls.GnTabControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridTotal = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dateFechaHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateFechaDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.historial1 = new ValdaRio.Alumnos.Historial();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textNombre = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.gnToolStripButtonEnvio1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio();
            this.gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            this.gnColumnaOpcion1 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion2 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion3 = new RalriRia.Listas.GnColumnaOpcion();
            this.panelDatos = new System.Windows.Forms.Panel();
            this.controlAgenda1 = new ValdaRio.Agenda.PanelControlAgenda();
            this.panelFichaEconomica = new System.Windows.Forms.Panel();
            this.panelFacturacion = new System.Windows.Forms.Panel();
            this.fraCli1 = new ValdaRio.Alumnos.FraCli();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.gnColumnaOpciones1.SuspendLayout();
            this.panelDatos.SuspendLayout();
            this.panelFichaEconomica.SuspendLayout();
            this.panelFacturacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // tabControl1
            // 
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Location = new System.Drawing.Point(566, 289);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(15, 0);
            this.tabControl1.Size = new System.Drawing.Size(831, 773);
            this.tabControl1.TabIndex = 21;
            this.tabControl1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dataGridTotal, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.historial1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(899, 566);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // dataGridTotal
            // 
            this.dataGridTotal.AutoGenerateColumns = false;
            this.dataGridTotal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridTotal.ColumnHeadersVisible = false;
            this.dataGridTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dataGridTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridTotal.EnableHeadersVisualStyles = false;
            this.dataGridTotal.Location = new System.Drawing.Point(3, 548);
            this.dataGridTotal.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dataGridTotal.MultiSelect = false;
            this.dataGridTotal.Name = "dataGridTotal";
            this.dataGridTotal.Ordenable = true;
            this.dataGridTotal.ReadOnly = true;
            this.dataGridTotal.RowHeadersWidth = 51;
            this.dataGridTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridTotal.Size = new System.Drawing.Size(893, 15);
            this.dataGridTotal.TabIndex = 25;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Concepto";
            this.dataGridViewTextBoxColumn1.FillWeight = 123.9502F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Cargo";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn2.FillWeight = 43.31818F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Cargo";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 25;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Pago";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn3.FillWeight = 56.89402F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Pago";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 25;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.dateFechaHasta, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateFechaDesde, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.MinimumSize = new System.Drawing.Size(810, 42);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(893, 42);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // dateFechaHasta
            // 
            this.dateFechaHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateFechaHasta.Label = "Fecha hasta";
            this.dateFechaHasta.Location = new System.Drawing.Point(228, 0);
            this.dateFechaHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateFechaHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateFechaHasta.MinimumSize = new System.Drawing.Size(195, 20);
            this.dateFechaHasta.Name = "dateFechaHasta";
            this.dateFechaHasta.Requerido = false;
            this.dateFechaHasta.Size = new System.Drawing.Size(213, 40);
            this.dateFechaHasta.TabIndex = 14;
            this.dateFechaHasta.Value = new System.DateTime(2024, 11, 8, 0, 0, 0, 0);
            this.dateFechaHasta.ValueChanged += new System.EventHandler(this.dateFechaDesde_ValueChanged);
            // 
            // dateFechaDesde
            // 
            this.dateFechaDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateFechaDesde.Label = "Fecha desde";
            this.dateFechaDesde.Location = new System.Drawing.Point(7, 0);
            this.dateFechaDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateFechaDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateFechaDesde.MinimumSize = new System.Drawing.Size(195, 20);
            this.dateFechaDesde.Name = "dateFechaDesde";
            this.dateFechaDesde.Requerido = false;
            this.dateFechaDesde.Size = new System.Drawing.Size(213, 40);
            this.dateFechaDesde.TabIndex = 13;
            this.dateFechaDesde.Value = new System.DateTime(2024, 11, 8, 0, 0, 0, 0);
            this.dateFechaDesde.ValueChanged += new System.EventHandler(this.dateFechaDesde_ValueChanged);
            // 
            // historial1
            // 
            this.historial1.Alumno = null;
            this.historial1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historial1.esGasto = false;
            this.historial1.Location = new System.Drawing.Point(7, 45);
            this.historial1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.historial1.MinimumSize = new System.Drawing.Size(810, 570);
            this.historial1.Name = "historial1";
            this.historial1.Size = new System.Drawing.Size(885, 570);
            this.historial1.TabIndex = 1;
            this.historial1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            this.historial1.TipoHistorial = ValdaRio.Alumnos.Historial.TipoHistorialEnum.MovimientosManuales;
            this.historial1.UseGradient = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.textNombre);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1062, 29);
            this.panel1.TabIndex = 22;
            // 
            // textNombre
            // 
            this.textNombre.AcceptsReturn = false;
            this.textNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Oscuro;
            this.textNombre.HideSelection = true;
            this.textNombre.Label = null;
            this.textNombre.Lines = new string[0];
            this.textNombre.Location = new System.Drawing.Point(12, 4);
            this.textNombre.MaxLength = 32767;
            this.textNombre.Multiline = false;
            this.textNombre.Name = "textNombre";
            this.textNombre.PasswordChar = '\0';
            this.textNombre.PlaceHolderText = null;
            this.textNombre.ReadOnly = true;
            this.textNombre.Requerido = true;
            this.textNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textNombre.SelectionLength = 0;
            this.textNombre.SelectionStart = 0;
            this.textNombre.Size = new System.Drawing.Size(1036, 20);
            this.textNombre.SoloNumeros = false;
            this.textNombre.TabIndex = 0;
            this.textNombre.TabStop = false;
            this.textNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.textNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButtonBuscar1,
            this.gnToolStripButtonImprimir1,
            this.gnToolStripButtonEnvio1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 23;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.FacturasCompra;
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
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
            this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.toolStripBuscar_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonImprimir1.MostarEmail = true;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarDiseno = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.MostrarRTF = true;
            this.gnToolStripButtonImprimir1.MostrarXls = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 55);
            // 
            // gnToolStripButtonEnvio1
            // 
            this.gnToolStripButtonEnvio1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonEnvio1.MostrarEmailProfesor = false;
            this.gnToolStripButtonEnvio1.MostrarEmailSeleccionado = true;
            this.gnToolStripButtonEnvio1.MostrarSMSProfesor = false;
            this.gnToolStripButtonEnvio1.MostrarSMSSeleccionado = true;
            this.gnToolStripButtonEnvio1.Name = "gnToolStripButtonEnvio1";
            this.gnToolStripButtonEnvio1.Size = new System.Drawing.Size(131, 55);
            this.gnToolStripButtonEnvio1.TipoDestinatario = "contacto";
            this.gnToolStripButtonEnvio1.TipoDestinatario2 = "TipoDestinatario2";
            this.gnToolStripButtonEnvio1.Todos = false;
            this.gnToolStripButtonEnvio1.OnEnvio += new System.EventHandler<RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio>(this.gnToolStripButtonEnvio1_OnEnvio);
            // 
            // gnColumnaOpciones1
            // 
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion1);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion2);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion3);
            this.gnColumnaOpciones1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gnColumnaOpciones1.Location = new System.Drawing.Point(0, 84);
            this.gnColumnaOpciones1.Margin = new System.Windows.Forms.Padding(5);
            this.gnColumnaOpciones1.Name = "gnColumnaOpciones1";
            this.gnColumnaOpciones1.Ordenado = false;
            this.gnColumnaOpciones1.Size = new System.Drawing.Size(163, 566);
            this.gnColumnaOpciones1.TabIndex = 24;
            this.gnColumnaOpciones1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            // 
            // gnColumnaOpcion1
            // 
            this.gnColumnaOpcion1.Expandido = false;
            this.gnColumnaOpcion1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion1.Location = new System.Drawing.Point(0, 10);
            this.gnColumnaOpcion1.Margin = new System.Windows.Forms.Padding(5);
            this.gnColumnaOpcion1.Name = "gnColumnaOpcion1";
            this.gnColumnaOpcion1.Selected = false;
            this.gnColumnaOpcion1.Size = new System.Drawing.Size(163, 45);
            this.gnColumnaOpcion1.TabIndex = 0;
            this.gnColumnaOpcion1.Texto = "Ficha económica";
            this.gnColumnaOpcion1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            this.gnColumnaOpcion1.ToolStripTexto = null;
            this.gnColumnaOpcion1.Click += new System.EventHandler(this.gnColumnaOpcion1_Click);
            // 
            // gnColumnaOpcion2
            // 
            this.gnColumnaOpcion2.Expandido = false;
            this.gnColumnaOpcion2.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion2.Location = new System.Drawing.Point(0, 58);
            this.gnColumnaOpcion2.Margin = new System.Windows.Forms.Padding(5);
            this.gnColumnaOpcion2.Name = "gnColumnaOpcion2";
            this.gnColumnaOpcion2.Selected = true;
            this.gnColumnaOpcion2.Size = new System.Drawing.Size(163, 45);
            this.gnColumnaOpcion2.TabIndex = 1;
            this.gnColumnaOpcion2.Texto = "Datos";
            this.gnColumnaOpcion2.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            this.gnColumnaOpcion2.ToolStripTexto = null;
            this.gnColumnaOpcion2.Click += new System.EventHandler(this.gnColumnaOpcion2_Click);
            // 
            // gnColumnaOpcion3
            // 
            this.gnColumnaOpcion3.Expandido = false;
            this.gnColumnaOpcion3.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion3.Location = new System.Drawing.Point(0, 106);
            this.gnColumnaOpcion3.Margin = new System.Windows.Forms.Padding(5);
            this.gnColumnaOpcion3.Name = "gnColumnaOpcion3";
            this.gnColumnaOpcion3.Selected = false;
            this.gnColumnaOpcion3.Size = new System.Drawing.Size(163, 45);
            this.gnColumnaOpcion3.TabIndex = 2;
            this.gnColumnaOpcion3.Texto = "Facturas";
            this.gnColumnaOpcion3.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            this.gnColumnaOpcion3.ToolStripTexto = null;
            this.gnColumnaOpcion3.Click += new System.EventHandler(this.gnColumnaOpcion3_Click);
            // 
            // panelDatos
            // 
            this.panelDatos.Controls.Add(this.controlAgenda1);
            this.panelDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDatos.Location = new System.Drawing.Point(163, 84);
            this.panelDatos.Name = "panelDatos";
            this.panelDatos.Size = new System.Drawing.Size(899, 566);
            this.panelDatos.TabIndex = 25;
            this.panelDatos.Visible = false;
            // 
            // controlAgenda1
            // 
            this.controlAgenda1.Alumno = null;
            this.controlAgenda1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlAgenda1.Location = new System.Drawing.Point(0, 0);
            this.controlAgenda1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.controlAgenda1.Name = "controlAgenda1";
            this.controlAgenda1.Size = new System.Drawing.Size(899, 566);
            this.controlAgenda1.TabIndex = 21;
            this.controlAgenda1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            this.controlAgenda1.UseGradient = false;
            // 
            // panelFichaEconomica
            // 
            this.panelFichaEconomica.Controls.Add(this.tableLayoutPanel1);
            this.panelFichaEconomica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFichaEconomica.Location = new System.Drawing.Point(163, 84);
            this.panelFichaEconomica.Name = "panelFichaEconomica";
            this.panelFichaEconomica.Size = new System.Drawing.Size(899, 566);
            this.panelFichaEconomica.TabIndex = 26;
            // 
            // panelFacturacion
            // 
            this.panelFacturacion.Controls.Add(this.fraCli1);
            this.panelFacturacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFacturacion.Location = new System.Drawing.Point(163, 84);
            this.panelFacturacion.Name = "panelFacturacion";
            this.panelFacturacion.Size = new System.Drawing.Size(899, 566);
            this.panelFacturacion.TabIndex = 27;
            this.panelFacturacion.Visible = false;
            // 
            // fraCli1
            // 
            this.fraCli1.AgeId = 0;
            this.fraCli1.Alumno = null;
            this.fraCli1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fraCli1.EsGasto = false;
            this.fraCli1.Location = new System.Drawing.Point(0, 0);
            this.fraCli1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.fraCli1.MovimientoManual = false;
            this.fraCli1.Name = "fraCli1";
            this.fraCli1.Size = new System.Drawing.Size(899, 566);
            this.fraCli1.TabIndex = 0;
            this.fraCli1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            this.fraCli1.UseGradient = false;
            // 
            // DatosFacturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1062, 650);
            this.Controls.Add(this.panelFichaEconomica);
            this.Controls.Add(this.panelFacturacion);
            this.Controls.Add(this.panelDatos);
            this.Controls.Add(this.gnColumnaOpciones1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(598, 394);
            this.Name = "DatosFacturacion";
            this.Text = "Agenda";
            this.Load += new System.EventHandler(this.DatosFacturacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnColumnaOpciones1.ResumeLayout(false);
            this.panelDatos.ResumeLayout(false);
            this.panelFichaEconomica.ResumeLayout(false);
            this.panelFacturacion.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.TabControls.GnTabControl tabControl1;
        private System.Windows.Forms.Panel panel1;
        private RalriRia.TextBoxes.GnTextBox textNombre;
        private Alumnos.FraCli fraCli1;
        private Agenda.PanelControlAgenda controlAgenda1;
        /// <summary>
        /// Rows are split 7, 90 and 3 percent, holding the date pickers, the history control and
        /// the one-line totals grid.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Alumnos.Historial historial1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Both pickers raise the same handler, dateFechaDesde_ValueChanged, so either date change
        /// updates the whole range.
        /// </summary>
        private RalriRia.DateTimePickers.GnDateTimePicker dateFechaHasta;
        private RalriRia.DateTimePickers.GnDateTimePicker dateFechaDesde;
        private RalriRia.Grid.GNGrid dataGridTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio gnToolStripButtonEnvio1;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion2;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion3;
        /// <summary>
        /// All three panels fill the same area beside the option column. Only panelFichaEconomica
        /// starts visible, and Load switches to panelDatos.
        /// </summary>
        private System.Windows.Forms.Panel panelDatos;
        private System.Windows.Forms.Panel panelFichaEconomica;
        private System.Windows.Forms.Panel panelFacturacion;
    }
}
