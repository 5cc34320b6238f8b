namespace addonReportes
{
    partial class ReportesPersonalizados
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbProvincia = new RalriRia.Combos.GnComboBox(this.components);
            this.cmbSecciones = new RalriRia.Combos.GnComboBox(this.components);
            this.cmbReporte = new RalriRia.Combos.GnComboBox(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox2 = new RalriRia.CheckBoxes.GnCheckBox();
            this.checkBox1 = new RalriRia.CheckBoxes.GnCheckBox();
            this.checkBox3 = new RalriRia.CheckBoxes.GnCheckBox();
            this.checkBox4 = new RalriRia.CheckBoxes.GnCheckBox();
            this.checkBox5 = new RalriRia.CheckBoxes.GnCheckBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimePicker2 = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimePicker3 = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.toolStripConsultarDGT = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripExpExcel = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripExportOts = new RalriRia.ToolStripControls.GnToolStripButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Controls.Add(this.cmbProvincia, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbSecciones, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbReporte, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(861, 112);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // cmbProvincia
            // 
            this.cmbProvincia.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbProvincia.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbProvincia.DropDownHeight = 200;
            this.cmbProvincia.DropDownWidth = 264;
            this.cmbProvincia.DroppedDown = false;
            this.cmbProvincia.FormattingEnabled = true;
            this.cmbProvincia.Label = "Provincia";
            this.cmbProvincia.Location = new System.Drawing.Point(24, 25);
            this.cmbProvincia.MaxDropDownItems = 8;
            this.cmbProvincia.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbProvincia.Name = "cmbProvincia";
            this.cmbProvincia.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmbProvincia.Requerido = false;
            this.cmbProvincia.SelectedIndex = -1;
            this.cmbProvincia.SelectedItem = null;
            this.cmbProvincia.Size = new System.Drawing.Size(264, 39);
            this.cmbProvincia.Sorted = false;
            this.cmbProvincia.TabIndex = 7;
            this.cmbProvincia.SelectedIndexChanged += new System.EventHandler(this.cmbProvincia_SelectedIndexChanged);
            // 
            // cmbSecciones
            // 
            this.cmbSecciones.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbSecciones.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbSecciones.DropDownHeight = 200;
            this.cmbSecciones.DropDownWidth = 264;
            this.cmbSecciones.DroppedDown = false;
            this.cmbSecciones.FormattingEnabled = true;
            this.cmbSecciones.Label = "Seccion";
            this.cmbSecciones.Location = new System.Drawing.Point(568, 25);
            this.cmbSecciones.MaxDropDownItems = 8;
            this.cmbSecciones.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbSecciones.Name = "cmbSecciones";
            this.cmbSecciones.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmbSecciones.Requerido = false;
            this.cmbSecciones.SelectedIndex = -1;
            this.cmbSecciones.SelectedItem = null;
            this.cmbSecciones.Size = new System.Drawing.Size(264, 39);
            this.cmbSecciones.Sorted = false;
            this.cmbSecciones.TabIndex = 9;
            // 
            // cmbReporte
            // 
            this.cmbReporte.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbReporte.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbReporte.DropDownHeight = 200;
            this.cmbReporte.DropDownWidth = 264;
            this.cmbReporte.DroppedDown = false;
            this.cmbReporte.FormattingEnabled = true;
            this.cmbReporte.Label = "Reporte";
            this.cmbReporte.Location = new System.Drawing.Point(296, 25);
            this.cmbReporte.MaxDropDownItems = 8;
            this.cmbReporte.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbReporte.Name = "cmbReporte";
            this.cmbReporte.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmbReporte.Requerido = false;
            this.cmbReporte.SelectedIndex = -1;
            this.cmbReporte.SelectedItem = null;
            this.cmbReporte.Size = new System.Drawing.Size(264, 39);
            this.cmbReporte.Sorted = false;
            this.cmbReporte.TabIndex = 8;
            this.cmbReporte.SelectedIndexChanged += new System.EventHandler(this.cmbReporte_SelectedValueChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 7;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33111F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel3.Controls.Add(this.dateTimeDesde, 1, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dateTimeDesde.Label = null;
            this.dateTimeDesde.Location = new System.Drawing.Point(24, 20);
            this.dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeDesde.Name = "dateTimeDesde";
            this.dateTimeDesde.Requerido = false;
            this.dateTimeDesde.Size = new System.Drawing.Size(92, 23);
            this.dateTimeDesde.TabIndex = 0;
            this.dateTimeDesde.Value = new System.DateTime(2024, 10, 28, 0, 0, 0, 0);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.Controls.Add(this.checkBox2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkBox1, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkBox3, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkBox4, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkBox5, 4, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 186);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(778, 75);
            this.tableLayoutPanel4.TabIndex = 9;
            // 
            // checkBox2
            // 
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(0, 0);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(124, 26);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Tag = "1";
            this.checkBox2.Text = "Revisadas";
            this.checkBox2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(155, 0);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(124, 26);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Tag = "0";
            this.checkBox1.Text = "Faltan vale";
            this.checkBox1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(310, 0);
            this.checkBox3.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(124, 26);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Tag = "2";
            this.checkBox3.Text = "No asistidas";
            this.checkBox3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(465, 0);
            this.checkBox4.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(124, 26);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Tag = "3";
            this.checkBox4.Text = "Justificadas";
            this.checkBox4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(620, 0);
            this.checkBox5.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(126, 26);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Tag = "4";
            this.checkBox5.Text = "Sin revisar";
            this.checkBox5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 7;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33111F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel6.Controls.Add(this.dateTimePicker2, 1, 1);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dateTimePicker2.Enabled = false;
            this.dateTimePicker2.Label = null;
            this.dateTimePicker2.Location = new System.Drawing.Point(24, 20);
            this.dateTimePicker2.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimePicker2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Requerido = false;
            this.dateTimePicker2.Size = new System.Drawing.Size(92, 23);
            this.dateTimePicker2.TabIndex = 0;
            this.dateTimePicker2.Value = new System.DateTime(2024, 10, 28, 0, 0, 0, 0);
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dateTimePicker3.Label = null;
            this.dateTimePicker3.Location = new System.Drawing.Point(23, 28);
            this.dateTimePicker3.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimePicker3.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Requerido = false;
            this.dateTimePicker3.Size = new System.Drawing.Size(94, 23);
            this.dateTimePicker3.TabIndex = 1;
            this.dateTimePicker3.Value = new System.DateTime(2024, 10, 28, 0, 0, 0, 0);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.toolStripConsultarDGT,
            this.toolStripExpExcel,
            this.toolStripExportOts});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = default(RalriRia.ToolStripControls.TipoBarra);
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
            // toolStripConsultarDGT
            // 
            this.toolStripConsultarDGT.AccId = 0;
            this.toolStripConsultarDGT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripConsultarDGT.ForeColor = System.Drawing.Color.Black;
            this.toolStripConsultarDGT.Name = "toolStripConsultarDGT";
            this.toolStripConsultarDGT.Size = new System.Drawing.Size(257, 52);
            this.toolStripConsultarDGT.Svg = RalriRia.Clases.SvgFile.GetFrom("AUES___DGT", addonReportes.Properties.Resources.AUES___DGT);
            this.toolStripConsultarDGT.Text = "Envío electrónico DGT";
            this.toolStripConsultarDGT.Click += new System.EventHandler(this.toolStripConsultarDGT_Click);
            // 
            // toolStripExpExcel
            // 
            this.toolStripExpExcel.AccId = 0;
            this.toolStripExpExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripExpExcel.ForeColor = System.Drawing.Color.Black;
            this.toolStripExpExcel.Name = "toolStripExpExcel";
            this.toolStripExpExcel.Size = new System.Drawing.Size(201, 52);
            this.toolStripExpExcel.Svg = RalriRia.Clases.SvgFile.GetFrom("Excel", addonReportes.Properties.Resources.Excel);
            this.toolStripExpExcel.Text = "Exportar a Excel";
            this.toolStripExpExcel.Click += new System.EventHandler(this.toolStripExpExcel_Click);
            // 
            // toolStripExportOts
            // 
            this.toolStripExportOts.AccId = 0;
            this.toolStripExportOts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripExportOts.ForeColor = System.Drawing.Color.Black;
            this.toolStripExportOts.Name = "toolStripExportOts";
            this.toolStripExportOts.Size = new System.Drawing.Size(237, 52);
            this.toolStripExportOts.Svg = RalriRia.Clases.SvgFile.GetFrom("Exportar", addonReportes.Properties.Resources.Exportar);
            this.toolStripExportOts.Text = "Exportar LibreOffice";
            this.toolStripExportOts.Click += new System.EventHandler(this.toolStripExportOts_Click);
            // 
            // ReportesPersonalizados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 167);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.MinimumSize = new System.Drawing.Size(516, 206);
            this.Name = "ReportesPersonalizados";
            this.Text = "Reportes personalizados";
            this.Load += new System.EventHandler(this.ReportesPersonalizados_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private RalriRia.CheckBoxes.GnCheckBox checkBox2;
        private RalriRia.CheckBoxes.GnCheckBox checkBox1;
        private RalriRia.CheckBoxes.GnCheckBox checkBox3;
        private RalriRia.CheckBoxes.GnCheckBox checkBox4;
        private RalriRia.CheckBoxes.GnCheckBox checkBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimePicker2;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimePicker3;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripExpExcel;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripConsultarDGT;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripExportOts;
        private RalriRia.Combos.GnComboBox cmbProvincia;
        private RalriRia.Combos.GnComboBox cmbSecciones;
        private RalriRia.Combos.GnComboBox cmbReporte;
    }
}
