namespace ValdaRio.Caja
{
    partial class InicioArqueo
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxUsuCreador = new RalriRia.TextBoxes.GnTextBox();
            this.bSCab = new System.Windows.Forms.GBindingSource(this.components);
            this.comboSec = new RalriRia.Combos.GnComboBox(this.components);
            this.comboUsu = new RalriRia.Combos.GnComboBox(this.components);
            this.groupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.radioButtonS = new RalriRia.RadioButton.GnRadioButton();
            this.radioButtonE = new RalriRia.RadioButton.GnRadioButton();
            this.radioButtonX = new RalriRia.RadioButton.GnRadioButton();
            this.radioButtonZ = new RalriRia.RadioButton.GnRadioButton();
            this.textBoxFecha = new RalriRia.TextBoxes.GnTextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxArqueo = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridArqueo = new RalriRia.Grid.GNGrid();
            this.dataGridArqueoTotal = new RalriRia.Grid.GNGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BCalTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerFecha = new System.Windows.Forms.Timer(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.Pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnElCajon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BCal = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSCab)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxArqueo.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridArqueo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridArqueoTotal)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 163);
            this.panel1.TabIndex = 27;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.Controls.Add(this.textBoxUsuCreador, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboSec, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboUsu, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxFecha, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(785, 163);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // textBoxUsuCreador
            // 
            this.textBoxUsuCreador.AcceptsReturn = false;
            this.textBoxUsuCreador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUsuCreador.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCab, "UsuNombre", true));
            this.textBoxUsuCreador.Enabled = false;
            this.textBoxUsuCreador.HideSelection = true;
            this.textBoxUsuCreador.Label = "Usuario creador";
            this.textBoxUsuCreador.Lines = new string[0];
            this.textBoxUsuCreador.Location = new System.Drawing.Point(581, 21);
            this.textBoxUsuCreador.MaxLength = 32767;
            this.textBoxUsuCreador.Multiline = false;
            this.textBoxUsuCreador.Name = "textBoxUsuCreador";
            this.textBoxUsuCreador.PasswordChar = '\0';
            this.textBoxUsuCreador.PlaceHolderText = null;
            this.textBoxUsuCreador.ReadOnly = false;
            this.textBoxUsuCreador.Requerido = false;
            this.textBoxUsuCreador.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxUsuCreador.SelectionLength = 0;
            this.textBoxUsuCreador.SelectionStart = 0;
            this.textBoxUsuCreador.Size = new System.Drawing.Size(180, 39);
            this.textBoxUsuCreador.SoloNumeros = false;
            this.textBoxUsuCreador.TabIndex = 29;
            this.textBoxUsuCreador.TamanoLetra = RalriRia.Temas.TamanoLetra.Automatico;
            this.textBoxUsuCreador.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // bSCab
            // 
            this.bSCab.PositionSource = -1;
            // 
            // comboSec
            // 
            this.comboSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSec.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bSCab, "ArqSecId", true));
            this.comboSec.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboSec.DropDownHeight = 200;
            this.comboSec.DropDownWidth = 178;
            this.comboSec.DroppedDown = false;
            this.comboSec.FormattingEnabled = true;
            this.comboSec.Label = "Arqueo para la sección";
            this.comboSec.Location = new System.Drawing.Point(396, 21);
            this.comboSec.MaxDropDownItems = 8;
            this.comboSec.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboSec.Name = "comboSec";
            this.comboSec.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboSec.Requerido = false;
            this.comboSec.SelectedIndex = -1;
            this.comboSec.SelectedItem = null;
            this.comboSec.Size = new System.Drawing.Size(178, 39);
            this.comboSec.Sorted = false;
            this.comboSec.TabIndex = 28;
            this.comboSec.SelectedIndexChanged += new System.EventHandler(this.comboSec_SelectedIndexChanged);
            // 
            // comboUsu
            // 
            this.comboUsu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboUsu.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboUsu.DropDownHeight = 200;
            this.comboUsu.DropDownWidth = 178;
            this.comboUsu.DroppedDown = false;
            this.comboUsu.Enabled = false;
            this.comboUsu.FormattingEnabled = true;
            this.comboUsu.Label = "Arqueo para el usuario";
            this.comboUsu.Location = new System.Drawing.Point(396, 102);
            this.comboUsu.MaxDropDownItems = 8;
            this.comboUsu.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboUsu.Name = "comboUsu";
            this.comboUsu.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboUsu.Requerido = false;
            this.comboUsu.SelectedIndex = -1;
            this.comboUsu.SelectedItem = null;
            this.comboUsu.Size = new System.Drawing.Size(178, 39);
            this.comboUsu.Sorted = false;
            this.comboUsu.TabIndex = 28;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonS);
            this.groupBox2.Controls.Add(this.radioButtonE);
            this.groupBox2.Controls.Add(this.radioButtonX);
            this.groupBox2.Controls.Add(this.radioButtonZ);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(209, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutPanel1.SetRowSpan(this.groupBox2, 2);
            this.groupBox2.Size = new System.Drawing.Size(180, 157);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tipo de arqueo";
            // 
            // radioButtonS
            // 
            this.radioButtonS.AutoSize = true;
            this.radioButtonS.Location = new System.Drawing.Point(6, 105);
            this.radioButtonS.MinimumSize = new System.Drawing.Size(0, 21);
            this.radioButtonS.Name = "radioButtonS";
            this.radioButtonS.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.radioButtonS.Size = new System.Drawing.Size(140, 21);
            this.radioButtonS.TabIndex = 1;
            this.radioButtonS.Text = "-   Salida adelantada";
            this.radioButtonS.UseVisualStyleBackColor = true;
            this.radioButtonS.Click += new System.EventHandler(this.radioButtonZ_Click);
            // 
            // radioButtonE
            // 
            this.radioButtonE.AutoSize = true;
            this.radioButtonE.Location = new System.Drawing.Point(6, 82);
            this.radioButtonE.MinimumSize = new System.Drawing.Size(0, 21);
            this.radioButtonE.Name = "radioButtonE";
            this.radioButtonE.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.radioButtonE.Size = new System.Drawing.Size(158, 21);
            this.radioButtonE.TabIndex = 1;
            this.radioButtonE.Text = "+  Incremento de fondo";
            this.radioButtonE.UseVisualStyleBackColor = true;
            this.radioButtonE.Click += new System.EventHandler(this.radioButtonZ_Click);
            // 
            // radioButtonX
            // 
            this.radioButtonX.AutoSize = true;
            this.radioButtonX.Location = new System.Drawing.Point(6, 59);
            this.radioButtonX.MinimumSize = new System.Drawing.Size(0, 21);
            this.radioButtonX.Name = "radioButtonX";
            this.radioButtonX.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.radioButtonX.Size = new System.Drawing.Size(158, 21);
            this.radioButtonX.TabIndex = 1;
            this.radioButtonX.Text = "X  Solo recuento de caja";
            this.radioButtonX.UseVisualStyleBackColor = true;
            this.radioButtonX.Click += new System.EventHandler(this.radioButtonZ_Click);
            // 
            // radioButtonZ
            // 
            this.radioButtonZ.AutoSize = true;
            this.radioButtonZ.Checked = true;
            this.radioButtonZ.Location = new System.Drawing.Point(6, 36);
            this.radioButtonZ.MinimumSize = new System.Drawing.Size(0, 21);
            this.radioButtonZ.Name = "radioButtonZ";
            this.radioButtonZ.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.radioButtonZ.Size = new System.Drawing.Size(136, 21);
            this.radioButtonZ.TabIndex = 0;
            this.radioButtonZ.TabStop = true;
            this.radioButtonZ.Text = "Z  Arqueo completo";
            this.radioButtonZ.UseVisualStyleBackColor = true;
            this.radioButtonZ.Click += new System.EventHandler(this.radioButtonZ_Click);
            // 
            // textBoxFecha
            // 
            this.textBoxFecha.AcceptsReturn = false;
            this.textBoxFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFecha.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bSCab, "ArqFecha", true));
            this.textBoxFecha.HideSelection = true;
            this.textBoxFecha.Label = "Fecha";
            this.textBoxFecha.Lines = new string[0];
            this.textBoxFecha.Location = new System.Drawing.Point(23, 21);
            this.textBoxFecha.MaxLength = 32767;
            this.textBoxFecha.Multiline = false;
            this.textBoxFecha.Name = "textBoxFecha";
            this.textBoxFecha.PasswordChar = '\0';
            this.textBoxFecha.PlaceHolderText = null;
            this.textBoxFecha.ReadOnly = true;
            this.textBoxFecha.Requerido = false;
            this.textBoxFecha.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxFecha.SelectionLength = 0;
            this.textBoxFecha.SelectionStart = 0;
            this.textBoxFecha.Size = new System.Drawing.Size(180, 39);
            this.textBoxFecha.SoloNumeros = false;
            this.textBoxFecha.TabIndex = 27;
            this.textBoxFecha.TabStop = false;
            this.textBoxFecha.TamanoLetra = RalriRia.Temas.TamanoLetra.Automatico;
            this.textBoxFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBoxArqueo, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 218);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(785, 279);
            this.tableLayoutPanel2.TabIndex = 28;
            // 
            // groupBoxArqueo
            // 
            this.groupBoxArqueo.Controls.Add(this.tableLayoutPanel3);
            this.groupBoxArqueo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxArqueo.Location = new System.Drawing.Point(3, 3);
            this.groupBoxArqueo.Name = "groupBoxArqueo";
            this.groupBoxArqueo.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBoxArqueo.Size = new System.Drawing.Size(779, 273);
            this.groupBoxArqueo.TabIndex = 24;
            this.groupBoxArqueo.TabStop = false;
            this.groupBoxArqueo.Text = "Arqueo ciego por tipos de pago";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.dataGridArqueo, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.dataGridArqueoTotal, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(773, 238);
            this.tableLayoutPanel3.TabIndex = 24;
            // 
            // dataGridArqueo
            // 
            this.dataGridArqueo.AutoGenerateColumns = false;
            this.dataGridArqueo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridArqueo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pago,
            this.EnElCajon,
            this.BCal});
            this.dataGridArqueo.DataSource = this.bS;
            this.dataGridArqueo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridArqueo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridArqueo.Location = new System.Drawing.Point(3, 3);
            this.dataGridArqueo.MultiSelect = false;
            this.dataGridArqueo.Name = "dataGridArqueo";
            this.dataGridArqueo.Ordenable = true;
            this.dataGridArqueo.Size = new System.Drawing.Size(767, 82);
            this.dataGridArqueo.TabIndex = 23;
            this.dataGridArqueo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridArqueo_CellClick);
            this.dataGridArqueo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridArqueo_CellFormatting);
            this.dataGridArqueo.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridArqueo_CellValueChanged);
            this.dataGridArqueo.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridArqueo_DataError);
            // 
            // dataGridArqueoTotal
            // 
            this.dataGridArqueoTotal.AutoGenerateColumns = false;
            this.dataGridArqueoTotal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridArqueoTotal.ColumnHeadersVisible = false;
            this.dataGridArqueoTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn4,
            this.BCalTotal});
            this.dataGridArqueoTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridArqueoTotal.Location = new System.Drawing.Point(3, 88);
            this.dataGridArqueoTotal.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dataGridArqueoTotal.MultiSelect = false;
            this.dataGridArqueoTotal.Name = "dataGridArqueoTotal";
            this.dataGridArqueoTotal.Ordenable = true;
            this.dataGridArqueoTotal.ReadOnly = true;
            this.dataGridArqueoTotal.Size = new System.Drawing.Size(767, 147);
            this.dataGridArqueoTotal.TabIndex = 23;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PagNombre";
            this.dataGridViewTextBoxColumn1.HeaderText = "Forma Pago";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ArLDeclarado";
            dataGridViewCellStyle1.Format = "C2";
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn4.HeaderText = "En el cajón";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // BCalTotal
            // 
            this.BCalTotal.FillWeight = 1F;
            this.BCalTotal.HeaderText = "";
            this.BCalTotal.MinimumWidth = 35;
            this.BCalTotal.Name = "BCalTotal";
            this.BCalTotal.ReadOnly = true;
            this.BCalTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BCalTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // timerFecha
            // 
            this.timerFecha.Enabled = true;
            this.timerFecha.Interval = 10000;
            this.timerFecha.Tick += new System.EventHandler(this.timerFecha_Tick);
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
            this.gnToolStrip1.TabIndex = 29;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Texto;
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
            // Pago
            // 
            this.Pago.DataPropertyName = "PagNombre";
            this.Pago.HeaderText = "Forma Pago";
            this.Pago.Name = "Pago";
            this.Pago.ReadOnly = true;
            this.Pago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EnElCajon
            // 
            this.EnElCajon.DataPropertyName = "ArLDeclarado";
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.EnElCajon.DefaultCellStyle = dataGridViewCellStyle2;
            this.EnElCajon.HeaderText = "En el cajón";
            this.EnElCajon.Name = "EnElCajon";
            this.EnElCajon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BCal
            // 
            this.BCal.FillWeight = 1F;
            this.BCal.HeaderText = "";
            this.BCal.MinimumWidth = 35;
            this.BCal.Name = "BCal";
            this.BCal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // InicioArqueo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 497);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gnToolStrip1);
            this.MinimumSize = new System.Drawing.Size(561, 300);
            this.Name = "InicioArqueo";
            this.Text = "Nuevo arqueo";
            this.VisibleChanged += new System.EventHandler(this.Arqueo_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bSCab)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBoxArqueo.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridArqueo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridArqueoTotal)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.GBindingSource bSCab;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Paneles.GnGroupBox groupBoxArqueo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        private RalriRia.RadioButton.GnRadioButton radioButtonS;
        private RalriRia.RadioButton.GnRadioButton radioButtonE;
        private RalriRia.RadioButton.GnRadioButton radioButtonX;
        private RalriRia.RadioButton.GnRadioButton radioButtonZ;
        private RalriRia.Grid.GNGrid dataGridArqueo;
        private RalriRia.Grid.GNGrid dataGridArqueoTotal;
        private System.Windows.Forms.Timer timerFecha;
        public System.Windows.Forms.GBindingSource bS;
        private RalriRia.TextBoxes.GnTextBox textBoxFecha;
        private RalriRia.Combos.GnComboBox comboSec;
        private RalriRia.Combos.GnComboBox comboUsu;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn BCalTotal;
        private RalriRia.TextBoxes.GnTextBox textBoxUsuCreador;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn EnElCajon;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn BCal;
    }
}
