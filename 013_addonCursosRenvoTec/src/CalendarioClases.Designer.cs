namespace addonCursosRenvoTec
{
    partial class CalendarioClases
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
            this.label9 = new System.Windows.Forms.Label();
            this.txtDesde = new RalriRia.TextBoxes.GnMaskedTextBox();
            this.txtHasta = new RalriRia.TextBoxes.GnMaskedTextBox();
            this.cboProfesores = new RalriRia.Combos.GnComboBox();
            this.chkPsicologo = new RalriRia.Botones.GnToggleButtonLabel();
            this.chkTestimonio = new RalriRia.Botones.GnToggleButtonLabel();
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.Hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Psicologo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Testimonio = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.monthCalendarAdd = new RalriRia.Calendario.GnMonthCalendar();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.btnDelClase = new RalriRia.Botones.GnButton();
            this.btnAddClase = new RalriRia.Botones.GnButton();
            this.label1 = new System.Windows.Forms.Label();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "Dia y hora de clases";
            // 
            // txtDesde
            // 
            this.txtDesde.HideSelection = true;
            this.txtDesde.Label = "Hora inicio";
            this.txtDesde.Lines = new string[] {
        "__:__"};
            this.txtDesde.Location = new System.Drawing.Point(9, 300);
            this.txtDesde.Mask = "00:00";
            this.txtDesde.MaxLength = 32767;
            this.txtDesde.Multiline = false;
            this.txtDesde.Name = "txtDesde";
            this.txtDesde.PasswordChar = '\0';
            this.txtDesde.PlaceHolderText = null;
            this.txtDesde.ReadOnly = false;
            this.txtDesde.Requerido = false;
            this.txtDesde.SelectionLength = 0;
            this.txtDesde.SelectionStart = 0;
            this.txtDesde.Size = new System.Drawing.Size(202, 39);
            this.txtDesde.TabIndex = 2;
            this.txtDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesde.ValidatingType = typeof(System.DateTime);
            // 
            // txtHasta
            // 
            this.txtHasta.HideSelection = true;
            this.txtHasta.Label = "Hora final";
            this.txtHasta.Lines = new string[] {
        "__:__"};
            this.txtHasta.Location = new System.Drawing.Point(9, 346);
            this.txtHasta.Mask = "00:00";
            this.txtHasta.MaxLength = 32767;
            this.txtHasta.Multiline = false;
            this.txtHasta.Name = "txtHasta";
            this.txtHasta.PasswordChar = '\0';
            this.txtHasta.PlaceHolderText = null;
            this.txtHasta.ReadOnly = false;
            this.txtHasta.Requerido = false;
            this.txtHasta.SelectionLength = 0;
            this.txtHasta.SelectionStart = 0;
            this.txtHasta.Size = new System.Drawing.Size(201, 39);
            this.txtHasta.TabIndex = 4;
            this.txtHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHasta.ValidatingType = typeof(System.DateTime);
            // 
            // cboProfesores
            // 
            this.cboProfesores.DisplayMember = "Name";
            this.cboProfesores.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboProfesores.DropDownHeight = 200;
            this.cboProfesores.DropDownWidth = 231;
            this.cboProfesores.DroppedDown = false;
            this.cboProfesores.FormattingEnabled = true;
            this.cboProfesores.Label = "Profesor";
            this.cboProfesores.Location = new System.Drawing.Point(252, 196);
            this.cboProfesores.MaxDropDownItems = 8;
            this.cboProfesores.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboProfesores.Name = "cboProfesores";
            this.cboProfesores.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboProfesores.Requerido = false;
            this.cboProfesores.SelectedIndex = -1;
            this.cboProfesores.SelectedItem = null;
            this.cboProfesores.Size = new System.Drawing.Size(231, 37);
            this.cboProfesores.Sorted = false;
            this.cboProfesores.TabIndex = 8;
            this.cboProfesores.ValueMember = "Id";
            // 
            // chkPsicologo
            // 
            this.chkPsicologo.Checked = false;
            this.chkPsicologo.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkPsicologo.Label = "Psicólogo";
            this.chkPsicologo.Location = new System.Drawing.Point(0, 0);
            this.chkPsicologo.Margin = new System.Windows.Forms.Padding(4);
            this.chkPsicologo.Name = "chkPsicologo";
            this.chkPsicologo.Size = new System.Drawing.Size(140, 42);
            this.chkPsicologo.TabIndex = 5;
            this.chkPsicologo.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.chkPsicologo.UseGradient = false;
            // 
            // chkTestimonio
            // 
            this.chkTestimonio.Checked = false;
            this.chkTestimonio.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkTestimonio.Label = "Testimonio";
            this.chkTestimonio.Location = new System.Drawing.Point(0, 0);
            this.chkTestimonio.Margin = new System.Windows.Forms.Padding(4);
            this.chkTestimonio.Name = "chkTestimonio";
            this.chkTestimonio.Size = new System.Drawing.Size(140, 42);
            this.chkTestimonio.TabIndex = 6;
            this.chkTestimonio.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.chkTestimonio.UseGradient = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Hora,
            this.Profesor,
            this.Psicologo,
            this.Testimonio});
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(252, 248);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Ordenable = true;
            this.dataGridView1.Size = new System.Drawing.Size(238, 146);
            this.dataGridView1.TabIndex = 90;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // Hora
            // 
            this.Hora.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Hora.HeaderText = "Hora";
            this.Hora.Name = "Hora";
            this.Hora.ReadOnly = true;
            this.Hora.Width = 57;
            // 
            // Profesor
            // 
            this.Profesor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Profesor.HeaderText = "Profesor";
            this.Profesor.Name = "Profesor";
            this.Profesor.ReadOnly = true;
            // 
            // Psicologo
            // 
            this.Psicologo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Psicologo.DataPropertyName = "CuCPsicologo";
            this.Psicologo.HeaderText = "Psicólogo";
            this.Psicologo.Name = "Psicologo";
            this.Psicologo.ReadOnly = true;
            this.Psicologo.Width = 63;
            // 
            // Testimonio
            // 
            this.Testimonio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Testimonio.DataPropertyName = "CuCTestimonio";
            this.Testimonio.HeaderText = "Testimonio";
            this.Testimonio.Name = "Testimonio";
            this.Testimonio.ReadOnly = true;
            this.Testimonio.Width = 68;
            // 
            // monthCalendarAdd
            // 
            this.monthCalendarAdd.ActiveMonth.Month = 7;
            this.monthCalendarAdd.ActiveMonth.Year = 2008;
            this.monthCalendarAdd.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monthCalendarAdd.FirstDayOfWeek = 2;
            this.monthCalendarAdd.ImageList = null;
            this.monthCalendarAdd.Location = new System.Drawing.Point(9, 93);
            this.monthCalendarAdd.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendarAdd.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.monthCalendarAdd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.monthCalendarAdd.MonthSelectors = true;
            this.monthCalendarAdd.Name = "monthCalendarAdd";
            this.monthCalendarAdd.SelectionMode = Pabo.Calendar.mcSelectionMode.MultiExtended;
            this.monthCalendarAdd.SelectTrailingDates = false;
            this.monthCalendarAdd.ShowFooter = false;
            this.monthCalendarAdd.ShowToday = false;
            this.monthCalendarAdd.ShowTrailingDates = false;
            this.monthCalendarAdd.ShowWeeknumbers = true;
            this.monthCalendarAdd.Size = new System.Drawing.Size(202, 186);
            this.monthCalendarAdd.TabIndex = 91;
            this.monthCalendarAdd.YearSelectors = false;
            this.monthCalendarAdd.DaySelected += new Pabo.Calendar.DaySelectedEventHandler(this.monthCalendarAdd_DaySelected);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 92;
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
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click);
            // 
            // btnDelClase
            // 
            this.btnDelClase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDelClase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelClase.Location = new System.Drawing.Point(308, 423);
            this.btnDelClase.MaximumSize = new System.Drawing.Size(110, 31);
            this.btnDelClase.MinimumSize = new System.Drawing.Size(30, 30);
            this.btnDelClase.Name = "btnDelClase";
            this.btnDelClase.Size = new System.Drawing.Size(84, 31);
            this.btnDelClase.Svg = null;
            this.btnDelClase.TabIndex = 94;
            this.btnDelClase.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnDelClase.Text = "Eliminar";
            this.btnDelClase.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.btnDelClase.Click += new System.EventHandler(this.btnDelClase_Click);
            // 
            // btnAddClase
            // 
            this.btnAddClase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddClase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddClase.Location = new System.Drawing.Point(78, 423);
            this.btnAddClase.MaximumSize = new System.Drawing.Size(110, 31);
            this.btnAddClase.MinimumSize = new System.Drawing.Size(30, 30);
            this.btnAddClase.Name = "btnAddClase";
            this.btnAddClase.Size = new System.Drawing.Size(84, 31);
            this.btnAddClase.Svg = null;
            this.btnAddClase.TabIndex = 93;
            this.btnAddClase.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnAddClase.Text = "Añadir";
            this.btnAddClase.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.btnAddClase.Click += new System.EventHandler(this.btnAddClase_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(249, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 16);
            this.label1.TabIndex = 95;
            this.label1.Text = "Configuración";
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.chkPsicologo);
            this.gnPanel1.Location = new System.Drawing.Point(252, 93);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(200, 42);
            this.gnPanel1.TabIndex = 96;
            // 
            // gnPanel2
            // 
            this.gnPanel2.Controls.Add(this.chkTestimonio);
            this.gnPanel2.Location = new System.Drawing.Point(252, 141);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(200, 42);
            this.gnPanel2.TabIndex = 97;
            // 
            // CalendarioClases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 484);
            this.Controls.Add(this.gnPanel2);
            this.Controls.Add(this.gnPanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDelClase);
            this.Controls.Add(this.btnAddClase);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.monthCalendarAdd);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.cboProfesores);
            this.Controls.Add(this.txtHasta);
            this.Controls.Add(this.txtDesde);
            this.Controls.Add(this.label9);
            this.Name = "CalendarioClases";
            this.Text = "Calendario de Clases";
            this.Load += new System.EventHandler(this.CalendarioClases_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnPanel1.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label9;
        private RalriRia.TextBoxes.GnMaskedTextBox txtDesde;
        private RalriRia.TextBoxes.GnMaskedTextBox txtHasta;
        private RalriRia.Combos.GnComboBox cboProfesores;
        private RalriRia.Botones.GnToggleButtonLabel chkPsicologo;
        private RalriRia.Botones.GnToggleButtonLabel chkTestimonio;
        private RalriRia.Grid.GNGrid dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profesor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Psicologo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Testimonio;
        private RalriRia.Calendario.GnMonthCalendar monthCalendarAdd;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.Botones.GnButton btnDelClase;
        private RalriRia.Botones.GnButton btnAddClase;
        private System.Windows.Forms.Label label1;
        private RalriRia.Paneles.GnPanel gnPanel1;
        private RalriRia.Paneles.GnPanel gnPanel2;
    }
}
