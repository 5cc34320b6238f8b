/*
 * Writes a minimal FastReport template into a new folder under the temp path and loads it into an
 * FrxMaster. Pdf(false) must then write a PDF beside the template, with the template's base name,
 * and record that path as the only entry of listAdjuntos. The folder is deleted afterwards.
 */
using System.IO;
using global::ObdeTro.FastReportNet;
using Xunit;

namespace Tests.ObdeTro
{
    [Collection("WsStandIn")]
    public class FrxPdfTests
    {
        [Fact]
        public void UnReporteSeExportaAPdfEnUnaRutaDeLinux()
        {
            // A random subfolder keeps repeated runs from finding each other's template or PDF.
            string carpeta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(carpeta);
            string frx = Path.Combine(carpeta, "Listado.frx");
            File.WriteAllText(frx, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Report><ReportPage Name=\"Page1\"><ReportTitleBand Name=\"T\" Height=\"30\">" +
                                   "<TextObject Name=\"X\" Width=\"300\" Height=\"20\" Text=\"Listado\"/></ReportTitleBand></ReportPage></Report>\n");
            var frxMaster = new FrxMaster();
            frxMaster.report.Load(frx);
            frxMaster.Pdf(false);
            // The expected path is the template's path with its extension changed: .../Listado.frx
            // gives .../Listado.pdf.
            string pdf = Path.Combine(carpeta, "Listado.pdf");
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            Assert.Equal(new[] { pdf }, frxMaster.listAdjuntos);
            Directory.Delete(carpeta, true);
        }
    }
}
