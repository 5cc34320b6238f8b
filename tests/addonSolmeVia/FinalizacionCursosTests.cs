/*
 * Tests of FinalizacionCursos, the window that marks students as apt and finishes a course. Each
 * test seeds its own course and student ids (1211, 1241, 1221, 1251), so they share no rows. Each
 * one drives the window through Pantalla and then checks the stored CuaP1 of each student and the
 * course's CurEstado. A student marked with btnApto is expected to end with CuaP1 1. An undecided
 * 2 keeps the course from being finished. Cancelling leaves the course untouched.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using solmeVia;
using Tests.addonAccesoManual;
using Tests.addonADR;
using Xunit;

namespace Tests.addonSolmeVia
{
    [Collection("WsStandIn")]
    public class FinalizacionCursosTests
    {
        [Fact]
        public void FinalizarGuardaLaNotaDeCadaAlumnoYCierraElCurso()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            // The course starts as Iniciado; the test expects it to become Finalizado.
            almacen.Agrega("Cursos", "CurId", 1211, "CurNombre", "CAP viajeros", "CurTicId", 2, "CurActivo", true, "CurEstado", "Iniciado");
            foreach (int aluId in new[] { 1211, 1212 })
            {
                almacen.Agrega("Alumnos", "AluId", aluId, "AluNombre", "Alumno " + aluId, "AluApellido1", "Vega", "AluActivo", true);
                // The CuaId is the student id, and no CuaP1 is given.
                almacen.Agrega("CursosAlumnos", "CuaId", aluId, "CuaCurId", 1211, "CuaAluId", aluId);
            }
            string[] alumnos = null;
            using (new Avisos())
            {
                // curid is set in the initializer, before Abre shows the window and it loads the
                // students.
                Pantalla.Abre(new FinalizacionCursos { curid = 1211 }, f =>
                {
                    DataGridView grid = Pantalla.Control<DataGridView>(f, "dgvAlumnos");
                    // Names are read before anything is changed, in grid row order.
                    alumnos = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["AluNombre"].Value.ToString()).ToArray();
                    // Only the first row is marked apt; the second is left as it is.
                    grid.Rows[0].Selected = true;
                    Pantalla.Llama(f, "btnApto_Click");
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                });
            }

            Assert.Equal(new[] { "Alumno 1211", "Alumno 1212" }, alumnos);
            // Sorting by CuaAluId fixes the order at 1211, 1212. The marked student is expected to
            // have 1 and the untouched one 0.
            Assert.Equal(new object[] { 1, 0 }, almacen.Tabla("CursosAlumnos").Select("CuaCurId = 1211", "CuaAluId").Select(r => r["CuaP1"]));
            // PorClave finds the course by its key "1211".
            Assert.Equal("Finalizado", WsStandIn.Almacen.PorClave(almacen.Tabla("Cursos"), "1211").Single()["CurEstado"]);
        }

        [Fact]
        public void ConUnAlumnoAunSinEvaluarElCursoNoSeFinaliza()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            almacen.Agrega("Cursos", "CurId", 1241, "CurNombre", "CAP viajeros", "CurTicId", 2, "CurActivo", true, "CurEstado", "Iniciado");
            foreach (int aluId in new[] { 1241, 1242 })
            {
                almacen.Agrega("Alumnos", "AluId", aluId, "AluNombre", "Alumno " + aluId, "AluApellido1", "Vega", "AluActivo", true);
                almacen.Agrega("CursosAlumnos", "CuaId", aluId, "CuaCurId", 1241, "CuaAluId", aluId, "CuaP1", 2);  // sin decidir
            }
            using (new Avisos())
                Pantalla.Abre(new FinalizacionCursos { curid = 1241 }, f =>
                {
                    Pantalla.Control<DataGridView>(f, "dgvAlumnos").Rows[0].Selected = true;
                    // As in the first test, only the first student is marked apt before Aceptar.
                    Pantalla.Llama(f, "btnApto_Click");
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                });

            // The apt mark is still expected to be saved, while the second student keeps the 2 it
            // was seeded with.
            Assert.Equal(new object[] { 1, 2 }, almacen.Tabla("CursosAlumnos").Select("CuaCurId = 1241", "CuaAluId").Select(r => r["CuaP1"]));
            // One undecided student is enough to leave the course Iniciado.
            Assert.Equal("Iniciado", WsStandIn.Almacen.PorClave(almacen.Tabla("Cursos"), "1241").Single()["CurEstado"]);
        }

        [Fact]
        public void OtroAlumnoElegidoSeMuestraYCancelarCierraLaVentana()
        {
            // No Avisos is used here, so a ShowWarning would stay open until Vigilante's 20 s
            // timer closes it and Abre throws TimeoutException.
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            almacen.Agrega("Cursos", "CurId", 1221, "CurNombre", "CAP mercancías", "CurTicId", 2, "CurActivo", true, "CurEstado", "Iniciado");
            foreach (int aluId in new[] { 1221, 1222 })
            {
                almacen.Agrega("Alumnos", "AluId", aluId, "AluNombre", "Alumno " + aluId, "AluApellido1", "Vega", "AluActivo", true);
                almacen.Agrega("CursosAlumnos", "CuaId", aluId, "CuaCurId", 1221, "CuaAluId", aluId);
            }
            string nombre = null;
            // As MecanicaCursos' Finalizar: the window shown as a dialog, then disposed once closed.
            using (FinalizacionCursos finalizacion = new FinalizacionCursos { curid = 1221 })
                Pantalla.Abre(finalizacion, f =>
                {
                    DataGridView grid = Pantalla.Control<DataGridView>(f, "dgvAlumnos");
                    grid.CurrentCell = grid.Rows[1].Cells["AluNombre"];  // as a click on the second student
                    // The label is read as a plain Control, since only its Text is needed; it
                    // should show the second student.
                    nombre = Pantalla.Control<Control>(f, "lblNombre").Text;
                    // Cancelar is expected to close the window without finishing the course.
                    Pantalla.Pulsa(f, "gnToolStripButtonCancelar1");
                });
            Assert.Equal("Alumno 1222", nombre);
            // The course is still Iniciado, so cancelling saved no state change.
            Assert.Equal("Iniciado", WsStandIn.Almacen.PorClave(almacen.Tabla("Cursos"), "1221").Single()["CurEstado"]);
        }

        [Fact]
        public void UnAlumnoYaAptoSeVeConSuNombre()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            almacen.Agrega("Cursos", "CurId", 1251, "CurNombre", "CAP viajeros", "CurTicId", 2, "CurActivo", true, "CurEstado", "Iniciado");
            almacen.Agrega("Alumnos", "AluId", 1251, "AluNombre", "Alumno 1251", "AluApellido1", "Vega", "AluActivo", true);
            // The student is seeded as already apt (CuaP1 1) before the window opens.
            almacen.Agrega("CursosAlumnos", "CuaId", 1251, "CuaCurId", 1251, "CuaAluId", 1251, "CuaP1", 1);
            object nombre = null;
            using (new Avisos())
                Pantalla.Abre(new FinalizacionCursos { curid = 1251 }, f =>
                    nombre = Pantalla.Control<DataGridView>(f, "dgvAlumnos").Rows[0].Cells["AluNombre"].FormattedValue);
            // FormattedValue, not the raw value, is compared, so this checks the name as the grid
            // shows it.
            Assert.Equal("Alumno 1251", nombre);
        }
    }
}
