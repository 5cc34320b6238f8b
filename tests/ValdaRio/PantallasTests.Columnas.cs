/*
 * Two screen tests whose result depends on the server calls behind a form: reopening a student's
 * existing exam call that has a fee on that exam and saving an observation, and refusing a new
 * student whose name is empty. Both tests fill the shared store _almacen first, then drive the
 * form through Muestra, Campo and Llama, and finally read _almacen back to check what was or was
 * not written.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>Jobs that rest on a web method's answer: modifying an exam call made with a fee, the required personal data.</summary>
    public partial class PantallasTests
    {
        [Fact]
        public void ModificarUnaConvocatoriaHechaConTasaLaGuarda()
        {
            // Student, exam, call and fee all use id 1, so the fee row links exam 1 with student 1
            // and the call already exists; this is why the form is opened with Nuevo = false.
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluPermiso", "B", "AluSecID", 1, "AluActivo", true, "AluNRecMedi", "123");
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaJptId", 1, "ExaFecha", DateTime.Today.AddDays(30), "ExaFPresentacion", DateTime.Today.AddDays(20));
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", 1, "ExAPrfId", 0, "ExASecId", 1, "ExATExp", "N", "ExANExp", 1, "ExACExp", 1, "ExAEstado", "0");
            _almacen.Agrega("Tasas", "TasId", 2345678901234L, "TasVersion", "2.1", "TasImporte", 94.05m, "TasFecha", DateTime.Today, "TasExaId", 1, "TasAluId", 1);
            global::Tests.addonADR.Pantalla.Concede(_almacen, global::ValdaRio.Accesos.Examenes_ConvocarGrabar_Nuevo);
            using (var f = new global::ValdaRio.Examenes.ConvocarAlumno { ExaId = 1, AluId = 1, Nuevo = false })
            {
                Muestra(f);
                // The observation is typed after the form is shown and before Aceptar, so it is
                // the edited value that reaches the save.
                Campo<RalriRia.TextBoxes.GnTextBox>(f, "textObservaciones").Text = "Cambio de aula";
                Llama(f, "toolStripAceptar_Click");
            }
            // Single fails if Aceptar added a second call instead of updating the existing one,
            // and the typed text must come back in ExAEObs.
            Assert.Equal("Cambio de aula", _almacen.Tabla("ExamenAlumnos").Rows.Cast<DataRow>().Single()["ExAEObs"]);
        }

        [Fact]
        public void UnAlumnoSinNombreNoSeGuarda()
        {
            // Section 1 is read through the same web method the program uses and set as the active
            // section before the panel is built, since the panel works on that section.
            global::DatosCompartidos.Aplicacion.SeccionActiva = new global::DatosCompartidos.Modelos.Seccion(global::WSCliente.WS.Servicios.MyWSSecciones.getDataSetSecciones(1).Tables[0].Rows[0]);
            // Tick runs on the UI thread between messages, so it can close the warnings that the
            // save opens and keep the last one's text in aviso; it also accepts any options dialog
            // that appears.
            var avisos = new Timer { Interval = 200 };
            string aviso = null;
            avisos.Tick += (s, e) =>
            {
                foreach (var w in Application.OpenForms.OfType<RalriRia.ShowControl.ShowWarning>().ToList()) { aviso = Campo<Control>(w, "labelWarning").Text; w.Close(); }
                // A student that passes the checks goes on to the rate's options dialog.
                foreach (Form o in Application.OpenForms.OfType<global::ValdaRio.Alumnos.AltaOpciones>().ToList()) Llama(o, "toolStripAceptar_Click");
            };
            using (var f = new RalriRia.Formularios.GnFormBase { Width = 1400, Height = 900 })
            {
                var panel = new global::ValdaRio.Alumnos.PanelDatosAlumno { Dock = DockStyle.Fill };
                f.Controls.Add(panel);
                Muestra(f);
                panel.CargarDatosNuevoAlumno();
                var via = Campo<global::ObdeTro.Controles.Combos.CboTiposVia>(panel, "ComboTipoVia");
                // The street-type items and the required-field list arrive after the panel is
                // shown, so nothing is filled until both have more than one entry.
                Espera(() => via.Items.Count > 1 && Campo<System.Collections.IList>(panel, "_camposObligatorios")?.Count > 1);
                via.SelectedIndex = 1;
                // Only the street type and DNI are filled and the name is left empty, so the save
                // has to stop and its warning is expected to mention Nombre.
                Campo<RalriRia.TextBoxes.GnTextBox>(panel, "TextDNI").Text = "12345678Z";
                // The timer starts just before the save, so it only handles dialogs that
                // GuardaNuevoAlumno opens; the call must return false, and Espera then waits until
                // a warning text has been caught.
                avisos.Start();
                Assert.False(panel.GuardaNuevoAlumno(false));
                Espera(() => aviso != null);
                avisos.Stop();
            }
            // The panel's group combo keeps this store's groups for 30 s (a static list): as at the program's start for the next test.
            typeof(global::ObdeTro.Controles.Combos.CboComoNosConocio).GetField("_fechaUltUpdate", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, default(DateTime));
            Assert.Contains("Nombre", aviso);
            // No rows in Alumnos shows that nothing was written after the refusal.
            Assert.Empty(_almacen.Tabla("Alumnos").Rows);
        }
    }
}
