using System.ComponentModel;
using System.Windows.Forms;
using RalriRia.ToolStripControls;

namespace ValdaRio.Utilidades
{
    partial class TablasMaestras
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private IContainer components = null;

        #region Código generado por el Diseñador de Windows Forms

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
        #endregion

        private void InitializeComponent()
        {
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            this.gnColumnaOpcionAlumnos = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionAutoescuela = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionExamenes = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionIntegracion = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionFranquicia = new RalriRia.Listas.GnColumnaOpcion();
            this.panelAe = new ValdaRio.Maestras.PanelAe();
            this.panelAlumnos = new ValdaRio.Maestras.Paneles.PanelAlumnos();
            this.panelExamenes = new ValdaRio.Maestras.Paneles.PanelExamenes();
            this.panelIntAps = new ValdaRio.Maestras.Paneles.PanelIntAps();
            this.panelFranquicias = new ValdaRio.Maestras.Paneles.PanelFranquicias();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gnToolStrip1.SuspendLayout();
            this.gnColumnaOpciones1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 0;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.SinOpcionDemo;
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
            // gnColumnaOpciones1
            // 
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionAlumnos);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionAutoescuela);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionExamenes);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionIntegracion);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionFranquicia);
            this.gnColumnaOpciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnColumnaOpciones1.Location = new System.Drawing.Point(5, 5);
            this.gnColumnaOpciones1.Margin = new System.Windows.Forms.Padding(5);
            this.gnColumnaOpciones1.Name = "gnColumnaOpciones1";
            this.gnColumnaOpciones1.Ordenado = true;
            this.gnColumnaOpciones1.Size = new System.Drawing.Size(225, 610);
            this.gnColumnaOpciones1.TabIndex = 7;
            // 
            // gnColumnaOpcionAlumnos
            // 
            this.gnColumnaOpcionAlumnos.Expandido = false;
            this.gnColumnaOpcionAlumnos.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionAlumnos.Location = new System.Drawing.Point(0, 10);
            this.gnColumnaOpcionAlumnos.Margin = new System.Windows.Forms.Padding(1);
            this.gnColumnaOpcionAlumnos.Name = "gnColumnaOpcionAlumnos";
            this.gnColumnaOpcionAlumnos.Selected = false;
            this.gnColumnaOpcionAlumnos.Size = new System.Drawing.Size(225, 45);
            this.gnColumnaOpcionAlumnos.TabIndex = 0;
            this.gnColumnaOpcionAlumnos.Texto = "Alumnos";
            this.gnColumnaOpcionAlumnos.ToolStripTexto = null;
            this.gnColumnaOpcionAlumnos.Click += new System.EventHandler(this.gnColumnaOpcionAlumnos_Click);
            // 
            // gnColumnaOpcionAutoescuela
            // 
            this.gnColumnaOpcionAutoescuela.Expandido = false;
            this.gnColumnaOpcionAutoescuela.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionAutoescuela.Location = new System.Drawing.Point(0, 65);
            this.gnColumnaOpcionAutoescuela.Margin = new System.Windows.Forms.Padding(1);
            this.gnColumnaOpcionAutoescuela.Name = "gnColumnaOpcionAutoescuela";
            this.gnColumnaOpcionAutoescuela.Selected = true;
            this.gnColumnaOpcionAutoescuela.Size = new System.Drawing.Size(225, 45);
            this.gnColumnaOpcionAutoescuela.TabIndex = 1;
            this.gnColumnaOpcionAutoescuela.Texto = "Autoescuela";
            this.gnColumnaOpcionAutoescuela.ToolStripTexto = null;
            this.gnColumnaOpcionAutoescuela.Click += new System.EventHandler(this.gnColumnaOpcionAutoescuela_Click);
            // 
            // gnColumnaOpcionExamenes
            // 
            this.gnColumnaOpcionExamenes.Expandido = false;
            this.gnColumnaOpcionExamenes.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionExamenes.Location = new System.Drawing.Point(0, 120);
            this.gnColumnaOpcionExamenes.Margin = new System.Windows.Forms.Padding(1);
            this.gnColumnaOpcionExamenes.Name = "gnColumnaOpcionExamenes";
            this.gnColumnaOpcionExamenes.Selected = false;
            this.gnColumnaOpcionExamenes.Size = new System.Drawing.Size(225, 45);
            this.gnColumnaOpcionExamenes.TabIndex = 2;
            this.gnColumnaOpcionExamenes.Texto = "Exámenes";
            this.gnColumnaOpcionExamenes.ToolStripTexto = null;
            this.gnColumnaOpcionExamenes.Click += new System.EventHandler(this.gnColumnaOpcionExamenes_Click);
            // 
            // gnColumnaOpcionIntegracion
            // 
            this.gnColumnaOpcionIntegracion.Expandido = false;
            this.gnColumnaOpcionIntegracion.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionIntegracion.Location = new System.Drawing.Point(0, 230);
            this.gnColumnaOpcionIntegracion.Margin = new System.Windows.Forms.Padding(1);
            this.gnColumnaOpcionIntegracion.Name = "gnColumnaOpcionIntegracion";
            this.gnColumnaOpcionIntegracion.Selected = false;
            this.gnColumnaOpcionIntegracion.Size = new System.Drawing.Size(225, 70);
            this.gnColumnaOpcionIntegracion.TabIndex = 3;
            this.gnColumnaOpcionIntegracion.Texto = "Integración con otras aplicaciones";
            this.gnColumnaOpcionIntegracion.ToolStripTexto = null;
            this.gnColumnaOpcionIntegracion.Click += new System.EventHandler(this.gnColumnaOpcionIntegracion_Click);
            // 
            // gnColumnaOpcionFranquicia
            // 
            this.gnColumnaOpcionFranquicia.Expandido = false;
            this.gnColumnaOpcionFranquicia.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionFranquicia.Location = new System.Drawing.Point(0, 175);
            this.gnColumnaOpcionFranquicia.Margin = new System.Windows.Forms.Padding(5);
            this.gnColumnaOpcionFranquicia.Name = "gnColumnaOpcionFranquicia";
            this.gnColumnaOpcionFranquicia.Selected = false;
            this.gnColumnaOpcionFranquicia.Size = new System.Drawing.Size(225, 45);
            this.gnColumnaOpcionFranquicia.TabIndex = 4;
            this.gnColumnaOpcionFranquicia.Texto = "Franquicia";
            this.gnColumnaOpcionFranquicia.ToolStripTexto = null;
            this.gnColumnaOpcionFranquicia.Click += new System.EventHandler(this.gnColumnaOpcionFranquicia_Click);
            // 
            // panelAe
            // 
            this.panelAe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAe.Location = new System.Drawing.Point(0, 0);
            this.panelAe.Margin = new System.Windows.Forms.Padding(4);
            this.panelAe.Name = "panelAe";
            this.panelAe.Size = new System.Drawing.Size(938, 614);
            this.panelAe.TabIndex = 8;
            this.panelAe.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.panelAe.UseGradient = false;
            // 
            // panelAlumnos
            // 
            this.panelAlumnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAlumnos.Location = new System.Drawing.Point(0, 0);
            this.panelAlumnos.Margin = new System.Windows.Forms.Padding(4);
            this.panelAlumnos.Name = "panelAlumnos";
            this.panelAlumnos.Size = new System.Drawing.Size(938, 614);
            this.panelAlumnos.TabIndex = 9;
            this.panelAlumnos.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.panelAlumnos.UseGradient = false;
            // 
            // panelExamenes
            // 
            this.panelExamenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExamenes.Location = new System.Drawing.Point(0, 0);
            this.panelExamenes.Margin = new System.Windows.Forms.Padding(4);
            this.panelExamenes.Name = "panelExamenes";
            this.panelExamenes.Size = new System.Drawing.Size(938, 614);
            this.panelExamenes.TabIndex = 10;
            this.panelExamenes.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.panelExamenes.UseGradient = false;
            // 
            // panelIntAps
            // 
            this.panelIntAps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIntAps.Location = new System.Drawing.Point(0, 0);
            this.panelIntAps.Margin = new System.Windows.Forms.Padding(4);
            this.panelIntAps.Name = "panelIntAps";
            this.panelIntAps.Size = new System.Drawing.Size(938, 614);
            this.panelIntAps.TabIndex = 11;
            this.panelIntAps.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.panelIntAps.UseGradient = false;
            // 
            // panelFranquicias
            // 
            this.panelFranquicias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFranquicias.Location = new System.Drawing.Point(0, 0);
            this.panelFranquicias.Margin = new System.Windows.Forms.Padding(4);
            this.panelFranquicias.Name = "panelFranquicias";
            this.panelFranquicias.Size = new System.Drawing.Size(938, 614);
            this.panelFranquicias.TabIndex = 12;
            this.panelFranquicias.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Blanco;
            this.panelFranquicias.UseGradient = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.Controls.Add(this.gnColumnaOpciones1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1179, 620);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelAe);
            this.panel1.Controls.Add(this.panelFranquicias);
            this.panel1.Controls.Add(this.panelExamenes);
            this.panel1.Controls.Add(this.panelIntAps);
            this.panel1.Controls.Add(this.panelAlumnos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(238, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(938, 614);
            this.panel1.TabIndex = 8;
            // 
            // TablasMaestras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 675);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "TablasMaestras";
            this.Text = "Configuración autoescuela";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TablasMaestras_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnColumnaOpciones1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private ValdaRio.Maestras.PanelAe panelAe;
        private ValdaRio.Maestras.Paneles.PanelAlumnos panelAlumnos;
        private ValdaRio.Maestras.Paneles.PanelExamenes panelExamenes;
        private ValdaRio.Maestras.Paneles.PanelIntAps panelIntAps;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionAlumnos;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionAutoescuela;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionExamenes;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionIntegracion;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionFranquicia;
    }
}
