namespace ObdeTro.Secciones
{
    partial class BusquedaSeguimiento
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dataGridView1 = new RalriRia.Grid.GNGrid();
            bS = new System.Windows.Forms.GBindingSource(components);
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            comboOrigen = new RalriRia.Combos.GnComboBox(components);
            comboNombre = new RalriRia.Combos.GnComboBox(components);
            comboConcepto = new RalriRia.Combos.GnComboBox(components);
            comboPropietario = new RalriRia.Combos.GnComboBox(components);
            gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            checkedAgrupado = new RalriRia.Listas.GnCheckedListBox();
            panel2 = new System.Windows.Forms.Panel();
            textTotal = new RalriRia.TextBoxes.GnTextBox();
            textUnidad = new RalriRia.TextBoxes.GnTextBox();
            textBox1 = new RalriRia.TextBoxes.GnTextBox();
            textObs = new RalriRia.TextBoxes.GnTextBox();
            textImporte = new RalriRia.TextBoxes.GnTextBox();
            gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            gnToolStripButtonEnvio1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio();
            Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Origen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Propietario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Observación = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Unidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bS).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            gnGroupBox1.SuspendLayout();
            panel2.SuspendLayout();
            gnToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Fecha, Origen, Nombre, Concepto, Propietario, Observación, Importe, Unidades, Total });
            dataGridView1.DataSource = bS;
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.Location = new System.Drawing.Point(11, 230);
            dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Ordenable = true;
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidth = 51;
            dataGridView1.Size = new System.Drawing.Size(1185, 207);
            dataGridView1.TabIndex = 23;
            dataGridView1.DoubleClick += toolStripModificar_Click;
            // 
            // bS
            // 
            bS.PositionSource = -1;
            bS.PositionChanged += bS_PositionChanged;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            tableLayoutPanel1.Controls.Add(dateTimeHasta, 2, 0);
            tableLayoutPanel1.Controls.Add(dateTimeDesde, 1, 0);
            tableLayoutPanel1.Controls.Add(comboOrigen, 1, 1);
            tableLayoutPanel1.Controls.Add(comboNombre, 2, 1);
            tableLayoutPanel1.Controls.Add(comboConcepto, 1, 2);
            tableLayoutPanel1.Controls.Add(comboPropietario, 2, 2);
            tableLayoutPanel1.Controls.Add(gnGroupBox1, 3, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1214, 170);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // dateTimeHasta
            // 
            dateTimeHasta.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dateTimeHasta.Label = "Hasta";
            dateTimeHasta.Location = new System.Drawing.Point(409, 12);
            dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dateTimeHasta.Name = "dateTimeHasta";
            dateTimeHasta.Requerido = false;
            dateTimeHasta.Size = new System.Drawing.Size(390, 40);
            dateTimeHasta.TabIndex = 1;
            dateTimeHasta.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dateTimeDesde
            // 
            dateTimeDesde.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dateTimeDesde.Label = "Desde";
            dateTimeDesde.Location = new System.Drawing.Point(13, 12);
            dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dateTimeDesde.Name = "dateTimeDesde";
            dateTimeDesde.Requerido = false;
            dateTimeDesde.Size = new System.Drawing.Size(390, 40);
            dateTimeDesde.TabIndex = 0;
            dateTimeDesde.Value = new System.DateTime(2024, 10, 29, 0, 0, 0, 0);
            // 
            // comboOrigen
            // 
            comboOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboOrigen.DrawMode = System.Windows.Forms.DrawMode.Normal;
            comboOrigen.DropDownHeight = 200;
            comboOrigen.DropDownWidth = 390;
            comboOrigen.DroppedDown = false;
            comboOrigen.FormattingEnabled = true;
            comboOrigen.Label = "Origen";
            comboOrigen.Location = new System.Drawing.Point(13, 68);
            comboOrigen.MaxDropDownItems = 8;
            comboOrigen.MinimumSize = new System.Drawing.Size(18, 24);
            comboOrigen.Name = "comboOrigen";
            comboOrigen.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            comboOrigen.Requerido = false;
            comboOrigen.SelectedIndex = -1;
            comboOrigen.SelectedItem = null;
            comboOrigen.Size = new System.Drawing.Size(390, 37);
            comboOrigen.Sorted = false;
            comboOrigen.TabIndex = 5;
            comboOrigen.SelectionChangeCommitted += comboOrigen_SelectionChangeCommitted;
            // 
            // comboNombre
            // 
            comboNombre.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboNombre.DrawMode = System.Windows.Forms.DrawMode.Normal;
            comboNombre.DropDownHeight = 200;
            comboNombre.DropDownWidth = 390;
            comboNombre.DroppedDown = false;
            comboNombre.FormattingEnabled = true;
            comboNombre.Label = "Nombre";
            comboNombre.Location = new System.Drawing.Point(409, 68);
            comboNombre.MaxDropDownItems = 8;
            comboNombre.MinimumSize = new System.Drawing.Size(18, 24);
            comboNombre.Name = "comboNombre";
            comboNombre.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            comboNombre.Requerido = false;
            comboNombre.SelectedIndex = -1;
            comboNombre.SelectedItem = null;
            comboNombre.Size = new System.Drawing.Size(390, 37);
            comboNombre.Sorted = false;
            comboNombre.TabIndex = 5;
            // 
            // comboConcepto
            // 
            comboConcepto.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboConcepto.DrawMode = System.Windows.Forms.DrawMode.Normal;
            comboConcepto.DropDownHeight = 200;
            comboConcepto.DropDownWidth = 390;
            comboConcepto.DroppedDown = false;
            comboConcepto.FormattingEnabled = true;
            comboConcepto.Label = "Concepto";
            comboConcepto.Location = new System.Drawing.Point(13, 123);
            comboConcepto.MaxDropDownItems = 8;
            comboConcepto.MinimumSize = new System.Drawing.Size(18, 24);
            comboConcepto.Name = "comboConcepto";
            comboConcepto.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            comboConcepto.Requerido = false;
            comboConcepto.SelectedIndex = -1;
            comboConcepto.SelectedItem = null;
            comboConcepto.Size = new System.Drawing.Size(390, 37);
            comboConcepto.Sorted = false;
            comboConcepto.TabIndex = 5;
            // 
            // comboPropietario
            // 
            comboPropietario.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboPropietario.DrawMode = System.Windows.Forms.DrawMode.Normal;
            comboPropietario.DropDownHeight = 200;
            comboPropietario.DropDownWidth = 390;
            comboPropietario.DroppedDown = false;
            comboPropietario.FormattingEnabled = true;
            comboPropietario.Label = "Propietario";
            comboPropietario.Location = new System.Drawing.Point(409, 123);
            comboPropietario.MaxDropDownItems = 8;
            comboPropietario.MinimumSize = new System.Drawing.Size(18, 24);
            comboPropietario.Name = "comboPropietario";
            comboPropietario.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            comboPropietario.Requerido = false;
            comboPropietario.SelectedIndex = -1;
            comboPropietario.SelectedItem = null;
            comboPropietario.Size = new System.Drawing.Size(390, 37);
            comboPropietario.Sorted = false;
            comboPropietario.TabIndex = 5;
            // 
            // gnGroupBox1
            // 
            gnGroupBox1.Controls.Add(checkedAgrupado);
            gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            gnGroupBox1.Location = new System.Drawing.Point(805, 8);
            gnGroupBox1.Name = "gnGroupBox1";
            gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            tableLayoutPanel1.SetRowSpan(gnGroupBox1, 3);
            gnGroupBox1.Size = new System.Drawing.Size(390, 159);
            gnGroupBox1.TabIndex = 6;
            gnGroupBox1.TabStop = false;
            gnGroupBox1.Text = "Agrupado por";
            // 
            // checkedAgrupado
            // 
            checkedAgrupado.AutoScroll = true;
            checkedAgrupado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            checkedAgrupado.Dock = System.Windows.Forms.DockStyle.Fill;
            checkedAgrupado.Location = new System.Drawing.Point(3, 25);
            checkedAgrupado.Margin = new System.Windows.Forms.Padding(2);
            checkedAgrupado.Name = "checkedAgrupado";
            checkedAgrupado.Size = new System.Drawing.Size(384, 124);
            checkedAgrupado.TabIndex = 7;
            checkedAgrupado.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            checkedAgrupado.UseGradient = false;
            // 
            // panel2
            // 
            panel2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(textTotal);
            panel2.Controls.Add(textUnidad);
            panel2.Controls.Add(textBox1);
            panel2.Controls.Add(textObs);
            panel2.Controls.Add(textImporte);
            panel2.Location = new System.Drawing.Point(0, 437);
            panel2.Margin = new System.Windows.Forms.Padding(2);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1214, 124);
            panel2.TabIndex = 26;
            // 
            // textTotal
            // 
            textTotal.AcceptsReturn = false;
            textTotal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            textTotal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            textTotal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            textTotal.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            textTotal.HideSelection = true;
            textTotal.Label = "Total";
            textTotal.Lines = new string[0];
            textTotal.Location = new System.Drawing.Point(913, 75);
            textTotal.MaxLength = 32767;
            textTotal.Multiline = false;
            textTotal.Name = "textTotal";
            textTotal.PasswordChar = '\0';
            textTotal.PlaceHolderText = null;
            textTotal.ReadOnly = true;
            textTotal.Requerido = false;
            textTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            textTotal.SelectionLength = 0;
            textTotal.SelectionStart = 0;
            textTotal.Size = new System.Drawing.Size(284, 39);
            textTotal.SoloNumeros = false;
            textTotal.TabIndex = 5;
            textTotal.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            textTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textUnidad
            // 
            textUnidad.AcceptsReturn = false;
            textUnidad.Anchor = System.Windows.Forms.AnchorStyles.Right;
            textUnidad.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            textUnidad.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            textUnidad.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            textUnidad.HideSelection = true;
            textUnidad.Label = "Unidades";
            textUnidad.Lines = new string[0];
            textUnidad.Location = new System.Drawing.Point(609, 75);
            textUnidad.MaxLength = 32767;
            textUnidad.Multiline = false;
            textUnidad.Name = "textUnidad";
            textUnidad.PasswordChar = '\0';
            textUnidad.PlaceHolderText = null;
            textUnidad.ReadOnly = true;
            textUnidad.Requerido = false;
            textUnidad.ScrollBars = System.Windows.Forms.ScrollBars.None;
            textUnidad.SelectionLength = 0;
            textUnidad.SelectionStart = 0;
            textUnidad.Size = new System.Drawing.Size(290, 39);
            textUnidad.SoloNumeros = false;
            textUnidad.TabIndex = 4;
            textUnidad.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            textUnidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox1
            // 
            textBox1.AcceptsReturn = false;
            textBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            textBox1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            textBox1.HideSelection = true;
            textBox1.Label = "Importe";
            textBox1.Lines = new string[0];
            textBox1.Location = new System.Drawing.Point(177, 75);
            textBox1.MaxLength = 32767;
            textBox1.Multiline = false;
            textBox1.Name = "textBox1";
            textBox1.PasswordChar = '\0';
            textBox1.PlaceHolderText = null;
            textBox1.ReadOnly = true;
            textBox1.Requerido = false;
            textBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            textBox1.SelectionLength = 0;
            textBox1.SelectionStart = 0;
            textBox1.Size = new System.Drawing.Size(120, 39);
            textBox1.SoloNumeros = false;
            textBox1.TabIndex = 3;
            textBox1.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textObs
            // 
            textObs.AcceptsReturn = false;
            textObs.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textObs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            textObs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            textObs.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            textObs.HideSelection = true;
            textObs.Label = "Observación";
            textObs.Lines = new string[0];
            textObs.Location = new System.Drawing.Point(11, 5);
            textObs.MaxLength = 32767;
            textObs.Multiline = true;
            textObs.Name = "textObs";
            textObs.PasswordChar = '\0';
            textObs.PlaceHolderText = null;
            textObs.ReadOnly = true;
            textObs.Requerido = false;
            textObs.ScrollBars = System.Windows.Forms.ScrollBars.None;
            textObs.SelectionLength = 0;
            textObs.SelectionStart = 0;
            textObs.Size = new System.Drawing.Size(1185, 59);
            textObs.SoloNumeros = false;
            textObs.TabIndex = 2;
            textObs.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            textObs.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textImporte
            // 
            textImporte.AcceptsReturn = false;
            textImporte.Anchor = System.Windows.Forms.AnchorStyles.Right;
            textImporte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            textImporte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            textImporte.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            textImporte.HideSelection = true;
            textImporte.Label = "Importe";
            textImporte.Lines = new string[0];
            textImporte.Location = new System.Drawing.Point(309, 75);
            textImporte.MaxLength = 32767;
            textImporte.Multiline = false;
            textImporte.Name = "textImporte";
            textImporte.PasswordChar = '\0';
            textImporte.PlaceHolderText = null;
            textImporte.ReadOnly = true;
            textImporte.Requerido = false;
            textImporte.ScrollBars = System.Windows.Forms.ScrollBars.None;
            textImporte.SelectionLength = 0;
            textImporte.SelectionStart = 0;
            textImporte.Size = new System.Drawing.Size(293, 39);
            textImporte.SoloNumeros = false;
            textImporte.TabIndex = 0;
            textImporte.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            textImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonBuscar1, gnToolStripButtonNuevo1, gnToolStripButtonModificar1, gnToolStripButtonBaja1, gnToolStripButtonImprimir1, gnToolStripButtonEnvio1 });
            gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            gnToolStrip1.TabIndex = 27;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Izquierda;
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            gnToolStripButtonAceptar1.Click += toolStripAceptar_Click;
            // 
            // gnToolStripButtonBuscar1
            // 
            gnToolStripButtonBuscar1.AccId = 0;
            gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
            gnToolStripButtonBuscar1.Click += toolStripBuscar_Click;
            // 
            // gnToolStripButtonNuevo1
            // 
            gnToolStripButtonNuevo1.AccId = 0;
            gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
            gnToolStripButtonNuevo1.Click += toolStripAlta_Click;
            // 
            // gnToolStripButtonModificar1
            // 
            gnToolStripButtonModificar1.AccId = 0;
            gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            gnToolStripButtonModificar1.Size = new System.Drawing.Size(148, 52);
            gnToolStripButtonModificar1.Click += toolStripModificar_Click;
            // 
            // gnToolStripButtonBaja1
            // 
            gnToolStripButtonBaja1.AccId = 0;
            gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
            gnToolStripButtonBaja1.Click += toolStripBaja_Click;
            // 
            // gnToolStripButtonImprimir1
            // 
            gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            gnToolStripButtonImprimir1.MostarEmail = true;
            gnToolStripButtonImprimir1.MostarPreview = true;
            gnToolStripButtonImprimir1.MostrarDiseno = true;
            gnToolStripButtonImprimir1.MostrarPdf = true;
            gnToolStripButtonImprimir1.MostrarRTF = true;
            gnToolStripButtonImprimir1.MostrarXls = true;
            gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 55);
            // 
            // gnToolStripButtonEnvio1
            // 
            gnToolStripButtonEnvio1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            gnToolStripButtonEnvio1.MostrarEmailProfesor = false;
            gnToolStripButtonEnvio1.MostrarEmailSeleccionado = true;
            gnToolStripButtonEnvio1.MostrarSMSProfesor = false;
            gnToolStripButtonEnvio1.MostrarSMSSeleccionado = true;
            gnToolStripButtonEnvio1.Name = "gnToolStripButtonEnvio1";
            gnToolStripButtonEnvio1.Size = new System.Drawing.Size(131, 55);
            gnToolStripButtonEnvio1.TipoDestinatario = "seleccionado";
            gnToolStripButtonEnvio1.TipoDestinatario2 = "TipoDestinatario2";
            gnToolStripButtonEnvio1.Todos = true;
            gnToolStripButtonEnvio1.OnEnvio += gnToolStripButtonEnvio1_OnEnvio;
            // 
            // Fecha
            // 
            Fecha.DataPropertyName = "SegFecha";
            Fecha.FillWeight = 7.804885F;
            Fecha.HeaderText = "Fecha";
            Fecha.MinimumWidth = 6;
            Fecha.Name = "Fecha";
            Fecha.ReadOnly = true;
            // 
            // Origen
            // 
            Origen.DataPropertyName = "SegPrefijo";
            Origen.FillWeight = 20F;
            Origen.HeaderText = "Origen";
            Origen.MinimumWidth = 30;
            Origen.Name = "Origen";
            Origen.ReadOnly = true;
            // 
            // Nombre
            // 
            Nombre.DataPropertyName = "SegNombre";
            Nombre.FillWeight = 12.45287F;
            Nombre.HeaderText = "Nombre";
            Nombre.MinimumWidth = 6;
            Nombre.Name = "Nombre";
            Nombre.ReadOnly = true;
            // 
            // Concepto
            // 
            Concepto.DataPropertyName = "SegConcepto";
            Concepto.FillWeight = 32.59205F;
            Concepto.HeaderText = "Concepto";
            Concepto.MinimumWidth = 6;
            Concepto.Name = "Concepto";
            Concepto.ReadOnly = true;
            // 
            // Propietario
            // 
            Propietario.DataPropertyName = "SegPropietario";
            Propietario.FillWeight = 12.45287F;
            Propietario.HeaderText = "Propietario";
            Propietario.MinimumWidth = 6;
            Propietario.Name = "Propietario";
            Propietario.ReadOnly = true;
            // 
            // Observación
            // 
            Observación.DataPropertyName = "SegObs";
            Observación.FillWeight = 12.45287F;
            Observación.HeaderText = "Observación";
            Observación.MinimumWidth = 6;
            Observación.Name = "Observación";
            Observación.ReadOnly = true;
            // 
            // Importe
            // 
            Importe.DataPropertyName = "SegImporte";
            Importe.FillWeight = 5.574918F;
            Importe.HeaderText = "Importe";
            Importe.MinimumWidth = 6;
            Importe.Name = "Importe";
            Importe.ReadOnly = true;
            // 
            // Unidades
            // 
            Unidades.DataPropertyName = "SegUnidades";
            Unidades.FillWeight = 5.574918F;
            Unidades.HeaderText = "Unidades";
            Unidades.MinimumWidth = 6;
            Unidades.Name = "Unidades";
            Unidades.ReadOnly = true;
            // 
            // Total
            // 
            Total.DataPropertyName = "SegTotal";
            Total.FillWeight = 5.574918F;
            Total.HeaderText = "Total";
            Total.MinimumWidth = 6;
            Total.Name = "Total";
            Total.ReadOnly = true;
            // 
            // BusquedaSeguimiento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(1214, 577);
            Controls.Add(dataGridView1);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(panel2);
            Controls.Add(gnToolStrip1);
            Margin = new System.Windows.Forms.Padding(2);
            MinimumSize = new System.Drawing.Size(462, 324);
            Name = "BusquedaSeguimiento";
            Text = "Búsqueda de seguimientos";
            Load += BusquedaSegimiento_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bS).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            gnGroupBox1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private RalriRia.Grid.GNGrid dataGridView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.Combos.GnComboBox comboPropietario;
        private RalriRia.Combos.GnComboBox comboOrigen;
        private RalriRia.Combos.GnComboBox comboNombre;
        private RalriRia.Combos.GnComboBox comboConcepto;
        private System.Windows.Forms.Panel panel2;
        private RalriRia.TextBoxes.GnTextBox textObs;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio gnToolStripButtonEnvio1;
        private RalriRia.TextBoxes.GnTextBox textTotal;
        private RalriRia.TextBoxes.GnTextBox textUnidad;
        private RalriRia.TextBoxes.GnTextBox textBox1;
        private RalriRia.TextBoxes.GnTextBox textImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Origen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Concepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Propietario;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observación;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private RalriRia.Listas.GnCheckedListBox checkedAgrupado;
    }
}
