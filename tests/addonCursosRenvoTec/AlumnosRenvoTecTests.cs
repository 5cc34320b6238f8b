/*
 * Tests of the RenvoTec course screens, run against the WsStandIn store. Each form test starts a
 * session, seeds rows with Almacen.Agrega, and hands a form to Pantalla.Abre. Abre shows the form
 * as a dialog, runs the lambda once it is visible, then closes it. The test then checks what the
 * form read or saved. Avisos answers every ShowWarning with OK and records its text, and it also
 * records unhandled-exception dialogs, so an empty Textos means neither appeared. The last test
 * uses the combo control alone, with no session or form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using addonCursosRenvoTec;
using Tests.addonAccesoManual;
using Tests.addonADR;
using WSCliente.WSCursosRenvoTec;
using Xunit;

namespace Tests.addonCursosRenvoTec
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel with each other, so these tests never
    /// drive forms or the store at the same time as the other classes in the WsStandIn collection.
    /// </summary>
    [Collection("WsStandIn")]
    public class AlumnosRenvoTecTests
    {
        [Fact]
        public void LosAlumnosInscritosYSuEstadoSeVenAlVolverAlCurso()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            // Course 1301 has 5 places and runs from today to a week later.
            almacen.Agrega("Cursos", "CurId", 1301, "CurTipo", "RenvoTec", "CurEstado", "Preparando", "CurActivo", true, "CurNumPlazas", 5, "CurTipoCurso", 1,
                "CurFechaInicio", DateTime.Today, "CurFechaFin", DateTime.Today.AddDays(7));
            almacen.Agrega("Alumnos", "AluId", 1301, "AluNombre", "Rosa", "AluApellido1", "Prieto", "AluNAlumno", "7", "AluActivo", true);
            almacen.Agrega("Alumnos", "AluId", 1302, "AluNombre", "Juan", "AluApellido1", "Olmo", "AluNAlumno", "8", "AluActivo", true);
            // The form gets this object built by hand, not one read from the store; Id and CurId
            // are both 1301.
            CursoRenvoTec curso = new CursoRenvoTec { Id = 1301, CurId = 1301, Estado = "Preparando" };
            CursoAlumno[] alumnos = null;
            using (var avisos = new Avisos())
            {
                // The final assertion expects exactly the two students seeded above, 1301 and
                // 1302, to belong to the course.
                using (new AlumnosCursoADRTests.Elegidos(1301, 1302))
                {
                    Pantalla.Abre(new ComunicacionInicial(curso), f =>
                    {
                        Pantalla.Llama(f, "btnAlumnos_Click");
                        Pantalla.Llama(f, "btnAlumnos_Click");
                        // Row 0 is the one whose state the dialog below changes; the final
                        // assertion expects Rosa (1301) to end with state 1 and Juan with 0.
                        Pantalla.Control<DataGridView>(f, "dataGridViewAlumnos").Rows[0].Selected = true;
                        // The timer starts before the dropdown handler is called, so its tick,
                        // running in the message loop while SetEstadoAlumno is shown, can find
                        // that window and answer it.
                        using (Timer dialogo = new Timer { Interval = 50 })
                        {
                            dialogo.Tick += (s, e) =>
                            {
                                SetEstadoAlumno estado = Application.OpenForms.OfType<SetEstadoAlumno>().FirstOrDefault();
                                if (estado == null) return;
                                // Stopping first keeps a later tick from answering the same window
                                // again while Aceptar is being handled.
                                dialogo.Stop();
                                // Index 1 of cmbEstado is the state that appears as 1 in the final
                                // assertion.
                                Pantalla.Control<ComboBox>(estado, "cmbEstado").SelectedIndex = 1;
                                Pantalla.Llama(estado, "btnAceptar_Click");
                            };
                            dialogo.Start();
                            Pantalla.Llama(f, "toolStripDropDownButton1_Click");
                        }
                    });
                }
                // A second, fresh ComunicacionInicial only reads Curso.Alumnos, so the check sees
                // what a newly opened form loads, not what the first form kept in memory.
                Pantalla.Abre(new ComunicacionInicial(curso), f => alumnos = ((ComunicacionInicial)f).Curso.Alumnos);
                Assert.Equal(new string[0], avisos.Textos);
            }

            // Each student is written as "AluId AluNAlumno AluNombre Estado"; for Rosa that is
            // "1301 7 Rosa 1".
            Assert.Equal(new[] { "1301 7 Rosa 1", "1302 8 Juan 0" }, alumnos.Select(a => a.AluId + " " + a.AluNAlumno + " " + a.AluNombre + " " + a.Estado));
        }

        [Fact]
        public void LaClaseAnadidaConSuProfesorSaleEnElDia()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            almacen.Agrega("Cursos", "CurId", 1311, "CurTipo", "RenvoTec", "CurEstado", "Preparando", "CurActivo", true, "CurNumPlazas", 5, "CurTipoCurso", 1,
                "CurFechaInicio", DateTime.Today, "CurFechaFin", DateTime.Today.AddDays(7));
            almacen.Agrega("Profesores", "PrfId", 1311, "PrfNombre", "Irene", "PrfApellido1", "Soto", "PrfActivo", true);
            // CursosProfesores links professor 1311 to course 1311, so the service detail read
            // next includes Irene Soto as a teacher.
            almacen.Agrega("CursosProfesores", "CupId", 1311, "CupCurId", 1311, "CupPrfId", 1311);
            // The course comes from the client service, not from a hand-built object, so
            // CalendarioClases gets whatever getDetalleCurso returns for 1311.
            CursoRenvoTec curso = global::WSCliente.WS.Servicios.MyWSCursosRenvoTec.getDetalleCurso(1311);
            string[] horas = null;
            using (new Avisos())
            {
                Pantalla.Abre(new CalendarioClases(curso), f =>
                {
                    Pantalla.Control<global::RalriRia.TextBoxes.GnMaskedTextBox>(f, "txtDesde").Text = "16:00";
                    Pantalla.Control<global::RalriRia.TextBoxes.GnMaskedTextBox>(f, "txtHasta").Text = "18:00";
                    Pantalla.Llama(f, "btnAddClase_Click");
                    DataGridView grid = Pantalla.Control<DataGridView>(f, "dataGridView1");
                    // Messages are pumped for up to 10 s until the grid gets rows. If time runs
                    // out, horas stays empty and the assertion fails instead of hanging.
                    for (DateTime limite = DateTime.Now.AddSeconds(10); grid.Rows.Count == 0 && DateTime.Now < limite;) Application.DoEvents();
                    horas = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Hora"].FormattedValue + " " + r.Cells["Profesor"].FormattedValue).ToArray();
                });
            }

            // Exactly one row is expected, with the 16:00–18:00 range and the professor's name.
            Assert.Equal(new[] { "16:00 - 18:00 Irene Soto " }, horas);
        }

        [Fact]
        public void ElegirTodosEnElEstadoDelAlumnoNoSeLeeComoSinEvaluar()
        {
            // With OpcionTodos set, index 0 must give a null EstadoAlumno, not a real state, and
            // index 2 must give Apto.
            using (global::addonCursosRenvoTec.Controles.cboEstadoAlumno estado = new global::addonCursosRenvoTec.Controles.cboEstadoAlumno { OpcionTodos = true })
            {
                estado.SelectedIndex = 0;
                Assert.Null(estado.EstadoAlumno);
                estado.SelectedIndex = 2;
                Assert.Equal(global::addonCursosRenvoTec.Controles.EstadoAlumno.Apto, estado.EstadoAlumno);
            }
        }
    }
}
