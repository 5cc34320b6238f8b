using RalriRia.ToolStripControls.ToolStripButtons;
namespace ValdaRio.Maestras.Alumnos
{
    partial class Numeraciones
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textNombre = new RalriRia.TextBoxes.GnTextBox();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.checkBox1 = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridNumeracion = new RalriRia.Grid.GNGrid();
            this.SecId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NSeNumeracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new GnToolStripButtonCancelar();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridNumeracion)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.textNombre, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(605, 320);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // textNombre
            // 
            this.textNombre.AcceptsReturn = false;
            this.textNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "NumNombre", true));
            this.textNombre.HideSelection = true;
            this.textNombre.Label = "Nombre";
            this.textNombre.Lines = new string[0];
            this.textNombre.Location = new System.Drawing.Point(3, 20);
            this.textNombre.MaxLength = 32767;
            this.textNombre.Multiline = false;
            this.textNombre.Name = "textNombre";
            this.textNombre.PasswordChar = '\0';
            this.textNombre.PlaceHolderText = null;
            this.textNombre.ReadOnly = false;
            this.textNombre.Requerido = false;
            this.textNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textNombre.SelectionLength = 0;
            this.textNombre.SelectionStart = 0;
            this.textNombre.Size = new System.Drawing.Size(296, 39);
            this.textNombre.SoloNumeros = false;
            this.textNombre.TabIndex = 3;
            this.textNombre.Tag = "Nombre";
            this.textNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.SinDefinir;
            this.textNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = false;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "NumActivo", true));
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox1.Label = "Activo";
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(157, 74);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Secundario;
            this.checkBox1.UseGradient = false;
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Controls.Add(this.dataGridNumeracion);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(305, 3);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutPanel1.SetRowSpan(this.gnGroupBox1, 4);
            this.gnGroupBox1.Size = new System.Drawing.Size(297, 314);
            this.gnGroupBox1.TabIndex = 6;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Numeraciones";
            // 
            // dataGridNumeracion
            // 
            this.dataGridNumeracion.AutoGenerateColumns = false;
            this.dataGridNumeracion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridNumeracion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SecId,
            this.NSeNumeracion});
            this.dataGridNumeracion.DataSource = this.bS;
            this.dataGridNumeracion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridNumeracion.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridNumeracion.EnableHeadersVisualStyles = false;
            this.dataGridNumeracion.Location = new System.Drawing.Point(3, 25);
            this.dataGridNumeracion.MultiSelect = false;
            this.dataGridNumeracion.Name = "dataGridNumeracion";
            this.dataGridNumeracion.Ordenable = true;
            this.dataGridNumeracion.RowHeadersWidth = 51;
            this.dataGridNumeracion.Size = new System.Drawing.Size(291, 279);
            this.dataGridNumeracion.TabIndex = 25;
            // 
            // SecId
            // 
            this.SecId.DataPropertyName = "Seccion";
            this.SecId.FillWeight = 50F;
            this.SecId.HeaderText = "Sección";
            this.SecId.MinimumWidth = 50;
            this.SecId.Name = "SecId";
            this.SecId.ReadOnly = true;
            // 
            // NSeNumeracion
            // 
            this.NSeNumeracion.DataPropertyName = "NSeNumeracion";
            this.NSeNumeracion.FillWeight = 50F;
            this.NSeNumeracion.HeaderText = "Numeración";
            this.NSeNumeracion.MinimumWidth = 50;
            this.NSeNumeracion.Name = "NSeNumeracion";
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
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Detalle;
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
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkBox1);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 83);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(296, 74);
            this.gnPanel1.TabIndex = 7;
            // 
            // Numeraciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(605, 375);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(422, 304);
            this.Name = "Numeraciones";
            this.Text = "Numeraciones";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridNumeracion)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.TextBoxes.GnTextBox textNombre;
        private RalriRia.Botones.GnToggleButtonLabel checkBox1;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private RalriRia.Grid.GNGrid dataGridNumeracion;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecId;
        private System.Windows.Forms.DataGridViewTextBoxColumn NSeNumeracion;
        private RalriRia.Paneles.GnPanel gnPanel1;
    }
}
