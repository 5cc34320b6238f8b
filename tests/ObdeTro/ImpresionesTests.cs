using System.Data;
using System.IO;
using System.Linq;
using global::ObdeTro;
using WsStandIn;
using Xunit;

namespace Tests.ObdeTro
{
    /// <summary>
    /// A screen's print through ClsReportes against the stand-in: the report settings of its id give the template
    /// shipped with the program (put under FilesPath\Frx, as arranca.sh does), filled with the screen's data.
    /// </summary>
    [Collection("WsStandIn")]
    public class ImpresionesTests
    {
        [Fact]
        public void ElListadoDeVehiculosSaleEnPdfConSusFilas()
        {
            Almacen almacen = Sesion.Inicia();
            almacen.Agrega("Vehiculos", "VehId", 1, "VehMatricula", "1234BCD", "VehMarca", "Seat", "VehActivo", true);
            string carpeta = Path.Combine(global::DatosCompartidos.Aplicacion.FilesPath.Replace('\\', Path.DirectorySeparatorChar), "Frx");
            Directory.CreateDirectory(carpeta);
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Frx", "VesGeneral.frx"), Path.Combine(carpeta, "VesGeneral.frx"), true);

            // BusquedaVehiculos prints through Vehiculos(activo); the action None leaves the loaded report to export.
            // No warning may open (no settings for the id, no template).
            var reporte = new ClsReportes(null) { AccionReporte = ClsReportes.AccionesReporte.None };
            Assert.Null(global::Tests.addonADR.Pantalla.AlAbrirse<global::RalriRia.ShowControl.ShowWarning>(() => reporte.Vehiculos(0)));
            string pdf = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            reporte.MyFrxMaster.report.Export(new FastReport.Export.Pdf.PDFExport(), pdf);
            string texto = File.ReadAllText(pdf, System.Text.Encoding.GetEncoding(28591));
            File.Delete(pdf);

            Assert.Contains("(Sede central)", texto);
            Assert.Contains("(1234BCD)", texto);
            Assert.Contains("(Seat)", texto);
        }

        [Fact]
        public void LaConfiguracionDeImpresionAbreLaPlantillaDelReporte()
        {
            Sesion.Inicia();
            string carpeta = Path.Combine(global::DatosCompartidos.Aplicacion.FilesPath.Replace('\\', Path.DirectorySeparatorChar), "Frx");
            Directory.CreateDirectory(carpeta);
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Frx", "VesGeneral.frx"), Path.Combine(carpeta, "VesGeneral.frx"), true);

            // As Imprimir › Configuración impresión (its Tag "Diseño") does: the action Configuraciones opens DesingReportes
            // on the template the report id's settings give.
            var reporte = new ClsReportes(null) { AccionReporte = ClsReportes.AccionesReporte.Configuraciones };
            Assert.NotNull(global::Tests.addonADR.Pantalla.AlAbrirse<global::ObdeTro.Utilidades.DesingReportes>(() => reporte.Vehiculos(0)));
            Assert.EndsWith("VesGeneral.frx", reporte.MyFrxMaster.report.FileName);
        }

        [Fact]
        public void LosBotonesDeLaConfiguracionDeImpresionCabenSuTexto()
        {
            // Mono draws a button's text inside its bounds less 4 px a side, and none of it when the line doesn't fit there.
            using (var f = new global::ObdeTro.Utilidades.DesingReportes(new ClsReportes(null) { Fichero = "VesGeneral.frx" }))
            {
                f.Show();
                foreach (var boton in f.Controls.OfType<System.Windows.Forms.Button>())
                    Assert.True(boton.Height - 8 >= System.Windows.Forms.TextRenderer.MeasureText(boton.Text, boton.Font).Height, boton.Text);
            }
        }

        [Fact]
        public void UnaCopiaPersonalizadaSeGuardaEnElServidorYSeRecuperaConSuNombre()
        {
            Sesion.Inicia();
            // As Cartas' Copiar does: a new custom report of the id, its file uploaded from the local cache.
            int id = global::WSCliente.WS.Servicios.MyWSUtilidades.insertReportesPersonal("Car", "Carta de bienvenida");
            string local = CacheReportes.GetNombreFichero(id, "Car").Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(Path.GetDirectoryName(local));
            File.WriteAllText(local, "<Report ReportInfo.Name=\"Bienvenida\"/>");
            CacheReportes.SetFichero(id, "Car");
            File.Delete(local);

            var lista = global::WSCliente.WS.Servicios.MyWSUtilidades.getDataSetReportesPersonal(0, "Car").Tables[0];
            Assert.Contains(lista.Rows.Cast<DataRow>(), r => (int)r["RPeId"] == id && (string)r["RPeNombre"] == "Carta de bienvenida");
            // The cached file is gone, so the template comes back from the server.
            CacheReportes.GetFichero(id, "Car");
            Assert.Equal("<Report ReportInfo.Name=\"Bienvenida\"/>", File.ReadAllText(local));
            File.Delete(local);
        }
    }
}
