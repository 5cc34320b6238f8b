/*
 * Exports the theory list of exam 4101 to Excel for province 3. Prepara seeds the province, a
 * report entry naming ListadoTeoricoAlicante.xlsm, section fields, and three candidates: two of
 * type "N" and one of type "R". Plantilla writes a workbook with only the Autoescuela and
 * Solicitud sheets as the template. The test presses the Excel export and then checks the file
 * name and specific cells with ClosedXML.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using addonReportes;
using ClosedXML.Excel;
using RalriRia.Combos;
using DatosCompartidos;
using Tests.addonAccesoManual;
using WSCliente;
using Xunit;

namespace Tests.addonReportes
{
    /// <summary>
    /// Exportación a Excel de la lista teórica para la DGT (plantilla de Alicante) con el Excel de
    /// stubs/MicrosoftOfficeInteropExcel y el servidor de stubs/WsStandIn.
    /// </summary>
    [Collection("WsStandIn")]
    public class ReportesPersonalizadosTests
    {
        private const int ExaId = 4101, ProId = 3;

        private static void Prepara()
        {
            WsStandIn.Almacen almacen = Tests.DatosCompartidos.Servidor.Arranca();
            if (!WsStandIn.Almacen.PorClave(almacen.Tabla("Examenes"), ExaId.ToString()).Any())
            {
                almacen.Agrega("Provincias", "ProId", ProId, "ProNombre", "Alacant", "ProActivo", true);
                almacen.Agrega("ReportesProvincias", "RprId", 1, "RprProId", ProId, "RprNombre", "Listado teórico", "RprFichero", "ListadoTeoricoAlicante.xlsm");
                // Edits the existing seed section 1 instead of adding a new one.
                DataRow seccion = WsStandIn.Almacen.PorClave(almacen.Tabla("Secciones"), "1").Single();
                WsStandIn.Almacen.Asigna(seccion, "Seccion", "1", typeof(string));
                // The "A 0012" expected below, both in the file name and in Autoescuela D4, is
                // what the test expects the export to produce from these section values.
                WsStandIn.Almacen.Asigna(seccion, "SecNAuto", "A12", typeof(string));
                WsStandIn.Almacen.Asigna(seccion, "SecDC", "7", typeof(string));
                almacen.Agrega("Examenes", "ExaId", ExaId, "ExaFecha", new DateTime(2026, 3, 9, 9, 0, 0), "ExaTMCId", 1);
                // Candidates 4101 and 4102 are type "N"; 4103 is type "R" and lands in a separate
                // block.
                Convoca(almacen, 4101, "12345678Z", "Ana", "Ruiz", "N");
                Convoca(almacen, 4102, "87654321X", "Luis", "Gil", "N");
                Convoca(almacen, 4103, "11111111H", "Eva", "Sanz", "R");
            }
            AuthHeader.Seccion = "1";
        }

        private static void Convoca(WsStandIn.Almacen almacen, int aluId, string dni, string nombre, string apellido, string tipo)
        {
            // AluApellido2 is empty, so each expected row has just three parts.
            almacen.Agrega("Alumnos", "AluId", aluId, "AluDni", dni, "AluNombre", nombre, "AluNombreUnico", nombre, "AluApellido1", apellido,
                "AluApellido2", "", "AluSexo", "M", "AluPermiso", "B", "AluActivo", true);
            // Every candidate gets its own TasId, e.g. "T4101".
            almacen.Agrega("ExamenAlumnos", "ExAExaId", ExaId, "ExAAluId", aluId, "ExAPrfId", 1, "ExASecId", 1, "ExATExp", tipo, "TasId", "T" + aluId);
        }

        /// <summary>La plantilla de Alicante: el libro con las hojas que rellena la exportación.</summary>
        private static void Plantilla(string carpetaFrx)
        {
            // The workbook only needs the two sheet names the export writes into.
            Directory.CreateDirectory(carpetaFrx);
            using (var libro = new XLWorkbook())
            {
                libro.AddWorksheet("Autoescuela");
                libro.AddWorksheet("Solicitud");
                libro.SaveAs(Path.Combine(carpetaFrx, "ListadoTeoricoAlicante.xlsm"));
            }
        }

        [Fact]
        public void LaExportacionTeoricaEscribeUnLibroConLosConvocados()
        {
            Prepara();
            string config = Path.Combine(Path.GetTempPath(), "config_" + Guid.NewGuid().ToString("N"));
            string destino = Path.Combine(config, "destino");
            Directory.CreateDirectory(destino);
            Plantilla(Path.Combine(config, "Frx"));
            Aplicacion.ConfigPath = config;

            var form = new ReportesPersonalizados();
            using (var avisos = new Avisos())
            using (var carpeta = global::Tests.addonADR.Pantalla.ContestaCarpeta(destino))
            {
                Exception error = null;
                form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        ((GnComboBox)form.Controls.Find("cmbProvincia", true)[0]).SelectedValue = ProId;
                        ((ToolStrip)form.Controls.Find("gnToolStrip1", true)[0]).Items["toolStripExpExcel"].PerformClick();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    form.Close();
                }));
                // Unlike the circulation test, only the province is chosen; no report combo is
                // set.
                form.CargaDatos(new[] { ExaId, 0, 1, 1 });
                if (error != null) throw error;
                Assert.Equal(new[] { "Documentos exportados" }, avisos.Textos);
            }

            string fichero = Directory.GetFiles(destino).Single();
            // The whole file name must match, including the "#1" suffix.
            Assert.Equal("TEORIA - A 0012-01 - #1.xlsm", Path.GetFileName(fichero));
            using (var libro = new XLWorkbook(fichero))
            {
                var solicitud = libro.Worksheet("Solicitud");
                // B6 holds the exam date without its 9:00 time.
                Assert.Equal(new DateTime(2026, 3, 9), solicitud.Cell(6, 2).GetDateTime());
                // Rows 17–19, columns C–E: the two "N" candidates fill 17 and 18. Row 19 must be
                // empty, because Trim reduces its "  " to "".
                Assert.Equal(new[] { "12345678Z Ana Ruiz", "87654321X Luis Gil", "" },
                    Enumerable.Range(17, 3).Select(f => (solicitud.Cell(f, 3).GetString() + " " + solicitud.Cell(f, 4).GetString() + " " + solicitud.Cell(f, 5).GetString()).Trim()));
                // The "R" candidate appears at row 36 instead of following the "N" rows.
                Assert.Equal("11111111H Eva Sanz", solicitud.Cell(36, 3).GetString() + " " + solicitud.Cell(36, 4).GetString() + " " + solicitud.Cell(36, 5).GetString());
                Assert.Equal("A 0012", libro.Worksheet("Autoescuela").Cell(4, 4).GetString());
            }
            // Cleanup runs only if every assertion passed.
            Directory.Delete(config, true);
        }
    }
}
