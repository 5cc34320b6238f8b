namespace solmeVia
{
    partial class CalendarioClases
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            btnDelClase = new RalriRia.Botones.GnButton();
            btnAddClase = new RalriRia.Botones.GnButton();
            label9 = new RalriRia.Labels.GnLabelH4();
            monthCalendarAdd = new RalriRia.Calendario.GnMonthCalendar();
            lstHoras = new System.Windows.Forms.ListBox();
            txtDesde = new RalriRia.TextBoxes.GnMaskedTextBox();
            gnToolStrip1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gnToolStripButtonAceptar1 });
            gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            gnToolStrip1.TabIndex = 86;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.PrincipalSecundaria;
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            gnToolStripButtonAceptar1.Click += toolStripAceptar_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 2);
            tableLayoutPanel1.Controls.Add(label9, 0, 0);
            tableLayoutPanel1.Controls.Add(monthCalendarAdd, 0, 1);
            tableLayoutPanel1.Controls.Add(lstHoras, 1, 1);
            tableLayoutPanel1.Controls.Add(txtDesde, 0, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tableLayoutPanel1.Size = new System.Drawing.Size(397, 334);
            tableLayoutPanel1.TabIndex = 88;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(btnDelClase, 1, 0);
            tableLayoutPanel2.Controls.Add(btnAddClase, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(201, 286);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel2.Size = new System.Drawing.Size(193, 45);
            tableLayoutPanel2.TabIndex = 83;
            // 
            // btnDelClase
            // 
            btnDelClase.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnDelClase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnDelClase.Location = new System.Drawing.Point(112, 3);
            btnDelClase.MaximumSize = new System.Drawing.Size(110, 31);
            btnDelClase.MinimumSize = new System.Drawing.Size(30, 30);
            btnDelClase.Name = "btnDelClase";
            btnDelClase.Size = new System.Drawing.Size(64, 31);
            btnDelClase.Svg = null;
            btnDelClase.TabIndex = 81;
            btnDelClase.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            btnDelClase.Text = "Eliminar";
            btnDelClase.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            btnDelClase.Click += btnDelClase_Click;
            // 
            // btnAddClase
            // 
            btnAddClase.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnAddClase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnAddClase.Location = new System.Drawing.Point(16, 3);
            btnAddClase.MaximumSize = new System.Drawing.Size(110, 31);
            btnAddClase.MinimumSize = new System.Drawing.Size(30, 30);
            btnAddClase.Name = "btnAddClase";
            btnAddClase.Size = new System.Drawing.Size(64, 31);
            btnAddClase.Svg = null;
            btnAddClase.TabIndex = 80;
            btnAddClase.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            btnAddClase.Text = "Añadir";
            btnAddClase.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            btnAddClase.Click += btnAddClase_Click;
            // 
            // label9
            // 
            label9.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label9.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label9, 2);
            label9.Estado = RalriRia.Labels.EstadoLabel.Inicial;
            label9.Location = new System.Drawing.Point(3, 9);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(391, 15);
            label9.TabIndex = 55;
            label9.Text = "Dia y hora de clases";
            // 
            // monthCalendarAdd
            // 
            monthCalendarAdd.ActiveMonth.Month = 7;
            monthCalendarAdd.ActiveMonth.Year = 2008;
            monthCalendarAdd.Culture = new System.Globalization.CultureInfo("es-ES");
            monthCalendarAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            monthCalendarAdd.FirstDayOfWeek = 2;
            monthCalendarAdd.ImageList = null;
            monthCalendarAdd.Location = new System.Drawing.Point(0, 33);
            monthCalendarAdd.Margin = new System.Windows.Forms.Padding(0);
            monthCalendarAdd.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            monthCalendarAdd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            monthCalendarAdd.MonthSelectors = true;
            monthCalendarAdd.Name = "monthCalendarAdd";
            monthCalendarAdd.SelectionMode = Pabo.Calendar.mcSelectionMode.MultiExtended;
            monthCalendarAdd.SelectTrailingDates = false;
            monthCalendarAdd.ShowFooter = false;
            monthCalendarAdd.ShowToday = false;
            monthCalendarAdd.ShowTrailingDates = false;
            monthCalendarAdd.ShowWeeknumbers = true;
            monthCalendarAdd.Size = new System.Drawing.Size(198, 250);
            monthCalendarAdd.TabIndex = 52;
            monthCalendarAdd.YearSelectors = false;
            monthCalendarAdd.DaySelected += new Pabo.Calendar.DaySelectedEventHandler(monthCalendarAdd_DaySelected);
            // 
            // lstHoras
            // 
            lstHoras.Dock = System.Windows.Forms.DockStyle.Fill;
            lstHoras.FormattingEnabled = true;
            lstHoras.Location = new System.Drawing.Point(201, 36);
            lstHoras.Name = "lstHoras";
            lstHoras.Size = new System.Drawing.Size(193, 244);
            lstHoras.TabIndex = 53;
            // 
            // txtDesde
            // 
            txtDesde.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDesde.HideSelection = true;
            txtDesde.Label = "Hora";
            txtDesde.Lines = new string[] { "__:__" };
            txtDesde.Location = new System.Drawing.Point(3, 286);
            txtDesde.Mask = "00:00";
            txtDesde.MaxLength = 32767;
            txtDesde.Multiline = false;
            txtDesde.Name = "txtDesde";
            txtDesde.PasswordChar = '\0';
            txtDesde.PlaceHolderText = null;
            txtDesde.ReadOnly = false;
            txtDesde.Requerido = false;
            txtDesde.SelectionLength = 0;
            txtDesde.SelectionStart = 0;
            txtDesde.Size = new System.Drawing.Size(192, 39);
            txtDesde.TabIndex = 57;
            txtDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDesde.ValidatingType = typeof(System.DateTime);
            // 
            // CalendarioClases
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(397, 389);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(gnToolStrip1);
            Name = "CalendarioClases";
            Text = "Calendario clases";
            Load += CalendarioClases_Load;
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Labels.GnLabelH4 label9;
        private RalriRia.Calendario.GnMonthCalendar monthCalendarAdd;
        private System.Windows.Forms.ListBox lstHoras;
        private RalriRia.TextBoxes.GnMaskedTextBox txtDesde;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Botones.GnButton btnAddClase;
        private RalriRia.Botones.GnButton btnDelClase;
    }
}
