using ValdaRio.Maestras.Autoescuelas.Paneles;

namespace ValdaRio.Maestras.Autoescuelas;

partial class BusquedaSeriesFra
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
    private System.Windows.Forms.DataGridViewTextBoxColumn Serie;
    private System.Windows.Forms.DataGridViewTextBoxColumn Numero;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
    private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionVenta;
    private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionCompra;
    private PanelBusquedaSeriesFra panelBusquedaSeriesFra1;

    /// <summary>
    /// Limpiar todos los recursos que se estén utilizando.
    /// </summary>
    /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false liberar solo los recursos no administrados.</param>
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
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
        gnColumnaOpcionVenta = new RalriRia.Listas.GnColumnaOpcion();
        gnColumnaOpcionCompra = new RalriRia.Listas.GnColumnaOpcion();
        panelBusquedaSeriesFra1 = new PanelBusquedaSeriesFra();
        ((System.ComponentModel.ISupportInitialize)bS).BeginInit();
        gnToolStrip1.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
        gnColumnaOpciones1.SuspendLayout();
        SuspendLayout();
        // 
        // bS
        // 
        this.bS.PositionSource = -1;
        // 
        // gnToolStrip1
        // 
        this.gnToolStrip1.DropDownButtonWidth = 18;
        this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonNuevo1, this.gnToolStripButtonModificar1, this.gnToolStripButtonBaja1 });
        this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
        this.gnToolStrip1.MargenDerecho = 10;
        this.gnToolStrip1.Name = "gnToolStrip1";
        this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
        this.gnToolStrip1.TabIndex = 27;
        this.gnToolStrip1.Text = "gnToolStrip1";
        this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Predeterminada;
        // 
        // gnToolStripButtonAceptar1
        // 
        this.gnToolStripButtonAceptar1.AccId = 0;
        this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
        this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
        this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
        this.gnToolStripButtonAceptar1.Click += toolStripAceptar_Click;
        // 
        // gnToolStripButtonNuevo1
        // 
        this.gnToolStripButtonNuevo1.AccId = 0;
        this.gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
        this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
        this.gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
        this.gnToolStripButtonNuevo1.Click += toolStripAlta_Click;
        // 
        // gnToolStripButtonModificar1
        // 
        this.gnToolStripButtonModificar1.AccId = 0;
        this.gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
        this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
        this.gnToolStripButtonModificar1.Size = new System.Drawing.Size(148, 52);
        this.gnToolStripButtonModificar1.Click += toolStripModificar_Click;
        // 
        // gnToolStripButtonBaja1
        // 
        this.gnToolStripButtonBaja1.AccId = 0;
        this.gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        this.gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
        this.gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
        this.gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
        this.gnToolStripButtonBaja1.Click += toolStripBaja_Click;
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
        this.tableLayoutPanel1.Controls.Add(this.gnColumnaOpciones1, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.panelBusquedaSeriesFra1, 1, 0);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 1;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 329F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(607, 329);
        this.tableLayoutPanel1.TabIndex = 28;
        // 
        // gnColumnaOpciones1
        // 
        this.gnColumnaOpciones1.Controls.Add(gnColumnaOpcionVenta);
        this.gnColumnaOpciones1.Controls.Add(gnColumnaOpcionCompra);
        this.gnColumnaOpciones1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gnColumnaOpciones1.Location = new System.Drawing.Point(3, 3);
        this.gnColumnaOpciones1.Name = "gnColumnaOpciones1";
        this.gnColumnaOpciones1.Ordenado = false;
        this.gnColumnaOpciones1.Size = new System.Drawing.Size(85, 323);
        this.gnColumnaOpciones1.TabIndex = 0;
        // 
        // gnColumnaOpcionVenta
        // 
        this.gnColumnaOpcionVenta.Expandido = false;
        this.gnColumnaOpcionVenta.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.gnColumnaOpcionVenta.Location = new System.Drawing.Point(0, 10);
        this.gnColumnaOpcionVenta.Name = "gnColumnaOpcionVenta";
        this.gnColumnaOpcionVenta.Selected = true;
        this.gnColumnaOpcionVenta.Size = new System.Drawing.Size(85, 45);
        this.gnColumnaOpcionVenta.TabIndex = 0;
        this.gnColumnaOpcionVenta.Texto = "Venta";
        this.gnColumnaOpcionVenta.ToolStripTexto = null;
        this.gnColumnaOpcionVenta.Click += gnColumnaOpcionVenta_Click;
        // 
        // gnColumnaOpcionCompra
        // 
        this.gnColumnaOpcionCompra.Expandido = false;
        this.gnColumnaOpcionCompra.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.gnColumnaOpcionCompra.Location = new System.Drawing.Point(0, 65);
        this.gnColumnaOpcionCompra.Name = "gnColumnaOpcionCompra";
        this.gnColumnaOpcionCompra.Selected = false;
        this.gnColumnaOpcionCompra.Size = new System.Drawing.Size(85, 45);
        this.gnColumnaOpcionCompra.TabIndex = 1;
        this.gnColumnaOpcionCompra.Texto = "Compra";
        this.gnColumnaOpcionCompra.ToolStripTexto = null;
        this.gnColumnaOpcionCompra.Click += gnColumnaOpcionCompra_Click;
        // 
        // panelBusquedaSeriesFra1
        // 
        this.panelBusquedaSeriesFra1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelBusquedaSeriesFra1.Location = new System.Drawing.Point(95, 4);
        this.panelBusquedaSeriesFra1.Margin = new System.Windows.Forms.Padding(4);
        this.panelBusquedaSeriesFra1.Name = "panelBusquedaSeriesFra1";
        this.panelBusquedaSeriesFra1.Size = new System.Drawing.Size(508, 321);
        this.panelBusquedaSeriesFra1.TabIndex = 1;
        this.panelBusquedaSeriesFra1.UseGradient = false;
        // 
        // BusquedaSeriesFra
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(607, 384);
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.gnToolStrip1);
        this.MinimumSize = new System.Drawing.Size(475, 277);
        this.Name = "BusquedaSeriesFra";
        this.Text = "Series de facturación";
        Load += BusquedaSeriesFra_Load;
        ((System.ComponentModel.ISupportInitialize)bS).EndInit();
        gnToolStrip1.ResumeLayout(false);
        gnToolStrip1.PerformLayout();
        this.tableLayoutPanel1.ResumeLayout(false);
        gnColumnaOpciones1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion
}
