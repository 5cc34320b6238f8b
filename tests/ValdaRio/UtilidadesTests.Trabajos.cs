/*
 * Drives the utility windows end to end against the in-memory store: privilege requests and
 * grants, chat, calendar alerts, follow-ups, login, quote and voucher lists, the tablets widget,
 * the About and mail windows, and the contacts book. Small reflection helpers read private fields
 * and call private handlers as a click would. Espera pumps the message loop while background work
 * finishes. Several tests switch the logged-in user with Entra between steps, so the order of the
 * calls carries the scenario: one user asks, another acts, and the first sees the result.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tests.addonAccesoManual;
using WSCliente;
using WsStandIn;
using Xunit;

namespace Tests.ValdaRio
{
    public partial class UtilidadesTests
    {
        /// <summary>
        /// Looks up an instance field, public or not, on the object's runtime type only. A missing
        /// name gives a null FieldInfo, so GetValue throws a NullReferenceException.
        /// </summary>
        private static T Campo<T>(object o, string nombre)
        {
            return (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Llama(object o, string metodo, params object[] argumentos)
        {
            MethodInfo m = o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // Builds the arguments in three ways: none for a parameterless method, the given ones
            // if any, or else (null, EventArgs.Empty) to fit an event handler's (sender, e)
            // signature.
            m.Invoke(o, m.GetParameters().Length == 0 ? new object[0] : argumentos.Length > 0 ? argumentos : new object[] { null, EventArgs.Empty });
        }

        private static void Espera(Func<bool> hecho)
        {
            // Polls for at most 20 seconds, pumping messages every 20 ms. On timeout it returns
            // without error, so the assertion that follows reports the failure.
            DateTime limite = DateTime.Now.AddSeconds(20);
            while (!hecho() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs the window's search first so the grid's DataSource holds a DataTable before it is
        /// cast.
        /// </summary>
        private static DataTable Rejilla(Form f)
        {
            Llama(f, "Buscar");
            return (DataTable)Campo<DataGridView>(f, "grid").DataSource;
        }

        [Fact]
        public void UnPrivilegioPedidoEnUnRechazoSeConcedeYQuedaEnElHistorial()
        {
            Entra(Semilla.Recepcion, Semilla.RecPassword);
            using (var pide = new global::ObdeTro.Privilegios((int)global::ObdeTro.Privilegios.Permisos.ConcesionPrivilegioHistorial))
            {
                // One tick with the front desk logged in registers the pending request.
                Llama(pide, "timer1_Tick");
                // Logs in as the administrator, so the grant window shows the pending request from
                // the front desk.
                Entra(Semilla.Usuario, Semilla.UsuPassword);
                using (var avisos = new Avisos())
                using (var concede = new global::ValdaRio.Utilidades.ConcederPrivilegio())
                {
                    Assert.Equal("Recepción", Campo<Control>(concede, "textUsuario").Text);
                    Llama(concede, "toolStripAceptar_Click");
                    // The grant answers asynchronously, so the test waits for the warning before
                    // checking it.
                    Espera(() => avisos.Textos.Count > 0);
                    Assert.Equal(new[] { "Acción autorizada" }, avisos.Textos);
                }
                Entra(Semilla.Recepcion, Semilla.RecPassword);
                // Back as the front desk, a second tick picks up the grant and enables the accept
                // button.
                Llama(pide, "timer1_Tick");
                Assert.True(Campo<ToolStripItem>(pide, "gnToolStripButtonAceptar1").Enabled);
            }
            Entra(Semilla.Usuario, Semilla.UsuPassword);
            using (var historial = new global::ValdaRio.Utilidades.VerCesiones())
            {
                // Single fails if the grant was stored more than once or not at all.
                DataRow cesion = Rejilla(historial).Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "Recepción", "ConcesionPrivilegioHistorial", "Administrador" }, new[] { cesion["Usuario"], cesion["Acceso"], cesion["Concede"] });
            }
        }

        [Fact]
        public void UnMensajeDelChatSeEnviaSeLeeYQuedaEnElHistorial()
        {
            using (var ventana = new Form())
            {
                var widget = new global::ValdaRio.Dashboard.Widgets.Chat();
                ventana.Controls.Add(widget);
                ventana.Show();
                // The chat control sits two levels deep, both fields named ctlChat1.
                var chat = Campo<RalriRia.Chat.GnChat>(Campo<object>(widget, "ctlChat1"), "ctlChat1");
                // The user list loads asynchronously, so the test waits for user 2 before
                // selecting it.
                Espera(() => chat.Usuarios.Any(u => u.Id == 2));
                chat.Usuario = chat.Usuarios.First(u => u.Id == 2);
                Campo<TextBox>(chat, "_texto").Text = "Hola recepción";
                widget.Send();
            }
            // The front desk's chat lists the administrator first (latest message) and reads the message.
            Entra(Semilla.Recepcion, Semilla.RecPassword);
            using (var ventana = new Form())
            {
                var gnChat = new global::ObdeTro.Controles.Chat.GnChat();
                ventana.Controls.Add(gnChat);
                ventana.Show();
                var chat = Campo<RalriRia.Chat.GnChat>(gnChat, "ctlChat1");
                // Waits until user 1 shows exactly one new message, then opens the conversation,
                // which loads the messages asynchronously.
                Espera(() => chat.Usuarios.Any(u => u.Id == 1 && u.MensajesNuevos == 1));
                chat.Usuario = chat.Usuarios.First(u => u.Id == 1);
                Espera(() => chat.Usuario.Mensajes.Count == 1);
                Assert.Equal("Hola recepción", chat.Usuario.Mensajes.Single().Texto);
            }
            // Opening the conversation marks the stored message as read.
            Assert.Equal("true", Respuesta.Escalar(_almacen.Tabla("Chats").Rows[0]["ChaLeido"]));
            using (var historial = new global::ValdaRio.Utilidades.VerChats())
                Assert.Equal("Hola recepción", Rejilla(historial).Rows.Cast<DataRow>().Single()["ChaTexto"]);
        }

        [Fact]
        public void UnaAlertaSeAnadeModificaYDesactivaEnElCalendario()
        {
            using (var nueva = new global::ValdaRio.Utilidades.Alertas.NuevaAlerta())
            {
                nueva.Show();
                Campo<Control>(nueva, "gnTextBoxDesc").Text = "Revisar flota";
                // Saves the new alert, which the Alertas search below must then find for today.
                Llama(nueva, "gnToolStripButtonAceptar1_Click");
            }
            using (var alertas = new global::ValdaRio.Utilidades.Alertas.Alertas(DateTime.Today))
            {
                alertas.Show();
                Llama(alertas, "BuscarAlertas");
                var grid = Campo<DataGridView>(alertas, "gnGrid1");
                DataRow fila = ((DataSet)grid.DataSource).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("Revisar flota", fila["Descripcion"]);
                // Built from the stored CalId so the modification targets the same row, with a
                // range from today to two days ahead.
                var alerta = new global::ValdaRio.Utilidades.Alertas.Alerta { AlertaId = (int)fila["CalId"], Desde = DateTime.Today, Hasta = DateTime.Today.AddDays(2), Descripcion = "Revisar flota" };
                using (var modifica = new global::ValdaRio.Utilidades.Alertas.ModificarAlerta(alerta))
                {
                    modifica.Show();
                    Campo<Control>(modifica, "gnTextBoxDesc").Text = "Revisar flota e ITV";
                    Llama(modifica, "gnToolStripButtonAceptar1_Click");
                }
                Llama(alertas, "BuscarAlertas");
                Assert.Equal("Revisar flota e ITV", ((DataSet)grid.DataSource).Tables[0].Rows[0]["Descripcion"]);
                grid.Rows[0].Selected = true;
                // Deactivates the selected row, after which today's search returns no rows.
                Llama(alertas, "DesactivarAlerta");
                Assert.Empty(((DataSet)grid.DataSource).Tables[0].Rows);
            }
        }

        /// <summary>Today's alerts: a custom one made with Nuevo and a student's expiry; the window open on today.</summary>
        private global::ValdaRio.Utilidades.Alertas.Alertas AlertasDeDosTipos()
        {
            using (var nueva = new global::ValdaRio.Utilidades.Alertas.NuevaAlerta())
            {
                nueva.Show();
                Campo<Control>(nueva, "gnTextBoxDesc").Text = "Revisar flota";
                Llama(nueva, "gnToolStripButtonAceptar1_Click");
            }
            // The expiry row gives the second type, listed under its name DNI.
            _almacen.Agrega("Caducidades", "CadId", 1, "CadAluId", 1, "CadFecha", DateTime.Today, "CadNombre", "DNI");
            var alertas = new global::ValdaRio.Utilidades.Alertas.Alertas(DateTime.Today);
            alertas.Show();
            return alertas;
        }

        private static string[] Descripciones(global::ValdaRio.Utilidades.Alertas.Alertas alertas)
        {
            // Reads from the grid rows, so only what the current filter shows is returned, in
            // display order.
            return Campo<DataGridView>(alertas, "gnGrid1").Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["Descripcion"].ToString()).ToArray();
        }

        [Fact]
        public void ElTipoDeAlertaElegidoTrasBuscarTodasMuestraLasDeEseTipo()
        {
            using (var alertas = AlertasDeDosTipos())
            {
                // The window searched all types on opening; choosing Personalizado filters that list.
                Campo<RalriRia.Combos.GnComboBox>(alertas, "comboTipo").SelectedIndex = 7;
                // Setting the index alone filters the loaded list, without a new search.
                Assert.Equal(new[] { "Revisar flota" }, Descripciones(alertas));
            }
        }

        [Fact]
        public void TodosTrasBuscarUnTipoMuestraLasAlertasDeTodosLosTipos()
        {
            using (var alertas = AlertasDeDosTipos())
            {
                // As a user: chooses Personalizado, Buscar, then Todos again.
                var tipo = Campo<RalriRia.Combos.GnComboBox>(alertas, "comboTipo");
                tipo.SelectedIndex = 7;
                Llama(alertas, "gnToolStripButtonBuscar1_Click");
                Assert.Equal(new[] { "Revisar flota" }, Descripciones(alertas));
                tipo.SelectedIndex = 0;
                // Going back to index 0 lists both types again, the custom alert first.
                Assert.Equal(new[] { "Revisar flota", "DNI" }, Descripciones(alertas));
            }
        }

        [Fact]
        public void LosSeguimientosSeListanYFiltranPorConcepto()
        {
            // Seeded follow-up: 10 per unit, 2 units.
            _almacen.Agrega("Seguimientos", "SegId", 1, "SegFecha", DateTime.Today, "SegUsuId", 2, "SegPropietarioId", 1, "SegConcepto", "Llamada", "SegImporte", 10m, "SegUnidades", "2");
            // The other one as the user writes it: a section's visit today.
            using (var seguimiento = new global::ObdeTro.Secciones.Seguimiento())
            {
                seguimiento.Show();
                // The origin is chosen before CargarDatos, which fills the name list from it.
                seguimiento.comboOrigen.SelectedIndex = 2;
                seguimiento.CargarDatos();
                Campo<ListControl>(seguimiento, "comboNombre").SelectedIndex = 0;
                Campo<Control>(seguimiento, "comboConcepto").Text = "Visita";
                Campo<Control>(seguimiento, "textImporte").Text = "0";
                Campo<Control>(seguimiento, "textUnidades").Text = "1";
                ((dynamic)Campo<Control>(seguimiento, "dateTimePicker1")).Value = DateTime.Today;
                // Saves a visit with amount 0 and one unit.
                Llama(seguimiento, "toolStripAceptar_Click");
            }
            using (var busqueda = new global::ObdeTro.Secciones.BusquedaSeguimiento(0, 0))
            {
                busqueda.Show();
                var concepto = Campo<ListControl>(busqueda, "comboConcepto");
                // Finds the item shown as Visita among the first three; First throws if none
                // matches.
                concepto.SelectedIndex = Enumerable.Range(0, 3).First(n => ((DataRowView)((RalriRia.Combos.GnComboBox)concepto).Items[n])["Display"].ToString() == "Visita");
                Llama(busqueda, "toolStripBuscar_Click");
                DataRow fila = ((DataSet)Campo<BindingSource>(busqueda, "bS").DataSource).Tables[0].Rows.Cast<DataRow>().Single();
                // The single Visita row is the one saved above, attributed to the section and its
                // owner.
                Assert.Equal(new object[] { "Sec", "Sede central", "Administrador" }, new[] { fila["SegPrefijo"], fila["SegNombre"], fila["SegPropietario"] });
                concepto.SelectedIndex = 0;
                Llama(busqueda, "toolStripBuscar_Click");
                // With index 0 the search totals both rows: 10 x 2 + 0 x 1 = 20, in the current
                // culture's currency format.
                Assert.Equal(20m.ToString("C2"), Campo<Control>(busqueda, "textTotal").Text);
            }
        }

        [Fact]
        public void LasConexionesLosPresupuestosYLasImpresionesDeValesSeListan()
        {
            // Records one login, which VerLogins must list with its section.
            WS.Servicios.MyWSGeneral.LoginUsuario();
            using (var conexiones = new global::ObdeTro.Utilidades.VerLogins())
                Assert.Equal("Sede central", Rejilla(conexiones).Rows.Cast<DataRow>().Single()["Seccion"]);

            using (new Avisos())
            using (var presupuesto = new global::ValdaRio.Alumnos.Presupuestos())
            using (var vistaPrevia = new System.Windows.Forms.Timer { Interval = 50 })
            {
                presupuesto.Show();
                Campo<Control>(presupuesto, "textNombre").Text = "Laura Gómez";
                // The quote is saved before it prints; the print's preview is closed.
                vistaPrevia.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is RalriRia.ShowControl.ShowWarning)).ToList()) f.Close(); };
                vistaPrevia.Start();
                var imprimir = Campo<ToolStripDropDownItem>(presupuesto, "gnToolStripButtonImprimir1");
                // Passes the preview menu item as sender, since the handler is called with
                // explicit arguments.
                Llama(presupuesto, "toolStripImprimir_Click", imprimir.DropDownItems.Find("visualizarToolStripMenuItem", true)[0], EventArgs.Empty);
            }
            using (var historial = new global::ValdaRio.Utilidades.VerPresupuestos())
                Assert.Equal("Laura Gómez", Rejilla(historial).Rows.Cast<DataRow>().Single()["PreNombre"]);

            _almacen.Agrega("Vales", "ValId", 7);
            _almacen.Agrega("ValesLineas", "VLiId", 70, "VLiValId", 7, "VLiNumero", 1);
            _almacen.Agrega("Clases", "ClaId", 70, "ClaVLIId", 70, "ClaFecha", new DateTime(2026, 12, 1), "ClaHora", "09:00");
            WS.Servicios.MyWSAlumnos.setValesImpresion(7);
            // Printed twice: the first row is the print and the second the reprint, checked by
            // VImReImp as false then true.
            WS.Servicios.MyWSAlumnos.setValesImpresion(7);
            using (var vales = new global::ValdaRio.Alumnos.HistReImpVales(7, 0, 0))
            {
                DataSet ds = (DataSet)Campo<BindingSource>(vales, "bS").DataSource;
                Assert.Equal(new object[] { false, true }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["VImReImp"]).ToArray());
                // Impartida: the class given with the voucher's number.
                Assert.Equal("01/12/2026 09:00", ds.Tables[0].Rows[0]["Impartida"]);
            }
        }

        [Fact]
        public void ElWidgetDeTabletasListaLaUltimaSincronizacionDeCadaProfesor()
        {
            _almacen.Agrega("Profesores", "PrfId", 1, "PrfNombre", "Ana", "PrfApellido1", "Ruiz", "PrfActivo", true);
            _almacen.Agrega("ZenvomexSincronizaciones", "ZSiId", 1, "ZSiPrfId", 1, "ZSiFecha", DateTime.Today.AddHours(9));
            using (var widget = new global::ValdaRio.Dashboard.Widgets.ConexionesZenvomex())
            {
                Llama(widget, "RefrescarZenvomex");
                DataRow fila = ((DataSet)Campo<DataGridView>(widget, "dataGridViewZenvomex").DataSource).Tables[0].Rows.Cast<DataRow>().Single();
                // The name joins first name and first surname; the date is the one stored for the
                // sync.
                Assert.Equal(new object[] { "Ana Ruiz", DateTime.Today.AddHours(9) }, new[] { fila["PrfNombre"], fila["UltSincronizacion"] });
            }
        }

        [Fact]
        public void AcercaDeSinHerramientaDeInformeAvisaYElCorreoRotulaEncimaDeCadaCaja()
        {
            using (var avisos = new Avisos())
            using (var acerca = new global::ValdaRio.Utilidades.Acerca())
            {
                // Runs on its own thread so this thread can keep pumping messages in Espera while
                // the warning is raised.
                var informe = new Thread(() => Llama(acerca, "ReporteSistemaMSI"));
                informe.Start();
                Espera(() => avisos.Textos.Count > 0);
                Assert.Equal(new[] { "No se ha podido generar el reporte de sistema" }, avisos.Textos);
            }
            using (var correo = new global::ObdeTro.Envios.EMail(true))
            {
                correo.Show();
                Control para = Campo<Control>(correo, "textPara"), asunto = Campo<Control>(correo, "textAsunto");
                Control rotuloPara = correo.Controls.OfType<Label>().Single(l => l.Text == "Para"), rotuloAsunto = correo.Controls.OfType<Label>().Single(l => l.Text == "Asunto");
                // Each label must sit fully above its own box, and the To box above the Subject
                // label.
                Assert.True(rotuloPara.Bottom <= para.Top && para.Bottom <= rotuloAsunto.Top && rotuloAsunto.Bottom <= asunto.Top);
            }
        }

        [Fact]
        public void LaAgendaValidaLosDatosEscritosAntesDeGuardar()
        {
            using (var avisos = new Avisos())
            using (var agenda = new global::ValdaRio.Agenda.Agenda())
            {
                agenda.TipoAgenda = global::ValdaRio.Agenda.PanelControlAgenda.eTipoAgenda.Agenda;
                agenda.SetAgenda(0, "");
                agenda.CargarDatos(false);
                agenda.Show();
                var panel = Campo<Control>(agenda, "controlAgenda1");
                // OnEnter is protected on Control, so it is invoked by reflection to act as the
                // panel gaining focus.
                typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { EventArgs.Empty });
                Campo<Control>(panel, "textDNI").Text = "12345678Z";
                // A DNI is written but no name, so saving must warn and stop.
                Llama(agenda, "toolStripAceptar_Click");
                Espera(() => avisos.Textos.Count > 0);
                Assert.Equal(new[] { "No se ha especificado ningún nombre" }, avisos.Textos);
                // Nothing reaches the Agenda table when validation fails.
                Assert.Empty(_almacen.Tabla("Agenda").Rows);
            }
        }
    }
}
