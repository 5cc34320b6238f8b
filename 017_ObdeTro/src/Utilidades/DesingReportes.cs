using System;
using System.Windows.Forms;

namespace ObdeTro.Utilidades
{
    /// <summary>
    /// Opciones de diseño de un reporte ya preparado: diseñarlo, verlo o imprimirlo.
    /// </summary>
    public class DesingReportes : RalriRia.Formularios.GnFormBase
    {
        private readonly ClsReportes reporte;

        public DesingReportes(ClsReportes reporte)
        {
            this.reporte = reporte;
            // ClsReportes.Accion leaves the template of the report id unloaded for this screen: it is loaded here.
            if (reporte.Fichero == string.Empty) reporte.MyFrxMaster.CargaReporte("Frx\\" + reporte.NombreReporte + ".frx");
            var etiqueta = new Label { Dock = DockStyle.Top, Height = 40, Text = reporte.MyFrxMaster.report.FileName };
            var disenar = new Button { Text = "Diseñar", Dock = DockStyle.Top, AutoSize = true };
            var ver = new Button { Text = "Vista previa", Dock = DockStyle.Top, AutoSize = true };
            var imprimir = new Button { Text = "Imprimir", Dock = DockStyle.Top, AutoSize = true };
            disenar.Click += (s, e) => reporte.MyFrxMaster.DesignReport();
            ver.Click += (s, e) => reporte.MyFrxMaster.ShowReport();
            imprimir.Click += (s, e) => reporte.MyFrxMaster.PrintReport();
            Controls.Add(imprimir);
            Controls.Add(ver);
            Controls.Add(disenar);
            Controls.Add(etiqueta);
            Text = "Diseño de reportes";
            ClientSize = new System.Drawing.Size(400, 150);
        }
    }
}
