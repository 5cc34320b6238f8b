namespace ObdeTro
{
    partial class Cartas
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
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
            FastReport.Design.DesignerSettings designerSettings1 = new FastReport.Design.DesignerSettings();
            FastReport.Design.DesignerRestrictions designerRestrictions1 = new FastReport.Design.DesignerRestrictions();
            FastReport.Export.Email.EmailSettings emailSettings1 = new FastReport.Export.Email.EmailSettings();
            FastReport.PreviewSettings previewSettings1 = new FastReport.PreviewSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cartas));
            FastReport.ReportSettings reportSettings1 = new FastReport.ReportSettings();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.listBoxGeneral = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.listBoxPersonalizado = new System.Windows.Forms.ListBox();
            this.checkFirma = new RalriRia.Botones.GnToggleButtonLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.previewControl1 = new FastReport.Preview.PreviewControl();
            this.environmentSettings1 = new FastReport.EnvironmentSettings();
            this.gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripRenombrar = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.gnToolStripCopiar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            this.toolStripImprimir = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStripRenombrar.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBoxGeneral);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(8, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(287, 160);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cartas Generales";
            // 
            // listBoxGeneral
            // 
            this.listBoxGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxGeneral.FormattingEnabled = true;
            this.listBoxGeneral.Location = new System.Drawing.Point(3, 25);
            this.listBoxGeneral.Name = "listBoxGeneral";
            this.listBoxGeneral.Size = new System.Drawing.Size(281, 125);
            this.listBoxGeneral.TabIndex = 0;
            this.listBoxGeneral.SelectedIndexChanged += new System.EventHandler(this.listBoxGeneral_SelectedIndexChanged);
            this.listBoxGeneral.Enter += new System.EventHandler(this.listBoxGeneral_Enter);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 39);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(303, 382);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listBoxPersonalizado);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(8, 171);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox2.Size = new System.Drawing.Size(287, 160);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cartas Personalizadas";
            // 
            // listBoxPersonalizado
            // 
            this.listBoxPersonalizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxPersonalizado.FormattingEnabled = true;
            this.listBoxPersonalizado.Location = new System.Drawing.Point(3, 25);
            this.listBoxPersonalizado.Name = "listBoxPersonalizado";
            this.listBoxPersonalizado.Size = new System.Drawing.Size(281, 125);
            this.listBoxPersonalizado.TabIndex = 0;
            this.listBoxPersonalizado.SelectedIndexChanged += new System.EventHandler(this.listBoxPersonalizado_SelectedIndexChanged);
            this.listBoxPersonalizado.Enter += new System.EventHandler(this.listBoxPersonalizado_Enter);
            // 
            // checkFirma
            // 
            this.checkFirma.Checked = false;
            this.checkFirma.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkFirma.Label = "Incluir firma";
            this.checkFirma.Location = new System.Drawing.Point(0, 0);
            this.checkFirma.Margin = new System.Windows.Forms.Padding(4);
            this.checkFirma.Name = "checkFirma";
            this.checkFirma.Size = new System.Drawing.Size(285, 39);
            this.checkFirma.TabIndex = 24;
            this.checkFirma.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Auto;
            this.checkFirma.UseGradient = false;
            this.checkFirma.CheckedChanged += new System.EventHandler(this.listBoxGeneral_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.previewControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(303, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(585, 382);
            this.panel1.TabIndex = 24;
            // 
            // previewControl1
            // 
            this.previewControl1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.previewControl1.Buttons = ((FastReport.PreviewButtons)((((((((FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Find) 
            | FastReport.PreviewButtons.Zoom) 
            | FastReport.PreviewButtons.Outline) 
            | FastReport.PreviewButtons.PageSetup) 
            | FastReport.PreviewButtons.Watermark) 
            | FastReport.PreviewButtons.Navigator) 
            | FastReport.PreviewButtons.Close)));
            this.previewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl1.Location = new System.Drawing.Point(0, 0);
            this.previewControl1.Margin = new System.Windows.Forms.Padding(4);
            this.previewControl1.Name = "previewControl1";
            this.previewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl1.Size = new System.Drawing.Size(585, 382);
            this.previewControl1.TabIndex = 0;
            this.previewControl1.UIStyle = FastReport.Utils.UIStyle.VisualStudio2013Light;
            // 
            // environmentSettings1
            // 
            designerSettings1.ApplicationConnection = null;
            designerSettings1.DefaultFont = new System.Drawing.Font("Arial", 10F);
            designerSettings1.Icon = null;
            designerSettings1.Restrictions = designerRestrictions1;
            designerSettings1.Text = "";
            this.environmentSettings1.DesignerSettings = designerSettings1;
            emailSettings1.Address = "";
            emailSettings1.Host = "";
            emailSettings1.MessageTemplate = "";
            emailSettings1.Name = "";
            emailSettings1.Password = "";
            emailSettings1.UserName = "";
            this.environmentSettings1.EmailSettings = emailSettings1;
            previewSettings1.Buttons = ((FastReport.PreviewButtons)((((((((FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Find) 
            | FastReport.PreviewButtons.Zoom) 
            | FastReport.PreviewButtons.Outline) 
            | FastReport.PreviewButtons.PageSetup) 
            | FastReport.PreviewButtons.Watermark) 
            | FastReport.PreviewButtons.Navigator) 
            | FastReport.PreviewButtons.Close)));
            previewSettings1.Icon = ((System.Drawing.Icon)(resources.GetObject("previewSettings1.Icon")));
            previewSettings1.Text = "";
            this.environmentSettings1.PreviewSettings = previewSettings1;
            this.environmentSettings1.ReportSettings = reportSettings1;
            this.environmentSettings1.UIStyle = FastReport.Utils.UIStyle.VisualStudio2010;
            // 
            // gnToolStripButton1
            // 
            this.gnToolStripButton1.AccId = 0;
            this.gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton1.Name = "gnToolStripButton1";
            this.gnToolStripButton1.Size = new System.Drawing.Size(102, 36);
            this.gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Renombrar", ObdeTro.Properties.Resources.Renombrar);
            this.gnToolStripButton1.Text = "Renombrar";
            this.gnToolStripButton1.Click += new System.EventHandler(this.toolStripRenombrar_Click);
            // 
            // toolStripRenombrar
            // 
            this.toolStripRenombrar.AutoSize = false;
            this.toolStripRenombrar.BackColor = System.Drawing.Color.Transparent;
            this.toolStripRenombrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripRenombrar.DropDownButtonWidth = 18;
            this.toolStripRenombrar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripCopiar,
            this.gnToolStripButtonModificar1,
            this.gnToolStripButtonBaja1,
            this.gnToolStripButton1,
            this.toolStripImprimir});
            this.toolStripRenombrar.Location = new System.Drawing.Point(0, 0);
            this.toolStripRenombrar.MargenDerecho = 1;
            this.toolStripRenombrar.Name = "toolStripRenombrar";
            this.toolStripRenombrar.Size = new System.Drawing.Size(4288, 32);
            this.toolStripRenombrar.TabIndex = 20;
            this.toolStripRenombrar.Text = "gnToolStripPequeno1";
            // 
            // gnToolStripCopiar
            // 
            this.gnToolStripCopiar.AccId = 0;
            this.gnToolStripCopiar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripCopiar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripCopiar.Name = "gnToolStripCopiar";
            this.gnToolStripCopiar.Size = new System.Drawing.Size(78, 36);
            this.gnToolStripCopiar.Svg = RalriRia.Clases.SvgFile.GetFrom("Copiar", ObdeTro.Properties.Resources.Copiar);
            this.gnToolStripCopiar.Text = "Copiar";
            this.gnToolStripCopiar.Click += new System.EventHandler(this.toolStripAlta_Click);
            // 
            // gnToolStripButtonModificar1
            // 
            this.gnToolStripButtonModificar1.AccId = 0;
            this.gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            this.gnToolStripButtonModificar1.Size = new System.Drawing.Size(94, 36);
            this.gnToolStripButtonModificar1.Click += new System.EventHandler(this.toolStripModificar_Click);
            // 
            // gnToolStripButtonBaja1
            // 
            this.gnToolStripButtonBaja1.AccId = 0;
            this.gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            this.gnToolStripButtonBaja1.Size = new System.Drawing.Size(65, 36);
            this.gnToolStripButtonBaja1.Click += new System.EventHandler(this.toolStripBaja_Click);
            // 
            // toolStripImprimir
            // 
            this.toolStripImprimir.AccId = 0;
            this.toolStripImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripImprimir.ForeColor = System.Drawing.Color.Black;
            this.toolStripImprimir.Name = "toolStripImprimir";
            this.toolStripImprimir.Size = new System.Drawing.Size(89, 36);
            this.toolStripImprimir.Svg = RalriRia.Clases.SvgFile.GetFrom("Impresion", ObdeTro.Properties.Resources.Impresion);
            this.toolStripImprimir.Text = "Imprimir";
            this.toolStripImprimir.Click += new System.EventHandler(this.toolStripImprimir_Click);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkFirma);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(8, 337);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(287, 39);
            this.gnPanel1.TabIndex = 1;
            // 
            // Cartas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStripRenombrar);
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = "Cartas";
            this.Size = new System.Drawing.Size(888, 421);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Cartas_Paint);
            this.Enter += new System.EventHandler(this.Cartas_Enter);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.toolStripRenombrar.ResumeLayout(false);
            this.toolStripRenombrar.PerformLayout();
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private System.Windows.Forms.ListBox listBoxGeneral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        private System.Windows.Forms.ListBox listBoxPersonalizado;
        private FastReport.Preview.PreviewControl previewControl1;
        private FastReport.EnvironmentSettings environmentSettings1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton1;
        private RalriRia.ToolStripControls.GnToolStripPequeno toolStripRenombrar;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripImprimir;
        private RalriRia.Botones.GnToggleButtonLabel checkFirma;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripCopiar;
        private RalriRia.Paneles.GnPanel gnPanel1;
    }
}
