/*
 * Seeds the Almacen returned by Sesion.Inicia, then runs a ClsReportes print with AccionReporte
 * set to None so nothing is shown. Each test then inspects either the DataSet the print built or
 * the text of the report exported to PDF. Impreso first copies the shipped template into the Frx
 * folder under FilesPath and runs the print while requiring that no ShowWarning opens. It then
 * exports MyFrxMaster.report to a temporary PDF and returns the file as text. Assertions search
 * for values inside parentheses, the form PDF literal strings take in the file.
 */
using System;
using System.Data;
using System.IO;
using global::ObdeTro;
using WsStandIn;
using Xunit;

namespace Tests.ObdeTro
{
    /// <summary>
    /// Prints whose tables come from their own web methods: an exam date's instructors, a letter's
    /// instructors and contract fields.
    /// </summary>
    [Collection("WsStandIn")]
    public class ImpresionesDatosTests
    {
        [Fact]
        public void LaFechaDeExamenImpresaSacaSusProfesores()
        {
            // Rows added to this Almacen are what the web calls made by the print read back.
            Almacen almacen = Sesion.Inicia();
            almacen.Agrega("Profesores", "PrfId", 1, "PrfNombre", "Pedro", "PrfApellido1", "Ruiz", "PrfApellido2", "Sanz", "PrfActivo", true);
            // The link row in ExamenProfesores ties professor 1, Pedro, to exam 1, so his names
            // must appear on the printed date.
            almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 3, "ExaJptId", 1, "ExaFecha", DateTime.Today, "ExaFPresentacion", new DateTime(2024, 3, 5), "ExaObs", "Pista norte");
            almacen.Agrega("ExamenProfesores", "EPrId", 1, "EPrExaId", 1, "EPrPrfId", 1);

            // AltaExamenes' Imprimir.
            string texto = Impreso("FExGeneral.frx", new ClsReportes(null) { AccionReporte = ClsReportes.AccionesReporte.None }, r => r.FechaExamen(1, 3));

            Assert.Contains("(Pista norte)", texto);
            Assert.Contains("(Pedro)", texto);
            Assert.Contains("(Sanz)", texto);
            // The presentation date is expected in the current culture's short date format.
            Assert.Contains("(" + new DateTime(2024, 3, 5).ToShortDateString() + ")", texto);
        }

        [Fact]
        public void LaCartaLlevaLosProfesoresDelAlumnoODeLaSeccionYLosCamposDelContrato()
        {
            Almacen almacen = Sesion.Inicia();
            almacen.Agrega("Profesores", "PrfId", 1, "PrfNombre", "Pedro", "PrfApellido1", "Ruiz", "PrfActivo", true);
            almacen.Agrega("Profesores", "PrfId", 2, "PrfNombre", "Eva", "PrfApellido1", "Gil", "PrfActivo", true);
            // The seeded section gets Eva as its practice instructor. The student below sets only
            // AluTeoricaPrfId, so ProfesorPracticas must be filled from the section.
            foreach (DataRow s in Almacen.PorClave(almacen.Tabla("Secciones"), Semilla.SecId.ToString())) s["SecPracticasPrfId"] = 2;
            almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluPermiso", "B", "AluSecID", Semilla.SecId, "AluActivo", true,
                "AluTipId", 1, "AluTarId", 1, "AluTaOId", 1, "AluTeoricaPrfId", 1);

            // Cartas e impresos: the student's letter, its tables without showing it.
            DataTable alumno = global::WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnosCompleto(1).Tables[0];
            DataSet carta = null;
            // The letter is built inside AlAbrirse for ShowWarning, and the result must be null:
            // building it may not show a warning.
            Assert.Null(global::Tests.addonADR.Pantalla.AlAbrirse<global::RalriRia.ShowControl.ShowWarning>(() =>
                carta = new ClsReportes(null) { AccionReporte = ClsReportes.AccionesReporte.None }.Carta(alumno, false, null, false)));

            Assert.Equal("Pedro", carta.Tables["ProfesorTeorica"].Rows[0]["PrfNombre"]);
            Assert.Equal("Eva", carta.Tables["ProfesorPracticas"].Rows[0]["PrfNombre"]);
            Assert.True(carta.Tables["ProfesorDirector"].Columns.Contains("PrfNombre"));
            DataRow contrato = carta.Tables["Contrato"].Rows[0];
            // The four name columns are joined so one assertion checks TipNombre, TarNombre,
            // TaONombre and PerNombre together.
            Assert.Equal("Normal General Normal B", contrato["TipNombre"] + " " + contrato["TarNombre"] + " " + contrato["TaONombre"] + " " + contrato["PerNombre"]);
        }

        [Fact]
        public void LaCartaImpresaSacaSuContratoYSusProfesores()
        {
            Almacen almacen = Sesion.Inicia();
            almacen.Agrega("Profesores", "PrfId", 1, "PrfNombre", "Pedro", "PrfApellido1", "Ruiz", "PrfActivo", true);
            almacen.Agrega("Profesores", "PrfId", 2, "PrfNombre", "Eva", "PrfApellido1", "Gil", "PrfActivo", true);
            // This student names both instructors, so Pedro and Gil come from the student's own
            // row.
            almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluPermiso", "B", "AluSecID", Semilla.SecId, "AluActivo", true,
                "AluTipId", 1, "AluTarId", 1, "AluTaOId", 1, "AluTeoricaPrfId", 1, "AluPracticasPrfId", 2);

            // Cartas' Imprimir with the general letter selected.
            DataTable alumno = global::WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnosCompleto(1).Tables[0];
            string texto = Impreso("CarGeneral.frx", new ClsReportes(null) { Fichero = "Frx\\CarGeneral.frx", AccionReporte = ClsReportes.AccionesReporte.None }, r => r.Carta(alumno, false));

            Assert.Contains("(General)", texto);
            Assert.Contains("(Pedro)", texto);
            Assert.Contains("(Gil)", texto);
        }

        /// <summary>The text of the PDF a print makes with its template shipped in Frx (as arranca.sh puts it); no warning may open.</summary>
        private static string Impreso(string plantilla, ClsReportes reporte, Action<ClsReportes> imprime)
        {
            // FilesPath uses backslashes. Swapping them for the platform separator makes the path
            // usable on Linux as well.
            string carpeta = Path.Combine(global::DatosCompartidos.Aplicacion.FilesPath.Replace('\\', Path.DirectorySeparatorChar), "Frx");
            Directory.CreateDirectory(carpeta);
            // Overwrite is true, so a copy left by an earlier run does not make File.Copy throw.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Frx", plantilla), Path.Combine(carpeta, plantilla), true);
            Assert.Null(global::Tests.addonADR.Pantalla.AlAbrirse<global::RalriRia.ShowControl.ShowWarning>(() => imprime(reporte)));
            string pdf = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            // The report held by MyFrxMaster after the print is exported to a random temp file,
            // which is deleted once read.
            reporte.MyFrxMaster.report.Export(new FastReport.Export.Pdf.PDFExport(), pdf);
            string texto = File.ReadAllText(pdf, System.Text.Encoding.GetEncoding(28591));
            File.Delete(pdf);
            return texto;
        }
    }
}
