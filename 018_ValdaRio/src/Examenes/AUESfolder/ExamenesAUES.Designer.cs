namespace ValdaRio.Examenes.AUESfolder
{
    partial class ExamenesAUES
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.toolStripDisponibles = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripConsultarDGT = new RalriRia.ToolStripControls.GnToolStripButton();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            this.gnColumnaOpcionTeorico = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionManiobra = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionCirculacion = new RalriRia.Listas.GnColumnaOpcion();
            this.panel1 = new System.Windows.Forms.Panel();
            this.auesExamPanelTeorico1 = new ValdaRio.Examenes.AUESfolder.Paneles.AUESExamPanelTeorico();
            this.auesExamPanelManiobra1 = new ValdaRio.Examenes.AUESfolder.Paneles.AUESExamPanelManiobra();
            this.auesExamPanelCirculacion1 = new ValdaRio.Examenes.AUESfolder.Paneles.AUESExamPanelCirculacion();
            this.gnToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnColumnaOpciones1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.toolStripDisponibles,
            this.toolStripConsultarDGT});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 23;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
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
            // toolStripDisponibles
            // 
            this.toolStripDisponibles.AccId = 0;
            this.toolStripDisponibles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripDisponibles.ForeColor = System.Drawing.Color.Black;
            this.toolStripDisponibles.Name = "toolStripDisponibles";
            this.toolStripDisponibles.Size = new System.Drawing.Size(251, 52);
            this.toolStripDisponibles.Svg = RalriRia.Clases.SvgFile.GetFrom("Clientes_01", ValdaRio.Properties.Resources.Clientes_01);
            this.toolStripDisponibles.Text = "Ir a la ficha del cliente";
            this.toolStripDisponibles.Click += new System.EventHandler(this.toolStripDisponibles_Click);
            // 
            // toolStripConsultarDGT
            // 
            this.toolStripConsultarDGT.AccId = 0;
            this.toolStripConsultarDGT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripConsultarDGT.ForeColor = System.Drawing.Color.Black;
            this.toolStripConsultarDGT.Name = "toolStripConsultarDGT";
            this.toolStripConsultarDGT.Size = new System.Drawing.Size(190, 52);
            this.toolStripConsultarDGT.Svg = RalriRia.Clases.SvgFile.GetFrom("DGT", ValdaRio.Properties.Resources.DGT);
            this.toolStripConsultarDGT.Text = "Consultar DGT";
            this.toolStripConsultarDGT.Click += new System.EventHandler(this.toolStripConsultarDGT_Click);
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel1.Controls.Add(this.gnColumnaOpciones1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(805, 407);
            this.tableLayoutPanel1.TabIndex = 24;
            // 
            // gnColumnaOpciones1
            // 
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionTeorico);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionManiobra);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionCirculacion);
            this.gnColumnaOpciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnColumnaOpciones1.Location = new System.Drawing.Point(5, 5);
            this.gnColumnaOpciones1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpciones1.Name = "gnColumnaOpciones1";
            this.gnColumnaOpciones1.Ordenado = false;
            this.gnColumnaOpciones1.Size = new System.Drawing.Size(110, 397);
            this.gnColumnaOpciones1.TabIndex = 0;
            this.gnColumnaOpciones1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            // 
            // gnColumnaOpcionTeorico
            // 
            this.gnColumnaOpcionTeorico.Expandido = false;
            this.gnColumnaOpcionTeorico.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionTeorico.Location = new System.Drawing.Point(0, 10);
            this.gnColumnaOpcionTeorico.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcionTeorico.Name = "gnColumnaOpcionTeorico";
            this.gnColumnaOpcionTeorico.Selected = true;
            this.gnColumnaOpcionTeorico.Size = new System.Drawing.Size(110, 45);
            this.gnColumnaOpcionTeorico.TabIndex = 0;
            this.gnColumnaOpcionTeorico.Texto = "Teórico";
            this.gnColumnaOpcionTeorico.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.gnColumnaOpcionTeorico.ToolStripTexto = null;
            this.gnColumnaOpcionTeorico.Click += new System.EventHandler(this.gnColumnaOpcionTeorico_Click);
            // 
            // gnColumnaOpcionManiobra
            // 
            this.gnColumnaOpcionManiobra.Expandido = false;
            this.gnColumnaOpcionManiobra.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionManiobra.Location = new System.Drawing.Point(0, 65);
            this.gnColumnaOpcionManiobra.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcionManiobra.Name = "gnColumnaOpcionManiobra";
            this.gnColumnaOpcionManiobra.Selected = false;
            this.gnColumnaOpcionManiobra.Size = new System.Drawing.Size(110, 45);
            this.gnColumnaOpcionManiobra.TabIndex = 1;
            this.gnColumnaOpcionManiobra.Texto = "Destreza";
            this.gnColumnaOpcionManiobra.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.gnColumnaOpcionManiobra.ToolStripTexto = null;
            this.gnColumnaOpcionManiobra.Click += new System.EventHandler(this.gnColumnaOpcionManiobra_Click);
            // 
            // gnColumnaOpcionCirculacion
            // 
            this.gnColumnaOpcionCirculacion.Expandido = false;
            this.gnColumnaOpcionCirculacion.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionCirculacion.Location = new System.Drawing.Point(0, 120);
            this.gnColumnaOpcionCirculacion.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcionCirculacion.Name = "gnColumnaOpcionCirculacion";
            this.gnColumnaOpcionCirculacion.Selected = false;
            this.gnColumnaOpcionCirculacion.Size = new System.Drawing.Size(110, 45);
            this.gnColumnaOpcionCirculacion.TabIndex = 2;
            this.gnColumnaOpcionCirculacion.Texto = "Circulación";
            this.gnColumnaOpcionCirculacion.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.gnColumnaOpcionCirculacion.ToolStripTexto = null;
            this.gnColumnaOpcionCirculacion.Click += new System.EventHandler(this.gnColumnaOpcionCirculacion_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.auesExamPanelTeorico1);
            this.panel1.Controls.Add(this.auesExamPanelManiobra1);
            this.panel1.Controls.Add(this.auesExamPanelCirculacion1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(122, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(681, 403);
            this.panel1.TabIndex = 1;
            // 
            // auesExamPanelTeorico1
            // 
            this.auesExamPanelTeorico1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auesExamPanelTeorico1.Location = new System.Drawing.Point(0, 0);
            this.auesExamPanelTeorico1.Margin = new System.Windows.Forms.Padding(4);
            this.auesExamPanelTeorico1.Name = "auesExamPanelTeorico1";
            this.auesExamPanelTeorico1.Size = new System.Drawing.Size(681, 403);
            this.auesExamPanelTeorico1.TabIndex = 0;
            this.auesExamPanelTeorico1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.auesExamPanelTeorico1.UseGradient = false;
            // 
            // auesExamPanelManiobra1
            // 
            this.auesExamPanelManiobra1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auesExamPanelManiobra1.Location = new System.Drawing.Point(0, 0);
            this.auesExamPanelManiobra1.Margin = new System.Windows.Forms.Padding(4);
            this.auesExamPanelManiobra1.Name = "auesExamPanelManiobra1";
            this.auesExamPanelManiobra1.Size = new System.Drawing.Size(681, 403);
            this.auesExamPanelManiobra1.TabIndex = 1;
            this.auesExamPanelManiobra1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.auesExamPanelManiobra1.UseGradient = false;
            // 
            // auesExamPanelCirculacion1
            // 
            this.auesExamPanelCirculacion1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auesExamPanelCirculacion1.Location = new System.Drawing.Point(0, 0);
            this.auesExamPanelCirculacion1.Margin = new System.Windows.Forms.Padding(4);
            this.auesExamPanelCirculacion1.Name = "auesExamPanelCirculacion1";
            this.auesExamPanelCirculacion1.Size = new System.Drawing.Size(681, 403);
            this.auesExamPanelCirculacion1.TabIndex = 2;
            this.auesExamPanelCirculacion1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.auesExamPanelCirculacion1.UseGradient = false;
            // 
            // ExamenesAUES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 462);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ExamenesAUES";
            this.Text = "DGT exámenes";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnColumnaOpciones1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripDisponibles;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripConsultarDGT;
        public System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private System.Windows.Forms.Panel panel1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionTeorico;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionManiobra;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionCirculacion;
        private Paneles.AUESExamPanelCirculacion auesExamPanelCirculacion1;
        private Paneles.AUESExamPanelManiobra auesExamPanelManiobra1;
        private Paneles.AUESExamPanelTeorico auesExamPanelTeorico1;
    }
}
