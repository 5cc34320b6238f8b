namespace ObdeTro.Controles.Filtros
{
    partial class ControlFiltro
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cboFiltros1 = new ObdeTro.Controles.Combos.CboFiltros();
            this.cboOperadoresFiltro1 = new ObdeTro.Controles.Combos.CboOperadoresFiltro();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.cboFiltros1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboOperadoresFiltro1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(817, 54);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cboFiltros1
            // 
            this.cboFiltros1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFiltros1.DisplayMember = "Nombre";
            this.cboFiltros1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboFiltros1.DropDownHeight = 200;
            this.cboFiltros1.DropDownWidth = 196;
            this.cboFiltros1.DroppedDown = false;
            this.cboFiltros1.Label = "Filtrar por";
            this.cboFiltros1.Location = new System.Drawing.Point(4, 4);
            this.cboFiltros1.MaxDropDownItems = 8;
            this.cboFiltros1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboFiltros1.Name = "cboFiltros1";
            this.cboFiltros1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboFiltros1.Requerido = false;
            this.cboFiltros1.SelectedIndex = -1;
            this.cboFiltros1.SelectedItem = null;
            this.cboFiltros1.Size = new System.Drawing.Size(196, 45);
            this.cboFiltros1.Sorted = false;
            this.cboFiltros1.TabIndex = 0;
            this.cboFiltros1.Tabla = null;
            this.cboFiltros1.Value = 0;
            this.cboFiltros1.ValueMember = "Id";
            this.cboFiltros1.onCambio += new System.EventHandler(this.cboFiltros1_onCambio);
            // 
            // cboOperadoresFiltro1
            // 
            this.cboOperadoresFiltro1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboOperadoresFiltro1.DisplayMember = "Value";
            this.cboOperadoresFiltro1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOperadoresFiltro1.DropDownHeight = 200;
            this.cboOperadoresFiltro1.DropDownWidth = 196;
            this.cboOperadoresFiltro1.DroppedDown = false;
            this.cboOperadoresFiltro1.Label = "Operador";
            this.cboOperadoresFiltro1.Location = new System.Drawing.Point(208, 4);
            this.cboOperadoresFiltro1.MaxDropDownItems = 8;
            this.cboOperadoresFiltro1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboOperadoresFiltro1.Name = "cboOperadoresFiltro1";
            this.cboOperadoresFiltro1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboOperadoresFiltro1.Requerido = false;
            this.cboOperadoresFiltro1.SelectedIndex = -1;
            this.cboOperadoresFiltro1.SelectedItem = null;
            this.cboOperadoresFiltro1.Size = new System.Drawing.Size(196, 45);
            this.cboOperadoresFiltro1.Sorted = false;
            this.cboOperadoresFiltro1.TabIndex = 1;
            this.cboOperadoresFiltro1.Value = default(DatosCompartidos.Modelos.Utilidades.Operador);
            this.cboOperadoresFiltro1.ValueMember = "Key";
            this.cboOperadoresFiltro1.onCambio += new System.EventHandler(this.cboOperadoresFiltro1_onCambio);
            this.cboOperadoresFiltro1.SelectedIndexChanged += new System.EventHandler(this.cboOperadoresFiltro1_SelectedIndexChanged);
            // 
            // ControlFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ControlFiltro";
            this.Size = new System.Drawing.Size(817, 54);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Combos.CboFiltros cboFiltros1;
        private Combos.CboOperadoresFiltro cboOperadoresFiltro1;
    }
}
