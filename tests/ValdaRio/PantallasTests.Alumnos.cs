using System;
using System.Data;
using System.Linq;
using DatosCompartidos.Modelos;
using Newtonsoft.Json;
using WSCliente;
using Xunit;
using static WSCliente.WS.Servicios;

namespace Tests.ValdaRio
{
    /// <summary>
    /// The Alumnos window's jobs through the client's own models and calls against the stand-in: search, registration,
    /// edit, deregistration, representative, vouchers, availability, economic file, instructors, held licences and expiries,
    /// course schedules, invoices, letters, exams, Nova file, rate and the student object.
    /// </summary>
    public partial class PantallasTests
    {
        /// <summary>A student registered as PanelDatosAlumno.GuardaNuevoAlumno sends it, with the number "[AUTO]".</summary>
        private static Alumno Alta(string nombre, string apellido1, string dni)
        {
            // These fixed fields feed later assertions: the second surname gives "Ana Garcia
            // Lopez", licence B shows up in the course schedule, and rate 1 gives "General".
            var alumno = new Alumno { Nombre = nombre, Apellido1 = apellido1, Apellido2 = "Lopez", Dni = dni, Seccion = 1, IdTipoAlumno = 1, IdTarifa = 1, IdPermiso = "B" };
            // A round trip through JSON: the returned student carries the Id and Numero the server
            // assigned.
            return JsonConvert.DeserializeObject<Alumno>(MyWSAlumnos.NuevoAlumno(JsonConvert.SerializeObject(alumno)));
        }

        private static global::ValdaRio.Alumnos.FiltrosAlumnos Filtro(Action<global::ValdaRio.Alumnos.FiltrosAlumnos> f)
        {
            // Section 1 matches the section Alta registers students in; the action then sets the
            // filter fields a test needs.
            var filtro = new global::ValdaRio.Alumnos.FiltrosAlumnos { Seccion = 1 };
            f(filtro);
            return filtro;
        }

        private static string[] Busca(global::ValdaRio.Alumnos.FiltrosAlumnos filtro)
        {
            // BuscarAlumnos fills the static dsBusquedaAlumnos, which is read right after, so only
            // the latest search's rows are seen.
            global::ValdaRio.Alumnos.CargaAlumnos.BuscarAlumnos(filtro);
            // As PanelBusqueda does with the selected row.
            return global::ValdaRio.Alumnos.CargaAlumnos.dsBusquedaAlumnos.Tables[0].Rows.Cast<DataRow>().Select(r => new Alumno(r).Nombre).ToArray();
        }

        [Fact]
        public void ElAltaNumeraLosAlumnosYLaBusquedaLosFiltra()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z"), luis = Alta("Luis", "Perez", "87654321X");
            // Numbers are given in order of registration: Ana gets 1 and Luis gets 2.
            Assert.Equal(new[] { "1", "2" }, new[] { ana.Numero, luis.Numero });
            // With no filter both students are listed, Luis, the later registration, first.
            Assert.Equal(new[] { "Luis", "Ana" }, Busca(Filtro(f => { })));
            // The lowercase "ana" still finds Ana, so the name filter ignores case.
            Assert.Equal(new[] { "Ana" }, Busca(Filtro(f => f.Nombre = "ana")));
            Assert.Equal(new[] { "Luis" }, Busca(Filtro(f => f.TextDni = "87654321X")));
            // The window finds a new student by its number in the first surname's box (Alumnos.CargarDatos).
            Assert.Equal(new[] { "Luis" }, Busca(Filtro(f => f.TextApellido1 = luis.Numero)));
            // Deregisters Ana with a reason. Activo 1 then lists only active students and Activo 2
            // only inactive ones.
            MyWSAlumnos.delDataSetAlumnos(ana.Id, "Traslado por admin");
            Assert.Equal(new[] { "Luis" }, Busca(Filtro(f => f.Activo = 1)));
            Assert.Equal(new[] { "Ana" }, Busca(Filtro(f => f.Activo = 2)));
            Assert.Equal(-1, MyWSAlumnos.ValidarNumeroAlumno(ana.Id, 2, 1, 1));
        }

        [Fact]
        public void ElAltaTomaElNumeroDeLaNumeracionDeSuSeccion()
        {
            // As Numeraciones saves 1000 for the section in the default numbering.
            _almacen.Agrega("NumSecciones", "NSeNumId", 1, "NSeSecId", 1, "NSeNumeracion", "1000");
            // The seeded 1000 is the first number given out, not the last one used: the first
            // registration gets 1000 and the next 1001.
            Assert.Equal(new[] { "1000", "1001" }, new[] { Alta("Ana", "Garcia", "12345678Z").Numero, Alta("Luis", "Perez", "87654321X").Numero });
        }

        [Fact]
        public void LaFichaModificadaGuardaGrupoHermanosYRepresentante()
        {
            // Both students share Garcia and, through Alta, Lopez, so Luis qualifies as Ana's
            // possible sibling.
            Alumno ana = Alta("Ana", "Garcia", "12345678Z"), luis = Alta("Luis", "Garcia", "87654321X");
            ana.Apellido1 = "Garcia";
            ana.FechaDni = new DateTime(2030, 5, 1);
            // The saved student comes back from the server, so the date shown is the stored one
            // and not the sent object.
            Alumno guardada = JsonConvert.DeserializeObject<Alumno>(MyWSAlumnos.ModificaAlumno(JsonConvert.SerializeObject(ana)));
            Assert.Equal(new DateTime(2030, 5, 1), guardada.FechaDni);
            // Each candidate reads as "number - full name".
            Assert.Equal(new[] { luis.Numero + " - Luis Garcia Lopez" }, MyWSAlumnos.getPosiblesHermanos(ana.Id, "Garcia", "Lopez"));
            MyWSAlumnos.SetGruposAlumnos(0, "Tarde", true);
            MyWSAlumnos.SetGrupoAlumnos(1, new[] { ana.Id.ToString() }, true);
            Assert.Equal("Tarde", MyWSAlumnos.GetDataTableGrupoAlumnos(0, ana.Id).Rows[0]["GrANombre"]);
            MyWSAlumnos.DeleteGrupoAlumnos(1, new[] { ana.Id.ToString() });
            // Removing Ana from the group leaves her with no group rows.
            Assert.Equal(0, MyWSAlumnos.GetDataTableGrupoAlumnos(0, ana.Id).Rows.Count);
            // With no representative the panel shows the student's own data; once set, the contact's.
            Assert.Equal("Ana Garcia Lopez", MyWSUtilidades.getDataSetAgenda(0, ana.Id).Tables[0].Rows[0]["AgeNombre"]);
            _almacen.Agrega("Agenda", "AgeId", 7, "AgeNombre", "Madre", "AgeActivo", true);
            MyWSAlumnos.setRepresentante(ana.Id, 7);
            Assert.Equal(7, JsonConvert.DeserializeObject<Alumno>(MyWSAlumnos.getAlumno(ana.Id)).IdRepresentante);
            // The billing data still reads the student's own name after a representative is set.
            Assert.Equal("Ana Garcia Lopez", MyWSUtilidades.getDataSetDatosFacturacion(ana.Id).Tables[0].Rows[0]["AgeNombre"]);
        }

