using System.IO;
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
    }
}
