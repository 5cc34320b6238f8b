namespace ValdaRio.Alumnos
{
    partial class PanelOtrosDatos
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

        #region Código generado por el Diseñador de componentes

        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.lblImagen = new RalriRia.Labels.GnLabelImagen();
            this.lblHuella = new RalriRia.Labels.GnLabelImagen();
            this.gnGroupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.Permiso = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FExpExtranjero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FExpedicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FCaducidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gnFlowLayoutPanel1 = new RalriRia.Paneles.GnFlowLayoutPanel();
            this.gnGroupBox1.SuspendLayout();
            this.gnGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnFlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Controls.Add(this.lblImagen);
            this.gnGroupBox1.Controls.Add(this.lblHuella);
            this.gnGroupBox1.Location = new System.Drawing.Point(3, 292);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.gnGroupBox1.Size = new System.Drawing.Size(644, 154);
            this.gnGroupBox1.TabIndex = 4;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Control de acceso";
            // 
            // lblImagen
            // 
            this.lblImagen.Clickable = false;
            this.lblImagen.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblImagen.Location = new System.Drawing.Point(13, 74);
            this.lblImagen.Name = "lblImagen";
            this.lblImagen.Size = new System.Drawing.Size(182, 30);
            this.lblImagen.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_red", ValdaRio.Properties.Resources.cross_red);
            this.lblImagen.TabIndex = 1;
            this.lblImagen.TamanoLetra = RalriRia.Temas.TamanoLetra.normal;
            this.lblImagen.Text = "Imagen registrada ";
            // 
            // lblHuella
            // 
            this.lblHuella.Clickable = false;
            this.lblHuella.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblHuella.Location = new System.Drawing.Point(13, 41);
            this.lblHuella.Name = "lblHuella";
            this.lblHuella.Size = new System.Drawing.Size(175, 30);
            this.lblHuella.Svg = RalriRia.Clases.SvgFile.GetFrom("checked_green", ValdaRio.Properties.Resources.checked_green);
            this.lblHuella.TabIndex = 0;
            this.lblHuella.TamanoLetra = RalriRia.Temas.TamanoLetra.normal;
            this.lblHuella.Text = "Huella registrada ";
            // 
            // gnGroupBox2
            // 
            this.gnGroupBox2.Controls.Add(this.dataGridView1);
            this.gnGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.gnGroupBox2.Name = "gnGroupBox2";
            this.gnGroupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox2.Size = new System.Drawing.Size(644, 283);
            this.gnGroupBox2.TabIndex = 5;
            this.gnGroupBox2.TabStop = false;
            this.gnGroupBox2.Text = "Permisos del alumno";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = true;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Permiso,
            this.Id,
            this.FExpExtranjero,
            this.FExpedicion,
            this.FCaducidad,
            this.Observaciones});
            this.dataGridView1.DataSource = this.bS;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(3, 25);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Ordenable = true;
            this.dataGridView1.RowHeadersWidth = 62;
            this.dataGridView1.Size = new System.Drawing.Size(638, 248);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // Permiso
            // 
            this.Permiso.DataPropertyName = "PeAPerId";
            this.Permiso.FillWeight = 40F;
            this.Permiso.HeaderText = "Permiso";
            this.Permiso.MinimumWidth = 8;
            this.Permiso.Name = "Permiso";
            this.Permiso.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Permiso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "PeAId";
            this.Id.HeaderText = "Id";
            this.Id.MinimumWidth = 8;
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // FExpExtranjero
            // 
            this.FExpExtranjero.DataPropertyName = "PeAFExpExtranjero";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.FExpExtranjero.DefaultCellStyle = dataGridViewCellStyle2;
            this.FExpExtranjero.FillWeight = 60F;
            this.FExpExtranjero.HeaderText = "F.Exp.Extranjero";
            this.FExpExtranjero.MinimumWidth = 8;
            this.FExpExtranjero.Name = "FExpExtranjero";
            // 
            // FExpedicion
            // 
            this.FExpedicion.DataPropertyName = "PeAFExpedicion";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.FExpedicion.DefaultCellStyle = dataGridViewCellStyle3;
            this.FExpedicion.FillWeight = 60F;
            this.FExpedicion.HeaderText = "F.Expedicion";
            this.FExpedicion.MinimumWidth = 8;
            this.FExpedicion.Name = "FExpedicion";
            // 
            // FCaducidad
            // 
            this.FCaducidad.DataPropertyName = "PeAFCaducidad";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.FCaducidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.FCaducidad.FillWeight = 60F;
            this.FCaducidad.HeaderText = "F.Caducidad";
            this.FCaducidad.MinimumWidth = 8;
            this.FCaducidad.Name = "FCaducidad";
            // 
            // Observaciones
            // 
            this.Observaciones.DataPropertyName = "PeAObservaciones";
            this.Observaciones.HeaderText = "Observaciones";
            this.Observaciones.MinimumWidth = 8;
            this.Observaciones.Name = "Observaciones";
            // 
            // bS
            // 
            this.bS.PositionSource = ((short)(-1));
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // gnFlowLayoutPanel1
            // 
            this.gnFlowLayoutPanel1.AlternarExpandido = false;
            this.gnFlowLayoutPanel1.AnchoColumna = 640;
            this.gnFlowLayoutPanel1.AplicarEscalado = true;
            this.gnFlowLayoutPanel1.AutoScroll = true;
            this.gnFlowLayoutPanel1.Controls.Add(this.gnGroupBox2);
            this.gnFlowLayoutPanel1.Controls.Add(this.gnGroupBox1);
            this.gnFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.gnFlowLayoutPanel1.Name = "gnFlowLayoutPanel1";
            this.gnFlowLayoutPanel1.Size = new System.Drawing.Size(672, 448);
            this.gnFlowLayoutPanel1.TabIndex = 6;
            // 
            // PanelOtrosDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gnFlowLayoutPanel1);
            this.Name = "PanelOtrosDatos";
            this.Size = new System.Drawing.Size(672, 448);
            this.gnGroupBox1.ResumeLayout(false);
            this.gnGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnFlowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private RalriRia.Grid.GNGrid dataGridView1;
        private System.Windows.Forms.DataGridViewComboBoxColumn Permiso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn FExpExtranjero;
        private System.Windows.Forms.DataGridViewTextBoxColumn FExpedicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn FCaducidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observaciones;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private RalriRia.Paneles.GnGroupBox gnGroupBox2;
        private RalriRia.Labels.GnLabelImagen lblImagen;
        private RalriRia.Labels.GnLabelImagen lblHuella;
        private RalriRia.Paneles.GnFlowLayoutPanel gnFlowLayoutPanel1;
    }
}
