namespace ValdaRio.Alumnos
{
    partial class PanelProfesoresAlumno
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.a1Panel1 = new RalriRia.Paneles.GnPanelGradiente();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ComboDirector = new ObdeTro.Controles.Combos.CboProfesores();
            this.bS = new System.Windows.Forms.GBindingSource(components);
            this.ComboTeorica = new ObdeTro.Controles.Combos.CboProfesores();
            this.ComboPracticas = new ObdeTro.Controles.Combos.CboProfesores();
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            this.checkPracticas = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.checkTeorica = new RalriRia.Botones.GnToggleButtonLabel();
            this.a1Panel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnPanel2.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // a1Panel1
            // 
            this.a1Panel1.BackColor = System.Drawing.Color.Transparent;
            this.a1Panel1.BorderColor = System.Drawing.SystemColors.Desktop;
            this.a1Panel1.BorderWidth = 1;
            this.a1Panel1.Controls.Add(this.tableLayoutPanel3);
            this.a1Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a1Panel1.GradientEndColor = System.Drawing.Color.White;
            this.a1Panel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(225)))), ((int)(((byte)(252)))));
            this.a1Panel1.HighSpeed = true;
            this.a1Panel1.Image = null;
            this.a1Panel1.ImageLocation = new System.Drawing.Point(4, 4);
            this.a1Panel1.Location = new System.Drawing.Point(0, 0);
            this.a1Panel1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.a1Panel1.Name = "a1Panel1";
            this.a1Panel1.RoundCornerRadius = 20;
            this.a1Panel1.ShadowOffSet = 10;
            this.a1Panel1.Size = new System.Drawing.Size(1350, 760);
            this.a1Panel1.TabIndex = 21;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.Controls.Add(this.ComboDirector, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.ComboTeorica, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.ComboPracticas, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.gnPanel2, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.gnPanel1, 2, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1350, 757);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // ComboDirector
            // 
            this.ComboDirector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboDirector.DataBindings.Add(new System.Windows.Forms.Binding("IdProfesor", this.bS, "AluDirectorPrfId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ComboDirector.DisplayMember = "NombreCompleto";
            this.ComboDirector.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ComboDirector.DropDownHeight = 200;
            this.ComboDirector.DropDownWidth = 905;
            this.ComboDirector.DroppedDown = false;
            this.ComboDirector.Enabled = false;
            this.ComboDirector.FormattingEnabled = true;
            this.ComboDirector.IdProfesor = -1;
            this.ComboDirector.Label = "Director";
            this.ComboDirector.Location = new System.Drawing.Point(24, 37);
            this.ComboDirector.MaxDropDownItems = 8;
            this.ComboDirector.MinimumSize = new System.Drawing.Size(18, 29);
            this.ComboDirector.MostrarNinguno = false;
            this.ComboDirector.MostrarTodos = false;
            this.ComboDirector.Name = "ComboDirector";
            this.ComboDirector.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ComboDirector.Requerido = false;
            this.ComboDirector.SelectedIndex = -1;
            this.ComboDirector.SelectedItem = null;
            this.ComboDirector.Size = new System.Drawing.Size(905, 37);
            this.ComboDirector.SoloActivos = true;
            this.ComboDirector.Sorted = false;
            this.ComboDirector.TabIndex = 0;
            this.ComboDirector.ValueMember = "Id";
            // 
            // bS
            // 
            this.bS.DataMember = "Table";
            this.bS.PositionSource = -1;
            // 
            // ComboTeorica
            // 
            this.ComboTeorica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboTeorica.DataBindings.Add(new System.Windows.Forms.Binding("IdProfesor", this.bS, "AluTeoricaPrfId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ComboTeorica.DisplayMember = "NombreCompleto";
            this.ComboTeorica.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ComboTeorica.DropDownHeight = 200;
            this.ComboTeorica.DropDownWidth = 905;
            this.ComboTeorica.DroppedDown = false;
            this.ComboTeorica.FormattingEnabled = true;
            this.ComboTeorica.IdProfesor = -1;
            this.ComboTeorica.Label = "Profesor teórica";
            this.ComboTeorica.Location = new System.Drawing.Point(24, 108);
            this.ComboTeorica.MaxDropDownItems = 8;
            this.ComboTeorica.MinimumSize = new System.Drawing.Size(18, 29);
            this.ComboTeorica.MostrarNinguno = false;
            this.ComboTeorica.MostrarTodos = false;
            this.ComboTeorica.Name = "ComboTeorica";
            this.ComboTeorica.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ComboTeorica.Requerido = false;
            this.ComboTeorica.SelectedIndex = -1;
            this.ComboTeorica.SelectedItem = null;
            this.ComboTeorica.Size = new System.Drawing.Size(905, 37);
            this.ComboTeorica.SoloActivos = true;
            this.ComboTeorica.Sorted = false;
            this.ComboTeorica.TabIndex = 1;
            this.ComboTeorica.ValueMember = "Id";
            this.ComboTeorica.SelectedIndexChanged += new System.EventHandler(this.ComboTeorica_SelectedIndexChanged);
            // 
            // ComboPracticas
            // 
            this.ComboPracticas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboPracticas.DataBindings.Add(new System.Windows.Forms.Binding("IdProfesor", this.bS, "AluPracticasPrfId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ComboPracticas.DisplayMember = "NombreCompleto";
            this.ComboPracticas.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ComboPracticas.DropDownHeight = 200;
            this.ComboPracticas.DropDownWidth = 905;
            this.ComboPracticas.DroppedDown = false;
            this.ComboPracticas.FormattingEnabled = true;
            this.ComboPracticas.IdProfesor = -1;
            this.ComboPracticas.Label = "Profesor prácticas";
            this.ComboPracticas.Location = new System.Drawing.Point(24, 179);
            this.ComboPracticas.MaxDropDownItems = 8;
            this.ComboPracticas.MinimumSize = new System.Drawing.Size(18, 29);
            this.ComboPracticas.MostrarNinguno = false;
            this.ComboPracticas.MostrarTodos = false;
            this.ComboPracticas.Name = "ComboPracticas";
            this.ComboPracticas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ComboPracticas.Requerido = false;
            this.ComboPracticas.SelectedIndex = -1;
            this.ComboPracticas.SelectedItem = null;
            this.ComboPracticas.Size = new System.Drawing.Size(905, 37);
            this.ComboPracticas.SoloActivos = true;
            this.ComboPracticas.Sorted = false;
            this.ComboPracticas.TabIndex = 3;
            this.ComboPracticas.ValueMember = "Id";
            this.ComboPracticas.SelectedIndexChanged += new System.EventHandler(this.ComboPracticas_SelectedIndexChanged);
            // 
            // gnPanel2
            // 
            this.gnPanel2.Controls.Add(this.checkPracticas);
            this.gnPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel2.Location = new System.Drawing.Point(936, 165);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(385, 65);
            this.gnPanel2.TabIndex = 7;
            // 
            // checkPracticas
            // 
            this.checkPracticas.Checked = false;
            this.checkPracticas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "AluPracticasPrfIdDefecto", true));
            this.checkPracticas.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkPracticas.Label = "Usar profesor de la última clase en el diario";
            this.checkPracticas.Location = new System.Drawing.Point(0, 0);
            this.checkPracticas.Margin = new System.Windows.Forms.Padding(4);
            this.checkPracticas.Name = "checkPracticas";
            this.checkPracticas.Size = new System.Drawing.Size(277, 65);
            this.checkPracticas.TabIndex = 4;
            this.checkPracticas.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkPracticas.UseGradient = false;
            this.checkPracticas.CheckStateChanged += new System.EventHandler(this.checkPracticas_CheckStateChanged);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkTeorica);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(936, 94);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(385, 65);
            this.gnPanel1.TabIndex = 6;
            // 
            // checkTeorica
            // 
            this.checkTeorica.Checked = false;
            this.checkTeorica.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "AluTeoricaPrfIdDefecto", true));
            this.checkTeorica.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkTeorica.Label = "Profesor de teórica de la sección";
            this.checkTeorica.Location = new System.Drawing.Point(0, 0);
            this.checkTeorica.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkTeorica.Name = "checkTeorica";
            this.checkTeorica.Size = new System.Drawing.Size(277, 65);
            this.checkTeorica.TabIndex = 5;
            this.checkTeorica.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.checkTeorica.UseGradient = false;
            this.checkTeorica.CheckStateChanged += new System.EventHandler(this.checkTeorica_CheckStateChanged);
            // 
            // PanelProfesoresAlumno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.a1Panel1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = "PanelProfesoresAlumno";
            this.Size = new System.Drawing.Size(1350, 760);
            this.a1Panel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnPanel2.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RalriRia.Paneles.GnPanelGradiente a1Panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GBindingSource bS;
        private ObdeTro.Controles.Combos.CboProfesores ComboDirector;
        private ObdeTro.Controles.Combos.CboProfesores ComboTeorica;
        private ObdeTro.Controles.Combos.CboProfesores ComboPracticas;
        private RalriRia.Botones.GnToggleButtonLabel checkPracticas;
        private RalriRia.Botones.GnToggleButtonLabel checkTeorica;
        private RalriRia.Paneles.GnPanel gnPanel2;
        private RalriRia.Paneles.GnPanel gnPanel1;
    }
}
