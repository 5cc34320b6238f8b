namespace ValdaRio.Maestras.Examenes
{
    partial class BusquedaGruposExamen
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.GBindingSource bS;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Paneles.PanelBusquedaGruposExamen panelBusquedaGruposExamen1;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionTeorico;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionManiobra;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionCirculación;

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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bS = new System.Windows.Forms.GBindingSource(components);
            gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            gnColumnaOpcionTeorico = new RalriRia.Listas.GnColumnaOpcion();
            gnColumnaOpcionManiobra = new RalriRia.Listas.GnColumnaOpcion();
            gnColumnaOpcionCirculación = new RalriRia.Listas.GnColumnaOpcion();
            panelBusquedaGruposExamen1 = new Paneles.PanelBusquedaGruposExamen();
            ((System.ComponentModel.ISupportInitialize)bS).BeginInit();
            gnToolStrip1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            gnColumnaOpciones1.SuspendLayout();
            SuspendLayout();
            // 
            // bS
            // 
            bS.PositionSource = -1;
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonNuevo1, gnToolStripButtonModificar1, gnToolStripButtonBaja1, gnToolStripButton1, gnToolStripButtonImprimir1 });
            gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            gnToolStrip1.TabIndex = 27;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.DatosBuscar;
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
            // gnToolStripButtonNuevo1
            // 
            gnToolStripButtonNuevo1.AccId = 0;
            gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
            gnToolStripButtonNuevo1.Click += toolStripAlta_Click;
            // 
            // gnToolStripButtonModificar1
            // 
            gnToolStripButtonModificar1.AccId = 0;
            gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            gnToolStripButtonModificar1.Size = new System.Drawing.Size(148, 52);
            gnToolStripButtonModificar1.Click += toolStripModificar_Click;
            // 
            // gnToolStripButtonBaja1
            // 
            gnToolStripButtonBaja1.AccId = 0;
            gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
            gnToolStripButtonBaja1.Click += toolStripBaja_Click;
            // 
            // gnToolStripButton1
            // 
            gnToolStripButton1.AccId = 0;
            gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButton1.Name = "gnToolStripButton1";
            gnToolStripButton1.Size = new System.Drawing.Size(164, 52);
            gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("PorDefecto", ValdaRio.Properties.Resources.PorDefecto);
            gnToolStripButton1.Text = "Por defecto";
            gnToolStripButton1.Click += toolStripDefecto_Click;
            // 
            // gnToolStripButtonImprimir1
            // 
            gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            gnToolStripButtonImprimir1.MostarEmail = true;
            gnToolStripButtonImprimir1.MostarPreview = true;
            gnToolStripButtonImprimir1.MostrarDiseno = true;
            gnToolStripButtonImprimir1.MostrarPdf = true;
            gnToolStripButtonImprimir1.MostrarRTF = true;
            gnToolStripButtonImprimir1.MostrarXls = true;
            gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 52);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            tableLayoutPanel1.Controls.Add(panelBusquedaGruposExamen1, 1, 0);
            tableLayoutPanel1.Controls.Add(gnColumnaOpciones1, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(880, 304);
            tableLayoutPanel1.TabIndex = 28;
            // 
            // panelBusquedaGruposExamen1
            // 
            panelBusquedaGruposExamen1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelBusquedaGruposExamen1.Location = new System.Drawing.Point(135, 3);
            panelBusquedaGruposExamen1.Name = "panelBusquedaGruposExamen1";
            panelBusquedaGruposExamen1.Size = new System.Drawing.Size(742, 298);
            panelBusquedaGruposExamen1.TabIndex = 1;
            panelBusquedaGruposExamen1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            panelBusquedaGruposExamen1.UseGradient = false;
            // 
            // gnColumnaOpciones1
            // 
            gnColumnaOpciones1.Controls.Add(gnColumnaOpcionTeorico);
            gnColumnaOpciones1.Controls.Add(gnColumnaOpcionManiobra);
            gnColumnaOpciones1.Controls.Add(gnColumnaOpcionCirculación);
            gnColumnaOpciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            gnColumnaOpciones1.Location = new System.Drawing.Point(5, 5);
            gnColumnaOpciones1.Margin = new System.Windows.Forms.Padding(5);
            gnColumnaOpciones1.Name = "gnColumnaOpciones1";
            gnColumnaOpciones1.Ordenado = false;
            gnColumnaOpciones1.Size = new System.Drawing.Size(122, 294);
            gnColumnaOpciones1.TabIndex = 0;
            gnColumnaOpciones1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            // 
            // gnColumnaOpcionTeorico
            // 
            gnColumnaOpcionTeorico.Expandido = false;
            gnColumnaOpcionTeorico.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gnColumnaOpcionTeorico.Location = new System.Drawing.Point(0, 10);
            gnColumnaOpcionTeorico.Margin = new System.Windows.Forms.Padding(5);
            gnColumnaOpcionTeorico.Name = "gnColumnaOpcionTeorico";
            gnColumnaOpcionTeorico.Selected = true;
            gnColumnaOpcionTeorico.Size = new System.Drawing.Size(122, 45);
            gnColumnaOpcionTeorico.TabIndex = 0;
            gnColumnaOpcionTeorico.Texto = "Teórico";
            gnColumnaOpcionTeorico.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            gnColumnaOpcionTeorico.ToolStripTexto = null;
            gnColumnaOpcionTeorico.Click += gnColumnaOpcionTeorico_Click;
            // 
            // gnColumnaOpcionManiobra
            // 
            gnColumnaOpcionManiobra.Expandido = false;
            gnColumnaOpcionManiobra.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gnColumnaOpcionManiobra.Location = new System.Drawing.Point(0, 65);
            gnColumnaOpcionManiobra.Margin = new System.Windows.Forms.Padding(5);
            gnColumnaOpcionManiobra.Name = "gnColumnaOpcionManiobra";
            gnColumnaOpcionManiobra.Selected = false;
            gnColumnaOpcionManiobra.Size = new System.Drawing.Size(122, 45);
            gnColumnaOpcionManiobra.TabIndex = 1;
            gnColumnaOpcionManiobra.Texto = "Maniobra";
            gnColumnaOpcionManiobra.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            gnColumnaOpcionManiobra.ToolStripTexto = null;
            gnColumnaOpcionManiobra.Click += gnColumnaOpcionManiobra_Click;
            // 
            // gnColumnaOpcionCirculación
            // 
            gnColumnaOpcionCirculación.Expandido = false;
            gnColumnaOpcionCirculación.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gnColumnaOpcionCirculación.Location = new System.Drawing.Point(0, 120);
            gnColumnaOpcionCirculación.Margin = new System.Windows.Forms.Padding(5);
            gnColumnaOpcionCirculación.Name = "gnColumnaOpcionCirculación";
            gnColumnaOpcionCirculación.Selected = false;
            gnColumnaOpcionCirculación.Size = new System.Drawing.Size(122, 45);
            gnColumnaOpcionCirculación.TabIndex = 2;
            gnColumnaOpcionCirculación.Texto = "Circulación";
            gnColumnaOpcionCirculación.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Oscuro;
            gnColumnaOpcionCirculación.ToolStripTexto = null;
            gnColumnaOpcionCirculación.Click += gnColumnaOpcionCirculación_Click;
            // 
            // BusquedaGruposExamen
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(880, 359);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(gnToolStrip1);
            Margin = new System.Windows.Forms.Padding(4);
            MinimumSize = new System.Drawing.Size(475, 276);
            Name = "BusquedaGruposExamen";
            Text = "Grupo de exámenes";
            Load += BusquedaGruposExamen_Load;
            ((System.ComponentModel.ISupportInitialize)bS).EndInit();
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            gnColumnaOpciones1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
