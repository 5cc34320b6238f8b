namespace ValdaRio.Facturas
{
    partial class ContaSubCtas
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
            this.components = new System.ComponentModel.Container();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonConfigTodo = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            this.gnColumnaOpcion3 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion4 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion5 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion6 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion7 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.dataGridSubCtas = new RalriRia.Grid.GNGrid();
            this.SecId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubCta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubCta2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.gnColumnaOpciones1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSubCtas)).BeginInit();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButtonConfigTodo});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 26;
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
            // gnToolStripButtonConfigTodo
            // 
            this.gnToolStripButtonConfigTodo.AccId = 0;
            this.gnToolStripButtonConfigTodo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonConfigTodo.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonConfigTodo.Name = "gnToolStripButtonConfigTodo";
            this.gnToolStripButtonConfigTodo.Size = new System.Drawing.Size(205, 52);
            this.gnToolStripButtonConfigTodo.Svg = RalriRia.Clases.SvgFile.GetFrom("Todos", ValdaRio.Properties.Resources.Todos);
            this.gnToolStripButtonConfigTodo.Text = "Configurar todo";
            this.gnToolStripButtonConfigTodo.Click += new System.EventHandler(this.gnToolStripButtonConfigTodo_Click);
            // 
            // gnColumnaOpciones1
            // 
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion3);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion4);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion5);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion6);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion7);
            this.gnColumnaOpciones1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gnColumnaOpciones1.Location = new System.Drawing.Point(0, 55);
            this.gnColumnaOpciones1.Margin = new System.Windows.Forms.Padding(2);
            this.gnColumnaOpciones1.Name = "gnColumnaOpciones1";
            this.gnColumnaOpciones1.Ordenado = false;
            this.gnColumnaOpciones1.Size = new System.Drawing.Size(224, 449);
            this.gnColumnaOpciones1.TabIndex = 27;
            this.gnColumnaOpciones1.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            // 
            // gnColumnaOpcion3
            // 
            this.gnColumnaOpcion3.Expandido = true;
            this.gnColumnaOpcion3.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion3.Location = new System.Drawing.Point(0, 10);
            this.gnColumnaOpcion3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion3.Name = "gnColumnaOpcion3";
            this.gnColumnaOpcion3.Selected = true;
            this.gnColumnaOpcion3.Size = new System.Drawing.Size(224, 45);
            this.gnColumnaOpcion3.TabIndex = 0;
            this.gnColumnaOpcion3.Tag = "Alu";
            this.gnColumnaOpcion3.Texto = "Alumnos";
            this.gnColumnaOpcion3.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.gnColumnaOpcion3.ToolStripTexto = null;
            this.gnColumnaOpcion3.Click += new System.EventHandler(this.gnColumnaOpcion3_Click);
            // 
            // gnColumnaOpcion4
            // 
            this.gnColumnaOpcion4.Expandido = false;
            this.gnColumnaOpcion4.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion4.Location = new System.Drawing.Point(0, 58);
            this.gnColumnaOpcion4.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion4.Name = "gnColumnaOpcion4";
            this.gnColumnaOpcion4.Selected = false;
            this.gnColumnaOpcion4.Size = new System.Drawing.Size(224, 45);
            this.gnColumnaOpcion4.TabIndex = 1;
            this.gnColumnaOpcion4.Tag = "";
            this.gnColumnaOpcion4.Texto = "Clientes";
            this.gnColumnaOpcion4.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.gnColumnaOpcion4.ToolStripTexto = null;
            this.gnColumnaOpcion4.Click += new System.EventHandler(this.gnColumnaOpcion4_Click);
            // 
            // gnColumnaOpcion5
            // 
            this.gnColumnaOpcion5.Expandido = false;
            this.gnColumnaOpcion5.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion5.Location = new System.Drawing.Point(0, 106);
            this.gnColumnaOpcion5.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion5.Name = "gnColumnaOpcion5";
            this.gnColumnaOpcion5.Selected = false;
            this.gnColumnaOpcion5.Size = new System.Drawing.Size(224, 45);
            this.gnColumnaOpcion5.TabIndex = 2;
            this.gnColumnaOpcion5.Tag = "";
            this.gnColumnaOpcion5.Texto = "Proveedores";
            this.gnColumnaOpcion5.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.gnColumnaOpcion5.ToolStripTexto = null;
            this.gnColumnaOpcion5.Click += new System.EventHandler(this.gnColumnaOpcion5_Click);
            // 
            // gnColumnaOpcion6
            // 
            this.gnColumnaOpcion6.Expandido = false;
            this.gnColumnaOpcion6.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion6.Location = new System.Drawing.Point(0, 154);
            this.gnColumnaOpcion6.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion6.Name = "gnColumnaOpcion6";
            this.gnColumnaOpcion6.Selected = false;
            this.gnColumnaOpcion6.Size = new System.Drawing.Size(224, 45);
            this.gnColumnaOpcion6.TabIndex = 3;
            this.gnColumnaOpcion6.Tag = "";
            this.gnColumnaOpcion6.Texto = "Conceptos";
            this.gnColumnaOpcion6.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.gnColumnaOpcion6.ToolStripTexto = null;
            this.gnColumnaOpcion6.Click += new System.EventHandler(this.gnColumnaOpcion6_Click);
            // 
            // gnColumnaOpcion7
            // 
            this.gnColumnaOpcion7.Expandido = false;
            this.gnColumnaOpcion7.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion7.Location = new System.Drawing.Point(0, 202);
            this.gnColumnaOpcion7.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion7.Name = "gnColumnaOpcion7";
            this.gnColumnaOpcion7.Selected = false;
            this.gnColumnaOpcion7.Size = new System.Drawing.Size(224, 45);
            this.gnColumnaOpcion7.TabIndex = 4;
            this.gnColumnaOpcion7.Tag = "";
            this.gnColumnaOpcion7.Texto = "Iva";
            this.gnColumnaOpcion7.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.gnColumnaOpcion7.ToolStripTexto = null;
            this.gnColumnaOpcion7.Click += new System.EventHandler(this.gnColumnaOpcion7_Click);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.dataGridSubCtas);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(224, 55);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(467, 449);
            this.gnPanel1.TabIndex = 28;
            // 
            // dataGridSubCtas
            // 
            this.dataGridSubCtas.AutoGenerateColumns = false;
            this.dataGridSubCtas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridSubCtas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SecId,
            this.SubCta,
            this.SubCta2});
            this.dataGridSubCtas.DataSource = this.bS;
            this.dataGridSubCtas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridSubCtas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridSubCtas.EnableHeadersVisualStyles = false;
            this.dataGridSubCtas.Location = new System.Drawing.Point(0, 0);
            this.dataGridSubCtas.MultiSelect = false;
            this.dataGridSubCtas.Name = "dataGridSubCtas";
            this.dataGridSubCtas.Ordenable = true;
            this.dataGridSubCtas.Size = new System.Drawing.Size(467, 449);
            this.dataGridSubCtas.TabIndex = 26;
            // 
            // SecId
            // 
            this.SecId.DataPropertyName = "Nombre";
            this.SecId.FillWeight = 99F;
            this.SecId.HeaderText = "Nombre";
            this.SecId.MinimumWidth = 50;
            this.SecId.Name = "SecId";
            this.SecId.ReadOnly = true;
            // 
            // SubCta
            // 
            this.SubCta.DataPropertyName = "Conta";
            this.SubCta.FillWeight = 1F;
            this.SubCta.HeaderText = "SubCta";
            this.SubCta.MinimumWidth = 100;
            this.SubCta.Name = "SubCta";
            // 
            // SubCta2
            // 
            this.SubCta2.FillWeight = 1F;
            this.SubCta2.HeaderText = "SubCta2";
            this.SubCta2.MinimumWidth = 100;
            this.SubCta2.Name = "SubCta2";
            this.SubCta2.Visible = false;
            // 
            // ContaSubCtas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 504);
            this.Controls.Add(this.gnPanel1);
            this.Controls.Add(this.gnColumnaOpciones1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ContaSubCtas";
            this.Text = "Configuración subcuentas";
            this.Load += new System.EventHandler(this.ContaSubCtas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnColumnaOpciones1.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSubCtas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion3;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion4;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion5;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion6;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion7;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonConfigTodo;
        private RalriRia.Paneles.GnPanel gnPanel1;
        private RalriRia.Grid.GNGrid dataGridSubCtas;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubCta;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubCta2;
    }
}
