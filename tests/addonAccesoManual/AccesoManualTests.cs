/*
 * Tests the manual access form on one class of a seeded course. Prepara makes sure a student, a
 * class and an enrolment exist, and clears the class's earlier accesses. EligeYAcepta shows the
 * form modally, then selects the first student and presses Aceptar from inside the form's own
 * message loop. The tests check the stored entry and that a second entry is refused.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using addonAccesoManual;
using WSCliente;
using Xunit;

namespace Tests.addonAccesoManual
{
    [Collection("WsStandIn")]
    public class AccesoManualTests
    {
        /// <summary>
        /// One number serves as the course, class, enrolment and student id. For example, the class
        /// row has CucCurId equal to CucId.
        /// </summary>
        private const int CucId = 3101, AluId = 3101;

        private static WsStandIn.Almacen Prepara()
        {
            WsStandIn.Almacen almacen = Tests.DatosCompartidos.Servidor.Arranca();
            // Rows are added only when the student is missing, since Arranca can return a store
            // that already holds them. The accesses are cleared every time, so each test starts
            // with none for this class.
            if (!WsStandIn.Almacen.PorClave(almacen.Tabla("Alumnos"), AluId.ToString()).Any())
            {
                almacen.Agrega("Alumnos", "AluId", AluId, "AluNombre", "Ana", "AluApellido1", "Ruiz", "AluApellido2", "Gil", "AluActivo", true);
                almacen.Agrega("CursosClases", "CucId", CucId, "CucCurId", CucId);
                almacen.Agrega("CursosAlumnos", "CuaId", CucId, "CuaCurId", CucId, "CuaAluId", AluId);
            }
            DataTable accesos = almacen.Tabla("AccesosCursos");
            foreach (DataRow r in accesos.Select("AcuCucId = " + CucId)) accesos.Rows.Remove(r);
            // The user id is set directly because no sign-in happens here.
            AuthHeader.UserId = 1;
            return almacen;
        }

        /// <summary>Abre el formulario, elige el primer alumno de la lista y pulsa Aceptar.</summary>
        private static AccesoManual EligeYAcepta(Avisos avisos)
        {
            var form = new AccesoManual(CucId, true, "H");
            Exception error = null;
            // ShowDialog blocks, so the work is queued with BeginInvoke from Shown. It then runs
            // inside the dialog's loop once the form is visible.
            form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
            {
                try
                {
                    var lista = (ListView)form.Controls.Find("listViewAlumnos", true)[0];
                    lista.Items[0].Selected = true;
                    ((ToolStrip)form.Controls.Find("gnToolStrip1", true)[0]).Items["gnToolStripButtonAceptar1"].PerformClick();
                }
                catch (Exception ex)
                {
                    // An exception raised inside the dialog loop would not reach the test. It is
                    // kept here and rethrown after ShowDialog returns.
                    error = ex;
                }
                // Si el formulario sigue abierto (registro rechazado), se cierra para acabar la prueba.
                form.BeginInvoke((Action)(() => { if (form.Visible) form.Close(); }));
            }));
            form.ShowDialog();
            if (error != null) throw error;
            // The form is returned undisposed so the caller can read AluId. Callers dispose it.
            return form;
        }

        [Fact]
        public void RegistraLaEntradaManualDelAlumnoElegido()
        {
            WsStandIn.Almacen almacen = Prepara();
            using (var avisos = new Avisos())
            using (AccesoManual form = EligeYAcepta(avisos))
            {
                Assert.Equal(AluId, form.AluId);
                Assert.Equal(new[] { "Acceso manual registrado correctamente" }, avisos.Textos);
            }
            DataRow acceso = almacen.Tabla("AccesosCursos").Select("AcuCucId = " + CucId).Single();
            Assert.Equal(AluId, acceso["AcuAluId"]);
            Assert.True((bool)acceso["AcuEntrada"]);
            // The stored type is "HM" even though the form was opened with "H".
            Assert.Equal("HM", acceso["AcuTipo"]);
            Assert.StartsWith("Registro veraz, obtenido de forma manual", acceso["AcuObservaciones"].ToString());
        }

        [Fact]
        public void UnaSegundaEntradaSeRechazaSinAnotarNada()
        {
            WsStandIn.Almacen almacen = Prepara();
            using (var avisos = new Avisos())
            {
                EligeYAcepta(avisos).Dispose();
                EligeYAcepta(avisos).Dispose();
                // Only the last notice is checked, because the first acceptance adds its own
                // success text.
                Assert.Equal("EL ALUMNO YA REGISTRÓ SU ENTRADA", avisos.Textos.Last());
            }
            // Single proves the rejected second attempt stored nothing.
            Assert.Single(almacen.Tabla("AccesosCursos").Select("AcuCucId = " + CucId));
        }
    }
}
