/*
 * Checks the circulation list export for exam 4201. The test seeds one teacher, one vehicle and
 * two students, copies the shipped .ots template into a temporary config folder, and drives
 * ReportesPersonalizados to export with province 28 and report 1. It then opens the single
 * produced file as a zip and searches content.xml for each student's name and the plate.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using addonReportes;
using DatosCompartidos;
using Ionic.Zip;
using RalriRia.Combos;
using Tests.addonAccesoManual;
using WSCliente;
using Xunit;

namespace Tests.addonReportes
{
    /// <summary>La relación de circulación de una convocatoria (plantilla de LibreOffice de Madrid) con el servidor de stubs/WsStandIn.</summary>
    [Collection("WsStandIn")]
    public class RelacionCirculacionTests
    {
        /// <summary>
        /// The exam, teacher and vehicle share id 4201.
        /// </summary>
        private const int ExaId = 4201, PrfId = 4201, VehId = 4201;

        [Fact]
        public void LaRelacionDeCirculacionEscribeLosConvocadosEnLaPlantilla()
        {
            WsStandIn.Almacen almacen = Tests.DatosCompartidos.Servidor.Arranca();
            // Seeding is guarded by the exam row because the store outlives the test.
            if (!WsStandIn.Almacen.PorClave(almacen.Tabla("Examenes"), ExaId.ToString()).Any())
            {
                almacen.Agrega("Examenes", "ExaId", ExaId, "ExaFecha", new DateTime(2026, 3, 10, 9, 0, 0), "ExaTMCId", 3);
                almacen.Agrega("Profesores", "PrfId", PrfId, "PrfNombre", "Rosa", "PrfApellido1", "Mar", "PrfDNI", "12345678Z", "PrfActivo", true);
                almacen.Agrega("Vehiculos", "VehId", VehId, "VehMatricula", "1234BCD", "VehActivo", true);
                almacen.Agrega("ProfesorVehiculos", "PrVId", 4201, "PrVPrfId", PrfId, "PrVVehId", VehId);
                almacen.Agrega("ExamenProfesores", "EPrId", 4201, "EPrExaId", ExaId, "EPrPrfId", PrfId);
                foreach (int aluId in new[] { 4201, 4202 })
                {
                    // AluApellidosNombre is the text later expected in content.xml, e.g. "N4201,
                    // Alumno".
                    almacen.Agrega("Alumnos", "AluId", aluId, "AluDni", aluId + "000X", "AluNombre", "Alumno", "AluApellido1", "N" + aluId, "AluApellidosNombre", "N" + aluId + ", Alumno",
                        "AluPermiso", "B", "AluSecId", 1, "AluActivo", true);
                    // Both students use the same teacher, vehicle and section 1.
                    almacen.Agrega("ExamenAlumnos", "ExAExaId", ExaId, "ExAAluId", aluId, "ExAPrfId", PrfId, "ExAVehId", VehId, "ExASecId", 1, "ExATExp", "N");
                }
            }
            // Section "1" matches the seeded AluSecId and ExASecId.
            AuthHeader.Seccion = "1";
            string config = Path.Combine(Path.GetTempPath(), "config_" + Guid.NewGuid().ToString("N"));
            string destino = Path.Combine(config, "destino");
            Directory.CreateDirectory(destino);
            Directory.CreateDirectory(Path.Combine(config, "Frx"));
            // La plantilla que se entrega con el programa (018_ValdaRio/Frx).
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Frx", "RELACIÓN CIRCULACIÓN.ots"), Path.Combine(config, "Frx", "RELACIÓN CIRCULACIÓN.ots"));
            // ConfigPath points at the temporary folder whose Frx subfolder now holds the
            // template.
            Aplicacion.ConfigPath = config;

            var form = new ReportesPersonalizados();
            using (var avisos = new Avisos())
            using (var carpeta = global::Tests.addonADR.Pantalla.ContestaCarpeta(destino))
            {
                Exception error = null;
                // Same pattern as elsewhere: the selections and the export click run after Shown,
                // and Close always runs so the test does not block.
                form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        ((GnComboBox)form.Controls.Find("cmbProvincia", true)[0]).SelectedValue = 28;
                        ((GnComboBox)form.Controls.Find("cmbReporte", true)[0]).SelectedValue = 1;
                        ((ToolStrip)form.Controls.Find("gnToolStrip1", true)[0]).Items["toolStripExportOts"].PerformClick();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    form.Close();
                }));
                // The Shown handler is attached before CargaDatos, and the error check right after
                // it assumes the form has been shown and closed by then. The third value, 3,
                // matches the exam's ExaTMCId.
                form.CargaDatos(new[] { ExaId, PrfId, 3, 1 });
                if (error != null) throw error;
                // Contains rather than Equal, so other messages may appear as well.
                Assert.Contains("Documentos exportados correctamente", avisos.Textos);
            }

            // The export must leave exactly one file in destino.
            string fichero = Directory.GetFiles(destino).Single();
            string contenido;
            // An OpenDocument file is a zip archive whose body text is in content.xml.
            using (var zip = ZipFile.Read(fichero))
            using (var lector = new StreamReader(zip["content.xml"].OpenReader()))
            {
                contenido = lector.ReadToEnd();
            }
            // The folder is deleted before the assertions so it is removed even when one of them
            // fails.
            Directory.Delete(config, true);
            Assert.Contains("<text:p>N4201, Alumno</text:p>", contenido);
            Assert.Contains("<text:p>N4202, Alumno</text:p>", contenido);
            Assert.Contains("<text:p>1234BCD</text:p>", contenido);
        }
    }
}
