namespace ObdeTro.Estadistica
{
    partial class DGTRanking
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle gnDataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gnDataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanelEstadistica = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridRanking = new RalriRia.Grid.GNGrid();
            this.textBoxAE = new RalriRia.TextBoxes.GnTextBox();
            this.comboProvincia = new RalriRia.Combos.GnComboBox();
            this.comboPermiso = new RalriRia.Combos.GnComboBox();
            this.comboTipo = new RalriRia.Combos.GnComboBox();
            this.comboRanking = new RalriRia.Combos.GnComboBox();
            this.dtpDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dtpHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.bS = new System.Windows.Forms.GBindingSource();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridMedia = new RalriRia.Grid.GNGrid();
            this.tableLayoutPanelEstadistica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRanking)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMedia)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelEstadistica
            // 
            this.tableLayoutPanelEstadistica.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelEstadistica.ColumnCount = 7;
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelEstadistica.Controls.Add(this.dataGridRanking, 0, 2);
            this.tableLayoutPanelEstadistica.Controls.Add(this.textBoxAE, 6, 0);
            this.tableLayoutPanelEstadistica.Controls.Add(this.comboProvincia, 5, 0);
            this.tableLayoutPanelEstadistica.Controls.Add(this.comboPermiso, 4, 0);
            this.tableLayoutPanelEstadistica.Controls.Add(this.comboTipo, 3, 0);
            this.tableLayoutPanelEstadistica.Controls.Add(this.comboRanking, 2, 0);
            this.tableLayoutPanelEstadistica.Controls.Add(this.dtpDesde, 0, 0);
            this.tableLayoutPanelEstadistica.Controls.Add(this.dtpHasta, 1, 0);
            this.tableLayoutPanelEstadistica.Controls.Add(this.gnGroupBox1, 0, 1);
            this.tableLayoutPanelEstadistica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEstadistica.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanelEstadistica.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanelEstadistica.Name = "tableLayoutPanelEstadistica";
            this.tableLayoutPanelEstadistica.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanelEstadistica.RowCount = 3;
            this.tableLayoutPanelEstadistica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelEstadistica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelEstadistica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelEstadistica.Size = new System.Drawing.Size(848, 397);
            this.tableLayoutPanelEstadistica.TabIndex = 0;
            // 
            // dataGridRanking
            // 
            this.dataGridRanking.AutoGenerateColumns = false;
            this.dataGridRanking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tableLayoutPanelEstadistica.SetColumnSpan(this.dataGridRanking, 7);
            gnDataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gnDataGridViewCellStyle2.BackColor = System.Drawing.Color.LightCyan;
            gnDataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            gnDataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            gnDataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gnDataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gnDataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridRanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridRanking.EnableHeadersVisualStyles = false;
            this.dataGridRanking.Location = new System.Drawing.Point(4, 155);
            this.dataGridRanking.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.dataGridRanking.MultiSelect = false;
            this.dataGridRanking.Name = "dataGridRanking";
            this.dataGridRanking.Ordenable = true;
            this.dataGridRanking.ReadOnly = true;
            this.dataGridRanking.RowHeadersWidth = 51;
            this.dataGridRanking.Size = new System.Drawing.Size(840, 237);
            this.dataGridRanking.TabIndex = 23;
            // 
            // textBoxAE
            // 
            this.textBoxAE.AcceptsReturn = false;
            this.textBoxAE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxAE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxAE.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Defecto;
            this.textBoxAE.HideSelection = true;
            this.textBoxAE.Label = "Buscar autoescuela";
            this.textBoxAE.Lines = new string[0];
            this.textBoxAE.Location = new System.Drawing.Point(726, 8);
            this.textBoxAE.MaxLength = 32767;
            this.textBoxAE.Multiline = false;
            this.textBoxAE.Name = "textBoxAE";
            this.textBoxAE.PasswordChar = '\0';
            this.textBoxAE.PlaceHolderText = null;
            this.textBoxAE.ReadOnly = false;
            this.textBoxAE.Requerido = false;
            this.textBoxAE.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxAE.SelectionLength = 0;
            this.textBoxAE.SelectionStart = 0;
            this.textBoxAE.Size = new System.Drawing.Size(115, 39);
            this.textBoxAE.SoloNumeros = false;
            this.textBoxAE.TabIndex = 4;
            this.textBoxAE.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.textBoxAE.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxAE.TextChanged += new System.EventHandler(this.textBoxAE_TextChanged);
            // 
            // comboProvincia
            // 
            this.comboProvincia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboProvincia.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboProvincia.DropDownHeight = 200;
            this.comboProvincia.DropDownWidth = 112;
            this.comboProvincia.DroppedDown = false;
            this.comboProvincia.FormattingEnabled = true;
            this.comboProvincia.Label = "Provincia";
            this.comboProvincia.Location = new System.Drawing.Point(607, 8);
            this.comboProvincia.MaxDropDownItems = 8;
            this.comboProvincia.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboProvincia.Name = "comboProvincia";
            this.comboProvincia.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboProvincia.Requerido = false;
            this.comboProvincia.SelectedIndex = -1;
            this.comboProvincia.SelectedItem = null;
            this.comboProvincia.Size = new System.Drawing.Size(112, 39);
            this.comboProvincia.Sorted = false;
            this.comboProvincia.TabIndex = 3;
            // 
            // comboPermiso
            // 
            this.comboPermiso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPermiso.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPermiso.DropDownHeight = 200;
            this.comboPermiso.DropDownWidth = 112;
            this.comboPermiso.DroppedDown = false;
            this.comboPermiso.FormattingEnabled = true;
            this.comboPermiso.Label = "Permiso";
            this.comboPermiso.Location = new System.Drawing.Point(487, 8);
            this.comboPermiso.MaxDropDownItems = 8;
            this.comboPermiso.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboPermiso.Name = "comboPermiso";
            this.comboPermiso.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboPermiso.Requerido = false;
            this.comboPermiso.SelectedIndex = -1;
            this.comboPermiso.SelectedItem = null;
            this.comboPermiso.Size = new System.Drawing.Size(112, 39);
            this.comboPermiso.Sorted = false;
            this.comboPermiso.TabIndex = 2;
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTipo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipo.DropDownHeight = 200;
            this.comboTipo.DropDownWidth = 112;
            this.comboTipo.DroppedDown = false;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Label = "Tipo de prueba";
            this.comboTipo.Location = new System.Drawing.Point(367, 8);
            this.comboTipo.MaxDropDownItems = 8;
            this.comboTipo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboTipo.Requerido = false;
            this.comboTipo.SelectedIndex = -1;
            this.comboTipo.SelectedItem = null;
            this.comboTipo.Size = new System.Drawing.Size(112, 39);
            this.comboTipo.Sorted = false;
            this.comboTipo.TabIndex = 1;
            // 
            // comboRanking
            // 
            this.comboRanking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboRanking.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboRanking.DropDownHeight = 200;
            this.comboRanking.DropDownWidth = 112;
            this.comboRanking.DroppedDown = false;
            this.comboRanking.FormattingEnabled = true;
            this.comboRanking.Items.AddRange(new object[] {
            "Media aptos",
            "Nº convocados"});
            this.comboRanking.Label = "Ranking";
            this.comboRanking.Location = new System.Drawing.Point(247, 8);
            this.comboRanking.MaxDropDownItems = 8;
            this.comboRanking.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboRanking.Name = "comboRanking";
            this.comboRanking.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboRanking.Requerido = false;
            this.comboRanking.SelectedIndex = -1;
            this.comboRanking.SelectedItem = null;
            this.comboRanking.Size = new System.Drawing.Size(112, 39);
            this.comboRanking.Sorted = false;
            this.comboRanking.TabIndex = 0;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDesde.Label = "Desde";
            this.dtpDesde.Location = new System.Drawing.Point(8, 8);
            this.dtpDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Requerido = false;
            this.dtpDesde.Size = new System.Drawing.Size(111, 40);
            this.dtpDesde.TabIndex = 24;
            this.dtpDesde.Value = new System.DateTime(2023, 11, 22, 0, 0, 0, 0);
            // 
            // dtpHasta
            // 
            this.dtpHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpHasta.Label = "Hasta";
            this.dtpHasta.Location = new System.Drawing.Point(127, 8);
            this.dtpHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Requerido = false;
            this.dtpHasta.Size = new System.Drawing.Size(112, 40);
            this.dtpHasta.TabIndex = 25;
            this.dtpHasta.Value = new System.DateTime(2023, 11, 22, 0, 0, 0, 0);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButton1,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 1;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Superior;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            // 
            // gnToolStripButton1
            // 
            this.gnToolStripButton1.AccId = 0;
            this.gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton1.Name = "gnToolStripButton1";
            this.gnToolStripButton1.Size = new System.Drawing.Size(201, 52);
            this.gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Listado", global::ObdeTro.Properties.Resources.Listado);
            this.gnToolStripButton1.Text = "Generar Listado";
            this.gnToolStripButton1.Click += new System.EventHandler(this.GraficatoolStripButton_Click);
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
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // gnGroupBox1
            // 
            this.tableLayoutPanelEstadistica.SetColumnSpan(this.gnGroupBox1, 7);
            this.gnGroupBox1.Controls.Add(this.dataGridMedia);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(7, 56);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox1.Size = new System.Drawing.Size(834, 96);
            this.gnGroupBox1.TabIndex = 26;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Listado";
            // 
            // dataGridMedia
            // 
            this.dataGridMedia.AutoGenerateColumns = false;
            this.dataGridMedia.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            gnDataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            gnDataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            gnDataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            gnDataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            gnDataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gnDataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gnDataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridMedia.EnableHeadersVisualStyles = false;
            this.dataGridMedia.Location = new System.Drawing.Point(3, 25);
            this.dataGridMedia.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.dataGridMedia.MultiSelect = false;
            this.dataGridMedia.Name = "dataGridMedia";
            this.dataGridMedia.Ordenable = true;
            this.dataGridMedia.ReadOnly = true;
            this.dataGridMedia.RowHeadersWidth = 51;
            this.dataGridMedia.Size = new System.Drawing.Size(828, 61);
            this.dataGridMedia.TabIndex = 24;
            this.dataGridMedia.SelectionChanged += new System.EventHandler(this.dataGridMedia_SelectionChanged);
            // 
            // DGTRanking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(848, 452);
            this.Controls.Add(this.tableLayoutPanelEstadistica);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DGTRanking";
            this.Text = "Ranking DGT Portal de transparencia";
            this.Load += new System.EventHandler(this.DGTRanking_Load);
            this.tableLayoutPanelEstadistica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRanking)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMedia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEstadistica;
        private RalriRia.Combos.GnComboBox comboProvincia;
        private RalriRia.Grid.GNGrid dataGridRanking;
        private RalriRia.TextBoxes.GnTextBox textBoxAE;
        private RalriRia.Combos.GnComboBox comboTipo;
        private RalriRia.Combos.GnComboBox comboPermiso;
        private RalriRia.Combos.GnComboBox comboRanking;
        private RalriRia.DateTimePickers.GnDateTimePicker dtpDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dtpHasta;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton1;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private RalriRia.Grid.GNGrid dataGridMedia;
    }
}
