using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using WSCliente;
using WsStandIn;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>
    /// Master-table screens of the school configuration against the server stand-in: a
    /// record saved from its detail form shows in its list, an edit changes only its own row, a new concept
    /// hands its id back, a new user is stored with its password.
    /// </summary>
    [Collection("WsStandIn")]
    public class MaestrasTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own random folder name
        /// and never sees another test's data; the folder itself is not created here.
        /// </summary>
        private readonly string _datos = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MaestrasTests()
        {
            Arranca(_datos);
        }

        /// <summary>The stand-in on a free port with its data in <paramref name="datos"/>, the client's services pointed at it and the seed's user in the headers.</summary>
        internal static void Arranca(string datos)
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // Must come before the next two lines, which read Servidor.BaseUrl for the port just
            // chosen.
            Servidor.Start(puerto, datos);
            WS.ServerForzado = Servidor.BaseUrl;
            WS.Servicios.SetServerDefecto(Servidor.BaseUrl);
            AuthHeader.Inicializa();
            AuthHeader.Username = Semilla.Usuario;
            // The password is sent already encrypted with EncryptData, the same call the new-user
            // test compares stored passwords against.
            AuthHeader.Password = global::Dal.Encryption.Encryption.EncryptData(Semilla.UsuPassword);
            AuthHeader.Autoescuela = Semilla.Autoescuela;
            AuthHeader.BBDD = Semilla.BBDD;
            // The section header is text, so the seed's numeric section id is converted with
            // ToString.
            AuthHeader.Seccion = Semilla.SecId.ToString();
            // Comes last, after every AuthHeader field is set, so the services take the complete
            // set of values.
            WS.Servicios.SetAuthHeaders();
        }

        public void Dispose()
        {
            // Stops the server before its data folder is removed. The Exists check keeps Dispose
            // from throwing when no folder was ever written.
            Servidor.Stop();
            if (Directory.Exists(_datos)) Directory.Delete(_datos, true);
        }

        /// <summary>
        /// Depth-first, pre-order walk over every descendant: each control is yielded before its
        /// children, and the root c is never yielded. Because the recursion is a lazy iterator,
        /// Busca stops walking at the first match.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<T> Todos<T>(Control c) where T : Control
        {
            foreach (Control hijo in c.Controls)
            {
                if (hijo is T t) yield return t;
                foreach (T dentro in Todos<T>(hijo)) yield return dentro;
            }
        }

        /// <summary>
        /// Returns the first descendant of type T that passes condicion, or the first T of any kind
        /// when condicion is null. When nothing matches it returns null, and the caller fails on
        /// first use.
        /// </summary>
        internal static T Busca<T>(Control c, Func<T, bool> condicion = null) where T : Control =>
            Todos<T>(c).FirstOrDefault(t => condicion == null || condicion(t));

        /// <summary>Clicks the form's first toolbar button of that kind.</summary>
        internal static void Pulsa<T>(Form f) where T : ToolStripItem
        {
            Todos<ToolStrip>(f).SelectMany(b => b.Items.OfType<T>()).First().PerformClick();
        }

        /// <summary>
        /// Matches a GnTextBox whose Label equals etiqueta exactly; a different text or case gives
        /// null.
        /// </summary>
        private static RalriRia.TextBoxes.GnTextBox Texto(Control f, string etiqueta) =>
            Busca<RalriRia.TextBoxes.GnTextBox>(f, t => t.Label == etiqueta);

        [Fact]
        public void SubirUnaFormaDePagoConOtraDeBajaNoRepiteOrden()
        {
            DataTable pagos = Servidor.Almacen.Tabla("Pagos");
            // The seed's payment methods 1 and 2 move to orders 2 and 3, and an inactive "Cheque"
            // takes order 1. Order 1 is therefore held by a row that is not active while Tarjeta
            // is moved up.
            pagos.Select("PagId = 1")[0]["PagOrden"] = 2;
            pagos.Select("PagId = 2")[0]["PagOrden"] = 3;
            Servidor.Almacen.Agrega("Pagos", "PagId", 3, "PagNombre", "Cheque", "PagActivo", false, "PagDefecto", false, "PagOrden", 1);
            using (var lista = new global::ValdaRio.Maestras.Autoescuelas.BusquedaPagos())
            {
                lista.Show();
                DataGridView grid = Busca<DataGridView>(lista);
                // Single throws unless exactly one bound row is named Tarjeta, so the seed must
                // hold one such payment method.
                DataGridViewRow tarjeta = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["PagNombre"].ToString() == "Tarjeta");
                // Clearing first leaves Tarjeta as the only selected row when Subir acts on the
                // selection.
                grid.ClearSelection();
                tarjeta.Selected = true;
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir>(lista);
                lista.Close();
            }
            // The inactive "Cheque" keeps a place of its own: no two payment methods share an order.
            var ordenes = pagos.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["PagOrden"])).ToList();
            // Comparing the count of all orders with the count of distinct orders catches any
            // repeat: orders {1,2,3} give 3 and 3, while {1,1,3} give 3 against 2 and fail.
            Assert.Equal(ordenes.Count, ordenes.Distinct().Count());
        }

        [Fact]
        public void UnaZonaCreadaEnZonasSaleEnBusquedaZonas()
        {
            using (var zonas = new global::ValdaRio.Maestras.Autoescuelas.Zonas())
            {
                // Id 0 loads the detail form empty, as a new record, before it is shown.
                zonas.Id = 0;
                zonas.CargarDatos();
                zonas.Show();
                Texto(zonas, "Nombre").Text = "Zona norte";
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar>(zonas);
                // Aceptar closing with OK shows the save went through before the list is opened.
                Assert.Equal(DialogResult.OK, zonas.DialogResult);
            }

            using (var lista = new global::ValdaRio.Maestras.Autoescuelas.BusquedaZonas())
            {
                lista.Show();
                DataGridView grid = Busca<DataGridView>(lista);
                // DataBoundItem is cast to DataRowView, which assumes the list grid is bound to a
                // DataTable or DataView.
                var fila = grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row)
                    .Single(r => r["ZonNombre"].ToString() == "Zona norte");
                // Only the name was typed, so the zone being active comes from the form's or the
                // server's own default.
                Assert.True((bool)fila["ZonActivo"]);
            }
        }

        [Fact]
        public void ModificarUnTipoDeAlumnoCambiaSoloSuFila()
        {
            // Two more student types are added beside the seed's, so the assertions below can show
            // that only TipId 3 changes.
            Servidor.Almacen.Agrega("TipoAlumnos", "TipId", 2, "TipNombre", "Particular", "TipActivo", true);
            Servidor.Almacen.Agrega("TipoAlumnos", "TipId", 3, "TipNombre", "Empresa", "TipActivo", true);

            using (var f = new global::ValdaRio.Maestras.Alumnos.TipoAlumnos())
            {
                f.Id = 3;
                f.CargarDatos();
                f.Show();
                // The form loaded record 3 by its Id before Show, so the name box already holds
                // that row's name.
                Assert.Equal("Empresa", Texto(f, "Nombre").Text);
                Texto(f, "Nombre").Text = "Empresas";
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar>(f);
            }

            DataTable t = Servidor.Almacen.Tabla("TipoAlumnos");
            // Still three rows: saving an existing record updates it rather than adding a new one.
            Assert.Equal(3, t.Rows.Count);
            Assert.Equal("Particular", t.Select("TipId = 2")[0]["TipNombre"]);
            Assert.Equal("Empresas", t.Select("TipId = 3")[0]["TipNombre"]);

            // Propagar shares a type whose rate is shared (Mono has no AsDataView over a row query).
            Almacen.PorClave(Servidor.Almacen.Tabla("Tarifas"), "1").First()["TarPropagar"] = true;
            // The list's Propagar action uses the current user's id, which is taken from what
            // AuthUsuarioV2 returns for the seed user.
            AuthHeader.UserId = WS.Servicios.MyWSGeneral.AuthUsuarioV2().UsuId;
            using (var lista = new global::ValdaRio.Maestras.Alumnos.BusquedaTipoAlumnos())
            {
                lista.Show();
                DataGridView grid = Busca<DataGridView>(lista);
                // Cleared first so the row named "Normal" is the only selection the handler reads.
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["TipNombre"].ToString() == "Normal").Selected = true;
                // toolStripPropagar_Click is private, so it is reached by reflection with a null
                // sender. If the method is renamed, GetMethod returns null and Invoke throws
                // NullReferenceException.
                lista.GetType().GetMethod("toolStripPropagar_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(lista, new object[] { null, EventArgs.Empty });
            }
            // The store holds the flag boxed, so it is compared with a boxed true.
            Assert.Equal(true, t.Select("TipId = 1")[0]["TipPropagar"]);
        }

        [Fact]
        public void UnConceptoNuevoDevuelveSuIdYSaleEnBusquedaConceptos()
        {
            int id;
            using (var f = new global::ValdaRio.Maestras.Autoescuelas.Conceptos())
            {
                // No Id is set before loading, so the form starts as a new concept. The id read
                // after Aceptar is the one the server gave back.
                f.CargarDatos();
                f.Show();
                Texto(f, "Nombre").Text = "Clase de autopista";
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar>(f);
                // Read inside the using block, before the form is disposed.
                id = f.Id;
            }
            Assert.True(id > 0);

            using (var lista = new global::ValdaRio.Maestras.Autoescuelas.BusquedaConceptos())
            {
                lista.Show();
                var filas = Busca<DataGridView>(lista).Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row);
                // Convert.ToInt32 lets the lookup match whatever numeric type the ConId column
                // holds.
                Assert.Equal("Clase de autopista", filas.Single(r => Convert.ToInt32(r["ConId"]) == id)["ConNombre"]);
            }
        }

        [Fact]
        public void UnUsuarioNuevoSeGuardaConSuContrasenaCifrada()
        {
            using (var f = new global::ValdaRio.Usuarios.BusquedaUsuarios())
            {
                f.Show();
                // Nuevo and Modificar act on the same search form, so the detail boxes are found
                // inside it. Modificar is the step that saves the new user.
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo>(f);
                Texto(f, "Usuario").Text = "maria";
                Texto(f, "Contraseña nueva").Text = "clave1";
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar>(f);
            }

            DataRow maria = Servidor.Almacen.Tabla("Usuarios").Select("UsuNombre = 'maria'").Single();
            // The check holds only because EncryptData gives the same output for the same input.
            // The stored value must equal a fresh encryption of "clave1".
            Assert.Equal(global::Dal.Encryption.Encryption.EncryptData("clave1"), maria["UsuPassword"]);
            Assert.True((bool)maria["UsuActivo"]);
        }
        [Fact]
        public void UnGrupoDeAlumnosNuevoSaleEnBusquedaGruposAlumnos()
        {
            // The form is built from a model already marked active; the list below checks that the
            // flag reached the store.
            var modelo = new global::DatosCompartidos.Modelos.GrupoAlumno { Activo = true };
            using (var f = new global::ValdaRio.Maestras.Alumnos.GruposAlumnos(modelo))
            {
                f.Show();
                Texto(f, "Nombre").Text = "Grupo de tarde";
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar>(f);
            }

            using (var lista = new global::ValdaRio.Maestras.Alumnos.BusquedaGruposAlumnos())
            {
                lista.Show();
                var filas = Busca<DataGridView>(lista).Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row);
                Assert.True((bool)filas.Single(r => r["GrANombre"].ToString() == "Grupo de tarde")["GrAActivo"]);
            }
        }

        [Fact]
        public void UnaTarifaNuevaSaleEnBusquedaTarifas()
        {
            using (var f = new global::ValdaRio.Tarifas.Tarifas())
            {
                f.Id = 0;
                f.CargarDatos();
                f.Show();
                Texto(f, "Nombre").Text = "Tarifa verano";
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar>(f);
                // A positive Id after Aceptar shows the server assigned one to the new rate.
                Assert.True(f.Id > 0);
            }

            using (var lista = new global::ValdaRio.Tarifas.BusquedaTarifas())
            {
                lista.Show();
                var filas = Busca<DataGridView>(lista).Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row);
                Assert.Contains(filas, r => r["TarNombre"].ToString() == "Tarifa verano");
            }
        }

        [Fact]
        public void AltaOpcionesDevuelveLaTarifaYLaOpcionElegidas()
        {
            Servidor.Almacen.Agrega("Tarifas", "TarId", 2, "TarNombre", "Intensivo", "TarActivo", true, "TarDefecto", false);
            Servidor.Almacen.Agrega("TarifasOpciones", "TaOId", 2, "TaONombre", "Con tasas", "TaOActivo", true, "TaOOrden", 2);
            // The seed's rate 1 is read through the client model and passed in as the student's
            // current rate.
            var general = global::DatosCompartidos.Modelos.Tarifa.GetTarifa(1);

            using (var f = new global::ValdaRio.Alumnos.AltaOpciones(general, "B", 0, 0))
            {
                f.Show();
                var tarifa = Busca<RalriRia.Combos.GnComboBox>(f, c => c.Label == "Tarifa");
                var opcion = Busca<RalriRia.Combos.GnComboBox>(f, c => c.Label == "Opción");
                // Values 2 are the rate and option seeded just above; setting SelectedValue stands
                // in for picking them in the combos.
                tarifa.SelectedValue = 2;
                opcion.SelectedValue = 2;
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar>(f);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                // The form returns the chosen rate and option through its Tarifa property: Id
                // holds the rate and IdOpcion the option.
                Assert.Equal(2, f.Tarifa.Id);
                Assert.Equal(2, f.Tarifa.IdOpcion);
            }
        }
        [Fact]
        public void ModiBloqueSubeElPrecioDeLasLineasDeLaTarifa()
        {
            // Two lines of rate 1, priced 30 and 150, are the ones the block change should raise.
            Servidor.Almacen.Agrega("TarifasLineas", "TaLId", 1, "TaLTarId", 1, "TaLNombre", "Clase", "TaLImporte", 30m, "TaLUnidades", "1");
            Servidor.Almacen.Agrega("TarifasLineas", "TaLId", 2, "TaLTarId", 1, "TaLNombre", "Matrícula", "TaLImporte", 150m, "TaLUnidades", "1");

            using (var f = new global::ValdaRio.Tarifas.ModiBloque())
            {
                f.Id = 1;
                f.CargarDatos();
                f.Show();
                // Worked: 30 × 1.10 = 33 and 150 × 1.10 = 165, as asserted below.
                Texto(f, "Porcentaje (+/-)").Text = "10";
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar>(f);
            }

            DataTable t = Servidor.Almacen.Tabla("TarifasLineas");
            // Two rows still: the percentage rewrites the existing lines and adds none.
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(33m, Convert.ToDecimal(t.Select("TaLId = 1")[0]["TaLImporte"]));
            Assert.Equal(165m, Convert.ToDecimal(t.Select("TaLId = 2")[0]["TaLImporte"]));
        }

        [Fact]
        public void BusquedaAgendaDevuelveElContactoElegido()
        {
            // The seeded contact has id 4, which the search must hand back through AgeId.
            Servidor.Almacen.Agrega("Agenda", "AgeId", 4, "AgeNombre", "Pedro Gil", "AgeActivo", true, "AgeTipoAgenda", "0");

            using (var f = new global::ValdaRio.Agenda.BusquedaAgenda(global::ValdaRio.Agenda.BusquedaAgenda.BusquedaAgendaTipo.Busqueda))
            {
                f.Show();
                DataGridView grid = Busca<DataGridView>(f);
                // No ClearSelection here, so the row is added to whatever selection the grid
                // already holds.
                grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["AgeNombre"].ToString() == "Pedro Gil").Selected = true;
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar>(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(4, f.AgeId);
            }
        }
        [Fact]
        public void ElAccesoDeUnAlumnoSaleEnSuHistorialYNoEnElDeOtro()
        {
            // Access records for student ids 5 and 6; no student rows with those ids are added
            // here.
            global::WSCliente.WS.Servicios.MyWSAlumnos.setAlumnosAcceso(5);
            global::WSCliente.WS.Servicios.MyWSAlumnos.setAlumnosAcceso(6);

            using (var f = new global::ValdaRio.Utilidades.VerAlumnosAcceso())
            {
                f.Show();
                // Narrows the window to student 5. Assert.Single then proves that student 6's
                // access record is left out.
                f.DatosSoloUnAlumno(5);
                var filas = Busca<DataGridView>(f).Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToList();
                Assert.Single(filas);
                Assert.Equal(5, Convert.ToInt32(filas[0]["AAcAluId"]));
            }
        }
        [Fact]
        public void UnGrupoDeExamenNuevoQuedaEnSuTipoDeExamen()
        {
            using (var f = new global::ValdaRio.Maestras.Examenes.GruposExamen(false))
            {
                // Id 0 makes the group a new one, and TMC 2 is the exam type it should belong to.
                f.Id = 0;
                f.TMC = 2;
                f.CargarDatos();
                f.Show();
                Texto(f, "Nombre").Text = "Circulación mañana";
                Pulsa<RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar>(f);
            }

            // Read back through the service for type 2, so the group must be stored under that
            // type, not only exist.
            DataRow grupo = global::WSCliente.WS.Servicios.MyWSExamenes.GetDataSetBusquedaGruposExamen(2).Tables[0].Rows.Cast<DataRow>()
                .Single(r => r["EGrNombre"].ToString() == "Circulación mañana");
            Assert.True((bool)grupo["EGrActivo"]);
        }

        [Fact]
        public void ElTipoDeExamenNombraSuPruebaAunqueNoSeaLaPrimeraDeLaLista()
        {
            // The theory test (TMCId 1) stands last in the list of tests.
            DataTable tmcs = Servidor.Almacen.Tabla("ExamenTMC");
            // ItemArray copies the row's values. Removing the row and adding the values again
            // moves TMCId 1 to the end of the table with the same data.
            DataRow teorico = tmcs.Select("TMCId = 1")[0];
            object[] valores = teorico.ItemArray;
            tmcs.Rows.Remove(teorico);
            tmcs.Rows.Add(valores);
            using (var f = new global::ValdaRio.Maestras.Examenes.TiposExamen { Text = "Tipos de examen", Id = 1 })
            {
                f.CargarDatos();
                f.Show();
                // The label joins the form's Text with the name of the test for Id 1, here
                // "Teórico".
                Assert.Equal("Tipos de examen Teórico", Busca<RalriRia.Labels.GnLabelH4>(f, l => l.Name == "labelTMC").Text);
            }
        }
    }
}
