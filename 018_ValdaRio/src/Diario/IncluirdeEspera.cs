/*
 * Dialog that shows an Espera control in search-only mode and hands back the chosen id. Accept,
 * from the toolbar button or a grid double-click, copies espera1.BusquedaAluId into BusquedaId and
 * closes; Cancel only closes, leaving BusquedaId unchanged.
 */
namespace ValdaRio.Diario
{
  public class IncluirdeEspera : RalriRia.Formularios.GnFormBase
  {
    public IncluirdeEspera()
    {
      InitializeComponent();

      // que con el doble click se seleccione
      espera1.dataGridLineas.DoubleClick += dataGridLineas_DoubleClick;

      espera1.SoloBusqueda = true;
    }
    /// <summary>
    /// Read by the caller after the form closes.
    /// </summary>
    public int BusquedaId;
    private void toolStripAceptar_Click(object sender, System.EventArgs e)
    {
      BusquedaId = espera1.BusquedaAluId;
      Close();
    }

    private void toolStripCancelar_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    private void dataGridLineas_DoubleClick(object sender, System.EventArgs e)
    {
      // Passing nulls is harmless because the accept handler ignores both arguments.
      toolStripAceptar_Click(null, null);
    }

    private System.ComponentModel.IContainer components = null;
    private ValdaRio.Alumnos.Espera espera1;
    private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      espera1 = new ValdaRio.Alumnos.Espera();
      gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
      gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
      gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
      gnToolStrip1.SuspendLayout();
      SuspendLayout();
      // 
      // espera1
      // 
      espera1.Dock = System.Windows.Forms.DockStyle.Fill;
      espera1.Location = new System.Drawing.Point(0, 55);
      espera1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
      espera1.Name = "espera1";
      espera1.Size = new System.Drawing.Size(1056, 480);
      espera1.TabIndex = 20;
      espera1.UseGradient = false;
      // 
      // gnToolStrip1
      // 
      gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        gnToolStripButtonAceptar1,
        gnToolStripButtonCancelar1});
      gnToolStrip1.Location = new System.Drawing.Point(0, 0);
      gnToolStrip1.Name = "gnToolStrip1";
      gnToolStrip1.Size = new System.Drawing.Size(815, 48);
      gnToolStrip1.TabIndex = 21;
      gnToolStrip1.Text = "gnToolStrip1";
      gnToolStrip1.TipoBarra = default(RalriRia.ToolStripControls.TipoBarra);
      // 
      // gnToolStripButtonAceptar1
      // 
      gnToolStripButtonAceptar1.AccId = 0;
      gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
      gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
      gnToolStripButtonAceptar1.Size = new System.Drawing.Size(111, 52);
      gnToolStripButtonAceptar1.Click += new System.EventHandler(toolStripAceptar_Click);
      // 
      // gnToolStripButtonCancelar1
      // 
      gnToolStripButtonCancelar1.AccId = 0;
      gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
      gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
      gnToolStripButtonCancelar1.Size = new System.Drawing.Size(118, 52);
      gnToolStripButtonCancelar1.Text = "Cancelar";
      gnToolStripButtonCancelar1.Click += new System.EventHandler(toolStripCancelar_Click);
      // 
      // IncluirdeEspera
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
      ClientSize = new System.Drawing.Size(1056, 535);
      Controls.Add(espera1);
      Controls.Add(gnToolStrip1);
      Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
      MinimumSize = new System.Drawing.Size(1061, 567);
      Name = "IncluirdeEspera";
      Text = "Incluir de la lista de espera";
      gnToolStrip1.ResumeLayout(false);
      gnToolStrip1.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
