/*
 * Writes a template into the Frx folder under FilesPath, with an Alumnos data band and a [Seccion]
 * title, then drives ClsReportes. Columns matching *Id are dropped, AluNombre is renamed to
 * Nombre, and the table and the Seccion variable are registered. Accion with None then prepares
 * the report without showing it. The exported PDF must show the title and both names, and the
 * caller's DataTable must keep its columns.
 */
using System.Data;
using System.IO;
using global::ObdeTro;
using Xunit;

namespace Tests.ObdeTro
{
    public class ReportesTests
    {
        private const string Plantilla =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
            "<Report ReportInfo.Name=\"Listado\">\n" +
            "  <Dictionary><TableDataSource Name=\"Alumnos\" ReferenceName=\"Data.Alumnos\"/></Dictionary>\n" +
            "  <ReportPage Name=\"Page1\" PaperWidth=\"210\" PaperHeight=\"297\">\n" +
            "    <ReportTitleBand Name=\"Titulo\" Height=\"30\"><TextObject Name=\"T\" Width=\"300\" Height=\"20\" Text=\"Alumnos de [Seccion]\"/></ReportTitleBand>\n" +
            "    <DataBand Name=\"Datos\" DataSource=\"Alumnos\" Height=\"20\">\n" +
            "      <TextObject Name=\"N\" Width=\"200\" Height=\"18\" Text=\"[Alumnos.Nombre] [Alumnos.AluId]\"/>\n" +
            "    </DataBand>\n" +
            "  </ReportPage>\n" +
            "</Report>\n";

        [Fact]
        public void UnReporteSePreparaConLasTablasYSeExportaAPdf()
        {
            string carpeta = Path.Combine(global::DatosCompartidos.Aplicacion.FilesPath.Replace('\\', Path.DirectorySeparatorChar), "Frx");
            Directory.CreateDirectory(carpeta);
            string frx = Path.Combine(carpeta, "PruebaListado.frx");
            File.WriteAllText(frx, Plantilla);
            var alumnos = new DataTable();
            alumnos.Columns.Add("AluId", typeof(int));
            alumnos.Columns.Add("AluNombre", typeof(string));
            alumnos.Rows.Add(7, "Ana Pérez");
            alumnos.Rows.Add(8, "Luis Gil");

            var reporte = new ClsReportes(null) { Fichero = "Frx\\PruebaListado.frx" };
            // The filters are set before AgregaTabla. The expected "(Ana Pérez )" below, with its
            // trailing space, shows that [Alumnos.AluId] printed empty once AluId was dropped.
            reporte.MyFrxMaster.delCampo("*Id");
            reporte.MyFrxMaster.RenCampo("AluNombre", "Nombre");
            reporte.AgregaTabla("Alumnos", alumnos);
            reporte.MyFrxMaster.SetVariable("Seccion", "Sede central");
            reporte.Accion(false, ClsReportes.AccionesReporte.None);
            // The template can go once Accion has run, because the export below uses the report
            // already held by MyFrxMaster.
            File.Delete(frx);

            string pdf = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            reporte.MyFrxMaster.report.Export(new FastReport.Export.Pdf.PDFExport(), pdf);
            string texto = File.ReadAllText(pdf, System.Text.Encoding.GetEncoding(28591));
            File.Delete(pdf);

            Assert.StartsWith("%PDF", texto);
            Assert.Contains("(Alumnos de Sede central)", texto);
            Assert.Contains("(Ana Pérez )", texto);
            Assert.Contains("(Luis Gil )", texto);
            // alumnos still has both columns, so the drop and the rename did not change the
            // caller's table.
            Assert.Equal(2, alumnos.Columns.Count);
        }
    }
}
