namespace ValdaRio.Tarifas
{
    partial class BusquedaTarifas
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GBindingSource bS;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusquedaTarifas));
            bS = new System.Windows.Forms.GBindingSource(components);
            gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            toolStripBuscar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            gnToolStripButtonSubir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir();
            gnToolStripButtonBajar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar();
            gnToolStripButtonPorDefecto = new RalriRia.ToolStripControls.GnToolStripButton();
            toolStripPropagar = new RalriRia.ToolStripControls.GnToolStripButton();
            gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            dataGridView1 = new RalriRia.Grid.GNGrid();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            gnTextBoxNombre = new RalriRia.TextBoxes.GnTextBox();
            comboActivo = new RalriRia.Combos.GnComboBox(components);
            label1 = new RalriRia.Labels.GnLabelH4();
            ColDefecto = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Activo = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            Propagado = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            ((System.ComponentModel.ISupportInitialize)bS).BeginInit();
            gnToolStrip1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // bS
            // 
            bS.PositionSource = -1;
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gnToolStripButtonAceptar1, toolStripBuscar, gnToolStripButtonNuevo1, gnToolStripButtonModificar1, gnToolStripButtonBaja1, gnToolStripButton1, gnToolStripButtonSubir1, gnToolStripButtonBajar1, gnToolStripButtonPorDefecto, toolStripPropagar, gnToolStripButtonImprimir1 });
            gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            gnToolStrip1.TabIndex = 25;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Estandard;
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
            // toolStripBuscar
            // 
            toolStripBuscar.AccId = 0;
            toolStripBuscar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            toolStripBuscar.ForeColor = System.Drawing.Color.Black;
            toolStripBuscar.Name = "toolStripBuscar";
            toolStripBuscar.Size = new System.Drawing.Size(120, 52);
            toolStripBuscar.Click += toolStripBuscar_Click;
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
            // gnToolStripButton1
            // 
            gnToolStripButton1.AccId = 0;
            gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButton1.Name = "gnToolStripButton1";
            gnToolStripButton1.Size = new System.Drawing.Size(301, 52);
            gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Modificar", ValdaRio.Properties.Resources.Modificar);
            gnToolStripButton1.Text = "Modificar precio en bloque";
            gnToolStripButton1.Click += toolStripRefrescar_Click;
            // 
            // gnToolStripButtonSubir1
            // 
            gnToolStripButtonSubir1.AccId = 0;
            gnToolStripButtonSubir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonSubir1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonSubir1.Name = "gnToolStripButtonSubir1";
            gnToolStripButtonSubir1.Size = new System.Drawing.Size(110, 52);
            gnToolStripButtonSubir1.Click += toolStripArriba_Click;
            // 
            // gnToolStripButtonBajar1
            // 
            gnToolStripButtonBajar1.AccId = 0;
            gnToolStripButtonBajar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBajar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonBajar1.Name = "gnToolStripButtonBajar1";
            gnToolStripButtonBajar1.Size = new System.Drawing.Size(107, 52);
            gnToolStripButtonBajar1.Click += toolStripAbajo_Click;
            // 
            // gnToolStripButtonPorDefecto
            // 
            gnToolStripButtonPorDefecto.AccId = 0;
            gnToolStripButtonPorDefecto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonPorDefecto.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonPorDefecto.Name = "gnToolStripButtonPorDefecto";
            gnToolStripButtonPorDefecto.Size = new System.Drawing.Size(164, 52);
            gnToolStripButtonPorDefecto.Svg = RalriRia.Clases.SvgFile.GetFrom("PorDefecto", ValdaRio.Properties.Resources.PorDefecto);
            gnToolStripButtonPorDefecto.Text = "Por defecto";
            gnToolStripButtonPorDefecto.Click += gnToolStripButtonPorDefecto_Click;
            // 
            // toolStripPropagar
            // 
            toolStripPropagar.AccId = 0;
            toolStripPropagar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            toolStripPropagar.ForeColor = System.Drawing.Color.Black;
            toolStripPropagar.Name = "toolStripPropagar";
            toolStripPropagar.Size = new System.Drawing.Size(145, 52);
            toolStripPropagar.Svg = RalriRia.Clases.SvgFile.GetFrom("Propagar", ValdaRio.Properties.Resources.Propagar);
            toolStripPropagar.Text = "Propagar";
            toolStripPropagar.Click += toolStripPropagar_Click;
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
            gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 52);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(dataGridView1, 0, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1414, 554);
            tableLayoutPanel1.TabIndex = 26;
            // 
            // dataGridView1
            // 
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ColDefecto, Nombre, Activo, Propagado });
            dataGridView1.DataSource = bS;
            dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.Location = new System.Drawing.Point(3, 86);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Ordenable = false;
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidth = 51;
            dataGridView1.Size = new System.Drawing.Size(1408, 465);
            dataGridView1.TabIndex = 26;
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.Controls.Add(gnTextBoxNombre, 1, 0);
            tableLayoutPanel2.Controls.Add(comboActivo, 0, 0);
            tableLayoutPanel2.Controls.Add(label1, 2, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(1408, 77);
            tableLayoutPanel2.TabIndex = 28;
            // 
            // gnTextBoxNombre
            // 
            gnTextBoxNombre.AcceptsReturn = false;
            gnTextBoxNombre.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gnTextBoxNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            gnTextBoxNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            gnTextBoxNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Alterno;
            gnTextBoxNombre.HideSelection = true;
            gnTextBoxNombre.Label = "Nombre";
            gnTextBoxNombre.Lines = new string[0];
            gnTextBoxNombre.Location = new System.Drawing.Point(354, 19);
            gnTextBoxNombre.MaxLength = 32767;
            gnTextBoxNombre.Multiline = false;
            gnTextBoxNombre.Name = "gnTextBoxNombre";
            gnTextBoxNombre.PasswordChar = '\0';
            gnTextBoxNombre.PlaceHolderText = null;
            gnTextBoxNombre.ReadOnly = false;
            gnTextBoxNombre.Requerido = false;
            gnTextBoxNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gnTextBoxNombre.SelectionLength = 0;
            gnTextBoxNombre.SelectionStart = 0;
            gnTextBoxNombre.Size = new System.Drawing.Size(348, 39);
            gnTextBoxNombre.SoloNumeros = false;
            gnTextBoxNombre.TabIndex = 29;
            gnTextBoxNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.NoToca;
            gnTextBoxNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // comboActivo
            // 
            comboActivo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboActivo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            comboActivo.DropDownHeight = 200;
            comboActivo.DropDownWidth = 346;
            comboActivo.DroppedDown = false;
            comboActivo.FormattingEnabled = true;
            comboActivo.Items.AddRange(new object[] { "Todos", "Activos", "De baja" });
            comboActivo.Label = "Activo";
            comboActivo.Location = new System.Drawing.Point(3, 20);
            comboActivo.MaxDropDownItems = 8;
            comboActivo.MinimumSize = new System.Drawing.Size(18, 29);
            comboActivo.Name = "comboActivo";
            comboActivo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            comboActivo.Requerido = false;
            comboActivo.SelectedIndex = 1;
            comboActivo.SelectedItem = "Activos";
            comboActivo.Size = new System.Drawing.Size(346, 37);
            comboActivo.Sorted = false;
            comboActivo.TabIndex = 28;
            comboActivo.Text = "Activos";
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel2.SetColumnSpan(label1, 2);
            label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label1.Location = new System.Drawing.Point(707, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(698, 77);
            label1.TabIndex = 27;
            label1.Text = resources.GetString("label1.Text");
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ColDefecto
            // 
            ColDefecto.DataPropertyName = "TarDefecto";
            ColDefecto.FillWeight = 1F;
            ColDefecto.HeaderText = "";
            ColDefecto.MinimumWidth = 25;
            ColDefecto.Name = "ColDefecto";
            ColDefecto.ReadOnly = true;
            ColDefecto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColDefecto.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("checked", ValdaRio.Properties.Resources._checked);
            // 
            // Nombre
            // 
            Nombre.DataPropertyName = "TarNombre";
            Nombre.FillWeight = 122.282F;
            Nombre.HeaderText = "Nombre";
            Nombre.MinimumWidth = 6;
            Nombre.Name = "Nombre";
            Nombre.ReadOnly = true;
            Nombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Activo
            // 
            Activo.DataPropertyName = "TarActivo";
            Activo.FillWeight = 31.1786F;
            Activo.HeaderText = "Activo";
            Activo.MinimumWidth = 6;
            Activo.Name = "Activo";
            Activo.ReadOnly = true;
            Activo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Activo.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", ValdaRio.Properties.Resources._checked);
            // 
            // Propagado
            // 
            Propagado.DataPropertyName = "TarPropagar";
            Propagado.FillWeight = 39.02674F;
            Propagado.HeaderText = "Propagado";
            Propagado.MinimumWidth = 6;
            Propagado.Name = "Propagado";
            Propagado.ReadOnly = true;
            Propagado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Propagado.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", ValdaRio.Properties.Resources._checked);
            // 
            // BusquedaTarifas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(1414, 609);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(gnToolStrip1);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "BusquedaTarifas";
            Text = "Búsqueda de Tarifas";
            ((System.ComponentModel.ISupportInitialize)bS).EndInit();
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir gnToolStripButtonSubir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar gnToolStripButtonBajar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripPropagar;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonPorDefecto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Grid.GNGrid dataGridView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Labels.GnLabelH4 label1;
        private RalriRia.Combos.GnComboBox comboActivo;
        private RalriRia.TextBoxes.GnTextBox gnTextBoxNombre;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar toolStripBuscar;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn ColDefecto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Activo;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Propagado;
    }
}
