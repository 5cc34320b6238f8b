namespace ValdaRio.Examenes
{
	partial class AsignarAlumno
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
			this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
			this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.dataGridDetalles = new RalriRia.Grid.GNGrid();
			this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Seccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CajActivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CajId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnConId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.BtnLupa = new RalriRia.Botones.GnButton();
			this.label4 = new RalriRia.Labels.GnLabelH3();
			this.label5 = new RalriRia.Labels.GnLabelH3();
			this.numTasa = new RalriRia.Labels.GnLabelH3();
			this.tipoTasa = new RalriRia.Labels.GnLabelH3();
			this.label1 = new RalriRia.Labels.GnLabelH2();
			this.textBox1 = new RalriRia.TextBoxes.GnTextBox();
			this.gnToolStrip1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridDetalles)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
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
			this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
			this.gnToolStrip1.TabIndex = 0;
			this.gnToolStrip1.Text = "gnToolStrip1";
			this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
			// 
			// gnToolStripButtonAceptar1
			// 
			this.gnToolStripButtonAceptar1.AccId = 0;
			this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
			this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
			this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(226, 64);
			this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click);
			// 
			// gnToolStripButtonCancelar1
			// 
			this.gnToolStripButtonCancelar1.AccId = 0;
			this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
			this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
			this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(242, 64);
			this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.gnToolStripButtonCancelar1_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.Controls.Add(this.dataGridDetalles, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 69);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1674, 666);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// dataGridDetalles
			// 
			this.dataGridDetalles.AutoGenerateColumns = false;
			this.dataGridDetalles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridDetalles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Fecha,
			this.Seccion,
			this.Cantidad,
			this.Concepto,
			this.Descripcion,
			this.Cargo,
			this.CajActivo,
			this.CajId,
			this.ColumnConId});
			this.tableLayoutPanel1.SetColumnSpan(this.dataGridDetalles, 2);
			this.dataGridDetalles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridDetalles.EnableHeadersVisualStyles = false;
			this.dataGridDetalles.Location = new System.Drawing.Point(34, 157);
			this.dataGridDetalles.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.dataGridDetalles.MultiSelect = false;
			this.dataGridDetalles.Name = "dataGridDetalles";
			this.dataGridDetalles.Ordenable = true;
			this.dataGridDetalles.ReadOnly = true;
			this.dataGridDetalles.RowHeadersWidth = 62;
			this.dataGridDetalles.Size = new System.Drawing.Size(1606, 471);
			this.dataGridDetalles.TabIndex = 23;
			// 
			// Fecha
			// 
			this.Fecha.DataPropertyName = "CajFAlta";
			this.Fecha.FillWeight = 8.547216F;
			this.Fecha.HeaderText = "Fecha y hora";
			this.Fecha.MinimumWidth = 105;
			this.Fecha.Name = "Fecha";
			this.Fecha.ReadOnly = true;
			// 
			// Seccion
			// 
			this.Seccion.DataPropertyName = "Seccion";
			this.Seccion.FillWeight = 5F;
			this.Seccion.HeaderText = "Sección";
			this.Seccion.MinimumWidth = 30;
			this.Seccion.Name = "Seccion";
			this.Seccion.ReadOnly = true;
			// 
			// Cantidad
			// 
			this.Cantidad.DataPropertyName = "CajNumero";
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Cantidad.DefaultCellStyle = dataGridViewCellStyle1;
			this.Cantidad.FillWeight = 5F;
			this.Cantidad.HeaderText = "Unidades";
			this.Cantidad.MinimumWidth = 30;
			this.Cantidad.Name = "Cantidad";
			this.Cantidad.ReadOnly = true;
			// 
			// Concepto
			// 
			this.Concepto.DataPropertyName = "Concepto";
			this.Concepto.FillWeight = 130F;
			this.Concepto.HeaderText = "Concepto";
			this.Concepto.MinimumWidth = 8;
			this.Concepto.Name = "Concepto";
			this.Concepto.ReadOnly = true;
			// 
			// Descripcion
			// 
			this.Descripcion.DataPropertyName = "CajNombre";
			this.Descripcion.FillWeight = 130F;
			this.Descripcion.HeaderText = "Descripción";
			this.Descripcion.MinimumWidth = 8;
			this.Descripcion.Name = "Descripcion";
			this.Descripcion.ReadOnly = true;
			// 
			// Cargo
			// 
			this.Cargo.DataPropertyName = "Cargo";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Format = "N2";
			dataGridViewCellStyle2.NullValue = null;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Cargo.DefaultCellStyle = dataGridViewCellStyle2;
			this.Cargo.FillWeight = 76.92495F;
			this.Cargo.HeaderText = "Cargo";
			this.Cargo.MinimumWidth = 8;
			this.Cargo.Name = "Cargo";
			this.Cargo.ReadOnly = true;
			// 
			// CajActivo
			// 
			this.CajActivo.DataPropertyName = "CajActivo";
			this.CajActivo.HeaderText = "CajActivo";
			this.CajActivo.MinimumWidth = 8;
			this.CajActivo.Name = "CajActivo";
			this.CajActivo.ReadOnly = true;
			this.CajActivo.Visible = false;
			// 
			// CajId
			// 
			this.CajId.DataPropertyName = "CajId";
			this.CajId.HeaderText = "CajId";
			this.CajId.MinimumWidth = 8;
			this.CajId.Name = "CajId";
			this.CajId.ReadOnly = true;
			this.CajId.Visible = false;
			// 
			// ColumnConId
			// 
			this.ColumnConId.DataPropertyName = "CajConId";
			this.ColumnConId.HeaderText = "ConId";
			this.ColumnConId.MinimumWidth = 8;
			this.ColumnConId.Name = "ColumnConId";
			this.ColumnConId.ReadOnly = true;
			this.ColumnConId.Visible = false;
			// 
			// panel1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
			this.panel1.Controls.Add(this.BtnLupa);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.numTasa);
			this.panel1.Controls.Add(this.tipoTasa);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.textBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(34, 37);
			this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1606, 110);
			this.panel1.TabIndex = 0;
			// 
			// BtnLupa
			// 
			this.BtnLupa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnLupa.Location = new System.Drawing.Point(992, 47);
			this.BtnLupa.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.BtnLupa.MaximumSize = new System.Drawing.Size(34, 37);
			this.BtnLupa.MinimumSize = new System.Drawing.Size(34, 37);
			this.BtnLupa.Name = "BtnLupa";
			this.BtnLupa.Size = new System.Drawing.Size(34, 37);
			this.BtnLupa.Svg = RalriRia.Clases.SvgFile.GetFrom("buscarpequeño", global::ValdaRio.Properties.Resources.buscarpequeño);
			this.BtnLupa.TabIndex = 39;
			this.BtnLupa.TamanoLetra = RalriRia.Temas.TamanoLetra.PorDefecto;
			this.BtnLupa.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
			this.BtnLupa.Click += new System.EventHandler(this.BtnLupa_Click_1);
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.Estado = RalriRia.Labels.EstadoLabel.Normal;
			this.label4.Location = new System.Drawing.Point(1213, 26);
			this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(75, 37);
			this.label4.TabIndex = 38;
			this.label4.Text = "Nº";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.Estado = RalriRia.Labels.EstadoLabel.Normal;
			this.label5.Location = new System.Drawing.Point(1213, 63);
			this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(75, 37);
			this.label5.TabIndex = 37;
			this.label5.Text = "Tipo";
			// 
			// numTasa
			// 
			this.numTasa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numTasa.Estado = RalriRia.Labels.EstadoLabel.Normal;
			this.numTasa.Location = new System.Drawing.Point(1297, 26);
			this.numTasa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.numTasa.Name = "numTasa";
			this.numTasa.Size = new System.Drawing.Size(292, 37);
			this.numTasa.TabIndex = 36;
			this.numTasa.Text = "N/A";
			// 
			// tipoTasa
			// 
			this.tipoTasa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tipoTasa.Estado = RalriRia.Labels.EstadoLabel.Normal;
			this.tipoTasa.Location = new System.Drawing.Point(1297, 63);
			this.tipoTasa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.tipoTasa.Name = "tipoTasa";
			this.tipoTasa.Size = new System.Drawing.Size(292, 37);
			this.tipoTasa.TabIndex = 35;
			this.tipoTasa.Text = "N/A";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
			this.label1.Location = new System.Drawing.Point(4, 13);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(331, 41);
			this.label1.TabIndex = 1;
			this.label1.Text = "Seleccione un alumno:";
			this.label1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
			// 
			// textBox1
			// 
			this.textBox1.AcceptsReturn = false;
			this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.textBox1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
			this.textBox1.HideSelection = true;
			this.textBox1.Label = null;
			this.textBox1.Lines = new string[0];
			this.textBox1.Location = new System.Drawing.Point(10, 58);
			this.textBox1.MaxLength = 32767;
			this.textBox1.Multiline = false;
			this.textBox1.Name = "textBox1";
			this.textBox1.PasswordChar = '\0';
			this.textBox1.PlaceHolderText = null;
			this.textBox1.ReadOnly = true;
			this.textBox1.Requerido = false;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textBox1.SelectionLength = 0;
			this.textBox1.SelectionStart = 0;
			this.textBox1.Size = new System.Drawing.Size(968, 27);
			this.textBox1.SoloNumeros = false;
			this.textBox1.TabIndex = 0;
			this.textBox1.TamanoLetra = RalriRia.Temas.TamanoLetra.PorDefecto;
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// AsignarAlumno
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1674, 735);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.gnToolStrip1);
			this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
			this.Name = "AsignarAlumno";
			this.Text = "Asignar Alumno a Tasa";
			this.Load += new System.EventHandler(this.AsignarTasa_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AsignarTasa_KeyDown);
			this.gnToolStrip1.ResumeLayout(false);
			this.gnToolStrip1.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridDetalles)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel1;
		private RalriRia.TextBoxes.GnTextBox textBox1;
		private RalriRia.Labels.GnLabelH2 label1;
		private RalriRia.Labels.GnLabelH3 numTasa;
		private RalriRia.Labels.GnLabelH3 tipoTasa;
		private RalriRia.Labels.GnLabelH3 label4;
		private RalriRia.Labels.GnLabelH3 label5;
		public RalriRia.Grid.GNGrid dataGridDetalles;
		private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
		private System.Windows.Forms.DataGridViewTextBoxColumn Seccion;
		private System.Windows.Forms.DataGridViewTextBoxColumn Cantidad;
		private System.Windows.Forms.DataGridViewTextBoxColumn Concepto;
		private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
		private System.Windows.Forms.DataGridViewTextBoxColumn Cargo;
		private System.Windows.Forms.DataGridViewTextBoxColumn CajActivo;
		private System.Windows.Forms.DataGridViewTextBoxColumn CajId;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnConId;
		private RalriRia.Botones.GnButton BtnLupa;
	}
}
