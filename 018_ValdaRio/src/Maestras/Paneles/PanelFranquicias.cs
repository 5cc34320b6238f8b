/*
 * Shows one settings tile. When a user with the Empresa privilege clicks it, the panel checks for
 * addonFranquicias.dll relative to the current directory, loads the addonFranquicias assembly and
 * opens one of its dialogs by reflection. The dialog depends on which franchise application flag
 * is active. Without the DLL, or with neither flag, the click does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Botones;
using ObdeTro;
using DatosCompartidos;

namespace ValdaRio.Maestras.Paneles
{
  public class PanelFranquicias : GnControlBase
  {
    private IContainer components = null;
    private FlowLayoutPanel flowLayoutPanelFranquicias;
    private GnBotonConfiguracion botonConfiguracion30;

    public PanelFranquicias()
    {
      InitializeComponent();
    }

    #region Eventos 

    private void botonConfiguracion30_Click(object sender, EventArgs e)
    {
      if (Privilegios.ShowPrivilegios((int)Privilegios.Nombres.Empresa))
      {
        var rutaAddOn = "addonFranquicias.dll";
        if (File.Exists(rutaAddOn))
        {
          var assembly = System.Reflection.Assembly.Load("addonFranquicias");
          // Es un enlace de franquicia
          if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.FranquiciaEnlace))
          {
            // habilitaremos función separada para enlaces de franquicia
            var type = assembly.GetType("addonFranquicias.EnlaceFranquicia");
            // Selects the ShowDialog overload that takes an IWin32Window, so passing this panel
            // makes the dialog modal to it. The instance comes from the type's parameterless
            // constructor.
            var method = type.GetMethod("ShowDialog",
              new System.Type[] { typeof(IWin32Window) });
            var dialog = Activator.CreateInstance(type);
            method.Invoke(dialog, new object[] { this });
          }
          // Es un enlace para un franquiciado
          else if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.FranquiciadoEnlace))
          {
            // Same reflection steps as the branch above, for the franchisee type. The franchise
            // flag is tested first, so if both flags are active only that dialog opens.
            var type = assembly.GetType("addonFranquicias.EnlaceFranquiciado");
            var method = type.GetMethod("ShowDialog",
              new System.Type[] { typeof(IWin32Window) });
            var dialog = Activator.CreateInstance(type);
            method.Invoke(dialog, new object[] { this });
          }
        }
      }
    }

    #endregion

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

    private void InitializeComponent()
    {
      this.flowLayoutPanelFranquicias = new FlowLayoutPanel();
      this.botonConfiguracion30 = new GnBotonConfiguracion();
      this.flowLayoutPanelFranquicias.SuspendLayout();
      this.SuspendLayout();

      this.flowLayoutPanelFranquicias.AutoScroll = true;
      this.flowLayoutPanelFranquicias.Controls.Add(this.botonConfiguracion30);
      this.flowLayoutPanelFranquicias.Dock = DockStyle.Fill;
      this.flowLayoutPanelFranquicias.Location = new Point(0, 0);
      this.flowLayoutPanelFranquicias.Name = "flowLayoutPanelFranquicias";
      this.flowLayoutPanelFranquicias.Size = new Size(1050, 750);
      this.flowLayoutPanelFranquicias.TabIndex = 7;

      this.botonConfiguracion30.Descripcion = "Administra el enlace entre un franquiciado y la franquicia general.";
      this.botonConfiguracion30.Location = new Point(4, 4);
      this.botonConfiguracion30.Margin = new Padding(4);
      this.botonConfiguracion30.MinimumSize = new Size(30, 30);
      this.botonConfiguracion30.Name = "botonConfiguracion30";
      this.botonConfiguracion30.Size = new Size(500, 80);
      this.botonConfiguracion30.Svg = SvgFile.GetFrom("Franquicias", global::ValdaRio.Properties.Resources.Franquicias);
      this.botonConfiguracion30.TabIndex = 0;
      this.botonConfiguracion30.Titulo = "Franquicia";
      this.botonConfiguracion30.Click += new EventHandler(this.botonConfiguracion30_Click);

      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.flowLayoutPanelFranquicias);
      this.Margin = new Padding(5, 6, 5, 6);
      this.Name = "PanelFranquicias";
      this.Size = new Size(1050, 750);
      this.flowLayoutPanelFranquicias.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
