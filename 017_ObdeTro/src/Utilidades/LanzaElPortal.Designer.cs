namespace ObdeTro.Utilidades
{
    partial class LanzaElPortal
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Combos.GnComboBox comboPermiso;
        private RalriRia.Combos.GnComboBox comboTarifa;
        private RalriRia.Combos.GnComboBox comboTarifaOpcion;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.Combos.GnComboBox comboLicenciaLanrizo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.RadioButton.GnRadioButton radioNova;
        private RalriRia.RadioButton.GnRadioButton radioLANRIZO;
        private System.Windows.Forms.Panel panel1;
        private RalriRia.Combos.GnComboBox comboLicenciaLanrizo2;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar toolStripCancelar;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.comboLicenciaLanrizo = new RalriRia.Combos.GnComboBox(this.components);
            this.comboTarifaOpcion = new RalriRia.Combos.GnComboBox(this.components);
            this.comboTarifa = new RalriRia.Combos.GnComboBox(this.components);
            this.comboLicenciaLanrizo2 = new RalriRia.Combos.GnComboBox(this.components);
            this.comboPermiso = new RalriRia.Combos.GnComboBox(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.radioNova = new RalriRia.RadioButton.GnRadioButton();
            this.radioLANRIZO = new RalriRia.RadioButton.GnRadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.toolStripCancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.Controls.Add(this.comboLicenciaLanrizo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboTarifaOpcion, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboTarifa, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboLicenciaLanrizo2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboPermiso, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 109);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(647, 169);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // comboLicenciaLanrizo
            // 
            this.comboLicenciaLanrizo.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.comboLicenciaLanrizo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboLicenciaLanrizo.DropDownHeight = 200;
            this.comboLicenciaLanrizo.DropDownWidth = 295;
            this.comboLicenciaLanrizo.DroppedDown = false;
            this.comboLicenciaLanrizo.FormattingEnabled = true;
            this.comboLicenciaLanrizo.Label = "Tipo de Licencia El Portal del Alumno";
            this.comboLicenciaLanrizo.Location = new System.Drawing.Point(24, 15);
            this.comboLicenciaLanrizo.MaxDropDownItems = 8;
            this.comboLicenciaLanrizo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboLicenciaLanrizo.Name = "comboLicenciaLanrizo";
            this.comboLicenciaLanrizo.Padding = new global::System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboLicenciaLanrizo.Requerido = true;
            this.comboLicenciaLanrizo.SelectedIndex = -1;
            this.comboLicenciaLanrizo.SelectedItem = null;
            this.comboLicenciaLanrizo.Size = new System.Drawing.Size(295, 39);
            this.comboLicenciaLanrizo.Sorted = false;
            this.comboLicenciaLanrizo.TabIndex = 0;
            this.comboLicenciaLanrizo.SelectedIndexChanged += new System.EventHandler(this.comboLicenciaLanrizo_SelectedIndexChanged);
            // 
            // comboTarifaOpcion
            // 
            this.comboTarifaOpcion.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.comboTarifaOpcion.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "AluTaOId", true));
            this.comboTarifaOpcion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTarifaOpcion.DropDownHeight = 200;
            this.comboTarifaOpcion.DropDownWidth = 295;
            this.comboTarifaOpcion.DroppedDown = false;
            this.comboTarifaOpcion.FormattingEnabled = true;
            this.comboTarifaOpcion.Label = "Opción de tarifa";
            this.comboTarifaOpcion.Location = new System.Drawing.Point(327, 105);
            this.comboTarifaOpcion.MaxDropDownItems = 8;
            this.comboTarifaOpcion.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTarifaOpcion.Name = "comboTarifaOpcion";
            this.comboTarifaOpcion.Padding = new global::System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboTarifaOpcion.Requerido = false;
            this.comboTarifaOpcion.SelectedIndex = -1;
            this.comboTarifaOpcion.SelectedItem = null;
            this.comboTarifaOpcion.Size = new System.Drawing.Size(295, 39);
            this.comboTarifaOpcion.Sorted = false;
            this.comboTarifaOpcion.TabIndex = 4;
            // 
            // comboTarifa
            // 
            this.comboTarifa.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.comboTarifa.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "AluTarId", true));
            this.comboTarifa.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTarifa.DropDownHeight = 200;
            this.comboTarifa.DropDownWidth = 295;
            this.comboTarifa.DroppedDown = false;
            this.comboTarifa.FormattingEnabled = true;
            this.comboTarifa.Label = "Tarifa";
            this.comboTarifa.Location = new System.Drawing.Point(327, 60);
            this.comboTarifa.MaxDropDownItems = 8;
            this.comboTarifa.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTarifa.Name = "comboTarifa";
            this.comboTarifa.Padding = new global::System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboTarifa.Requerido = false;
            this.comboTarifa.SelectedIndex = -1;
            this.comboTarifa.SelectedItem = null;
            this.comboTarifa.Size = new System.Drawing.Size(295, 39);
            this.comboTarifa.Sorted = false;
            this.comboTarifa.TabIndex = 3;
            // 
            // comboLicenciaLanrizo2
            // 
            this.comboLicenciaLanrizo2.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.comboLicenciaLanrizo2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboLicenciaLanrizo2.DropDownHeight = 200;
            this.comboLicenciaLanrizo2.DropDownWidth = 295;
            this.comboLicenciaLanrizo2.DroppedDown = false;
            this.comboLicenciaLanrizo2.FormattingEnabled = true;
            this.comboLicenciaLanrizo2.Label = "Prueba El Portal del Alumno";
            this.comboLicenciaLanrizo2.Location = new System.Drawing.Point(24, 60);
            this.comboLicenciaLanrizo2.MaxDropDownItems = 8;
            this.comboLicenciaLanrizo2.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboLicenciaLanrizo2.Name = "comboLicenciaLanrizo2";
            this.comboLicenciaLanrizo2.Padding = new global::System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboLicenciaLanrizo2.Requerido = true;
            this.comboLicenciaLanrizo2.SelectedIndex = -1;
            this.comboLicenciaLanrizo2.SelectedItem = null;
            this.comboLicenciaLanrizo2.Size = new System.Drawing.Size(295, 39);
            this.comboLicenciaLanrizo2.Sorted = false;
            this.comboLicenciaLanrizo2.TabIndex = 2;
            // 
            // comboPermiso
            // 
            this.comboPermiso.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.comboPermiso.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "AluPermiso", true));
            this.comboPermiso.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboPermiso.DropDownHeight = 200;
            this.comboPermiso.DropDownWidth = 295;
            this.comboPermiso.DroppedDown = false;
            this.comboPermiso.FormattingEnabled = true;
            this.comboPermiso.Label = "Permiso";
            this.comboPermiso.Location = new System.Drawing.Point(327, 15);
            this.comboPermiso.MaxDropDownItems = 8;
            this.comboPermiso.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboPermiso.Name = "comboPermiso";
            this.comboPermiso.Padding = new global::System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboPermiso.Requerido = false;
            this.comboPermiso.SelectedIndex = -1;
            this.comboPermiso.SelectedItem = null;
            this.comboPermiso.Size = new System.Drawing.Size(295, 39);
            this.comboPermiso.Sorted = false;
            this.comboPermiso.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.radioNova, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.radioLANRIZO, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(23, 16);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(607, 28);
            this.tableLayoutPanel2.TabIndex = 4;
            this.tableLayoutPanel2.Tag = "SinColor";
            // 
            // radioNova
            // 
            this.radioNova.AutoSize = true;
            this.radioNova.Location = new System.Drawing.Point(306, 3);
            this.radioNova.MinimumSize = new System.Drawing.Size(0, 21);
            this.radioNova.Name = "radioNova";
            this.radioNova.Padding = new global::System.Windows.Forms.Padding(10, 0, 0, 0);
            this.radioNova.Size = new System.Drawing.Size(61, 21);
            this.radioNova.TabIndex = 0;
            this.radioNova.Text = "Nova";
            this.radioNova.UseVisualStyleBackColor = true;
            this.radioNova.Visible = false;
            this.radioNova.Click += new System.EventHandler(this.radioNova_Click);
            // 
            // radioLANRIZO
            // 
            this.radioLANRIZO.AutoSize = true;
            this.radioLANRIZO.Checked = true;
            this.radioLANRIZO.Location = new System.Drawing.Point(3, 3);
            this.radioLANRIZO.MinimumSize = new System.Drawing.Size(0, 21);
            this.radioLANRIZO.Name = "radioLANRIZO";
            this.radioLANRIZO.Padding = new global::System.Windows.Forms.Padding(10, 0, 0, 0);
            this.radioLANRIZO.Size = new System.Drawing.Size(139, 21);
            this.radioLANRIZO.TabIndex = 0;
            this.radioLANRIZO.TabStop = true;
            this.radioLANRIZO.Text = "El portal del alumno";
            this.radioLANRIZO.UseVisualStyleBackColor = true;
            this.radioLANRIZO.Click += new System.EventHandler(this.radioLANRIZO_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(647, 54);
            this.panel1.TabIndex = 21;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.toolStripCancelar});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 22;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Aceptar;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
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
            // toolStripCancelar
            // 
            this.toolStripCancelar.AccId = 0;
            this.toolStripCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripCancelar.ForeColor = System.Drawing.Color.Black;
            this.toolStripCancelar.Name = "toolStripCancelar";
            this.toolStripCancelar.Size = new System.Drawing.Size(138, 52);
            // 
            // LanzaElPortal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 278);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gnToolStrip1);
            this.MinimumSize = new System.Drawing.Size(663, 316);
            this.Name = "LanzaElPortal";
            this.Text = "Entrar El portal del alumno / Nova";
            this.Load += new System.EventHandler(this.LanzaElPortal_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
