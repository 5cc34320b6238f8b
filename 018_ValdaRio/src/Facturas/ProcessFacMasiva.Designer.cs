namespace ValdaRio.Facturas
{
    partial class ProcessFacMasiva
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberar los recursos que se estén utilizando.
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.comboModo = new RalriRia.Combos.GnComboBox(this.components);
            this.dateTimeFra = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.comboDoS = new ObdeTro.Controles.Combos.CboSeriesFactura();
            this.listBoxFraAnterior = new System.Windows.Forms.ListBox();
            this.gnProgressBar1 = new RalriRia.ProgressBar.GnProgressBar();
            this.gnLabelProgreso = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel2.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66708F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66708F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66708F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66542F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Controls.Add(this.dateTimeDesde, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateTimeHasta, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboModo, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateTimeFra, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboSeccion, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboDoS, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.listBoxFraAnterior, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.gnProgressBar1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.gnLabelProgreso, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(920, 280);
            this.tableLayoutPanel2.TabIndex = 20;
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeDesde.Enabled = false;
            this.dateTimeDesde.Label = "Desde";
            this.dateTimeDesde.Location = new System.Drawing.Point(27, 9);
            this.dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeDesde.Name = "dateTimeDesde";
            this.dateTimeDesde.Requerido = false;
            this.dateTimeDesde.Size = new System.Drawing.Size(136, 46);
            this.dateTimeDesde.TabIndex = 0;
            this.dateTimeDesde.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dateTimeHasta
            // 
            this.dateTimeHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeHasta.Enabled = false;
            this.dateTimeHasta.Label = "Hasta";
            this.dateTimeHasta.Location = new System.Drawing.Point(171, 9);
            this.dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeHasta.Name = "dateTimeHasta";
            this.dateTimeHasta.Requerido = false;
            this.dateTimeHasta.Size = new System.Drawing.Size(136, 46);
            this.dateTimeHasta.TabIndex = 1;
            this.dateTimeHasta.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // comboModo
            // 
            this.comboModo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.comboModo, 2);
            this.comboModo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboModo.DropDownHeight = 200;
            this.comboModo.DropDownWidth = 280;
            this.comboModo.DroppedDown = false;
            this.comboModo.Enabled = false;
            this.comboModo.FormattingEnabled = true;
            this.comboModo.Items.AddRange(new object[] {
            "Movimientos realizados en cada sección",
            "Clientes dados de alta en cada sección"});
            this.comboModo.Label = "Tener en cuenta ...";
            this.comboModo.Location = new System.Drawing.Point(603, 10);
            this.comboModo.MaxDropDownItems = 8;
            this.comboModo.MinimumSize = new System.Drawing.Size(21, 24);
            this.comboModo.Name = "comboModo";
            this.comboModo.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboModo.Requerido = false;
            this.comboModo.SelectedIndex = -1;
            this.comboModo.SelectedItem = null;
            this.comboModo.Size = new System.Drawing.Size(280, 45);
            this.comboModo.Sorted = false;
            this.comboModo.TabIndex = 5;
            // 
            // dateTimeFra
            // 
            this.dateTimeFra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeFra.Label = "Fecha facturas";
            this.dateTimeFra.Location = new System.Drawing.Point(315, 97);
            this.dateTimeFra.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeFra.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeFra.Name = "dateTimeFra";
            this.dateTimeFra.Requerido = false;
            this.dateTimeFra.Size = new System.Drawing.Size(136, 46);
            this.dateTimeFra.TabIndex = 0;
            this.dateTimeFra.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // comboSeccion
            // 
            this.comboSeccion.ActivarSeccionActual = true;
            this.comboSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSeccion.DisplayMember = "SeccionNombre";
            this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboSeccion.DropDownHeight = 200;
            this.comboSeccion.DropDownWidth = 136;
            this.comboSeccion.DroppedDown = false;
            this.comboSeccion.Enabled = false;
            this.comboSeccion.FormattingEnabled = true;
            this.comboSeccion.IdSeccion = -1;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.Location = new System.Drawing.Point(459, 10);
            this.comboSeccion.MaxDropDownItems = 8;
            this.comboSeccion.MinimumSize = new System.Drawing.Size(21, 24);
            this.comboSeccion.MostrarTodos = false;
            this.comboSeccion.Name = "comboSeccion";
            this.comboSeccion.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboSeccion.Requerido = false;
            this.comboSeccion.SelectedIndex = -1;
            this.comboSeccion.SelectedItem = null;
            this.comboSeccion.Size = new System.Drawing.Size(136, 45);
            this.comboSeccion.SoloActivas = true;
            this.comboSeccion.SoloDisponibles = true;
            this.comboSeccion.SoloSeccionActual = false;
            this.comboSeccion.Sorted = false;
            this.comboSeccion.TabIndex = 5;
            this.comboSeccion.ValueMember = "Id";
            // 
            // comboDoS
            // 
            this.comboDoS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboDoS.DisplayMember = "Nombre";
            this.comboDoS.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboDoS.DropDownHeight = 200;
            this.comboDoS.DropDownWidth = 136;
            this.comboDoS.DroppedDown = false;
            this.comboDoS.Enabled = false;
            this.comboDoS.FormattingEnabled = true;
            this.comboDoS.Label = "Serie Fra";
            this.comboDoS.Location = new System.Drawing.Point(315, 10);
            this.comboDoS.MaxDropDownItems = 8;
            this.comboDoS.MinimumSize = new System.Drawing.Size(21, 24);
            this.comboDoS.ModoFactura = DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Details;
            this.comboDoS.Name = "comboDoS";
            this.comboDoS.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboDoS.Requerido = false;
            this.comboDoS.SelectedIndex = -1;
            this.comboDoS.SelectedItem = null;
            this.comboDoS.Size = new System.Drawing.Size(136, 45);
            this.comboDoS.Sorted = false;
            this.comboDoS.TabIndex = 5;
            this.comboDoS.TipoFactura = null;
            this.comboDoS.Value = ((short)(0));
            this.comboDoS.ValueMember = "Id";
            // 
            // listBoxFraAnterior
            // 
            this.listBoxFraAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.listBoxFraAnterior, 2);
            this.listBoxFraAnterior.FormattingEnabled = true;
            this.listBoxFraAnterior.ItemHeight = 17;
            this.listBoxFraAnterior.Location = new System.Drawing.Point(27, 75);
            this.listBoxFraAnterior.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxFraAnterior.Name = "listBoxFraAnterior";
            this.listBoxFraAnterior.Size = new System.Drawing.Size(280, 89);
            this.listBoxFraAnterior.TabIndex = 7;
            this.listBoxFraAnterior.SelectedIndexChanged += new System.EventHandler(this.listBoxFraAnterior_SelectedIndexChanged);
            // 
            // gnProgressBar1
            // 
            this.gnProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gnProgressBar1.Animacion = false;
            this.tableLayoutPanel2.SetColumnSpan(this.gnProgressBar1, 6);
            this.gnProgressBar1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.gnProgressBar1.Location = new System.Drawing.Point(26, 233);
            this.gnProgressBar1.Maximum = 100;
            this.gnProgressBar1.Minimum = 0;
            this.gnProgressBar1.Name = "gnProgressBar1";
            this.gnProgressBar1.ShowPercentage = true;
            this.gnProgressBar1.Size = new System.Drawing.Size(858, 23);
            this.gnProgressBar1.TabIndex = 8;
            this.gnProgressBar1.Text = "gnProgressBar1";
            this.gnProgressBar1.Value = 0;
            this.gnProgressBar1.Visible = false;
            // 
            // gnLabelProgreso
            // 
            this.gnLabelProgreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gnLabelProgreso.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.gnLabelProgreso, 6);
            this.gnLabelProgreso.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabelProgreso.Location = new System.Drawing.Point(26, 183);
            this.gnLabelProgreso.Name = "gnLabelProgreso";
            this.gnLabelProgreso.Size = new System.Drawing.Size(858, 30);
            this.gnLabelProgreso.TabIndex = 9;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar
            // 
            this.gnToolStripButtonAceptar.AccId = 0;
            this.gnToolStripButtonAceptar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar.Name = "gnToolStripButtonAceptar";
            this.gnToolStripButtonAceptar.Size = new System.Drawing.Size(391, 52);
            this.gnToolStripButtonAceptar.Svg = RalriRia.Clases.SvgFile.GetFrom("Play", global::ValdaRio.Properties.Resources.Play);
            this.gnToolStripButtonAceptar.Text = "Facturar todo el periodo";
            this.gnToolStripButtonAceptar.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(183, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ProcessFacMasiva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 335);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = "ProcessFacMasiva";
            this.Text = "Facturacion masiva";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ListBox listBoxFraAnterior;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeFra;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private ObdeTro.Controles.Combos.CboSecciones comboSeccion;
        private RalriRia.Combos.GnComboBox comboModo;
        private ObdeTro.Controles.Combos.CboSeriesFactura comboDoS;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonAceptar;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private RalriRia.ProgressBar.GnProgressBar gnProgressBar1;
        private RalriRia.Labels.GnLabelH3 gnLabelProgreso;
    }
}
