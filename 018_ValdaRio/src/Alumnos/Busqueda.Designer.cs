using System.Windows.Forms;
using RalriRia.ToolStripControls;

namespace ValdaRio.Alumnos {
    partial class Busqueda
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Busqueda));
            this.imageListNovas = new System.Windows.Forms.ImageList(this.components);
            this.panelBanner = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new RalriRia.Labels.GnLabel();
            this.label6 = new RalriRia.Labels.GnLabel();
            this.BSAlumnos = new System.Windows.Forms.GBindingSource(this.components);
            this.gFoto1 = new ObdeTro.Componentes.GFoto();
            this.tableLayoutPanelFondo = new System.Windows.Forms.TableLayoutPanel();
            this.txtAluSelected = new RalriRia.Labels.GnLabelH4();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.filtro1 = new ValdaRio.Alumnos.Filtro();
            this.panelBusqueda1 = new ValdaRio.Alumnos.PanelBusqueda();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.toolStripAceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.toolStripCancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.toolStripBuscar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gnToolStripMenuItem1 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSAlumnos)).BeginInit();
            this.tableLayoutPanelFondo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListNovas
            // 
            this.imageListNovas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNovas.ImageStream")));
            this.imageListNovas.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListNovas.Images.SetKeyName(0, "IcoLanrizo-16.png");
            this.imageListNovas.Images.SetKeyName(1, "IcoNova-16.png");
            this.imageListNovas.Images.SetKeyName(2, "NovaTablet16.png");
            this.imageListNovas.Images.SetKeyName(3, "NovaSmartphone16.png");
            this.imageListNovas.Images.SetKeyName(4, "novaaula16.png");
            this.imageListNovas.Images.SetKeyName(5, "IcoNovaWeb-16.png");
            // 
            // panelBanner
            // 
            this.panelBanner.BackColor = System.Drawing.Color.Transparent;
            this.panelBanner.Location = new System.Drawing.Point(0, 0);
            this.panelBanner.Name = "panelBanner";
            this.panelBanner.Size = new System.Drawing.Size(200, 100);
            this.panelBanner.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label1.Location = new System.Drawing.Point(2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Numero";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label6.Location = new System.Drawing.Point(152, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 16);
            this.label6.TabIndex = 1;
            this.label6.Text = "Nombre";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // BSAlumnos
            // 
            this.BSAlumnos.PositionSource = -1;
            // 
            // gFoto1
            // 
            this.gFoto1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gFoto1.BackColor = System.Drawing.SystemColors.Control;
            this.gFoto1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gFoto1.BackgroundImage")));
            this.gFoto1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gFoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gFoto1.ContextMenuStrip = this.contextMenuStrip2;
            this.gFoto1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gFoto1.EditaFoto = false;
            this.gFoto1.Location = new System.Drawing.Point(1097, 11);
            this.gFoto1.Margin = new System.Windows.Forms.Padding(2);
            this.gFoto1.Name = "gFoto1";
            this.gFoto1.Prefijo = "Alu";
            this.gFoto1.Size = new System.Drawing.Size(75, 97);
            this.gFoto1.TabIndex = 24;
            this.gFoto1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            // 
            // tableLayoutPanelFondo
            // 
            this.tableLayoutPanelFondo.ColumnCount = 1;
            this.tableLayoutPanelFondo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFondo.Controls.Add(this.txtAluSelected, 0, 1);
            this.tableLayoutPanelFondo.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanelFondo.Controls.Add(this.panelBusqueda1, 0, 2);
            this.tableLayoutPanelFondo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFondo.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanelFondo.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFondo.Name = "tableLayoutPanelFondo";
            this.tableLayoutPanelFondo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.tableLayoutPanelFondo.RowCount = 3;
            this.tableLayoutPanelFondo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFondo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelFondo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanelFondo.Size = new System.Drawing.Size(1186, 678);
            this.tableLayoutPanelFondo.TabIndex = 25;
            // 
            // txtAluSelected
            // 
            this.txtAluSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAluSelected.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.txtAluSelected.Location = new System.Drawing.Point(3, 126);
            this.txtAluSelected.Name = "txtAluSelected";
            this.txtAluSelected.Size = new System.Drawing.Size(1180, 25);
            this.txtAluSelected.TabIndex = 25;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.Controls.Add(this.gFoto1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.filtro1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1180, 120);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // filtro1
            // 
            this.filtro1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filtro1.Importando = false;
            this.filtro1.Location = new System.Drawing.Point(3, 3);
            this.filtro1.Name = "filtro1";
            this.filtro1.Size = new System.Drawing.Size(1084, 114);
            this.filtro1.TabIndex = 25;
            this.filtro1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.filtro1.UseGradient = false;
            // 
            // panelBusqueda1
            // 
            this.panelBusqueda1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBusqueda1.Importando = false;
            this.panelBusqueda1.Location = new System.Drawing.Point(3, 154);
            this.panelBusqueda1.Name = "panelBusqueda1";
            this.panelBusqueda1.Size = new System.Drawing.Size(1180, 501);
            this.panelBusqueda1.TabIndex = 27;
            this.panelBusqueda1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.panelBusqueda1.UseGradient = false;
            this.panelBusqueda1.AlumnoSeleccionado += new System.EventHandler(this.panelBusqueda1_AlumnoSeleccionado);
            this.panelBusqueda1.DobleClick += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAceptar,
            this.toolStripCancelar,
            this.toolStripBuscar});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 26;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // toolStripAceptar
            // 
            this.toolStripAceptar.AccId = 0;
            this.toolStripAceptar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAceptar.ForeColor = System.Drawing.Color.Black;
            this.toolStripAceptar.Name = "toolStripAceptar";
            this.toolStripAceptar.Size = new System.Drawing.Size(132, 52);
            this.toolStripAceptar.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // toolStripCancelar
            // 
            this.toolStripCancelar.AccId = 0;
            this.toolStripCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripCancelar.ForeColor = System.Drawing.Color.Black;
            this.toolStripCancelar.Name = "toolStripCancelar";
            this.toolStripCancelar.Size = new System.Drawing.Size(138, 52);
            this.toolStripCancelar.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // toolStripBuscar
            // 
            this.toolStripBuscar.AccId = 0;
            this.toolStripBuscar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripBuscar.ForeColor = System.Drawing.Color.Black;
            this.toolStripBuscar.Name = "toolStripBuscar";
            this.toolStripBuscar.Size = new System.Drawing.Size(120, 52);
            this.toolStripBuscar.Click += new System.EventHandler(this.toolStripBuscar_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(204, 58);
            // 
            // gnToolStripMenuItem1
            // 
            this.gnToolStripMenuItem1.Alto = 48;
            this.gnToolStripMenuItem1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripMenuItem1.MostrarCuadroIcono = true;
            this.gnToolStripMenuItem1.Name = "gnToolStripMenuItem1";
            this.gnToolStripMenuItem1.Size = new System.Drawing.Size(203, 54);
            this.gnToolStripMenuItem1.Svg = RalriRia.Clases.SvgFile.GetFrom("Buscar", global::ValdaRio.Properties.Resources.Buscar);
            this.gnToolStripMenuItem1.Text = "Ampliar fotografía";
            this.gnToolStripMenuItem1.Click += new System.EventHandler(this.gnToolStripMenuItem1_Click);
            // 
            // Busqueda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1186, 733);
            this.Controls.Add(this.tableLayoutPanelFondo);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(450, 321);
            this.Name = "Busqueda";
            this.Text = "Búsqueda de alumnos";
            this.Load += new System.EventHandler(this.Busqueda_Load);
            this.VisibleChanged += new System.EventHandler(this.Busqueda_VisibleChanged);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BSAlumnos)).EndInit();
            this.tableLayoutPanelFondo.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ImageList imageListNovas;
        private System.Windows.Forms.Panel panelBanner;
        private System.Windows.Forms.GBindingSource BSAlumnos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFondo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar toolStripAceptar;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar toolStripCancelar;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar toolStripBuscar;

        private RalriRia.Labels.GnLabel label1;
        private RalriRia.Labels.GnLabel label6;
        private RalriRia.Labels.GnLabelH4 txtAluSelected;

        private ObdeTro.Componentes.GFoto gFoto1;
        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Filtro filtro1;
        private PanelBusqueda panelBusqueda1;
        private ContextMenuStrip contextMenuStrip2;
        private GnToolStripMenuItem gnToolStripMenuItem1;
    }
}
