namespace ValdaRio.Maestras.Autoescuelas
{
    partial class Pagos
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelPlataformas = new System.Windows.Forms.Panel();
            this.buttonCfgTPV = new RalriRia.Botones.GnButton();
            this.cmbPlataformas = new RalriRia.Combos.GnComboBox(this.components);
            this.panelTPV = new System.Windows.Forms.TableLayoutPanel();
            this.checkTPVWeb = new RalriRia.Botones.GnToggleButtonLabel();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnPanel4 = new RalriRia.Paneles.GnPanel();
            this.checkTPV = new RalriRia.Botones.GnToggleButtonLabel();
            this.textBoxNombre = new RalriRia.TextBoxes.GnTextBox();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.checkedListBoxSecciones = new RalriRia.Listas.GnCheckedListBox();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.checkArqueable = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            this.checkFuerza = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnPanel3 = new RalriRia.Paneles.GnPanel();
            this.checkActivo = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelPlataformas.SuspendLayout();
            this.panelTPV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnPanel4.SuspendLayout();
            this.gnGroupBox1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.gnPanel3.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.87463F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.12537F));
            this.tableLayoutPanel1.Controls.Add(this.panelPlataformas, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panelTPV, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBoxNombre, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel3, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.83845F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.86094F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.26994F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.26994F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.47444F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.10429F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(686, 489);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // panelPlataformas
            // 
            this.panelPlataformas.Controls.Add(this.buttonCfgTPV);
            this.panelPlataformas.Controls.Add(this.cmbPlataformas);
            this.panelPlataformas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPlataformas.Location = new System.Drawing.Point(2, 287);
            this.panelPlataformas.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.panelPlataformas.Name = "panelPlataformas";
            this.panelPlataformas.Size = new System.Drawing.Size(346, 202);
            this.panelPlataformas.TabIndex = 14;
            this.panelPlataformas.Visible = false;
            // 
            // buttonCfgTPV
            // 
            this.buttonCfgTPV.Location = new System.Drawing.Point(107, 75);
            this.buttonCfgTPV.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCfgTPV.MinimumSize = new System.Drawing.Size(30, 30);
            this.buttonCfgTPV.Name = "buttonCfgTPV";
            this.buttonCfgTPV.Size = new System.Drawing.Size(79, 35);
            this.buttonCfgTPV.Svg = null;
            this.buttonCfgTPV.TabIndex = 2;
            this.buttonCfgTPV.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.buttonCfgTPV.Text = "Configurar";
            this.buttonCfgTPV.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.buttonCfgTPV.Visible = false;
            this.buttonCfgTPV.Click += new System.EventHandler(this.buttonCfgTPV_Click);
            // 
            // cmbPlataformas
            // 
            this.cmbPlataformas.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbPlataformas.DropDownHeight = 200;
            this.cmbPlataformas.DropDownWidth = 331;
            this.cmbPlataformas.DroppedDown = false;
            this.cmbPlataformas.FormattingEnabled = true;
            this.cmbPlataformas.Label = "Plataforma";
            this.cmbPlataformas.Location = new System.Drawing.Point(2, 26);
            this.cmbPlataformas.MaxDropDownItems = 8;
            this.cmbPlataformas.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbPlataformas.Name = "cmbPlataformas";
            this.cmbPlataformas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmbPlataformas.Requerido = false;
            this.cmbPlataformas.SelectedIndex = -1;
            this.cmbPlataformas.SelectedItem = null;
            this.cmbPlataformas.Size = new System.Drawing.Size(331, 37);
            this.cmbPlataformas.Sorted = false;
            this.cmbPlataformas.TabIndex = 13;
            // 
            // panelTPV
            // 
            this.panelTPV.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.panelTPV, 2);
            this.panelTPV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.5848F));
            this.panelTPV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.4152F));
            this.panelTPV.Controls.Add(this.checkTPVWeb, 1, 0);
            this.panelTPV.Controls.Add(this.gnPanel4, 0, 0);
            this.panelTPV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTPV.Location = new System.Drawing.Point(2, 227);
            this.panelTPV.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.panelTPV.Name = "panelTPV";
            this.panelTPV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelTPV.Size = new System.Drawing.Size(684, 60);
            this.panelTPV.TabIndex = 4;
            // 
            // checkTPVWeb
            // 
            this.checkTPVWeb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkTPVWeb.Checked = false;
            this.checkTPVWeb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "PagTPVWeb", true));
            this.checkTPVWeb.Label = "TPV Virtual";
            this.checkTPVWeb.Location = new System.Drawing.Point(348, 2);
            this.checkTPVWeb.Margin = new System.Windows.Forms.Padding(2);
            this.checkTPVWeb.Name = "checkTPVWeb";
            this.checkTPVWeb.Size = new System.Drawing.Size(187, 56);
            this.checkTPVWeb.TabIndex = 1;
            this.checkTPVWeb.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.checkTPVWeb.UseGradient = false;
            this.checkTPVWeb.CheckedChanged += new System.EventHandler(this.checkTPVWeb_CheckedChanged);
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // gnPanel4
            // 
            this.gnPanel4.Controls.Add(this.checkTPV);
            this.gnPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel4.Location = new System.Drawing.Point(3, 3);
            this.gnPanel4.Name = "gnPanel4";
            this.gnPanel4.Size = new System.Drawing.Size(340, 54);
            this.gnPanel4.TabIndex = 19;
            // 
            // checkTPV
            // 
            this.checkTPV.Checked = false;
            this.checkTPV.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "PagTPV", true));
            this.checkTPV.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkTPV.Label = "TPV";
            this.checkTPV.Location = new System.Drawing.Point(0, 0);
            this.checkTPV.Margin = new System.Windows.Forms.Padding(2);
            this.checkTPV.Name = "checkTPV";
            this.checkTPV.Size = new System.Drawing.Size(166, 54);
            this.checkTPV.TabIndex = 0;
            this.checkTPV.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.checkTPV.UseGradient = false;
            this.checkTPV.CheckedChanged += new System.EventHandler(this.checkTPV_CheckedChanged);
            // 
            // textBoxNombre
            // 
            this.textBoxNombre.AcceptsReturn = false;
            this.textBoxNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxNombre.ColorTexto = default(RalriRia.TextBoxes.GnTextBox.ColorTextoEnum);
            this.textBoxNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PagNombre", true));
            this.textBoxNombre.HideSelection = true;
            this.textBoxNombre.Label = "Nombre";
            this.textBoxNombre.Lines = new string[0];
            this.textBoxNombre.Location = new System.Drawing.Point(3, 6);
            this.textBoxNombre.MaxLength = 32767;
            this.textBoxNombre.Multiline = false;
            this.textBoxNombre.Name = "textBoxNombre";
            this.textBoxNombre.PasswordChar = '\0';
            this.textBoxNombre.PlaceHolderText = null;
            this.textBoxNombre.ReadOnly = false;
            this.textBoxNombre.Requerido = false;
            this.textBoxNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxNombre.SelectionLength = 0;
            this.textBoxNombre.SelectionStart = 0;
            this.textBoxNombre.Size = new System.Drawing.Size(342, 39);
            this.textBoxNombre.SoloNumeros = false;
            this.textBoxNombre.TabIndex = 0;
            this.textBoxNombre.Tag = "Nombre";
            this.textBoxNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBoxNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Controls.Add(this.checkedListBoxSecciones);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(351, 3);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutPanel1.SetRowSpan(this.gnGroupBox1, 4);
            this.gnGroupBox1.Size = new System.Drawing.Size(332, 221);
            this.gnGroupBox1.TabIndex = 15;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Secciones";
            // 
            // checkedListBoxSecciones
            // 
            this.checkedListBoxSecciones.AutoScroll = true;
            this.checkedListBoxSecciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedListBoxSecciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxSecciones.Location = new System.Drawing.Point(3, 25);
            this.checkedListBoxSecciones.Margin = new System.Windows.Forms.Padding(2);
            this.checkedListBoxSecciones.Name = "checkedListBoxSecciones";
            this.checkedListBoxSecciones.Size = new System.Drawing.Size(326, 186);
            this.checkedListBoxSecciones.TabIndex = 6;
            this.checkedListBoxSecciones.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.checkedListBoxSecciones.UseGradient = false;
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkArqueable);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 55);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(342, 51);
            this.gnPanel1.TabIndex = 16;
            // 
            // checkArqueable
            // 
            this.checkArqueable.Checked = false;
            this.checkArqueable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "PagArqueable", true));
            this.checkArqueable.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkArqueable.Label = "Arqueable";
            this.checkArqueable.Location = new System.Drawing.Point(0, 0);
            this.checkArqueable.Margin = new System.Windows.Forms.Padding(2);
            this.checkArqueable.Name = "checkArqueable";
            this.checkArqueable.Size = new System.Drawing.Size(166, 51);
            this.checkArqueable.TabIndex = 1;
            this.checkArqueable.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.checkArqueable.UseGradient = false;
            // 
            // gnPanel2
            // 
            this.gnPanel2.Controls.Add(this.checkFuerza);
            this.gnPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel2.Location = new System.Drawing.Point(3, 112);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(342, 53);
            this.gnPanel2.TabIndex = 17;
            // 
            // checkFuerza
            // 
            this.checkFuerza.Checked = false;
            this.checkFuerza.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "PagFuerza", true));
            this.checkFuerza.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkFuerza.Label = "Fuerza";
            this.checkFuerza.Location = new System.Drawing.Point(0, 0);
            this.checkFuerza.Margin = new System.Windows.Forms.Padding(2);
            this.checkFuerza.Name = "checkFuerza";
            this.checkFuerza.Size = new System.Drawing.Size(166, 53);
            this.checkFuerza.TabIndex = 2;
            this.checkFuerza.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.checkFuerza.UseGradient = false;
            // 
            // gnPanel3
            // 
            this.gnPanel3.Controls.Add(this.checkActivo);
            this.gnPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel3.Location = new System.Drawing.Point(3, 171);
            this.gnPanel3.Name = "gnPanel3";
            this.gnPanel3.Size = new System.Drawing.Size(342, 53);
            this.gnPanel3.TabIndex = 18;
            // 
            // checkActivo
            // 
            this.checkActivo.Checked = false;
            this.checkActivo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "PagActivo", true));
            this.checkActivo.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkActivo.Label = "Activo";
            this.checkActivo.Location = new System.Drawing.Point(0, 0);
            this.checkActivo.Margin = new System.Windows.Forms.Padding(2);
            this.checkActivo.Name = "checkActivo";
            this.checkActivo.Size = new System.Drawing.Size(166, 53);
            this.checkActivo.TabIndex = 3;
            this.checkActivo.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.checkActivo.UseGradient = false;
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
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // Pagos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(686, 544);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Pagos";
            this.Text = "Pagos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Pagos_FormClosed);
            this.Shown += new System.EventHandler(this.Pagos_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelPlataformas.ResumeLayout(false);
            this.panelTPV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnPanel4.ResumeLayout(false);
            this.gnGroupBox1.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.gnPanel3.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.TextBoxes.GnTextBox textBoxNombre;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.Botones.GnToggleButtonLabel checkFuerza;
        private RalriRia.Botones.GnToggleButtonLabel checkArqueable;
        private RalriRia.Botones.GnButton buttonCfgTPV;
        private System.Windows.Forms.Panel panelPlataformas;
        private RalriRia.Combos.GnComboBox cmbPlataformas;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private RalriRia.Listas.GnCheckedListBox checkedListBoxSecciones;
        private RalriRia.Paneles.GnPanel gnPanel1;
        private RalriRia.Paneles.GnPanel gnPanel2;
        private RalriRia.Paneles.GnPanel gnPanel3;
        private RalriRia.Botones.GnToggleButtonLabel checkActivo;
        private System.Windows.Forms.TableLayoutPanel panelTPV;
        private RalriRia.Botones.GnToggleButtonLabel checkTPVWeb;
        private RalriRia.Paneles.GnPanel gnPanel4;
        private RalriRia.Botones.GnToggleButtonLabel checkTPV;
    }
}
