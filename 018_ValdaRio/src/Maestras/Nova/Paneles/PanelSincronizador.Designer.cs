namespace ValdaRio.Maestras.Nova.Paneles
{
    partial class PanelSincronizador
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelSincronizador));
            this.gnToolStripPequeno1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.gnToolStripButtonComprobar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.label5 = new RalriRia.Labels.GnLabel();
            this.labelHermanando = new RalriRia.Labels.GnLabel();
            this.label3 = new RalriRia.Labels.GnLabel();
            this.checkedListBox1 = new RalriRia.Listas.GnCheckedListBox();
            this.checkNova = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.gnToolStripPequeno1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStripPequeno1
            // 
            this.gnToolStripPequeno1.AutoSize = false;
            this.gnToolStripPequeno1.BackColor = System.Drawing.Color.Transparent;
            this.gnToolStripPequeno1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gnToolStripPequeno1.DropDownButtonWidth = 18;
            this.gnToolStripPequeno1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonComprobar});
            this.gnToolStripPequeno1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStripPequeno1.MargenDerecho = 1;
            this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
            this.gnToolStripPequeno1.Size = new System.Drawing.Size(815, 32);
            this.gnToolStripPequeno1.TabIndex = 0;
            this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
            // 
            // gnToolStripButtonComprobar
            // 
            this.gnToolStripButtonComprobar.AccId = 0;
            this.gnToolStripButtonComprobar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonComprobar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonComprobar.Name = "gnToolStripButtonComprobar";
            this.gnToolStripButtonComprobar.Size = new System.Drawing.Size(158, 36);
            this.gnToolStripButtonComprobar.Svg = RalriRia.Clases.SvgFile.GetFrom("Listado", ValdaRio.Properties.Resources.Listado);
            this.gnToolStripButtonComprobar.Text = "Comprobar requisitos";
            this.gnToolStripButtonComprobar.Click += new System.EventHandler(this.gnToolStripButtonComprobar_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelHermanando, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkedListBox1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 39);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1047, 606);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(1041, 84);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Atención";
            // 
            // label5
            // 
            this.label5.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label5.Location = new System.Drawing.Point(3, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1035, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // labelHermanando
            // 
            this.labelHermanando.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHermanando.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelHermanando.Location = new System.Drawing.Point(2, 583);
            this.labelHermanando.Name = "labelHermanando";
            this.labelHermanando.Size = new System.Drawing.Size(1043, 16);
            this.labelHermanando.TabIndex = 0;
            this.labelHermanando.Text = "Hermanado la gestión con Nova, por favor, espere un momento";
            this.labelHermanando.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label3.Location = new System.Drawing.Point(2, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1043, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Requisitos";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBox1.Enabled = false;
            this.checkedListBox1.Location = new System.Drawing.Point(3, 113);
            this.checkedListBox1.Name = "checkedListBox1";
            this.tableLayoutPanel1.SetRowSpan(this.checkedListBox1, 5);
            this.checkedListBox1.Size = new System.Drawing.Size(1041, 395);
            this.checkedListBox1.TabIndex = 1;
            // 
            // checkNova
            // 
            this.checkNova.Checked = false;
            this.checkNova.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkNova.Label = "Nova Sincronizador activado";
            this.checkNova.Location = new System.Drawing.Point(0, 0);
            this.checkNova.Margin = new System.Windows.Forms.Padding(4);
            this.checkNova.Name = "checkNova";
            this.checkNova.Size = new System.Drawing.Size(262, 54);
            this.checkNova.TabIndex = 3;
            this.checkNova.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.checkNova.UseGradient = false;
            this.checkNova.CheckedChanged += new System.EventHandler(this.checkNova_OnCheckedChanged);
            this.checkNova.Click += new System.EventHandler(this.checkNova_Click);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkNova);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 519);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(1041, 54);
            this.gnPanel1.TabIndex = 2;
            // 
            // PanelSincronizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStripPequeno1);
            this.Name = "PanelSincronizador";
            this.Size = new System.Drawing.Size(1047, 645);
            this.gnToolStripPequeno1.ResumeLayout(false);
            this.gnToolStripPequeno1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private RalriRia.ToolStripControls.GnToolStripPequeno gnToolStripPequeno1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonComprobar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Botones.GnToggleButtonLabel checkNova;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private RalriRia.Labels.GnLabel label5;
        private RalriRia.Labels.GnLabel labelHermanando;
        private RalriRia.Labels.GnLabel label3;
        private RalriRia.Listas.GnCheckedListBox checkedListBox1;
        private RalriRia.Paneles.GnPanel gnPanel1;
    }
}
