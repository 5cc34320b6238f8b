namespace ObdeTro.Diario
{
    partial class HorariosProfesor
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HorariosProfesor));
            this.dataGridHorario = new RalriRia.Grid.GNGrid();
            this.HorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Activo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStripPequeno1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.gnToolStripButtonPequenoNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo();
            this.gnToolStripButtonPequenoBorrar1 = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar();
            this.gnToolStripButtonPequenoSubir1 = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoSubir();
            this.gnToolStripButtonPequenoBajar1 = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBajar();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHorario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStripPequeno1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridHorario
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dataGridHorario.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridHorario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HorId,
            this.Hora,
            this.Activo});
            this.dataGridHorario.DataSource = this.bS;
            this.dataGridHorario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridHorario.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridHorario.Location = new System.Drawing.Point(0, 39);
            this.dataGridHorario.MultiSelect = false;
            this.dataGridHorario.Name = "dataGridHorario";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Azure;
            this.dataGridHorario.Size = new System.Drawing.Size(448, 250);
            this.dataGridHorario.TabIndex = 25;
            this.dataGridHorario.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridProfeVehi_DataError);
            this.dataGridHorario.SelectionChanged += new System.EventHandler(this.dataGridHorario_SelectionChanged);
            // 
            // HorId
            // 
            this.HorId.DataPropertyName = "HorId";
            this.HorId.HeaderText = "HorId";
            this.HorId.Name = "HorId";
            this.HorId.Visible = false;
            // 
            // Hora
            // 
            this.Hora.DataPropertyName = "HorHora";
            this.Hora.HeaderText = "Hora";
            this.Hora.Name = "Hora";
            this.Hora.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Hora.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Activo
            // 
            this.Activo.DataPropertyName = "HorActivo";
            this.Activo.HeaderText = "Activo";
            this.Activo.Name = "Activo";
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // gnToolStripPequeno1
            // 
            this.gnToolStripPequeno1.AutoSize = false;
            this.gnToolStripPequeno1.BackColor = System.Drawing.Color.Transparent;
            this.gnToolStripPequeno1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gnToolStripPequeno1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonPequenoNuevo1,
            this.gnToolStripButtonPequenoBorrar1,
            this.gnToolStripButtonPequenoSubir1,
            this.gnToolStripButtonPequenoBajar1});
            this.gnToolStripPequeno1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
            this.gnToolStripPequeno1.Size = new System.Drawing.Size(815, 32);
            this.gnToolStripPequeno1.TabIndex = 26;
            this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
            // 
            // gnToolStripButtonPequenoNuevo1
            // 
            this.gnToolStripButtonPequenoNuevo1.AccId = 0;
            this.gnToolStripButtonPequenoNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoNuevo1.Name = "gnToolStripButtonPequenoNuevo1";
            this.gnToolStripButtonPequenoNuevo1.Size = new System.Drawing.Size(78, 36);
            this.gnToolStripButtonPequenoNuevo1.Click += new System.EventHandler(this.toolStripAlta_Click);
            // 
            // gnToolStripButtonPequenoBorrar1
            // 
            this.gnToolStripButtonPequenoBorrar1.AccId = 0;
            this.gnToolStripButtonPequenoBorrar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoBorrar1.Name = "gnToolStripButtonPequenoBorrar1";
            this.gnToolStripButtonPequenoBorrar1.Size = new System.Drawing.Size(75, 36);
            this.gnToolStripButtonPequenoBorrar1.Click += new System.EventHandler(this.toolStripBaja_Click);
            // 
            // gnToolStripButtonPequenoSubir1
            // 
            this.gnToolStripButtonPequenoSubir1.AccId = 0;
            this.gnToolStripButtonPequenoSubir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoSubir1.Name = "gnToolStripButtonPequenoSubir1";
            this.gnToolStripButtonPequenoSubir1.Size = new System.Drawing.Size(70, 36);
            this.gnToolStripButtonPequenoSubir1.Text = "Subir";
            this.gnToolStripButtonPequenoSubir1.Click += new System.EventHandler(this.toolStripArriba_Click);
            // 
            // gnToolStripButtonPequenoBajar1
            // 
            this.gnToolStripButtonPequenoBajar1.AccId = 0;
            this.gnToolStripButtonPequenoBajar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoBajar1.Name = "gnToolStripButtonPequenoBajar1";
            this.gnToolStripButtonPequenoBajar1.Size = new System.Drawing.Size(69, 36);
            this.gnToolStripButtonPequenoBajar1.Text = "Bajar";
            this.gnToolStripButtonPequenoBajar1.Click += new System.EventHandler(this.toolStripAbajo_Click);
            // 
            // HorariosProfesor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.dataGridHorario);
            this.Controls.Add(this.gnToolStripPequeno1);
            this.Name = "HorariosProfesor";
            this.Size = new System.Drawing.Size(448, 289);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHorario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStripPequeno1.ResumeLayout(false);
            this.gnToolStripPequeno1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RalriRia.Grid.GNGrid dataGridHorario;
        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.DataGridViewTextBoxColumn HorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hora;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Activo;
        private RalriRia.ToolStripControls.GnToolStripPequeno gnToolStripPequeno1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo gnToolStripButtonPequenoNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar gnToolStripButtonPequenoBorrar1;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoSubir gnToolStripButtonPequenoSubir1;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBajar gnToolStripButtonPequenoBajar1;

    }
}
