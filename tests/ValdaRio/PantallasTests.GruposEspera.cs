/*
 * Tests that drive the group master form, the new-student panel and the waiting-list control
 * against the store. The first one creates a group, registers a student with it and checks the
 * student's stored group id. The waiting-list tests add students with Alta and put them on list 1
 * with insertDataSetEspera. They then press the control's buttons and check the grid's rows and
 * which buttons stay enabled.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>The student's group ("¿Cómo nos conociste?") and waiting list through their screens.</summary>
    public partial class PantallasTests
    {
        [Fact]
        public void UnGrupoHechoEnSuMaestraSeOfreceEnElAltaYElAlumnoLoGuarda()
        {
            // The list is read before the group exists, so the later read with the same argument
            // finds Prensa only if saving the group updated what this read left.
            global::DatosCompartidos.Caches.GetOpcionesComoNosConociste(false);  // the student's page has read the list already
            // Id 0 opens the master form for a new group.
            using (var grupo = new global::ValdaRio.Maestras.Alumnos.Grupos { Id = 0 })
            {
                grupo.CargarDatos();
                Muestra(grupo);
                Campo<RalriRia.TextBoxes.GnTextBox>(grupo, "textNombre").Text = "Prensa";
                Llama(grupo, "toolStripAceptar_Click");
            }
            ComoNosConociste prensa = global::DatosCompartidos.Caches.GetOpcionesComoNosConociste(false).Single(g => g.Nombre == "Prensa");
            // The rate's options dialog that the registration opens is accepted.
            global::DatosCompartidos.Aplicacion.SeccionActiva = new Seccion(global::WSCliente.WS.Servicios.MyWSSecciones.getDataSetSecciones(1).Tables[0].Rows[0]);
            // A Windows Forms timer ticks on the UI thread even while a modal dialog is running,
            // so it can accept the options dialog that the save opens.
            var opciones = new Timer { Interval = 200 };
            opciones.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<global::ValdaRio.Alumnos.AltaOpciones>().ToList()) Llama(f, "toolStripAceptar_Click"); };
            using (var f = new RalriRia.Formularios.GnFormBase { Width = 1400, Height = 900 })
            {
                var panel = new global::ValdaRio.Alumnos.PanelDatosAlumno { Dock = DockStyle.Fill };
                f.Controls.Add(panel);
                Muestra(f);
                panel.CargarDatosNuevoAlumno();
                var via = Campo<global::ObdeTro.Controles.Combos.CboTiposVia>(panel, "ComboTipoVia");
                // The road-type combo fills after the panel loads, so the test waits for it before
                // choosing an item.
                Espera(() => via.Items.Count > 1);
                via.SelectedIndex = 1;
                Campo<RalriRia.TextBoxes.GnTextBox>(panel, "textNombre").Text = "Ana";
                Campo<RalriRia.TextBoxes.GnTextBox>(panel, "textApellido1").Text = "Garcia";
                Campo<RalriRia.TextBoxes.GnTextBox>(panel, "textApellido2").Text = "Lopez";
                Campo<RalriRia.TextBoxes.GnTextBox>(panel, "TextDNI").Text = "12345678Z";
                // The group is chosen by the Id it was given when saved above.
                Campo<global::ObdeTro.Controles.Combos.CboComoNosConocio>(panel, "ComboGrupo").Value = prensa.Id;
                // It is started just before the save and stopped just after it, so that it touches
                // no other form.
                opciones.Start();
                Assert.True(panel.GuardaNuevoAlumno(false));
                opciones.Stop();
            }
            // The student's stored group must be the new group.
            Assert.Equal(prensa.Id.ToString(), WsStandIn.Respuesta.Escalar(_almacen.Tabla("Alumnos").Rows.Cast<DataRow>().Single()["AluGruId"]));
        }

        [Fact]
        public void LaListaDeEsperaSubeAlAlumnoYSeCierraSinError()
        {
            // Ana is put on the list first; the control is then shown for Luis.
            Alumno ana = Alta("Ana", "Garcia", "12345678Z"), luis = Alta("Luis", "Garcia", "87654321X");
            global::WSCliente.WS.Servicios.MyWSAlumnos.insertDataSetEspera(ana.Id, 1);
            var f = new RalriRia.Formularios.GnFormBase { Width = 1000, Height = 400 };
            var espera = new global::ValdaRio.Alumnos.Espera { Dock = DockStyle.Fill, Alumno = luis };
            f.Controls.Add(espera);
            Muestra(f);
            var grid = espera.dataGridLineas;
            Espera(() => grid.Rows.Count == 1);
            Llama(espera, "toolStripAlta_Click");
            // Alta appends Luis after Ana, and Arriba moves the selected row up, so the expected
            // order has Luis first.
            Llama(espera, "toolStripArriba_Click");  // Mono threw here, reloading the list with a removed row still selected
            Assert.Equal(new object[] { "Luis Garcia Lopez", "Ana Garcia Lopez" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["HInicio"].Value).ToArray());
            // The form is disposed explicitly so that closing it runs as a checked step of the
            // test.
            f.Dispose();  // and here, closing the window
        }

        [Fact]
        public void ElAlumnoQuitadoDeUnaListaDeEsperaQueQuedaVaciaSePuedeVolverAAnadir()
        {
            Alumno luis = Alta("Luis", "Garcia", "87654321X");
            global::WSCliente.WS.Servicios.MyWSAlumnos.insertDataSetEspera(luis.Id, 1);
            using (var f = new RalriRia.Formularios.GnFormBase { Width = 1000, Height = 400 })
            {
                var espera = new global::ValdaRio.Alumnos.Espera { Dock = DockStyle.Fill, Alumno = luis };
                f.Controls.Add(espera);
                Muestra(f);
                Espera(() => espera.dataGridLineas.Rows.Count == 1);
                // Baja removes Luis, leaving the list empty. Alta must then be enabled and Baja
                // disabled, so that he can be added again.
                Llama(espera, "toolStripBaja_Click");
                Assert.Equal(0, espera.dataGridLineas.Rows.Count);
                Assert.True(Campo<ToolStripItem>(espera, "toolStripAlta").Enabled);
                Assert.False(Campo<ToolStripItem>(espera, "toolStripBaja").Enabled);
            }
        }
    }
}
