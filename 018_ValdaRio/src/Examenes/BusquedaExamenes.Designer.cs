namespace ValdaRio.Examenes
{
    partial class BusquedaExamenes
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripCopiar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionTeorico;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionManiobra;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionCirculacion;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.GBindingSource bS;
        private Paneles.PanelBusquedaExamenes panelBusquedaExamenes1;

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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            this.toolStripCopiar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            this.gnColumnaOpcionTeorico = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionManiobra = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionCirculacion = new RalriRia.Listas.GnColumnaOpcion();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBusquedaExamenes1 = new ValdaRio.Examenes.Paneles.PanelBusquedaExamenes();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnColumnaOpciones1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButtonBuscar1,
            this.gnToolStripButtonNuevo1,
            this.gnToolStripButtonModificar1,
            this.gnToolStripButtonBaja1,
            this.toolStripCopiar});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 29;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Texto;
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
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.gnToolStripButtonCancelar1_Click);
            // 
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
            this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.gnToolStripButtonBuscar1_Click);
            // 
            // gnToolStripButtonNuevo1
            // 
            this.gnToolStripButtonNuevo1.AccId = 0;
            this.gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            this.gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonNuevo1.Click += new System.EventHandler(this.gnToolStripButtonNuevo1_Click);
            // 
            // gnToolStripButtonModificar1
            // 
            this.gnToolStripButtonModificar1.AccId = 0;
            this.gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            this.gnToolStripButtonModificar1.Size = new System.Drawing.Size(148, 52);
            this.gnToolStripButtonModificar1.Click += new System.EventHandler(this.gnToolStripButtonModificar1_Click);
            // 
            // gnToolStripButtonBaja1
            // 
            this.gnToolStripButtonBaja1.AccId = 0;
            this.gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            this.gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
            this.gnToolStripButtonBaja1.Click += new System.EventHandler(this.gnToolStripButtonBaja1_Click);
            // 
            // toolStripCopiar
            // 
            this.toolStripCopiar.AccId = 0;
            this.toolStripCopiar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripCopiar.ForeColor = System.Drawing.Color.Black;
            this.toolStripCopiar.Name = "toolStripCopiar";
            this.toolStripCopiar.Size = new System.Drawing.Size(245, 52);
            this.toolStripCopiar.Svg = RalriRia.Clases.SvgFile.GetFrom("Nuevo", ValdaRio.Properties.Resources.Nuevo);
            this.toolStripCopiar.Text = "Alta de las 3 pruebas";
            this.toolStripCopiar.Click += new System.EventHandler(this.toolStripCopiar_Click);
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
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1055, 472);
            this.tableLayoutPanel1.TabIndex = 30;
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
            this.gnColumnaOpciones1.Size = new System.Drawing.Size(148, 462);
            this.gnColumnaOpciones1.TabIndex = 0;
            this.gnColumnaOpciones1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Azul;
            // 
            // gnColumnaOpcionTeorico
            // 
            this.gnColumnaOpcionTeorico.Expandido = false;
            this.gnColumnaOpcionTeorico.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionTeorico.Location = new System.Drawing.Point(0, 10);
            this.gnColumnaOpcionTeorico.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcionTeorico.Name = "gnColumnaOpcionTeorico";
            this.gnColumnaOpcionTeorico.Selected = true;
            this.gnColumnaOpcionTeorico.Size = new System.Drawing.Size(148, 45);
            this.gnColumnaOpcionTeorico.TabIndex = 0;
            this.gnColumnaOpcionTeorico.Texto = "Teórico";
            this.gnColumnaOpcionTeorico.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Azul;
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
            this.gnColumnaOpcionManiobra.Size = new System.Drawing.Size(148, 45);
            this.gnColumnaOpcionManiobra.TabIndex = 1;
            this.gnColumnaOpcionManiobra.Texto = "Maniobra";
            this.gnColumnaOpcionManiobra.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Azul;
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
            this.gnColumnaOpcionCirculacion.Size = new System.Drawing.Size(148, 45);
            this.gnColumnaOpcionCirculacion.TabIndex = 2;
            this.gnColumnaOpcionCirculacion.Texto = "Circulación";
            this.gnColumnaOpcionCirculacion.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Azul;
            this.gnColumnaOpcionCirculacion.ToolStripTexto = null;
            this.gnColumnaOpcionCirculacion.Click += new System.EventHandler(this.gnColumnaOpcionCirculacion_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelBusquedaExamenes1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(161, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(891, 466);
            this.panel1.TabIndex = 1;
            // 
            // panelBusquedaExamenes1
            // 
            this.panelBusquedaExamenes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBusquedaExamenes1.Location = new System.Drawing.Point(0, 0);
            this.panelBusquedaExamenes1.Margin = new System.Windows.Forms.Padding(4);
            this.panelBusquedaExamenes1.Name = "panelBusquedaExamenes1";
            this.panelBusquedaExamenes1.Size = new System.Drawing.Size(891, 466);
            this.panelBusquedaExamenes1.TabIndex = 0;
            this.panelBusquedaExamenes1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Azul;
            this.panelBusquedaExamenes1.UseGradient = false;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // BusquedaExamenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 527);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "BusquedaExamenes";
            this.Text = "Exámenes";
            this.Load += new System.EventHandler(this.BusquedaExamenes_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnColumnaOpciones1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
