using ValdaRio.Examenes.AUESfolder.Paneles;

namespace ValdaRio.Examenes.AUESfolder
{
    partial class CitacionesAues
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
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.toolStripIrCliente = new RalriRia.ToolStripControls.GnToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            this.gnColumnaOpcion1 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion2 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion3 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion4 = new RalriRia.Listas.GnColumnaOpcion();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelSolicitudes1 = new ValdaRio.Examenes.AUESfolder.Paneles.AUESPanelSolicitudes();
            this.panelTeorico1 = new ValdaRio.Examenes.AUESfolder.Paneles.AUESPanelTeorico();
            this.panelDestreza1 = new ValdaRio.Examenes.AUESfolder.Paneles.AUESPanelDestreza();
            this.panelCirculacion1 = new ValdaRio.Examenes.AUESfolder.Paneles.AUESPanelCirculacion();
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
            this.toolStripIrCliente});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(1230, 48);
            this.gnToolStrip1.TabIndex = 28;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.SoloComandos;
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
            // toolStripIrCliente
            // 
            this.toolStripIrCliente.AccId = 0;
            this.toolStripIrCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(225)))), ((int)(((byte)(252)))));
            this.toolStripIrCliente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripIrCliente.ForeColor = System.Drawing.Color.Black;
            this.toolStripIrCliente.Name = "toolStripIrCliente";
            this.toolStripIrCliente.Size = new System.Drawing.Size(226, 52);
            this.toolStripIrCliente.Svg = global::RalriRia.Clases.SvgFile.GetFrom("Clientes_01",global::ValdaRio.Properties.Resources.Clientes_01);
            this.toolStripIrCliente.Text = "Ir a ficha de cliente";
            this.toolStripIrCliente.Click += new System.EventHandler(this.toolStripIrCliente_Click);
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 407F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 395);
            this.tableLayoutPanel1.TabIndex = 29;
            // 
            // gnColumnaOpciones1
            // 
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion1);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion2);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion3);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion4);
            this.gnColumnaOpciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnColumnaOpciones1.Location = new System.Drawing.Point(5, 5);
            this.gnColumnaOpciones1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpciones1.Name = "gnColumnaOpciones1";
            this.gnColumnaOpciones1.Ordenado = false;
            this.gnColumnaOpciones1.Size = new System.Drawing.Size(110, 385);
            this.gnColumnaOpciones1.TabIndex = 0;
            this.gnColumnaOpciones1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            // 
            // gnColumnaOpcion1
            // 
            this.gnColumnaOpcion1.Expandido = false;
            this.gnColumnaOpcion1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion1.Location = new System.Drawing.Point(0, 10);
            this.gnColumnaOpcion1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion1.Name = "gnColumnaOpcion1";
            this.gnColumnaOpcion1.Selected = true;
            this.gnColumnaOpcion1.Size = new System.Drawing.Size(110, 45);
            this.gnColumnaOpcion1.TabIndex = 0;
            this.gnColumnaOpcion1.Texto = "Solicitudes";
            this.gnColumnaOpcion1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.gnColumnaOpcion1.ToolStripTexto = null;
            this.gnColumnaOpcion1.Click += new System.EventHandler(this.gnColumnaOpcion1_Click);
            // 
            // gnColumnaOpcion2
            // 
            this.gnColumnaOpcion2.Expandido = false;
            this.gnColumnaOpcion2.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion2.Location = new System.Drawing.Point(0, 65);
            this.gnColumnaOpcion2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion2.Name = "gnColumnaOpcion2";
            this.gnColumnaOpcion2.Selected = false;
            this.gnColumnaOpcion2.Size = new System.Drawing.Size(110, 45);
            this.gnColumnaOpcion2.TabIndex = 1;
            this.gnColumnaOpcion2.Texto = "Teórico";
            this.gnColumnaOpcion2.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.gnColumnaOpcion2.ToolStripTexto = null;
            this.gnColumnaOpcion2.Click += new System.EventHandler(this.gnColumnaOpcion2_Click);
            // 
            // gnColumnaOpcion3
            // 
            this.gnColumnaOpcion3.Expandido = false;
            this.gnColumnaOpcion3.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion3.Location = new System.Drawing.Point(0, 120);
            this.gnColumnaOpcion3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion3.Name = "gnColumnaOpcion3";
            this.gnColumnaOpcion3.Selected = false;
            this.gnColumnaOpcion3.Size = new System.Drawing.Size(110, 45);
            this.gnColumnaOpcion3.TabIndex = 2;
            this.gnColumnaOpcion3.Texto = "Destreza";
            this.gnColumnaOpcion3.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.gnColumnaOpcion3.ToolStripTexto = null;
            this.gnColumnaOpcion3.Click += new System.EventHandler(this.gnColumnaOpcion3_Click);
            // 
            // gnColumnaOpcion4
            // 
            this.gnColumnaOpcion4.Expandido = false;
            this.gnColumnaOpcion4.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion4.Location = new System.Drawing.Point(0, 175);
            this.gnColumnaOpcion4.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion4.Name = "gnColumnaOpcion4";
            this.gnColumnaOpcion4.Selected = false;
            this.gnColumnaOpcion4.Size = new System.Drawing.Size(110, 45);
            this.gnColumnaOpcion4.TabIndex = 3;
            this.gnColumnaOpcion4.Texto = "Circulación";
            this.gnColumnaOpcion4.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.gnColumnaOpcion4.ToolStripTexto = null;
            this.gnColumnaOpcion4.Click += new System.EventHandler(this.gnColumnaOpcion4_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelSolicitudes1);
            this.panel1.Controls.Add(this.panelTeorico1);
            this.panel1.Controls.Add(this.panelDestreza1);
            this.panel1.Controls.Add(this.panelCirculacion1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(122, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(676, 391);
            this.panel1.TabIndex = 1;
            // 
            // panelSolicitudes1
            // 
            this.panelSolicitudes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSolicitudes1.Location = new System.Drawing.Point(0, 0);
            this.panelSolicitudes1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelSolicitudes1.Name = "panelSolicitudes1";
            this.panelSolicitudes1.Size = new System.Drawing.Size(676, 391);
            this.panelSolicitudes1.TabIndex = 2;
            this.panelSolicitudes1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.panelSolicitudes1.UseGradient = false;
            // 
            // panelTeorico1
            // 
            this.panelTeorico1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTeorico1.Location = new System.Drawing.Point(0, 0);
            this.panelTeorico1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelTeorico1.Name = "panelTeorico1";
            this.panelTeorico1.Size = new System.Drawing.Size(676, 391);
            this.panelTeorico1.TabIndex = 5;
            this.panelTeorico1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.panelTeorico1.UseGradient = false;
            // 
            // panelDestreza1
            // 
            this.panelDestreza1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDestreza1.Location = new System.Drawing.Point(0, 0);
            this.panelDestreza1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelDestreza1.Name = "panelDestreza1";
            this.panelDestreza1.Size = new System.Drawing.Size(676, 391);
            this.panelDestreza1.TabIndex = 4;
            this.panelDestreza1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.panelDestreza1.UseGradient = false;
            // 
            // panelCirculacion1
            // 
            this.panelCirculacion1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCirculacion1.Location = new System.Drawing.Point(0, 0);
            this.panelCirculacion1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelCirculacion1.Name = "panelCirculacion1";
            this.panelCirculacion1.Size = new System.Drawing.Size(676, 391);
            this.panelCirculacion1.TabIndex = 6;
            this.panelCirculacion1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.panelCirculacion1.UseGradient = false;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // CitacionesAues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CitacionesAues";
            this.Text = "DGT citaciones";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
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
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripIrCliente;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion2;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion3;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion4;
        public System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.Panel panel1;
        private ValdaRio.Examenes.AUESfolder.Paneles.AUESPanelSolicitudes panelSolicitudes1;
        private ValdaRio.Examenes.AUESfolder.Paneles.AUESPanelDestreza panelDestreza1;
        private ValdaRio.Examenes.AUESfolder.Paneles.AUESPanelCirculacion panelCirculacion1;
        private ValdaRio.Examenes.AUESfolder.Paneles.AUESPanelTeorico panelTeorico1;
    }
}
