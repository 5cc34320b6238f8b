using System.Drawing;
using System.Windows.Forms;

namespace ValdaRio.Maestras.Autoescuelas
{
    partial class BusquedaPagos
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
            components = new System.ComponentModel.Container();
            dataGridView1 = new RalriRia.Grid.GNGrid();
            bS = new System.Windows.Forms.GBindingSource(components);
            gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            gnToolStripButtonAceptar2 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            toolStripBuscar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            gnToolStripButtonNuevo2 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            gnToolStripButtonModificar2 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            gnToolStripButtonBaja2 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            gnToolStripButtonSubir2 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir();
            gnToolStripButtonBajar2 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar();
            gnToolStripButton2 = new RalriRia.ToolStripControls.GnToolStripButton();
            gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            gnToolStripButtonSubir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir();
            gnToolStripButtonBajar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar();
            gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            gnTextBoxNombre = new RalriRia.TextBoxes.GnTextBox();
            comboActivo = new RalriRia.Combos.GnComboBox(components);
            ColDefecto = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            Nombre = new DataGridViewTextBoxColumn();
            Activo = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bS).BeginInit();
            gnToolStrip1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColDefecto, Nombre, Activo });
            tableLayoutPanel1.SetColumnSpan(dataGridView1, 4);
            dataGridView1.DataSource = bS;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.Location = new System.Drawing.Point(4, 127);
            dataGridView1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Ordenable = false;
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidth = 62;
            dataGridView1.Size = new System.Drawing.Size(1732, 686);
            dataGridView1.TabIndex = 23;
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            dataGridView1.DataError += dataGridView1_DataError;
            // 
            // bS
            // 
            bS.PositionSource = -1;
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gnToolStripButtonAceptar2, toolStripBuscar, gnToolStripButtonNuevo2, gnToolStripButtonModificar2, gnToolStripButtonBaja2, gnToolStripButtonSubir2, gnToolStripButtonBajar2, gnToolStripButton2, gnToolStripButtonImprimir1 });
            gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            gnToolStrip1.TabIndex = 24;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar2
            // 
            gnToolStripButtonAceptar2.AccId = 0;
            gnToolStripButtonAceptar2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar2.ForeColor = Color.Black;
            gnToolStripButtonAceptar2.Name = "gnToolStripButtonAceptar2";
            gnToolStripButtonAceptar2.Size = new System.Drawing.Size(226, 64);
            gnToolStripButtonAceptar2.Click += toolStripAceptar_Click;
            // 
            // toolStripBuscar
            // 
            toolStripBuscar.AccId = 0;
            toolStripBuscar.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            toolStripBuscar.ForeColor = Color.Black;
            toolStripBuscar.Name = "toolStripBuscar";
            toolStripBuscar.Size = new System.Drawing.Size(203, 64);
            toolStripBuscar.Click += toolStripBuscar_Click;
            // 
            // gnToolStripButtonNuevo2
            // 
            gnToolStripButtonNuevo2.AccId = 0;
            gnToolStripButtonNuevo2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonNuevo2.ForeColor = Color.Black;
            gnToolStripButtonNuevo2.Name = "gnToolStripButtonNuevo2";
            gnToolStripButtonNuevo2.Size = new System.Drawing.Size(205, 64);
            gnToolStripButtonNuevo2.Click += toolStripAlta_Click;
            // 
            // gnToolStripButtonModificar2
            // 
            gnToolStripButtonModificar2.AccId = 0;
            gnToolStripButtonModificar2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonModificar2.ForeColor = Color.Black;
            gnToolStripButtonModificar2.Name = "gnToolStripButtonModificar2";
            gnToolStripButtonModificar2.Size = new System.Drawing.Size(262, 64);
            gnToolStripButtonModificar2.Click += toolStripModificar_Click;
            // 
            // gnToolStripButtonBaja2
            // 
            gnToolStripButtonBaja2.AccId = 0;
            gnToolStripButtonBaja2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBaja2.ForeColor = Color.Black;
            gnToolStripButtonBaja2.Name = "gnToolStripButtonBaja2";
            gnToolStripButtonBaja2.Size = new System.Drawing.Size(157, 64);
            gnToolStripButtonBaja2.Click += toolStripBaja_Click;
            // 
            // gnToolStripButtonSubir2
            // 
            gnToolStripButtonSubir2.AccId = 0;
            gnToolStripButtonSubir2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonSubir2.ForeColor = Color.Black;
            gnToolStripButtonSubir2.Name = "gnToolStripButtonSubir2";
            gnToolStripButtonSubir2.Size = new System.Drawing.Size(177, 64);
            gnToolStripButtonSubir2.Click += toolStripArriba_Click;
            // 
            // gnToolStripButtonBajar2
            // 
            gnToolStripButtonBajar2.AccId = 0;
            gnToolStripButtonBajar2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBajar2.ForeColor = Color.Black;
            gnToolStripButtonBajar2.Name = "gnToolStripButtonBajar2";
            gnToolStripButtonBajar2.Size = new System.Drawing.Size(172, 64);
            gnToolStripButtonBajar2.Click += toolStripAbajo_Click;
            // 
            // gnToolStripButton2
            // 
            gnToolStripButton2.AccId = 0;
            gnToolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButton2.ForeColor = Color.Black;
            gnToolStripButton2.Name = "gnToolStripButton2";
            gnToolStripButton2.Size = new System.Drawing.Size(229, 64);
            gnToolStripButton2.Svg = RalriRia.Clases.SvgFile.GetFrom("PorDefecto", ValdaRio.Properties.Resources.PorDefecto);
            gnToolStripButton2.Text = "Defecto";
            gnToolStripButton2.Click += toolStripDefecto_Click;
            // 
            // gnToolStripButtonImprimir1
            // 
            gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            gnToolStripButtonImprimir1.MostarEmail = true;
            gnToolStripButtonImprimir1.MostarPreview = true;
            gnToolStripButtonImprimir1.MostrarDiseno = true;
            gnToolStripButtonImprimir1.MostrarPdf = true;
            gnToolStripButtonImprimir1.MostrarRTF = true;
            gnToolStripButtonImprimir1.MostrarXls = true;
            gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            gnToolStripButtonImprimir1.Size = new System.Drawing.Size(262, 64);
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new System.Drawing.Size(122, 52);
            gnToolStripButtonAceptar1.Click += toolStripAceptar_Click;
            // 
            // gnToolStripButtonNuevo1
            // 
            gnToolStripButtonNuevo1.AccId = 0;
            gnToolStripButtonNuevo1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonNuevo1.ForeColor = Color.Black;
            gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            gnToolStripButtonNuevo1.Size = new System.Drawing.Size(112, 52);
            gnToolStripButtonNuevo1.Click += toolStripAlta_Click;
            // 
            // gnToolStripButtonModificar1
            // 
            gnToolStripButtonModificar1.AccId = 0;
            gnToolStripButtonModificar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonModificar1.ForeColor = Color.Black;
            gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            gnToolStripButtonModificar1.Size = new System.Drawing.Size(136, 52);
            gnToolStripButtonModificar1.Click += toolStripModificar_Click;
            // 
            // gnToolStripButtonBaja1
            // 
            gnToolStripButtonBaja1.AccId = 0;
            gnToolStripButtonBaja1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBaja1.ForeColor = Color.Black;
            gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            gnToolStripButtonBaja1.Size = new System.Drawing.Size(95, 52);
            gnToolStripButtonBaja1.Click += toolStripBaja_Click;
            // 
            // gnToolStripButtonSubir1
            // 
            gnToolStripButtonSubir1.AccId = 0;
            gnToolStripButtonSubir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonSubir1.ForeColor = Color.Black;
            gnToolStripButtonSubir1.Name = "gnToolStripButtonSubir1";
            gnToolStripButtonSubir1.Size = new System.Drawing.Size(102, 52);
            gnToolStripButtonSubir1.Click += toolStripArriba_Click;
            // 
            // gnToolStripButtonBajar1
            // 
            gnToolStripButtonBajar1.AccId = 0;
            gnToolStripButtonBajar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBajar1.ForeColor = Color.Black;
            gnToolStripButtonBajar1.Name = "gnToolStripButtonBajar1";
            gnToolStripButtonBajar1.Size = new System.Drawing.Size(102, 52);
            gnToolStripButtonBajar1.Click += toolStripAbajo_Click;
            // 
            // gnToolStripButton1
            // 
            gnToolStripButton1.AccId = 0;
            gnToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButton1.ForeColor = Color.Black;
            gnToolStripButton1.Name = "gnToolStripButton1";
            gnToolStripButton1.Size = new System.Drawing.Size(103, 52);
            gnToolStripButton1.Svg = null;
            gnToolStripButton1.Text = "Por defecto";
            gnToolStripButton1.Click += toolStripDefecto_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.Controls.Add(gnTextBoxNombre, 1, 0);
            tableLayoutPanel1.Controls.Add(comboActivo, 0, 0);
            tableLayoutPanel1.Controls.Add(dataGridView1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 69);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 85F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1740, 818);
            tableLayoutPanel1.TabIndex = 25;
            // 
            // gnTextBoxNombre
            // 
            gnTextBoxNombre.AcceptsReturn = false;
            gnTextBoxNombre.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            gnTextBoxNombre.AutoCompleteMode = AutoCompleteMode.None;
            gnTextBoxNombre.AutoCompleteSource = AutoCompleteSource.None;
            gnTextBoxNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            gnTextBoxNombre.HideSelection = true;
            gnTextBoxNombre.Label = "Nombre";
            gnTextBoxNombre.Lines = new string[0];
            gnTextBoxNombre.Location = new System.Drawing.Point(439, 34);
            gnTextBoxNombre.MaxLength = 32767;
            gnTextBoxNombre.Multiline = false;
            gnTextBoxNombre.Name = "gnTextBoxNombre";
            gnTextBoxNombre.PasswordChar = '\0';
            gnTextBoxNombre.PlaceHolderText = null;
            gnTextBoxNombre.ReadOnly = false;
            gnTextBoxNombre.Requerido = false;
            gnTextBoxNombre.ScrollBars = ScrollBars.None;
            gnTextBoxNombre.SelectionLength = 0;
            gnTextBoxNombre.SelectionStart = 0;
            gnTextBoxNombre.Size = new System.Drawing.Size(427, 53);
            gnTextBoxNombre.SoloNumeros = false;
            gnTextBoxNombre.TabIndex = 30;
            gnTextBoxNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.NOCAMBIAR;
            gnTextBoxNombre.TextAlign = HorizontalAlignment.Left;
            // 
            // comboActivo
            // 
            comboActivo.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            comboActivo.DrawMode = DrawMode.Normal;
            comboActivo.DropDownHeight = 200;
            comboActivo.DropDownWidth = 423;
            comboActivo.DroppedDown = false;
            comboActivo.FormattingEnabled = true;
            comboActivo.Items.AddRange(new object[] { "Todos", "Activos", "De baja" });
            comboActivo.Label = "Activo";
            comboActivo.Location = new System.Drawing.Point(6, 34);
            comboActivo.MaxDropDownItems = 8;
            comboActivo.MinimumSize = new System.Drawing.Size(27, 29);
            comboActivo.Name = "comboActivo";
            comboActivo.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            comboActivo.Requerido = false;
            comboActivo.SelectedIndex = 1;
            comboActivo.SelectedItem = "Activos";
            comboActivo.Size = new System.Drawing.Size(423, 54);
            comboActivo.Sorted = false;
            comboActivo.TabIndex = 29;
            comboActivo.Text = "Activos";
            // 
            // ColDefecto
            // 
            ColDefecto.DataPropertyName = "PagDefecto";
            ColDefecto.FillWeight = 12.25888F;
            ColDefecto.HeaderText = "";
            ColDefecto.MinimumWidth = 15;
            ColDefecto.Name = "ColDefecto";
            ColDefecto.ReadOnly = true;
            ColDefecto.Resizable = DataGridViewTriState.True;
            ColDefecto.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", ValdaRio.Properties.Resources._checked);
            // 
            // Nombre
            // 
            Nombre.DataPropertyName = "PagNombre";
            Nombre.FillWeight = 128.2814F;
            Nombre.HeaderText = "Nombre";
            Nombre.MinimumWidth = 8;
            Nombre.Name = "Nombre";
            Nombre.ReadOnly = true;
            Nombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Activo
            // 
            Activo.DataPropertyName = "PagActivo";
            Activo.FillWeight = 20.45965F;
            Activo.HeaderText = "Activo";
            Activo.MinimumWidth = 8;
            Activo.Name = "Activo";
            Activo.ReadOnly = true;
            Activo.Resizable = DataGridViewTriState.True;
            Activo.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", ValdaRio.Properties.Resources._checked);
            // 
            // BusquedaPagos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            ClientSize = new System.Drawing.Size(1740, 887);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(gnToolStrip1);
            Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            Name = "BusquedaPagos";
            Text = "Formas de pago";
            FormClosing += BusquedaPagos_FormClosing;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bS).EndInit();
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private RalriRia.Grid.GNGrid dataGridView1;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir gnToolStripButtonSubir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar gnToolStripButtonBajar1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar2;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo2;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar2;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja2;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir gnToolStripButtonSubir2;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar gnToolStripButtonBajar2;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton2;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Combos.GnComboBox comboActivo;
        private RalriRia.TextBoxes.GnTextBox gnTextBoxNombre;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar toolStripBuscar;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn ColDefecto;
        private DataGridViewTextBoxColumn Nombre;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Activo;
    }
}
