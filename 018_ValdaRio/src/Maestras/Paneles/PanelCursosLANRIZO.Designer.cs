namespace ValdaRio.Maestras.Paneles
{
    partial class PanelCursosLANRIZO
    {
        private System.ComponentModel.IContainer components = null;

        private RalriRia.Combos.GnComboBox comboCurso;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private RalriRia.ToolStripControls.GnToolStripPequeno gnToolStripPequeno1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrfId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CPrActivo;
        private RalriRia.Grid.GNGrid dataGridViewProfesores;
        private RalriRia.Labels.GnLabelH2 gnLabelH21;

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboCurso = new RalriRia.Combos.GnComboBox(this.components);
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.dataGridViewProfesores = new RalriRia.Grid.GNGrid();
            this.PrfId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CPrActivo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gnToolStripPequeno1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            this.gnLabelH21 = new RalriRia.Labels.GnLabelH2();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProfesores)).BeginInit();
            this.gnToolStripPequeno1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboCurso
            // 
            this.comboCurso.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboCurso.DropDownHeight = 200;
            this.comboCurso.DropDownWidth = 294;
            this.comboCurso.DroppedDown = false;
            this.comboCurso.Label = "Curso";
            this.comboCurso.Location = new System.Drawing.Point(6, 52);
            this.comboCurso.MaxDropDownItems = 8;
            this.comboCurso.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboCurso.Name = "comboCurso";
            this.comboCurso.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboCurso.Requerido = false;
            this.comboCurso.SelectedIndex = -1;
            this.comboCurso.SelectedItem = null;
            this.comboCurso.Size = new System.Drawing.Size(294, 39);
            this.comboCurso.Sorted = false;
            this.comboCurso.TabIndex = 26;
            this.comboCurso.SelectedIndexChanged += new System.EventHandler(this.gnComboBox1_SelectedIndexChanged);
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // dataGridViewProfesores
            // 
            this.dataGridViewProfesores.AutoGenerateColumns = false;
            this.dataGridViewProfesores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewProfesores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PrfId,
            this.Nombre,
            this.CPrActivo});
            this.dataGridViewProfesores.DataSource = this.bS;
            this.dataGridViewProfesores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridViewProfesores.EnableHeadersVisualStyles = false;
            this.dataGridViewProfesores.Location = new System.Drawing.Point(0, 140);
            this.dataGridViewProfesores.MultiSelect = false;
            this.dataGridViewProfesores.Name = "dataGridViewProfesores";
            this.dataGridViewProfesores.Ordenable = false;
            this.dataGridViewProfesores.ReadOnly = true;
            this.dataGridViewProfesores.Size = new System.Drawing.Size(997, 487);
            this.dataGridViewProfesores.TabIndex = 27;
            this.dataGridViewProfesores.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewProfesores_CellDoubleClick);
            // 
            // PrfId
            // 
            this.PrfId.DataPropertyName = "PrfId";
            this.PrfId.FillWeight = 1F;
            this.PrfId.HeaderText = "Id";
            this.PrfId.MinimumWidth = 200;
            this.PrfId.Name = "PrfId";
            this.PrfId.ReadOnly = true;
            this.PrfId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PrfId.Visible = false;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.FillWeight = 126.2062F;
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CPrActivo
            // 
            this.CPrActivo.DataPropertyName = "CPrActivo";
            this.CPrActivo.FillWeight = 32.69036F;
            this.CPrActivo.HeaderText = "Activo";
            this.CPrActivo.Name = "CPrActivo";
            this.CPrActivo.ReadOnly = true;
            this.CPrActivo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // gnToolStripPequeno1
            // 
            this.gnToolStripPequeno1.AutoSize = false;
            this.gnToolStripPequeno1.BackColor = System.Drawing.Color.Transparent;
            this.gnToolStripPequeno1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gnToolStripPequeno1.DropDownButtonWidth = 18;
            this.gnToolStripPequeno1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonNuevo1,
            this.gnToolStripButtonModificar1,
            this.gnToolStripButtonBaja1});
            this.gnToolStripPequeno1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStripPequeno1.MargenDerecho = 1;
            this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
            this.gnToolStripPequeno1.Size = new System.Drawing.Size(815, 32);
            this.gnToolStripPequeno1.TabIndex = 28;
            this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
            // 
            // gnToolStripButtonNuevo1
            // 
            this.gnToolStripButtonNuevo1.AccId = 0;
            this.gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            this.gnToolStripButtonNuevo1.Size = new System.Drawing.Size(78, 36);
            this.gnToolStripButtonNuevo1.Click += new System.EventHandler(this.gnToolStripButtonNuevo1_Click);
            // 
            // gnToolStripButtonModificar1
            // 
            this.gnToolStripButtonModificar1.AccId = 0;
            this.gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            this.gnToolStripButtonModificar1.Size = new System.Drawing.Size(94, 36);
            this.gnToolStripButtonModificar1.Click += new System.EventHandler(this.gnToolStripButtonModificar1_Click);
            // 
            // gnToolStripButtonBaja1
            // 
            this.gnToolStripButtonBaja1.AccId = 0;
            this.gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            this.gnToolStripButtonBaja1.Size = new System.Drawing.Size(65, 36);
            this.gnToolStripButtonBaja1.Click += new System.EventHandler(this.gnToolStripButtonBaja1_Click);
            // 
            // gnLabelH21
            // 
            this.gnLabelH21.AutoSize = true;
            this.gnLabelH21.Estado = RalriRia.Labels.EstadoLabel.Activo;
            this.gnLabelH21.Location = new System.Drawing.Point(2, 100);
            this.gnLabelH21.Name = "gnLabelH21";
            this.gnLabelH21.Size = new System.Drawing.Size(204, 28);
            this.gnLabelH21.TabIndex = 30;
            this.gnLabelH21.Text = "Profesores del curso";
            this.gnLabelH21.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Principal;
            // 
            // PanelCursosLANRIZO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gnLabelH21);
            this.Controls.Add(this.comboCurso);
            this.Controls.Add(this.gnToolStripPequeno1);
            this.Controls.Add(this.dataGridViewProfesores);
            this.Name = "PanelCursosLANRIZO";
            this.Size = new System.Drawing.Size(997, 627);
            this.Load += new System.EventHandler(this.PanelCursosLANRIZO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProfesores)).EndInit();
            this.gnToolStripPequeno1.ResumeLayout(false);
            this.gnToolStripPequeno1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
