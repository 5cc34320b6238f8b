/*
 * Checks the transport export of one course end to end. It seeds course 1231 with two students and
 * two teachers, gives each teacher a different module code, writes minimal DTDs into a temporary
 * folder and points the UDA and UDP settings at them. It then selects the course in
 * MecanicaCursos, presses the transport export, and reads both generated XML files from a second
 * temporary folder. The settings must be written before the button is pressed. The files must be
 * read before their folder is deleted.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DatosCompartidos;
using solmeVia;
using Tests.addonAccesoManual;
using Tests.addonADR;
using Xunit;

namespace Tests.addonSolmeVia
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, so these tests do not race on the
    /// shared seeded store or the settings.
    /// </summary>
    [Collection("WsStandIn")]
    public class ExportacionTransporteTests
    {
        [Fact]
        public void LaExportacionATransporteEscribeAlumnosYProfesoresValidados()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            almacen.Agrega("Cursos", "CurId", 1231, "CurNombre", "CAP transporte", "CurTicId", 1, "CurActivo", true, "CurEstado", "Iniciado",
                "CurFechaInicio", DateTime.Today, "CurFechaFin", DateTime.Today.AddDays(30));
            foreach (int id in new[] { 1231, 1232 })
            {
                // The DNI is built from the id, so 1231 gives "12310000Z", which is the text the
                // asserts look for in alumnos.xml.
                almacen.Agrega("Alumnos", "AluId", id, "AluNombre", "Alumno " + id, "AluApellido1", "Rey", "AluDNI", id + "0000Z", "AluActivo", true,
                    "AluFNaci", new DateTime(1990, 1, 1), "AluLugarNaci", "España", "AluProId", 28, "AluPueblo", "Madrid", "AluLocalidad", "Madrid", "AluDomicilio", "Sol");
                almacen.Agrega("CursosAlumnos", "CuaId", id, "CuaCurId", 1231, "CuaAluId", id);
                almacen.Agrega("Profesores", "PrfId", id, "PrfNombre", "Profesor " + id, "PrfApellido1", "Gil", "PrfDNI", id + "1111Z", "PrfActivo", true);
                // Teacher 1231 teaches M1 and teacher 1232 teaches M2, so each module has exactly
                // one teacher.
                almacen.Agrega("CursosProfesores", "CupId", id, "CupCurId", 1231, "CupPrfId", id, "CupTipoClase", id == 1231 ? "M1" : "M2");
            }
            // Las DTD del organismo se leen de la dirección que dan UDA y UDP; sin red, una copia local.
            string destino = Path.Combine(Path.GetTempPath(), "cap_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(destino);
            // Both folders get a GUID name so that repeated or concurrent runs never share files.
            string dtd = Path.Combine(Path.GetTempPath(), "dtd_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dtd);
            File.WriteAllText(Path.Combine(dtd, "alumnos.dtd"), Dtd("alumnos alumno dni nombre apellidos fnacimiento pais provincia municipio poblacion domicilio cdpostal telefono movil fax email num_licencia LOPD permisos permiso periodos periodo motivo",
                "LOPD valor", "permiso fCaducidad", "permiso fExpedicion", "permiso tipo", "periodo imparte", "periodo numero", "motivo valor"));
            File.WriteAllText(Path.Combine(dtd, "profesores.dtd"), Dtd("modulos modulo profesores profesor nombre apellidos periodo", "modulo codigo", "profesor dni"));
            ParametrosConfig.setConfig("UDA", Path.Combine(dtd, "alumnos.dtd"));
            ParametrosConfig.setConfig("UDP", Path.Combine(dtd, "profesores.dtd"));
            // The notices collected here are checked for the success message, and destino is given
            // as the folder for the export to write into.
            using (var avisos = new Avisos())
            using (var carpeta = global::Tests.addonADR.Pantalla.ContestaCarpeta(destino))
            {
                Pantalla.Abre(new MecanicaCursos(), f =>
                {
                    DataGridView cursos = Pantalla.Control<DataGridView>(f, "dgvCursos");
                    // Single throws unless exactly one grid row has CurId2 equal to 1231, so a
                    // missing or duplicated course fails here.
                    cursos.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["CurId2"].Value) == 1231).Selected = true;
                    Pantalla.Pulsa(f, "toolStripExportTransporte");
                });
                Assert.Contains("Reportes generados correctamente", avisos.Textos);
            }
            // Both files are read into memory first, because the recursive deletes below remove
            // them.
            string alumnos = File.ReadAllText(Path.Combine(destino, "alumnos.xml")), profesores = File.ReadAllText(Path.Combine(destino, "profesores.xml"));
            Directory.Delete(destino, true);
            Directory.Delete(dtd, true);
            Assert.Contains("<dni>12310000Z</dni>", alumnos);
            Assert.Contains("<dni>12320000Z</dni>", alumnos);
            Assert.Contains("<modulo codigo=\"M1\">", profesores);
            Assert.Contains("<modulo codigo=\"M2\">", profesores);  // the last module, with one instructor
        }

        /// <summary>
        /// Builds a permissive DTD. Each space-separated name becomes an ANY element, and each
        /// "element attribute" pair becomes an optional CDATA attribute. For example, Dtd("a b a",
        /// "a x") gives ELEMENT lines for a and b, then ATTLIST a x CDATA #IMPLIED.
        /// </summary>
        private static string Dtd(string elementos, params string[] atributos)
        {
            // Distinct drops repeated names, because XML does not allow an element to be declared
            // twice.
            return string.Concat(elementos.Split(' ').Distinct().Select(n => "<!ELEMENT " + n + " ANY>\n"))
                + string.Concat(atributos.Select(a => "<!ATTLIST " + a + " CDATA #IMPLIED>\n"));
        }
    }
}
