namespace ObdeTro.Estadistica
{
    partial class PDT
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
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.tableLayoutPanelEstadistica = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridEtd = new RalriRia.Grid.GNGrid();
            this.comboProvincia = new RalriRia.Combos.GnComboBox(this.components);
            this.textBoxAE = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.tableLayoutPanelEstadistica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEtd)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // tableLayoutPanelEstadistica
            // 
            this.tableLayoutPanelEstadistica.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelEstadistica.ColumnCount = 4;
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEstadistica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEstadistica.Controls.Add(this.dataGridEtd, 0, 1);
            this.tableLayoutPanelEstadistica.Controls.Add(this.comboProvincia, 2, 0);
            this.tableLayoutPanelEstadistica.Controls.Add(this.textBoxAE, 0, 0);
            this.tableLayoutPanelEstadistica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEstadistica.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanelEstadistica.Name = "tableLayoutPanelEstadistica";
            this.tableLayoutPanelEstadistica.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tableLayoutPanelEstadistica.RowCount = 2;
            this.tableLayoutPanelEstadistica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanelEstadistica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEstadistica.Size = new System.Drawing.Size(770, 397);
            this.tableLayoutPanelEstadistica.TabIndex = 24;
            // 
            // dataGridEtd
            // 
            this.dataGridEtd.AutoGenerateColumns = false;
            this.dataGridEtd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tableLayoutPanelEstadistica.SetColumnSpan(this.dataGridEtd, 4);
            this.dataGridEtd.DataSource = this.bS;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridEtd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridEtd.Location = new System.Drawing.Point(3, 50);
            this.dataGridEtd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.dataGridEtd.MultiSelect = false;
            this.dataGridEtd.Name = "dataGridEtd";
            this.dataGridEtd.Ordenable = true;
            this.dataGridEtd.ReadOnly = true;
            this.dataGridEtd.RowHeadersWidth = 51;
            this.dataGridEtd.Size = new System.Drawing.Size(764, 342);
            this.dataGridEtd.TabIndex = 23;
            this.dataGridEtd.DoubleClick += new System.EventHandler(this.dataGridEtd_DoubleClick);
            // 
            // comboProvincia
            // 
            this.comboProvincia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelEstadistica.SetColumnSpan(this.comboProvincia, 2);
            this.comboProvincia.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboProvincia.DropDownHeight = 200;
            this.comboProvincia.DropDownWidth = 378;
            this.comboProvincia.DroppedDown = false;
            this.comboProvincia.FormattingEnabled = true;
            this.comboProvincia.Label = "Provincia";
            this.comboProvincia.Location = new System.Drawing.Point(387, 8);
            this.comboProvincia.MaxDropDownItems = 8;
            this.comboProvincia.Name = "comboProvincia";
            this.comboProvincia.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboProvincia.Requerido = false;
            this.comboProvincia.SelectedIndex = -1;
            this.comboProvincia.SelectedItem = null;
            this.comboProvincia.Size = new System.Drawing.Size(378, 37);
            this.comboProvincia.Sorted = false;
            this.comboProvincia.TabIndex = 17;
            // 
            // textBoxAE
            // 
            this.textBoxAE.AcceptsReturn = false;
            this.textBoxAE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelEstadistica.SetColumnSpan(this.textBoxAE, 2);
            this.textBoxAE.HideSelection = true;
            this.textBoxAE.Label = "Autoescuela";
            this.textBoxAE.Lines = new string[0];
            this.textBoxAE.Location = new System.Drawing.Point(5, 8);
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
            this.textBoxAE.Size = new System.Drawing.Size(378, 37);
            this.textBoxAE.SoloNumeros = false;
            this.textBoxAE.TabIndex = 24;
            this.textBoxAE.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxAE.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButtonBuscar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 25;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(128, 52);
            // 
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(114, 52);
            this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.toolStripBuscar_Click);
            // 
            // PDT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(770, 452);
            this.Controls.Add(this.tableLayoutPanelEstadistica);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "PDT";
            this.Text = "Estadística DGT Portal de transparencia";
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.tableLayoutPanelEstadistica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEtd)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEstadistica;
        private RalriRia.Combos.GnComboBox comboProvincia;
        private RalriRia.Grid.GNGrid dataGridEtd;
        private RalriRia.TextBoxes.GnTextBox textBoxAE;
        private System.Windows.Forms.DataGridViewTextBoxColumn EtdNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Provincia;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
    }
}