        [Fact]
        public void LosValesCompradosSeCarganYLaClaseRecibidaGastaUno()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            // A rate-1 line for concept 1 at 30, which is what the purchasable list offers.
            _almacen.Agrega("TarifasLineas", "TaLId", 1, "TaLTarId", 1, "TaLConId", 1, "TaLNombre", "Clase práctica", "TaLImporte", 30m, "TaLUnidades", "1");
            DataRow linea = MyWSAlumnos.getDataSetValesAdquirir(ana.Id, -1).Tables[0].Rows[0];
            // Buys three units at 30 on that line. The returned voucher id keys the details read
            // next.
            int valId = MyWSAlumnos.setVales(ana.Id, 3, 30m, (int)linea["ConId"], (int)linea["TarId"], (int)linea["TaLId"], (string)linea["TaLNombre"]);
                        // The second table holds one row per unit bought: three.
                        Assert.Equal(3, MyWSAlumnos.getDataSetVales(valId).Tables[1].Rows.Count);
            DataRow comprados = MyWSAlumnos.getDataSetValesAdquiridos(ana.Id).Tables[0].Rows[0];
            // PanelVales paints the row from these: not yet printed, its charge standing.
            Assert.Equal(new object[] { 3, DBNull.Value, true }, new[] { comprados["Numero"], comprados["ValReImp"], comprados["CajActivo"] });
            // A class on concept 1 for Ana, in state "4", which the voucher line will be set
            // against.
            _almacen.Agrega("Clases", "ClaId", 1, "ClaAluId", ana.Id, "ClaConID", 1, "ClaFecha", DateTime.Today, "ClaEstado", "4", "ClaPrfId", 1);
            DataTable vale = MyWSDiario.getValeLinea(ana.Id.ToString(), "1");
            MyWSDiario.setDataSetClaseNVale(1, "1", (int)vale.Rows[0]["VLiId"], "", false);
            DataRow resumen = MyWSAlumnos.getDataSetValesResumen(ana.Id).Tables[0].Rows[0];
            // Pending is bought minus received: 3 − 1 = 2.
            Assert.Equal(new object[] { "Clase práctica", 3, 1, 2 }, new[] { resumen["ConNombre"], resumen["Adquiridas"], resumen["Recibidas"], resumen["Pendientes"] });
            Assert.Equal("Recibida", MyWSAlumnos.getDataSetValesClases(ana.Id).Tables[0].Rows[0]["EstNombre"]);
            // Three units at 30 with no payment leave a balance of −90.
            Assert.Equal(-90m, MyWSAlumnos.getDataSetCajaResumen(ana.Id).Tables[1].Rows[0]["Saldo"]);
        }

        [Fact]
        public void ElPagoDeUnCargoLoSaldaYSuReciboLoIncluye()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            MyWSAlumnos.setCajaCargoFecha(DateTime.Now, ana.Id, 0, 2, 0, 25m, 2, "Matrícula", false, true);  // two units of 25
            DataSet ficha = MyWSAlumnos.getDataSetCajaResumen(ana.Id);
            // Two units of 25 give a balance of −50.
            Assert.Equal(-50m, ficha.Tables[0].Rows[0]["Saldo"]);
            // Single: the charge is the only open movement.
            DataRow cargo = ficha.Tables[2].Rows.Cast<DataRow>().Single();
            // As Registro.buttonImp_Click pays a selected charge with no relation yet.
            int relacion = MyWSAlumnos.SetCajasRel(ana.Id, (int)cargo["CajId"], 0);
            // Pays the full 50 against the relation just made, which settles the charge.
            int pago = MyWSAlumnos.setCajaPago(ana.Id, (int)cargo["CajConId"], 1, 50m, "Pago Matrícula", relacion);
            ficha = MyWSAlumnos.getDataSetCajaResumen(ana.Id);
            Assert.Equal(0m, ficha.Tables[1].Rows[0]["Saldo"]);
            // The third table lists open charges; once paid there are none.
            Assert.Empty(ficha.Tables[2].Rows.Cast<DataRow>());
            // The receipt's id list starts with the payment's id and follows with the charge's,
            // comma-separated.
            Assert.Equal(pago + "," + cargo["CajId"], MyWSAlumnos.getStringRecibosCajId(pago));
            // The detail holds two movements: the charge and its payment.
            Assert.Equal(2, MyWSAlumnos.getDataSetCajaDetalleV2(ana.Id, 0, false, "", "", "").Tables[0].Rows.Count);
        }

        [Fact]
        public void LasLineasDeLaTarifaSiguenAlRecargarElComboDeTarifas()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            _almacen.Agrega("TarifasLineas", "TaLId", 1, "TaLTarId", 1, "TaLConId", 1, "TaLNombre", "Clase práctica", "TaLImporte", 30m, "TaLUnidades", "1");
            using (var f = new RalriRia.Formularios.GnFormBase())
            {
                // The vouchers panel fills its host form, so its grids get a size once the form is
                // shown.
                var vales = new global::ValdaRio.Alumnos.Vales.PanelVales { Dock = System.Windows.Forms.DockStyle.Fill };
                f.Controls.Add(vales);
                Muestra(f);
                var grid = Campo<System.Windows.Forms.DataGridView>(vales, "dataGridAdquirir");
                vales.Alumno = ana;
                // The first bind comes from a background load, so the test waits for it.
                Espera(() => grid.DataSource != null);
                // The first DataSource object is kept, so that the reload can be told apart by a
                // new object.
                object primera = grid.DataSource;
                // The rate combo's choice reloads the lines (comboTarifas_SelectedIndexChanged).
                Llama(vales, "comboTarifas_SelectedIndexChanged");
                Espera(() => grid.DataSource != primera);
                // Only the one line seeded for rate 1 appears after the reload.
                Assert.Equal(new object[] { "Clase práctica" }, grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["TaLNombre"].Value).ToArray());
            }
        }

        [Fact]
        public void LaDisponibilidadYLaEsperaSonLasDelAlumno()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            // Availability from 10:00 on Mondays only (DisD1), for concept 1, over the next 30
            // days.
            _almacen.Agrega("Disponibilidad", "DisId", 1, "DisAluId", ana.Id, "DisFInicio", DateTime.Today, "DisFFinal", DateTime.Today.AddDays(30), "DisHInicio", "10:00", "DisD1", true, "DisConId", 1);
            var dispo = MyWSAlumnos.getDataSetDisponibilidadAlumno(ana.Id).Single();
            // DisD1 comes back as Lunes, true, while Martes stays false; concept 1 is named "Clase
            // práctica".
            Assert.Equal(new object[] { "10:00", true, false, "Clase práctica" }, new object[] { dispo.HoraInicio, dispo.Lunes, dispo.Martes, dispo.ConNombre });
            Assert.Equal("Ana Garcia Lopez", MyWSAlumnos.insertDataSetEspera(ana.Id, 1).Tables[0].Rows[0]["AluNombre"]);
            // The waiting-list entry was just made with insertDataSetEspera, so the note has a row
            // to attach to.
            MyWSAlumnos.ObsDataSetEspera(ana.Id, "Mañanas");
            Assert.Equal("Mañanas", MyWSAlumnos.getDataSetEspera(1).Tables[0].Rows[0]["EspObs"]);
            MyWSAlumnos.DeleteEspera(ana.Id);
            // After DeleteEspera, list 1 is empty again.
            Assert.Equal(0, MyWSAlumnos.getDataSetEspera(1).Tables[0].Rows.Count);
        }

        [Fact]
        public void LosProfesoresDelAlumnoSonLosSuyosOLosDeLaSeccion()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            // Instructor 3 is stored for Ana before the panel opens, so the panel loads it and
            // must write it back unchanged.
            MyWSAlumnos.setDataSetProfesoresAlumno(ana.Id, 3, 0);
            using (var f = new RalriRia.Formularios.GnFormBase())
            {
                var panel = new global::ValdaRio.Alumnos.PanelProfesoresAlumno();
                f.Controls.Add(panel);
                Muestra(f);
                panel.Alumno = ana;
                // Leaving the page writes every bound column back (GBindingSource.EndEdit): the director's too.
                panel.GuardaDatos();
            }
            DataRow profes = MyWSAlumnos.getDataSetProfesoresAlumno(ana.Id, 1).Tables[0].Rows[0];
            // After the panel's save, the theory instructor is still 3 and both default flags are
            // as asserted.
            Assert.Equal(new object[] { 3, false, true }, new[] { profes["AluTeoricaPrfId"], profes["AluTeoricaPrfIdDefecto"], profes["AluPracticasPrfIdDefecto"] });
        }

        [Fact]
        public void LosPermisosYaObtenidosDanSusCaducidades()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            // A licence A held from 2020 to 2030; the call returns a positive id once it is
            // stored.
            Assert.True(MyWSAlumnos.insertUpdatePermisosAlumnos("A", ana.Id, new DateTime(2020, 1, 1), new DateTime(2030, 1, 1), null, "") > 0);
            Assert.Equal("A", MyWSAlumnos.getPermisosAlumnos(ana.Id).Tables[0].Rows[0]["PeAPerId"]);
            // As the Caducidades page asks (Alumnos.Caducidad.CargaDatos).
            DataRow caducidad = MyWSExamenes.GetDataSetCaducidades(ana.Id, new DateTime(1900, 1, 1), new DateTime(2999, 12, 31), 0, 0, true, false, "").Tables[0].Rows[0];
            Assert.Equal(new object[] { new DateTime(2030, 1, 1), "Permiso A" }, new[] { caducidad["Fecha"], caducidad["CnfNombre"] });
            int peaId = (int)MyWSAlumnos.getPermisosAlumnos(ana.Id).Tables[0].Rows[0]["PeAId"];
            // Deleting the licence by its id removes its expiry too.
            MyWSAlumnos.deletePermisosAlumnos(peaId, ana.Id);
            Assert.Equal(0, MyWSExamenes.GetDataSetCaducidades(ana.Id, new DateTime(1900, 1, 1), new DateTime(2999, 12, 31), 0, 0, true, false, "").Tables[0].Rows.Count);
        }

        [Fact]
        public void LosPermisosSeEscribenEnLaRejillaDeOtrosDatosYSeBorran()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z"), luis = Alta("Luis", "Perez", "87654321X");
            // The count taken before the panel opens is what EsperaCargas waits to see again
            // before the form is closed.
            int libres = HilosLibres();
            using (var f = new RalriRia.Formularios.GnFormBase())
            {
                var panel = new global::ValdaRio.Alumnos.PanelOtrosDatos();
                f.Controls.Add(panel);
                Muestra(f);
                var grid = Campo<System.Windows.Forms.DataGridView>(panel, "dataGridView1");
                var bS = Campo<System.Windows.Forms.BindingSource>(panel, "bS");
                // Each change reloads the list in the background: a step waits for the new list, not for the grid's rows alone.
                object lista = null;
                // Each step waits for a DataSource object different from the last one seen, plus
                // its own row condition, then records it. This keeps a step from passing on the
                // previous list.
                Action<Func<bool>> recarga = filas => { Espera(() => bS.DataSource != null && bS.DataSource != lista && filas()); lista = bS.DataSource; };
                panel.Alumno = ana;
                // The first load must be finished and the licence combo must hold more than one
                // item before typing can start.
                recarga(() => Campo<bool>(panel, "loaded") && ((System.Windows.Forms.DataGridViewComboBoxColumn)grid.Columns["Permiso"]).Items.Count > 1);
                // As a user: enters the new row, chooses the licence and types both dates; leaving the row saves it.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["Permiso"];
                // The row index is kept because the new row stops being the NewRowIndex once
                // typing begins.
                int fila = grid.CurrentCell.RowIndex;
                // Moves to the cell, opens the editor and sets its text. The value is committed
                // when the next CurrentCell change leaves the cell.
                Action<string, string> escribe = (columna, texto) => { grid.CurrentCell = grid.Rows[fila].Cells[columna]; grid.BeginEdit(true); grid.EditingControl.Text = texto; };
                escribe("Permiso", "A");
                escribe("FExpedicion", "01/01/2020");
                escribe("FCaducidad", "01/01/2030");
                grid.CurrentCell = grid.Rows[fila].Cells["Observaciones"];
                // Two rows: the saved licence and the grid's new-row placeholder.
                recarga(() => grid.Rows.Count == 2 && "A".Equals(grid.Rows[0].Cells["Permiso"].Value));
                panel.Alumno = luis;
                // Luis has no licences, so only the placeholder is left.
                recarga(() => grid.Rows.Count == 1);
                panel.Alumno = ana;
                // Going back to Ana reloads from the server, which proves the licence was stored
                // rather than kept only in the grid.
                recarga(() => grid.Rows.Count == 2);
                Assert.Equal(new object[] { "A", new DateTime(2030, 1, 1) }, new[] { grid.Rows[0].Cells["Permiso"].Value, grid.Rows[0].Cells["FCaducidad"].Value });
                Assert.Equal(new DateTime(2030, 1, 1), MyWSAlumnos.getPermisosAlumnos(ana.Id).Tables[0].Rows.Cast<DataRow>().Single()["PeAFCaducidad"]);
                // Choosing the blank licence deletes the row.
                fila = 0;
                escribe("Permiso", "");
                grid.CurrentCell = grid.Rows[0].Cells["Observaciones"];
                recarga(() => grid.Rows.Count == 1);
                // The panel's loads, like the Exámenes tab's, wait for its handle: closed first, they would hold pool threads for ever.
                EsperaCargas(libres);
            }
            Assert.Equal(0, MyWSAlumnos.getPermisosAlumnos(ana.Id).Tables[0].Rows.Count);
        }

        [Fact]
        public void CancelarLaSeleccionDeDatosDeFacturacionNoGuardaLosDelAlumnoComoOtros()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            using (var f = new RalriRia.Formularios.GnFormBase())
            {
                var panel = new global::ValdaRio.Agenda.PanelControlAgenda { TipoAgenda = global::ValdaRio.Agenda.PanelControlAgenda.eTipoAgenda.DatosFacturacionVenta };
                f.Controls.Add(panel);
                Muestra(f);
                panel.Alumno = ana;
                // As a user on Datos de facturación, showing the student's own data: opens the menu, chooses Seleccionar, closes
                // the search, then changes page (Alumnos.MostrarPanel saves the panel when it has changes).
                Llama(panel, "toolStripDropDownDatos_Click");
                Tests.addonADR.Pantalla.AlAbrirse<global::ValdaRio.Facturas.DatosFacturacion.BusquedaDatosFacturacion>(() => Llama(panel, "toolStripMenuDatosAgenda_Click"));
                // Saves only when the panel reports changes, as a page change would.
                if (panel.Cambios)
                    panel.GuardaDatos();
            }
            // No Agenda row was created, and the student is left without billing data.
            Assert.Empty(_almacen.Tabla("Agenda").Rows);
            Assert.Equal("", WsStandIn.Respuesta.Escalar(_almacen.Tabla("Alumnos").Rows.Cast<DataRow>().Single()["AluDatosFactura"]));
        }

        [Fact]
        public void ElegirUnosDatosDeFacturacionTrasAnadirLosEnlazaSinCopiarlos()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            _almacen.Agrega("Agenda", "AgeId", 1, "AgeNombre", "Talleres Este", "AgeDni", "12345678Z", "AgeTipoAgenda", "DatosFacturacionVenta", "AgeActivo", true, "AgeSecId", 1);
            using (var f = new RalriRia.Formularios.GnFormBase())
            using (var elige = new System.Windows.Forms.Timer { Interval = 50 })
            {
                var panel = new global::ValdaRio.Agenda.PanelControlAgenda { TipoAgenda = global::ValdaRio.Agenda.PanelControlAgenda.eTipoAgenda.DatosFacturacionVenta };
                f.Controls.Add(panel);
                Muestra(f);
                panel.Alumno = ana;
                // As a user: chooses Añadir, then Seleccionar, and accepts the stored record that the search lists.
                elige.Tick += (s, e) =>
                {
                    var bs = System.Windows.Forms.Application.OpenForms.OfType<global::ValdaRio.Facturas.DatosFacturacion.BusquedaDatosFacturacion>().FirstOrDefault();
                    // Waits until the search form is open and its grid has a selected row, then
                    // stops the timer before accepting, so that Aceptar fires only once.
                    if (bs == null || Campo<System.Windows.Forms.DataGridView>(bs, "dataGridView1").SelectedRows.Count == 0) return;
                    elige.Stop();
                    Llama(bs, "toolStripAceptar_Click");
                };
                elige.Start();
                // Añadir comes first, then Seleccionar, which opens the search that the timer
                // accepts.
                Llama(panel, "toolStripMenuDatosNuevo_Click");
                Llama(panel, "toolStripMenuDatosAgenda_Click");
                if (panel.Cambios)
                    panel.GuardaDatos();
            }
            // Still only the seeded record: choosing it links the student to it and makes no copy.
            Assert.Equal(new object[] { "Talleres Este" }, _almacen.Tabla("Agenda").Rows.Cast<DataRow>().Select(r => r["AgeNombre"]));
            // The student's billing reference is "1", the seeded record's id.
            Assert.Equal("1", WsStandIn.Respuesta.Escalar(_almacen.Tabla("Alumnos").Rows.Cast<DataRow>().Single()["AluDatosFactura"]));
        }

        [Fact]
        public void ElPanelDeOtrosDatosRehechoNoRepiteLosPermisos()
        {
            int libres = HilosLibres();
            using (var f = new RalriRia.Formularios.GnFormBase())
            {
                var panel = new global::ValdaRio.Alumnos.PanelOtrosDatos();
                f.Controls.Add(panel);
                Muestra(f);
                // Holds the combo's Items collection, so the count can be compared after the
                // handle is rebuilt.
                var permisos = ((System.Windows.Forms.DataGridViewComboBoxColumn)Campo<System.Windows.Forms.DataGridView>(panel, "dataGridView1").Columns["Permiso"]).Items;
                EsperaCargas(libres);
                Espera(() => permisos.Count > 1);
                int cuantos = permisos.Count;
                // Each new handle of the panel filled the licence list again: its entries came twice.
                typeof(System.Windows.Forms.Control).GetMethod("RecreateHandle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(panel, null);
                EsperaCargas(libres);
                // DoEvents runs the pending UI work from the rebuilt handle before the count is
                // compared.
                System.Windows.Forms.Application.DoEvents();
                Assert.Equal(cuantos, permisos.Count);
            }
        }

        [Fact]
        public void UnaFechaEscritaEnLaFilaNuevaAntesQueElPermisoSeGuardaConEl()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            int libres = HilosLibres();
            using (var f = new RalriRia.Formularios.GnFormBase())
            {
                var panel = new global::ValdaRio.Alumnos.PanelOtrosDatos();
                f.Controls.Add(panel);
                Muestra(f);
                var grid = Campo<System.Windows.Forms.DataGridView>(panel, "dataGridView1");
                var bS = Campo<System.Windows.Forms.BindingSource>(panel, "bS");
                panel.Alumno = ana;
                // Typing can start only after the list is bound, the panel reports loaded and the
                // licence combo has its entries.
                Espera(() => bS.DataSource != null && Campo<bool>(panel, "loaded") && ((System.Windows.Forms.DataGridViewComboBoxColumn)grid.Columns["Permiso"]).Items.Count > 1);
                object lista = bS.DataSource;
                // As a user: types the date in the new row first (no licence chosen yet), then the licence and the expiry.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["FExpedicion"];
                int fila = grid.CurrentCell.RowIndex;
                Action<string, string> escribe = (columna, texto) => { grid.CurrentCell = grid.Rows[fila].Cells[columna]; grid.BeginEdit(true); grid.EditingControl.Text = texto; };
                escribe("FExpedicion", "01/01/2020");
                escribe("Permiso", "A");
                escribe("FCaducidad", "01/01/2030");
                grid.CurrentCell = grid.Rows[fila].Cells["Observaciones"];
                // A new list with two rows means the row was saved and reloaded.
                Espera(() => bS.DataSource != null && bS.DataSource != lista && grid.Rows.Count == 2);
                EsperaCargas(libres);
            }
            DataRow permiso = MyWSAlumnos.getPermisosAlumnos(ana.Id).Tables[0].Rows.Cast<DataRow>().Single();
            // The date typed before the licence was chosen is stored together with it.
            Assert.Equal(new object[] { "A", new DateTime(2020, 1, 1) }, new[] { permiso["PeAPerId"], permiso["PeAFExpedicion"] });
        }

        [Fact]
        public void ElPanelDeOtrosDatosSinAlumnoNoMuestraLosPermisosDelAnterior()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            MyWSAlumnos.insertUpdatePermisosAlumnos("A", ana.Id, new DateTime(2020, 1, 1), new DateTime(2030, 1, 1), null, "");
            int libres = HilosLibres();
            using (var f = new RalriRia.Formularios.GnFormBase())
            {
                var panel = new global::ValdaRio.Alumnos.PanelOtrosDatos();
                f.Controls.Add(panel);
                Muestra(f);
                // Ana's licences are asked for, and the panel is left without a student before their reply is shown.
                panel.Alumno = ana;
                // The half-second pause lets Ana's request go out before the student is cleared.
                System.Threading.Thread.Sleep(500);
                panel.Alumno = null;
                EsperaCargas(libres);
                System.Windows.Forms.Application.DoEvents();
                // A null DataSource shows that the late reply was not bound to the panel once it
                // had no student.
                Assert.Null(Campo<System.Windows.Forms.BindingSource>(panel, "bS").DataSource);
            }
        }

        [Fact]
        public void UnPermisoQueNoSePuedeGuardarLoAvisa()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            MyWSAlumnos.insertUpdatePermisosAlumnos("A", ana.Id, new DateTime(2020, 1, 1), new DateTime(2030, 1, 1), null, "");
            int libres = HilosLibres();
            using (var f = new RalriRia.Formularios.GnFormBase())
            using (var avisos = new Tests.addonAccesoManual.Avisos())
            {
                var panel = new global::ValdaRio.Alumnos.PanelOtrosDatos();
                f.Controls.Add(panel);
                Muestra(f);
                var grid = Campo<System.Windows.Forms.DataGridView>(panel, "dataGridView1");
                panel.Alumno = ana;
                // Two rows: the held licence and the placeholder.
                Espera(() => Campo<bool>(panel, "loaded") && grid.Rows.Count == 2);
                EsperaCargas(libres);
                // The server stops answering; the user writes a note on the held licence and leaves the cell.
                WsStandIn.Servidor.Stop();
                grid.CurrentCell = grid.Rows[0].Cells["Observaciones"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Renovado";
                grid.CurrentCell = grid.Rows[0].Cells["FCaducidad"];
                // The warning comes from the failed save after the cell is left, so the test waits
                // for its text.
                Espera(() => avisos.Textos.Count > 0);
                Assert.Equal(new[] { "No se guardaron los datos correctamente" }, avisos.Textos);
            }
        }

        [Fact]
        public void LaProgramacionDeCursosEmpiezaConElPermisoDelAlumno()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            // With nothing saved, the service still gives one row, which starts with the student's
            // licence B.
            DataRow nueva = MyWSAlumnos.getDataSetProgramacionCursosAlumno(ana.Id).Tables[0].Rows[0];
            Assert.Equal("B", nueva["PrCCurso"]);
            // −1 asks for a new schedule; the returned id must match the stored row's PrCId.
            int id = MyWSAlumnos.insertUpdateProgramacionCursos(-1, new DateTime(2027, 3, 1), "10:00", "12:00", null, "", "", null, "", "", ana.Id, "B");
            DataRow guardada = MyWSAlumnos.getDataSetProgramacionCursosAlumno(ana.Id).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { id, new DateTime(2027, 3, 1), "12:00" }, new[] { guardada["PrCId"], guardada["PrCFTeorica"], guardada["PrCHTeoricaHasta"] });
        }

        [Fact]
        public void LaProgramacionConFechaYSinHoraNoSeGuarda()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            int libres = HilosLibres();
            using (var f = new RalriRia.Formularios.GnFormBase())
            {
                var panel = new global::ValdaRio.Alumnos.PanelProgramacionCursos { Dock = System.Windows.Forms.DockStyle.Fill };
                f.Controls.Add(panel);
                Muestra(f);
                var grid = Campo<System.Windows.Forms.DataGridView>(panel, "dataGridView1");
                panel.Alumno = ana;
                // The panel's row must be loaded, with course B, before the date is typed.
                Espera(() => grid.Rows.Count > 0 && "B".Equals(grid.Rows[0].Cells["PrCCurso"].Value));
                // As a user: types the theory date only and leaves the cell.
                grid.CurrentCell = grid.Rows[0].Cells["PrCFTeorica"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "01/03/2027";
                grid.CurrentCell = grid.Rows[0].Cells["PrCHTeoricaHasta"];
                EsperaCargas(libres);
            }
            // Nothing stored yet: the service still gives the new, unsaved row.
            Assert.Equal(DBNull.Value, MyWSAlumnos.getDataSetProgramacionCursosAlumno(ana.Id).Tables[0].Rows.Cast<DataRow>().Single()["PrCId"]);
        }

        [Fact]
        public void LasFacturasDelAlumnoSonLasDeSusCargos()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            // A charge of 50 and one of 30, each for a single unit.
            MyWSAlumnos.setCajaCargoFecha(DateTime.Now, ana.Id, 0, 2, 0, 50m, 1, "Matrícula", false, true);
            MyWSAlumnos.setCajaCargoFecha(DateTime.Now, ana.Id, 0, 1, 0, 30m, 1, "Clase", false, true);
            // Invoice number 12 for Ana, in document series 1.
            _almacen.Agrega("Docs", "DocId", 1, "DocAluId", ana.Id, "DocNum", "12", "DocDosId", 1, "DocFecha", DateTime.Today);
            // Ties the Caja row with key "1" to invoice 1; the other charge is left with no
            // invoice.
            WsStandIn.Almacen.PorClave(_almacen.Tabla("Caja"), "1").First()["CajDocId"] = 1;
            // Ordered by CajId, so the rows follow the order in which the charges were made.
            var docs = MyWSConta.getDataSetDocsAlumnos(ana.Id, 0, false, false).Tables[0].Rows.Cast<DataRow>().OrderBy(r => r["CajId"]).ToList();
            // The first charge carries invoice number 12 and the second none.
            Assert.Equal(new int?[] { 12, null }, docs.Select(r => r.Field<int?>("DocNum")));
            Assert.Equal("Serie A", docs[0]["DoSNombre"]);
        }

        [Fact]
        public void LasCartasLeenAlAlumnoYSusMovimientos()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            DataSet completo = MyWSAlumnos.getDataSetAlumnosCompleto(ana.Id);
            // ClsReportes.Carta casts these.
            Assert.Equal(new object[] { 1, 1, ana.Id, "B", "General" }, new[] { completo.Tables[0].Rows[0]["AluTipId"], completo.Tables[0].Rows[0]["AluTarId"], completo.Tables[0].Rows[0]["AluId"], completo.Tables[0].Rows[0]["AluPermiso"], completo.Tables[0].Rows[0]["TarNombre"] });
            MyWSAlumnos.setCajaCargoFecha(DateTime.Now, ana.Id, 0, 2, 0, 50m, 1, "Matrícula", false, true);
            // One unit at 50 gives a charge of 50 in the movements table.
            Assert.Equal(50m, MyWSAlumnos.getDataSetAlumnosCompleto(ana.Id).Tables[1].Rows[0]["Cargo"]);
            // A DGT fee given to the charge (Tasas › Asignar alumno) goes with it: Cartas.Traslado writes a 4.1 one's number.
            _almacen.Agrega("Tasas", "TasId", 1002, "TasVersion", "4.1", "TasImporte", 8.67m);
            // Attaches fee 1002 to the first movement, the charge just made.
            MyWSExamenes.AsignarTasaACaja(1002, (int)MyWSAlumnos.getDataSetAlumnosCompleto(ana.Id).Tables[1].Rows[0]["CajId"]);
            DataRow movimiento = MyWSAlumnos.getDataSetAlumnosCompleto(ana.Id).Tables[1].Rows[0];
            Assert.Equal("1002 4.1", movimiento["TasId"] + " " + movimiento["TasVersion"]);
        }

        /// <summary>The text of the PDF that a print of ClsReportes makes, as its screen starts it, with the template shipped in Frx (as arranca.sh puts it).</summary>
        private static string Impreso(string plantilla, Action<global::ObdeTro.ClsReportes> imprime)
        {
            // FilesPath may hold backslashes; they are turned into the platform's separator so the
            // path also works outside Windows.
            string carpeta = System.IO.Path.Combine(global::DatosCompartidos.Aplicacion.FilesPath.Replace('\\', System.IO.Path.DirectorySeparatorChar), "Frx");
            System.IO.Directory.CreateDirectory(carpeta);
            // overwrite is true, so a copy left by an earlier run does not make File.Copy throw.
            System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Frx", plantilla), System.IO.Path.Combine(carpeta, plantilla), true);
            var reporte = new global::ObdeTro.ClsReportes(null) { AccionReporte = global::ObdeTro.ClsReportes.AccionesReporte.None };
            // AlAbrirse yields the ShowWarning form opened during the print, so asserting null
            // requires the print to raise no warning.
            Assert.Null(global::Tests.addonADR.Pantalla.AlAbrirse<global::RalriRia.ShowControl.ShowWarning>(() => imprime(reporte)));
            string pdf = System.IO.Path.GetTempFileName();
            reporte.MyFrxMaster.report.Export(new FastReport.Export.Pdf.PDFExport(), pdf);
            // Code page 28591 is Latin-1, which maps each byte to one character, so the PDF reads
            // as text without decoding errors. PDF literal strings sit in parentheses, which is
            // why the tests search for "(…)".
            string texto = System.IO.File.ReadAllText(pdf, System.Text.Encoding.GetEncoding(28591));
            System.IO.File.Delete(pdf);
            return texto;
        }

        [Fact]
        public void LosValesSeImprimenConElNumeroDeCadaUno()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            // Two vouchers on one purchase; printed, they number 1 and 2 in section 1.
            int valId = MyWSAlumnos.setVales(ana.Id, 2, 30m, 1, 1, 1, "Clase practica");
            // As PanelVales.ImprimirVales: ValGeneral's lines give each voucher's number as the diary takes it (section/number).
            string texto = Impreso("ValGeneral.frx", r => r.Vales(valId));
            Assert.Contains("(1/1)", texto);
            Assert.Contains("(1/2)", texto);
        }

        [Fact]
        public void ElReciboDeUnPagoLlevaElPagoYElCargoQueSalda()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            MyWSAlumnos.setCajaCargoFecha(DateTime.Now, ana.Id, 0, 2, 0, 25m, 2, "Matricula", false, true);
            // The charge is the only open movement, so its id is the first row of the open-charges
            // table.
            int cargo = (int)MyWSAlumnos.getDataSetCajaResumen(ana.Id).Tables[2].Rows[0]["CajId"];
            // Pays 50 through a new relation to that charge, as the cash window does.
            int pago = MyWSAlumnos.setCajaPago(ana.Id, 2, 1, 50m, "Pago matricula", MyWSAlumnos.SetCajasRel(ana.Id, cargo, 0));
            // As Registro.RegistraPago prints it: the receipt asks for the movements by their ids (no "No hay datos en la ficha económica").
            string texto = Impreso("RecGeneral.frx", r => r.ReciboPago(MyWSAlumnos.getStringRecibosCajId(pago), ana.Id));
            Assert.Contains("(Pago matricula)", texto);
            // The receipt holds both the payment and the settled charge as separate strings.
            Assert.Contains("(Matricula)", texto);
        }

        [Fact]
        public void LosExamenesDelAlumnoMuestranSuResultadoYSuListaDeEspera()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            // Exam 5, of test type 1, a week ahead.
            _almacen.Agrega("Examenes", "ExaId", 5, "ExaTMCId", 1, "ExaFecha", DateTime.Today.AddDays(7), "ExaJptId", 1, "ExaETiId", 1, "ExaEGrId", 1);
            // Ana is summoned to exam 5 with an empty state.
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 5, "ExAAluId", ana.Id, "ExAEstado", "", "ExANCExa", "1");
            Assert.Equal(1, MyWSExamenes.getDataSetExamenesConvocatoria(1, DateTime.Today, true, 0, ana.Id, 0).Tables[0].Rows[0]["Convocados"]);
            // Sets Ana's state on exam 5 to "1"; the call reports one row changed.
            Assert.Equal(1, MyWSExamenes.SetExamenAlumnosEstado(5, ana.Id, 0, "1", ""));
            DataRow examen = MyWSExamenes.getDataSetExamenAlumnosFicha(ana.Id).Tables[0].Rows[0];
            Assert.Equal(new object[] { 1, "1", 1 }, new[] { examen["ExaTMCId"], examen["ExAEstado"], examen["Comun"] });
            Assert.True(MyWSExamenes.UltimoExamenConvocado(5, ana.Id));
            Assert.Equal(0, MyWSExamenes.GetDataSetExamenRestriConvocatoria(1, 1).Tables[0].Rows[0]["ExRDias"]);
            // Restriction days read per exam type: 0 for pair (1, 1) and 10 for (1, 2).
            Assert.Equal(10, MyWSExamenes.GetDataSetExamenRestriConvocatoria(1, 2).Tables[0].Rows[0]["ExRDias"]);
            Assert.True(MyWSExamenes.agregaListaConvocados(ana.Id, 2, 0));
            // A second addition to the same list answers false, so a student is listed only once.
            Assert.False(MyWSExamenes.agregaListaConvocados(ana.Id, 2, 0));
            MyWSAlumnos.AlumnosObtencion(ana.Id, 5, "Obtención permiso", false);
            // Marking the licence as obtained leaves Ana among the inactive students.
            Assert.Equal(new[] { "Ana" }, Busca(Filtro(f => f.Activo = 2)));
        }

        [Fact]
        public void LasSesionesDeLaFichaDanElProfesorYLaTasaDeCadaUna()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            _almacen.Agrega("Profesores", "PrfId", 3, "PrfNombre", "Pedro", "PrfActivo", true);
            _almacen.Agrega("Examenes", "ExaId", 5, "ExaTMCId", 2, "ExaFecha", DateTime.Today.AddDays(7), "ExaJptId", 1, "ExaETiId", 2, "ExaEGrId", 1);
            _almacen.Agrega("ExamenProfesores", "EPrId", 1, "EPrExaId", 5, "EPrPrfId", 3);
            // Gives exam type 2, which exam 5 uses, the fee kind "2.1" that the session row must
            // carry.
            _almacen.Tabla("ExamenTipo").Rows.Cast<DataRow>().Single(t => Convert.ToInt32(t["ETiId"]) == 2)["ETiTasa"] = "2.1";
            DataRow sesion = MyWSExamenes.getDataSetExamenesConvocatoria(2, DateTime.Today, true, 0, ana.Id, 0).Tables[0].Rows.Cast<DataRow>().Single();
            // Examenes.toolStripConvocarExamen_Click summons with the row's instructor and fee kind.
            Assert.Equal(new object[] { 3, "Pedro", "2.1" }, new[] { sesion["PrfId"], sesion["PrfNombre"], sesion["ETiTasa"] });
        }

        [Fact]
        public void LaFichaNovaYLaTarifaSonLasDelAlumno()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            DataSet nova = MyWSAlumnos.getDataSetNovaAlumno(ana.Id);
            nova.Tables[0].Rows[0]["AluNovaNombre"] = "ana.garcia";
            nova.Tables[0].Rows[0]["AluNovaSmartPhone"] = "1";
            // As FichaNova.GrabaDatos saves it.
            new global::ObdeTro.WSDal("Alumnos").setDataSet(nova);
            Assert.Equal("ana.garcia", MyWSAlumnos.getDataSetNovaAlumno(ana.Id).Tables[0].Rows[0]["AluNovaNombre"]);
            // The search grid's access icons read the flags as bools.
            DataRow hallada = MyWSAlumnos.getPaginatedAlumnos("Ana", "", "", "", "", 0, 0, "", 0, 0, "", "", "", 1, 50).Tables[0].Rows[0];
            // "1" stored as text reads back as true; the tablet flag never set stays DBNull.
            Assert.Equal(new object[] { true, DBNull.Value }, new[] { hallada["AluNovaSmartPhone"], hallada["AluNovaTablet"] });
            _almacen.Agrega("TarifasLineas", "TaLId", 1, "TaLTarId", 1, "TaLConId", 2, "TaLNombre", "Matrícula", "TaLImporte", 100m, "TaLPerId", "B");
            // Two lines of rate 1, for licences B and A. Ana holds B, so only the first applies to
            // her.
            _almacen.Agrega("TarifasLineas", "TaLId", 2, "TaLTarId", 1, "TaLConId", 2, "TaLNombre", "Matrícula A", "TaLImporte", 150m, "TaLPerId", "A");
            // VerTarifa shows the line's name, its concept and its price.
            Assert.Equal(new object[] { "Matrícula", "Matrícula", 100m }, MyWSAlumnos.getDataSetTarifasLineasDatosAlumno(ana.Id).Tables[0].Rows.Cast<DataRow>().SelectMany(r => new[] { r["TaLNombre"], r["ConNombre"], r["TalTotalDto"] }));
            // The DGT request reads the student as an object (Cartas.TrasladoAUES, AUESWrapper).
            Assert.Equal("12345678Z", MyWSAlumnos.getAlumnosById(ana.Id).AluDni);
        }

        [Fact]
        public void LaConfiguracionDeTestsGuardaElLimiteDeRepeticionesDeCadaAlumno()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            Alumno luis = Alta("Luis", "Gomez", "87654321X");
            using (var f = new global::ValdaRio.Alumnos.NovaCfg(ana.Id))
            {
                Muestra(f);
                Campo<RalriRia.Botones.GnToggleButtonLabel>(f, "checkBoxRepTests").Checked = true;
                // Tests may repeat up to 7 times for Ana only.
                Campo<System.Windows.Forms.NumericUpDown>(f, "numericUpDownRepTest").Value = 7;
                Llama(f, "toolStripAceptar_Click");
            }
            // Opened again, each student's window shows that student's own limit: Ana's 7, none for Luis.
            Func<int, object[]> limite = id =>
            {
                using (var f = new global::ValdaRio.Alumnos.NovaCfg(id))
                {
                    Muestra(f);
                    return new object[] { Campo<RalriRia.Botones.GnToggleButtonLabel>(f, "checkBoxRepTests").Checked, Campo<System.Windows.Forms.NumericUpDown>(f, "numericUpDownRepTest").Value };
                }
            };
            // Ana's window gives true and 7; Luis, never set, gives false and the default 1.
            Assert.Equal(new object[] { true, 7m, false, 1m }, limite(ana.Id).Concat(limite(luis.Id)));
        }

        [Fact]
        public void LaConfiguracionDeTestsAceptadaSinCambiosSigueLaDeLaAutoescuela()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            using (var f = new global::ValdaRio.Alumnos.NovaCfg(ana.Id))
            {
                Muestra(f);
                Llama(f, "toolStripAceptar_Click");
            }
            // The random tests key stays -1 (the school's), as the help keys do.
            DataTable claves = MyWSUtilidades.getDataSetConfigGrupos(new[] { "Nova", "NovaSoloAlu" }, ana.Id).Tables[0];
            // Accepting unchanged leaves both keys at −1.
            Assert.Equal(new object[] { -1, -1 }, claves.Rows.Cast<DataRow>().Where(r => new[] { "NAA", "NAL" }.Contains(r["GCfId"])).Select(r => (object)Convert.ToInt32(r["CnfValor"])));
        }

        [Fact]
        public void ElAlumnoLeidoPorSuIdOSuDniTraeSuIdNova()
        {
            Guid nova = Guid.NewGuid();
            // The Nova id is set at registration, so it must come back from both reads.
            int id = JsonConvert.DeserializeObject<Alumno>(MyWSAlumnos.NuevoAlumno(JsonConvert.SerializeObject(new Alumno { Nombre = "Ana", Apellido1 = "Garcia", Dni = "12345678Z", Seccion = 1, NovaId = nova }))).Id;
            // GridDiario.AbreFichaAlumno and PanelDatosAlumno.VuelcaDatos build the student from these rows.
            Assert.Equal(new[] { nova, nova }, new[] { new Alumno(MyWSAlumnos.getDataSetAlumnos(id).Tables[0].Rows[0]).NovaId, new Alumno(MyWSAlumnos.getDataSetBuscarAlumnosDni("12345678Z").Tables[0].Rows[0]).NovaId });
        }

        [Fact]
        public void CancelarLasFechasDelListadoDeAlumnosLoCancela()
        {
            var f = new global::ValdaRio.Alumnos.ListadoFechas();
            // As a caller reads it: ShowDialog's answer once the button is pressed.
            f.Shown += (s, e) => f.BeginInvoke((Action)(() => ((System.Windows.Forms.ToolStrip)f.Controls.Find("gnToolStrip1", true)[0]).Items["gnToolStripButtonCancelar1"].PerformClick()));
            using (f)
                Assert.Equal(System.Windows.Forms.DialogResult.Cancel, f.ShowDialog());
        }

        [Fact]
        public void LaSolicitudDgtSeRellenaConLosDatosGuardadosDelAlumno()
        {
            Alumno ana = Alta("Ana", "Garcia", "12345678Z");
            // The answer the request form gets when Ctrl+Alt skip the DGT: every field empty, so all come from the store.
            var respuesta = global::ObdeTro.Clases.AUES.respuestaTramitabilidadExtension.fakePopulation(new ConsultaAUESService.respuestaTramitabilidad());
            using (var f = new global::ValdaRio.Examenes.AUESfolder.GenerarSolicitudAUES(ana.Id, respuesta, false))
            {
                Muestra(f);
                // The form fills the request in the background, so the test waits until the name
                // is set before closing it.
                Espera(() => respuesta.solicitud.datosPersonales.nombre != null);
            }
            var datos = respuesta.solicitud.datosPersonales;
            // The second surname "Lopez" comes from Alta, not from the DGT answer, whose fields
            // all start empty.
            Assert.Equal(new[] { "Ana", "Garcia", "Lopez" }, new[] { datos.nombre, datos.primerApellido, datos.segundoApellido });
        }
    }
}
