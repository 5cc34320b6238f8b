/*
 * Drives configuration, master-data and report forms of the desktop client against an in-process
 * server, then checks what reached the server's store (read through Servidor.Almacen) or what the
 * forms show. The constructor passes Arranca a random temporary data directory and sets
 * AuthHeader.UserId from AuthUsuarioV2, and Dispose stops the server and deletes that directory.
 * Forms are shown, filled by setting control values or private fields found by reflection, and
 * committed by pressing their toolbar buttons or by invoking their private handlers directly. The
 * class belongs to the "WsStandIn" xUnit collection, so xUnit does not run it in parallel with
 * other classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalriRia.ToolStripControls.ToolStripButtons;
using WSCliente;
using WsStandIn;
using Xunit;
using static Tests.ValdaRio.MaestrasTests;

namespace Tests.ValdaRio
{
    /// <summary>
    /// Configuración autoescuela's tiles and the report screens against the server stand-in: what a
    /// screen saves is in the store and what the store holds is on the screen.
    /// </summary>
    [Collection("WsStandIn")]
    public class MaestrasReglasTests : IDisposable
    {
        /// <summary>
        /// A new random name under the temp path for each instance. xUnit builds a fresh instance
        /// for every test, so each test gets its own directory.
        /// </summary>
        private readonly string _datos = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MaestrasReglasTests()
        {
            Arranca(_datos);
            AuthHeader.UserId = WS.Servicios.MyWSGeneral.AuthUsuarioV2().UsuId;
        }

        public void Dispose()
        {
            // The server is stopped before its directory is deleted. The delete is recursive and
            // is skipped when the directory was never created.
            Servidor.Stop();
            if (Directory.Exists(_datos)) Directory.Delete(_datos, true);
        }

        /// <summary>
        /// Reads a named table straight from the server's store, not through the client services,
        /// so the assertions check what was actually saved.
        /// </summary>
        private static DataTable Tabla(string nombre) => Servidor.Almacen.Tabla(nombre);

        /// <summary>
        /// Looks the field up on the runtime type, whether it is public or not. If no field has
        /// that name, GetField returns null and the GetValue call throws NullReferenceException.
        /// </summary>
        private static object Campo(object o, string nombre) =>
            o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Finds only non-public instance methods, including protected ones the type inherits. An
        /// overloaded name throws AmbiguousMatchException, and an exception thrown by the method
        /// arrives wrapped in TargetInvocationException.
        /// </summary>
        private static void Llama(object o, string metodo, params object[] args) =>
            o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>
        /// Takes the grid Busca finds and lazily maps each grid row to its bound DataRow. A grid
        /// bound to anything other than DataRowView items makes the cast throw.
        /// </summary>
        private static IEnumerable<DataRow> Filas(Control f) =>
            Busca<DataGridView>(f).Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row);

        [Fact]
        public void UnParametroCambiadoSeGuarda()
        {
            using (var f = new global::ValdaRio.Maestras.ParamCfg.ParamCfg())
            {
                f.Show();
                Busca<RalriRia.TextBoxes.GnTextBox>(f, t => t.Name == "ValorGRU").Text = "Grupo comercial";
                // The button is pressed while the form is still open. The store is read only after
                // the using block has disposed the form.
                Pulsa<GnToolStripButtonAceptar>(f);
            }
            Assert.Equal("Grupo comercial", Tabla("Configuracion").Select("GCfId = 'GRU'")[0]["CnfValorStr"]);
        }

        [Fact]
        public void UnAulaNuevaSeListaYSuBajaLaDesactiva()
        {
            using (var f = new global::ValdaRio.Utilidades.Aula())
            {
                f.Show();
                Busca<RalriRia.TextBoxes.GnTextBox>(f, t => t.Name == "txtNombre").Text = "Aula grande";
                Pulsa<GnToolStripButtonAceptar>(f);
            }
            using (var lista = new global::ValdaRio.Utilidades.BusquedaAulas())
            {
                lista.Show();
                DataGridView grid = Busca<DataGridView>(lista);
                // This grid is bound to Aula objects rather than DataRowView, so Filas cannot read
                // it. Single fails if the new name appears zero times or more than once.
                DataGridViewRow fila = grid.Rows.Cast<DataGridViewRow>().Single(r => ((global::WSCliente.WSCursos.Aula)r.DataBoundItem).Nombre == "Aula grande");
                fila.Selected = true;
                Pulsa<GnToolStripButtonBaja>(lista);
            }
            // Single means the record is still there after Baja. Deactivating sets AulActivo to
            // false instead of deleting the row.
            Assert.False((bool)Tabla("Aulas").Select("AulNombre = 'Aula grande'").Single()["AulActivo"]);
        }

        [Fact]
        public void ElCertificadoElegidoGuardaElDniDeSuNombreAlternativo()
        {
            // Self-signed, its alternative name a directory name { OID.1.3.6.1.4.1.5734.1.4 = "IDCES-12345678Z" }, as the FNMT issues them.
            var cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(
                "MIIBhDCCASqgAwIBAgIUOYLKuVxcAfuOiK8O9Vh9Aq7ZoQMwCgYIKoZIzj0EAwIwGTEXMBUGA1UEAwwOVElUVUxBUiBQUlVFQkEwHhcNMjYxMj"
                + "E0MDcwOTA3WhcNNDYxMjA5MDcwOTA3WjAZMRcwFQYDVQQDDA5USVRVTEFSIFBSVUVCQTBZMBMGByqGSM49AgEGCCqGSM49AwEHA0IABELlbEoC"
                + "vyrHfWmAlZEhy5aEZgSTDe5EJNhz5vIxZPi8j3qbU8AjgiZS3S9czNHG7xLnBbzF2cwA+YexSKu5VNejUDBOMC0GA1UdEQQmMCSkIjAgMR4wHA"
                + "YJKwYBBAGsZgEEDA9JRENFUy0xMjM0NTY3OFowHQYDVR0OBBYEFKDXzeXBzXn/bvwgQO0lso5E+vFgMAoGCCqGSM49BAMCA0gAMEUCIQCIGPaf"
                + "ySR1/rJ0kOo1LxSdnm42ZYzfKp4Ob2iZ5cY4gAIgL8X5AjJJvijPnajKE5Ldeuf8/zm60fmk50AEjw4AjmU="));
            // The certificate goes into the current user's personal store so the form can list it.
            // The finally block removes it even when an assertion fails.
            var almacen = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My,
                System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
            almacen.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
            almacen.Add(cert);
            try
            {
                using (var f = new global::ObdeTro.Controles.Certificados.Certificados())
                {
                    f.Show();
                    // The row is matched by serial number, so other certificates already in the
                    // user's store do not disturb the test.
                    Busca<DataGridView>(f).Rows.Cast<DataGridViewRow>().Single(r => ((global::ObdeTro.Clases.Certificados)r.DataBoundItem).SerialNumber == cert.SerialNumber).Selected = true;
                    Pulsa<GnToolStripButtonAceptar>(f);
                }
                // CerDNI must hold the value from the alternative name without its prefix, and the
                // Certificados table must end up with exactly one row.
                Assert.Equal("12345678Z", Tabla("Certificados").Rows.Cast<DataRow>().Single()["CerDNI"]);
            }
            finally
            {
                almacen.Remove(cert);
                almacen.Close();
            }
        }

        [Fact]
        public void UnProfesorAsignadoAlCursoDelPortalSeGuardaYSeDesactiva()
        {
            // Seeds teacher 1, whom both forms below use by id.
            Servidor.Almacen.Agrega("Profesores", "PrfId", 1, "PrfNombre", "Ana", "PrfApellido1", "Ruiz");
            // Takes the first course whose CurTipo is 'LANRIZO'. Without one in the seeded data,
            // indexing [0] throws.
            int curso = (int)Tabla("Cursos").Select("CurTipo = 'LANRIZO'")[0]["CurId"];
            using (var f = new global::ValdaRio.Utilidades.ProfesorCursoLanrizo(true, curso, 1, "Ana Ruiz"))
            {
                f.Show();
                Pulsa<GnToolStripButtonAceptar>(f);
            }
            // The false argument opens the existing assignment rather than creating one. The
            // toggle below then flips its active state.
            using (var f = new global::ValdaRio.Utilidades.ProfesorCursoLanrizo(false, curso, 1))
            {
                f.Show();
                // OnClick is protected on Control, which is why Llama can reach it. Calling it
                // stands in for a user click on the toggle.
                Llama(Busca<RalriRia.Botones.GnToggleButton>(f), "OnClick", EventArgs.Empty);
                Pulsa<GnToolStripButtonAceptar>(f);
            }
            DataRow asignado = Tabla("CursosProfesoresLanrizo").Rows.Cast<DataRow>().Single();
            // Single proves the second save updated the same assignment instead of adding another
            // row. The columns are compared as boxed values, so CPrCurId must be stored as int.
            Assert.Equal(new object[] { curso, 1, false }, new[] { asignado["CPrCurId"], asignado["CPrPrfId"], asignado["CPrActivo"] });
        }

        [Fact]
        public void UnaSerieNuevaSeGuardaYSeLista()
        {
            using (var f = new global::ValdaRio.Maestras.Autoescuelas.SeriesFra(true) { Id = 0, Tipo = 1 })
            {
                // CargarDatos runs before Show, so the form is loaded for a new record (Id 0) of
                // type 1.
                f.CargarDatos();
                f.Show();
                Busca<RalriRia.TextBoxes.GnTextBox>(f, t => t.Name == "textBox1").Text = "Serie B";
                Pulsa<GnToolStripButtonAceptar>(f);
            }
            using (var lista = new global::ValdaRio.Maestras.Autoescuelas.BusquedaSeriesFra())
            {
                lista.Show();
                // Both values are compared as strings, so the column types in the store do not
                // matter.
                Assert.Contains(Filas(lista), r => r["DoSNombre"].ToString() == "Serie B" && r["DoSTipo"].ToString() == "1");
            }
        }

        [Fact]
        public void UnaFormaDePagoNuevaGuardaSusSecciones()
        {
            using (var f = new global::ValdaRio.Maestras.Autoescuelas.Pagos { Id = 0 })
            {
                f.CargarDatos();
                f.Show();
                Busca<RalriRia.TextBoxes.GnTextBox>(f, t => t.Name == "textBoxNombre").Text = "Bizum";
                // Checks only the seeded section, so exactly one link row is expected below.
                Busca<RalriRia.Listas.GnCheckedListBox>(f).SetCheckedItems(new List<object> { Semilla.SecId }, true);
                Pulsa<GnToolStripButtonAceptar>(f);
            }
            DataRow bizum = Tabla("Pagos").Select("PagNombre = 'Bizum'").Single();
            Assert.Equal(Semilla.SecId, (int)Tabla("PagosSecciones").Select("PSePagId = " + bizum["PagId"]).Single()["PSeSecId"]);
        }

        [Fact]
        public void UnaNumeracionNuevaSeGuardaConElNumeroDeSuSeccion()
        {
            using (var f = new global::ValdaRio.Maestras.Alumnos.Numeraciones { Id = int.MaxValue })
            {
                f.CargarDatos();
                f.Show();
                Busca<RalriRia.TextBoxes.GnTextBox>(f, t => t.Name == "textNombre").Text = "Permiso C";
                ((DataSet)Busca<DataGridView>(f).DataSource).Tables[0].Rows[0]["NSeNumeracion"] = "C-100";
                Pulsa<GnToolStripButtonAceptar>(f);
            }
            // The numeration was edited directly in the grid's DataSet, not through a cell. The
            // assertion expects it stored against the seeded section.
            DataRow nueva = Tabla("Numeraciones").Select("NumNombre = 'Permiso C'").Single();
            Assert.Equal("C-100", Tabla("NumSecciones").Select("NSeNumId = " + nueva["NumId"] + " AND NSeSecId = " + Semilla.SecId).Single()["NSeNumeracion"]);
        }

        [Fact]
        public void ElNombreEscritoSeGuardaSinValidarYLaJefaturaSaleEnLaCache()
        {
            using (var f = new global::ValdaRio.Maestras.Examenes.Jefaturas { Id = 0 })
            {
                f.CargarDatos();
                f.Show();
                Busca<RalriRia.TextBoxes.GnTextBox>(f).Text = "Toledo";
                Pulsa<GnToolStripButtonAceptar>(f);
            }
            // Reads through the shared client cache rather than the store. The new jefatura must
            // show up there and be marked active.
            Assert.Contains(global::DatosCompartidos.Caches.GetJefaturas(true), j => j.Nombre == "Toledo" && j.Activo);
        }

        [Fact]
        public void LosTiposDeExamenSeListanPorPrueba()
        {
            using (var f = new global::ValdaRio.Maestras.Examenes.BusquedaGruposExamen(true))
            {
                f.Show();
                // Calls the maneuver column's click handler with a null sender. Afterwards the
                // grid must list only the maneuver exam type.
                Llama(f, "gnColumnaOpcionManiobra_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Maniobras" }, Filas(f).Select(r => r["ETiNombre"].ToString()));
            }
        }

        [Fact]
        public void LasRestriccionesSeGuardanPorPrueba()
        {
            using (var f = new global::ValdaRio.Maestras.Examenes.ExamenRestri())
            {
                f.Show();
                Pulsa<GnToolStripButtonNuevo>(f);
                // Nuevo appends a row to the bound DataSet, so the new row is the last one.
                DataRow nueva = ((DataSet)f.bS.DataSource).Tables[0].Rows.Cast<DataRow>().Last();
                nueva["ExRConvocatoria"] = 3;
                nueva["ExRDias"] = 15;
                Pulsa<GnToolStripButtonAceptar>(f);
            }
            // Rows are sorted by ExRConvocatoria. The earlier convocatorias, which the test
            // expects to already be in the store, give 0 and 10, and the new convocatoria 3 sorts
            // last with its 15 days.
            Assert.Equal(new[] { 0, 10, 15 }, Tabla("ExamenRestricciones").Select("ExRTMCId = 1", "ExRConvocatoria").Select(r => (int)r["ExRDias"]));
        }

        [Fact]
        public void LasColeccionesProhibidasEnLaWebSeGuardan()
        {
            using (var panel = new global::ValdaRio.Maestras.Nova.Paneles.PanelWebProhiColecciones())
            using (var f = new Form())
            {
                f.Controls.Add(panel);
                f.Show();
                // The panel sits in a plain form so that it is created and filled. The node four
                // levels down is a collection.
                TreeNode coleccion = Busca<TreeView>(panel).Nodes[0].Nodes[0].Nodes[0].Nodes[0];
                coleccion.Checked = true;
                panel.GuardarDatos();
            }
            // Sorted by NCoNombre descending, the store holds two collections, and only the second
            // is prohibited. The test expects that one to be the node just checked.
            Assert.Equal(new[] { false, true }, Tabla("NovaColecciones").Select("", "NCoNombre DESC").Select(r => (bool)r["NCoProhibida"]));
        }

        [Fact]
        public void UnClicEnElNombreDeUnaColeccionLaMarcaYQuitarUnaFamiliaQuitaSusColecciones()
        {
            // Los manejadores del árbol no estaban suscritos: el clic en el nombre no cambiaba la marca y la familia no
            // arrastraba a sus colecciones.
            using (var web = new global::ValdaRio.Maestras.Nova.Paneles.PanelWebProhiColecciones())
            using (var colecciones = new global::ValdaRio.Maestras.Nova.Paneles.PanelColecciones())
            using (var f = new Form())
            {
                f.Controls.Add(web);
                f.Controls.Add(colecciones);
                f.Show();
                TreeView arbol = Busca<TreeView>(web);
                // Selecting the node stands in for a click on its name. The tree's handlers are
                // expected to mark it, with no checkbox touched.
                arbol.SelectedNode = arbol.Nodes[0].Nodes[0].Nodes[0].Nodes[1];
                web.GuardarDatos();
                // Unchecking a family in the second panel must also clear its collections when
                // that panel saves.
                Busca<TreeView>(colecciones).Nodes[0].Nodes[0].Checked = false;
                colecciones.GuardarDatos();
            }
            Assert.Equal(new[] { true, false }, Tabla("NovaColecciones").Select("", "NCoNombre DESC").Select(r => (bool)r["NCoProhibida"]));
            Assert.Equal(3, Tabla("NovaDesactivadas").Rows.Count);
        }

        [Fact]
        public void ConZenvomexContratadoSuConfiguracionSeGuarda()
        {
            // A private static list of contracted applications. It is replaced for this test and
            // restored in finally, so later tests see the original list.
            var contratadas = typeof(global::DatosCompartidos.AplicacionesAutoescuela).GetField("_ApAutoescuela", BindingFlags.NonPublic | BindingFlags.Static);
            object antes = contratadas.GetValue(null);
            contratadas.SetValue(null, new List<global::DatosCompartidos.ApAutoescuela> { global::DatosCompartidos.ApAutoescuela.Zenvomex });
            try
            {
                // Confirms the swapped list took effect before the form reads it.
                Assert.True(global::DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(global::DatosCompartidos.ApAutoescuela.Zenvomex));
                using (var f = new global::ValdaRio.Utilidades.CfgZenvomex())
                {
                    f.Show();
                    Busca<RalriRia.TextBoxes.GnTextBox>(f, t => t.Name == "ValorZSv").Text = "tabletas.autoescuela-prueba.example";
                    Pulsa<GnToolStripButtonAceptar>(f);
                }
                Assert.Equal("tabletas.autoescuela-prueba.example", Tabla("Configuracion").Select("GCfId = 'ZSv'")[0]["CnfValorStr"]);
            }
            finally
            {
                contratadas.SetValue(null, antes);
            }
        }

        [Fact]
        public void LaCopiaDeSeguridadGuardaCadaTablaEnElZipSinContrasenas()
        {
            // The zip is written inside the per-test directory, so Dispose deletes it too.
            string zip = Path.Combine(_datos, "copia.zip");
            using (var f = new global::ObdeTro.Utilidades.Backup())
            {
                f.Show();
                ((SaveFileDialog)Campo(f, "saveFileDialog1")).FileName = zip;
                // As gnToolStripIniciar_Click does once its save dialog is answered.
                var tablas = WS.Servicios.MyWSUtilidades.GetSchemaTableStats();
                f.GetType().GetField("schemaStats", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, tablas);
                // registrosTotales is the sum of the tables' NumeroRegistros. For example, tables
                // with 3 and 5 records give 8.
                f.GetType().GetField("registrosTotales", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, tablas.Sum(t => t.NumeroRegistros));
                // The worker writes into this directory, so it must exist before DoWork runs.
                Directory.CreateDirectory((string)Campo(f, "directorioTemporal"));
                var trabajo = new System.ComponentModel.DoWorkEventArgs(null);
                // DoWork runs synchronously on the test thread with a null sender, so its Result
                // can be read right afterwards. "Fin" marks a finished run.
                Llama(f, "backgroundWorker1_DoWork", null, trabajo);
                Assert.Equal("Fin", trabajo.Result);
                // Zipear runs only after the worker has finished, so the zip read below contains
                // the per-table entries.
                Llama(f, "Zipear");
            }
            using (var z = new ICSharpCode.SharpZipLib.Zip.ZipFile(zip))
            {
                var usuarios = new DataSet();
                // The entry is found by name suffix. Single fails if no entry, or more than one,
                // ends in Usuarios.xml.
                usuarios.ReadXml(z.GetInputStream(z.GetEntry(z.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>().Single(e => e.Name.EndsWith("Usuarios.xml")).Name)));
                Assert.Equal(Semilla.Usuario, usuarios.Tables[0].Rows[0]["UsuNombre"]);
                Assert.False(usuarios.Tables[0].Columns.Contains("UsuPassword"));
                Assert.Contains(z.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>(), e => e.Name.EndsWith("Secciones.xml"));
            }
        }

        [Fact]
        public void LosPrivilegiosDeUnUsuarioSeGuardanYLaListaNoMuestraContrasenas()
        {
            using (var f = new global::ValdaRio.Usuarios.BusquedaUsuarios())
            {
                f.Show();
                // First() fails on an empty grid. The check looks at the bound table's columns,
                // not the visible grid columns.
                Assert.DoesNotContain("UsuPassword", Filas(f).First().Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Llama(f, "CargarUsuario", 1);
                var lista = Busca<RalriRia.Listas.GnCheckedListBox>(f);
                // The ids of the first two items in the list are checked and saved with Modificar.
                List<object> elegidos = lista.GetItems().Take(2).Select(i => i.Id).ToList();
                lista.SetCheckedItems(elegidos, true);
                Pulsa<GnToolStripButtonModificar>(f);
                // Both sides are sorted, so only the set of ids has to match between the checked
                // items and UsuariosAccesos.
                Assert.Equal(lista.GetCheckedsItems().Select(i => Convert.ToInt32(i.Id)).OrderBy(i => i), Tabla("UsuariosAccesos").Select("UacUsuId = 1").Select(r => (int)r["UacAccId"]).OrderBy(i => i));
                // After saving, the list must still show the second chosen privilege as checked.
                Assert.Contains(elegidos[1], lista.GetCheckedsItems().Select(i => i.Id));
            }
        }

        [Fact]
        public void OtroUsuarioElegidoMuestraSoloSusPrivilegios()
        {
            using (var f = new global::ValdaRio.Usuarios.BusquedaUsuarios())
            {
                f.Show();
                Llama(f, "CargarUsuario", 1);
                Llama(f, "CargarUsuario", 2);
                // Loading user 2 after user 1 must leave none of user 1's marks behind. The lists
                // are compared without sorting, so their order must also match.
                Assert.Equal(Tabla("UsuariosAccesos").Select("UacUsuId = 2").Select(r => (int)r["UacAccId"]),
                    Busca<RalriRia.Listas.GnCheckedListBox>(f).GetCheckedsItems().Select(i => Convert.ToInt32(i.Id)));
            }
        }

        [Fact]
        public void ProgramarUnInformeLoGuardaYAnotaSuLog()
        {
            using (var f = new global::ValdaRio.Informes.Informes())
            {
                f.Show();
                Llama(f, "CargarInformes");
                var ctl = Busca<global::ValdaRio.Informes.CtlReporteProgramado>(f);
                ctl.row["IPrCorreo"] = "jefe@autoescuela-prueba.example";
                ctl.row["IPrFrecuencia"] = "Semanal";
                // Ctl_Cambio saves the control's row. A first save creates the scheduled report.
                Llama(f, "Ctl_Cambio", ctl, EventArgs.Empty);
                // Points the control at the row as the service now returns it, so the next change
                // updates that record instead of adding one.
                ctl.row = global::WSCliente.WS.Servicios.MyWSUtilidades.getDataSetInformes().Tables[0].Rows[0];
                ctl.row["IPrFrecuencia"] = "Mensual";
                Llama(f, "Ctl_Cambio", ctl, EventArgs.Empty);
            }
            DataRow programado = Tabla("InformesProgramados").Rows.Cast<DataRow>().Single();
            Assert.Equal("Mensual", programado["IPrFrecuencia"]);
            Assert.Equal("jefe@autoescuela-prueba.example", programado["IPrCorreo"]);
            // One log row for each of the two saves.
            Assert.Equal(2, global::WSCliente.WS.Servicios.MyWSUtilidades.getDataSetInformesLogs().Tables[0].Rows.Count);
        }

        [Fact]
        public void LaEstadisticaDeCobrosSumaLaCajaPorMesYFormaDePago()
        {
            Servidor.Almacen.Agrega("Caja", "CajId", 1, "CajFAlta", new DateTime(2026, 3, 2), "CajImporte", 30m, "CajPagId", 1);
            Servidor.Almacen.Agrega("Caja", "CajId", 2, "CajFAlta", new DateTime(2026, 3, 20), "CajImporte", 12.5m, "CajPagId", 1);
            // The first two rows fall in the same month with CajPagId 1, and the third falls in
            // the next month with CajPagId 2.
            Servidor.Almacen.Agrega("Caja", "CajId", 3, "CajFAlta", new DateTime(2026, 4, 1), "CajImporte", 50m, "CajPagId", 2);
            using (var f = new global::ObdeTro.Estadistica.Estadisticas { FiltroEstadistica = global::ObdeTro.Estadistica.Estadisticas.EnumFiltroEstadistica.Arqueo })
            {
                f.Show();
                // The Arqueo filter must preselect this statistic in the form's list. Its EtdId
                // drives the service call below.
                DataRow etd = ((DataRowView)Busca<ListBox>(f).SelectedItem).Row;
                Assert.Equal("Cobros por forma de pago", etd["EtdNombre"]);
                // The service is called directly for the whole year, and its gzipped DataSet is
                // unpacked.
                DataTable t = global::ObdeTro.Gzip.UnzipDataSet(WS.Servicios.MyWSUtilidades.getDataSetResultEstadisticaV2Gzip(new global::WSCliente.WSUtilidades.sFiltro[0], "", 0,
                    AuthHeader.Seccion, "", 0, 0, 0, (int)etd["EtdId"], new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), "", "", "", "")).Tables[0];
                // 30 + 12.5 = 42.5 under the first payment column with 0 under the second. The
                // next month holds only the 50 from CajPagId 2.
                Assert.Equal(new object[] { "2026-03", 42.5m, 0m }, t.Rows[0].ItemArray);
                Assert.Equal(new object[] { "2026-04", 0m, 50m }, t.Rows[1].ItemArray);
                // After Mes, there is one column per payment form name, so Efectivo and Tarjeta
                // correspond to CajPagId 1 and 2.
                Assert.Equal(new[] { "Mes", "Efectivo", "Tarjeta" }, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }

        [Fact]
        public void LaGraficaDeAptosSeVeConLasCifrasDelAlmacen()
        {
            using (var f = new global::ObdeTro.Envios.EstadisticasDGT())
            {
                f.Show();
                Llama(f, "GraficatoolStripButton_Click", null, EventArgs.Empty);
                var chart = (System.Windows.Forms.DataVisualization.Charting.Chart)Campo(f, "chart1");
                // A height above zero shows the chart was laid out once the button handler ran.
                Assert.True(chart.Height > 0);
                DataGridView grid = (DataGridView)Campo(f, "dataGridView1");
                // The second cell of the first grid row must show the figure held in the store.
                Assert.Equal("30", grid.Rows[0].Cells[1].Value.ToString());
            }
        }

        [Fact]
        public void ElRankingOrdenaLasAutoescuelasPorAprobados()
        {
            using (var f = new global::ObdeTro.Estadistica.DGTRanking())
            {
                f.Show();
                ((RalriRia.DateTimePickers.GnDateTimePicker)Campo(f, "dtpDesde")).Value = DateTime.Today.AddMonths(-2);
                Llama(f, "GraficatoolStripButton_Click", null, EventArgs.Empty);
                DataGridView grid = (DataGridView)Campo(f, "dataGridRanking");
                Assert.Equal(new[] { "Autoescuela Sur", Semilla.Autoescuela, "Autoescuela Centro" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Autoescuela"].Value.ToString()));
            }
        }
    }
}
