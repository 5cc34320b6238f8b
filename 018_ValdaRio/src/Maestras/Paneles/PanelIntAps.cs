/*
 * Lays out four settings tiles in a scrolling flow panel and sends each click to a modal
 * configuration dialog for the student portal, Nova, Google Drive or Zenvomex. Only the Zenvomex
 * tile is gated: it needs the Zenvomex application flag and then the matching privilege before its
 * dialog opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalriRia;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Botones;
using ObdeTro;
using ObdeTro.Zenvomex;
using ValdaRio.Maestras.LANRIZO;
using ValdaRio.Maestras.Nova;
using ValdaRio.Utilidades;
using DatosCompartidos;
using ShowControl = RalriRia.ShowControl;

namespace ValdaRio.Maestras.Paneles
{
  /// <summary>
  /// Panel of settings tiles for the student portal, Nova, Zenvomex and Google Drive.
  /// </summary>
  public class PanelIntAps : GnControlBase
  {
    private IContainer components = null;
    private FlowLayoutPanel flowLayoutPanelIntAps;
    private GnBotonConfiguracion botonConfiguracion25;
    private GnBotonConfiguracion botonConfiguracion26;
    private GnBotonConfiguracion botonConfiguracion29;
    private GnBotonConfiguracion botonConfiguracion28;

    public PanelIntAps()
    {
      InitializeComponent();
    }

    #region Eventos

    private void botonConfiguracion25_Click(object sender, EventArgs e)
    {
      var dialog = new ConfigLANRIZO();
      // Opened with no owner, unlike the Zenvomex and Google Drive dialogs, which pass this panel.
      dialog.ShowDialog();
    }

    private void botonConfiguracion26_Click(object sender, EventArgs e)
    {
      var dialog = new ConfigNova();
      dialog.ShowDialog();
    }

    private void botonConfiguracion28_Click(object sender, EventArgs e)
    {
      // Without the flag, a warning is shown and the method returns before any privilege check.
      if(!AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Zenvomex))
      {
        ShowControl.ShowWarning.Show("Póngase en contacto con Sellebex para activar esta opción");
        return;
      }
      if (Privilegios.ShowPrivilegios((int)Privilegios.Nombres.ConfiguracionZenvomex))
      {
        using (var cfgZenvomex = new CfgZenvomex())
        {
          cfgZenvomex.ShowDialog(this);
          cfgZenvomex.Close();
          cfgZenvomex.Dispose();
        }
      }
    }

    private void botonConfiguracion29_Click(object sender, EventArgs e)
    {
      using (var gdc = new GoogleDriveConfig())
      {
        gdc.ShowDialog(this);
        gdc.Close();
        gdc.Dispose();
      }
    }

    #endregion Eventos

    #region Dispose

    protected override void Dispose (bool disposing)
    {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose (disposing);
    }

    #endregion

    #region InitializeComponent

    /// <summary>
    /// The flow panel places the tiles in the order they are added (portal, Nova, Google Drive,
    /// Zenvomex), so the Location values have no effect. TabIndex 0, 1, 4, 3 puts Zenvomex before
    /// Google Drive in keyboard order.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(PanelIntAps));
      this.flowLayoutPanelIntAps = new FlowLayoutPanel();
      this.botonConfiguracion25 = new GnBotonConfiguracion();
      this.botonConfiguracion26 = new GnBotonConfiguracion();
      this.botonConfiguracion29 = new GnBotonConfiguracion();
      this.botonConfiguracion28 = new GnBotonConfiguracion();
      this.flowLayoutPanelIntAps.SuspendLayout();
      this.SuspendLayout();

      this.flowLayoutPanelIntAps.AutoScroll = true;
      this.flowLayoutPanelIntAps.Controls.Add(this.botonConfiguracion25);
      this.flowLayoutPanelIntAps.Controls.Add(this.botonConfiguracion26);
      this.flowLayoutPanelIntAps.Controls.Add(this.botonConfiguracion29);
      this.flowLayoutPanelIntAps.Controls.Add(this.botonConfiguracion28);
      this.flowLayoutPanelIntAps.Dock = DockStyle.Fill;
      this.flowLayoutPanelIntAps.Location = new Point(0, 0);
      this.flowLayoutPanelIntAps.Name = "flowLayoutPanelIntAps";
      this.flowLayoutPanelIntAps.Size = new Size(1050, 750);
      this.flowLayoutPanelIntAps.TabIndex = 6;

      this.botonConfiguracion25.Descripcion = "Administra la configuración de la aplicación Elportaldelalumno. Esta opción permite personalizar ajustes asegurando una experiencia óptima y eficiente para los profesores y alumnos.";
      this.botonConfiguracion25.Location = new Point(4, 4);
      this.botonConfiguracion25.Margin = new Padding(4);
      this.botonConfiguracion25.MinimumSize = new Size(30, 30);
      this.botonConfiguracion25.Name = "botonConfiguracion25";
      this.botonConfiguracion25.Size = new Size(500, 80);
      this.botonConfiguracion25.Svg = SvgFile.GetFrom("LANRIZO", global::ValdaRio.Properties.Resources.LANRIZO);
      this.botonConfiguracion25.TabIndex = 0;
      this.botonConfiguracion25.Titulo = "Configurar Elportaldelalumno";
      this.botonConfiguracion25.Click += new EventHandler(this.botonConfiguracion25_Click);

      this.botonConfiguracion26.Descripcion = "Administra la configuración de la aplicación Nova. Permite configurar colecciones por defecto, configurar test, entre otras preferencias.";
      this.botonConfiguracion26.Location = new Point(512, 4);
      this.botonConfiguracion26.Margin = new Padding(4);
      this.botonConfiguracion26.MinimumSize = new Size(30, 30);
      this.botonConfiguracion26.Name = "botonConfiguracion26";
      this.botonConfiguracion26.Size = new Size(500, 80);
      this.botonConfiguracion26.Svg = SvgFile.GetFrom("ConfigurarNova", global::ValdaRio.Properties.Resources.ConfigurarNova);
      this.botonConfiguracion26.TabIndex = 1;
      this.botonConfiguracion26.Titulo = "Configurar Nova";
      this.botonConfiguracion26.Click += new EventHandler(this.botonConfiguracion26_Click);

      this.botonConfiguracion29.Descripcion = resources.GetString("botonConfiguracion29.Descripcion");
      this.botonConfiguracion29.Location = new Point(4, 92);
      this.botonConfiguracion29.Margin = new Padding(4);
      this.botonConfiguracion29.MinimumSize = new Size(30, 30);
      this.botonConfiguracion29.Name = "botonConfiguracion29";
      this.botonConfiguracion29.Size = new Size(500, 80);
      this.botonConfiguracion29.Svg = SvgFile.GetFrom("GoogleDrive", global::ValdaRio.Properties.Resources.GoogleDrive);
      this.botonConfiguracion29.TabIndex = 4;
      this.botonConfiguracion29.Titulo = "Google Drive";
      this.botonConfiguracion29.Click += new EventHandler(this.botonConfiguracion29_Click);

      this.botonConfiguracion28.Descripcion = "Administra la configuración de la aplicación de Zenvomex. Esta opción permite personalizar ajustes como la conexión con el sistema de gestión, activar y desactivar licencias a tablets de profesores.";
      this.botonConfiguracion28.Location = new Point(512, 92);
      this.botonConfiguracion28.Margin = new Padding(4);
      this.botonConfiguracion28.MinimumSize = new Size(30, 30);
      this.botonConfiguracion28.Name = "botonConfiguracion28";
      this.botonConfiguracion28.Size = new Size(500, 80);
      this.botonConfiguracion28.Svg = SvgFile.GetFrom("ConfigurarZenvomex", global::ValdaRio.Properties.Resources.ConfigurarZenvomex);
      this.botonConfiguracion28.TabIndex = 3;
      this.botonConfiguracion28.Titulo = "Configurar Zenvomex";
      this.botonConfiguracion28.Click += new EventHandler(this.botonConfiguracion28_Click);

      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.flowLayoutPanelIntAps);
      this.Margin = new Padding(5, 6, 5, 6);
      this.Name = "PanelIntAps";
      this.Size = new Size(1050, 750);
      this.flowLayoutPanelIntAps.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
