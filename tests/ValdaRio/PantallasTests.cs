/*
 * Runs each test against the in-process Servidor on a free local port, with a signed-in user, and
 * drives screens of the main window through their private fields and handlers. The constructor
 * starts the server with a fresh temporary data folder, points WS at it, and fills AuthHeader
 * before the first authenticated call. Dispose stops the server and deletes that folder. Tests
 * seed rows through _almacen, open a form, trigger its handlers with Llama, and read grids and
 * labels with Campo.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using WSCliente;
using WsStandIn;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>
    /// Screens of the main window against the server stand-in with a signed-in user: the
    /// notes/coins calculator, cash movements, the vehicle search, the invoice list and the mass
    /// invoicing rules, and the students filtered for letters and lists.
    /// </summary>
    [Collection("WsStandIn")]
    public partial class PantallasTests : IDisposable
    {
        /// <summary>
        /// Picked once, when the class is first initialised, so every test instance starts Servidor
        /// on the same port.
        /// </summary>
        private static readonly int _puerto = PuertoLibre();
        /// <summary>
        /// A new random folder under the temp path for each test instance, removed in Dispose.
        /// </summary>
        private readonly string _datos = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Almacen _almacen;

        public PantallasTests()
        {
            // Under Mono a screen's background loads wait for their answers on pool threads, and the answers are read on the
            // same pool, which starts with a thread a core and grows slowly past that: loads on a small machine then came late.
            System.Threading.ThreadPool.SetMinThreads(64, 64);
            // Start comes first: the URL taken from Servidor.BaseUrl and every call below go to
            // this server.
            Servidor.Start(_puerto, _datos);
            WS.ServerForzado = Servidor.BaseUrl;
            WS.Servicios.SetServerDefecto(Servidor.BaseUrl);
            string autPassword = global::Dal.Encryption.Encryption.EncryptData(Semilla.AutPassword);
            // The route comes from AutGetServerV2, with the school's password encrypted the same
            // way as the user's below.
            WS.Servicios.RutaWS(WS.Servicios.MyWSGeneral.AutGetServerV2(Semilla.Autoescuela, autPassword));
            AuthHeader.Inicializa();
            AuthHeader.Username = Semilla.Usuario;
            AuthHeader.Password = global::Dal.Encryption.Encryption.EncryptData(Semilla.UsuPassword);
            AuthHeader.Autoescuela = Semilla.Autoescuela;
            AuthHeader.BBDD = WS.Servicios.BBDD;
            AuthHeader.Seccion = Semilla.SecId.ToString();
            // Headers are pushed to the services only after every AuthHeader field is filled;
            // AuthUsuarioV2 then runs authenticated, and its UsuId becomes the header's user id.
            WS.Servicios.SetAuthHeaders();
            AuthHeader.UserId = WS.Servicios.MyWSGeneral.AuthUsuarioV2().UsuId;
            _almacen = Servidor.Almacen;
        }

        /// <summary>
        /// Runs after each test, so each test gets its own server and store.
        /// </summary>
        public void Dispose()
        {
            Servidor.Stop();
            // The existence check comes first because Delete throws when the folder is absent.
            if (Directory.Exists(_datos)) Directory.Delete(_datos, true);
        }

        private static int PuertoLibre()
        {
            // Port 0 lets the system pick a free port; the port is read from the bound endpoint
            // and released at once for Servidor to take.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }

        /// <summary>
        /// Reads a non-public instance field by name. Fields declared private in a base class are
        /// not found, and a wrong name makes GetField return null and the call throw.
        /// </summary>
        private static T Campo<T>(object o, string nombre)
        {
            return (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static void Llama(object o, string metodo)
        {
            // Invokes an event handler by name with a null sender and empty args, so the method
            // must take exactly those two parameters.
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static void Muestra(Form f)
        {
            f.Show();
            // Pumps pending messages so Load handlers and queued work run before the test reads
            // the form.
            Application.DoEvents();
        }

        [Fact]
        public void LaCalculadoraSumaBilletesYMonedas()
        {
            using (var f = new global::ValdaRio.Caja.Monedas())
            {
                var tabla = (DataTable)Campo<DataGridView>(f, "dataGridMonedas").DataSource;
                // Two 500 notes and three 0.01 coins give 2 × 500 + 3 × 0.01 = 1000.03, the total
                // asserted below.
                tabla.Rows[0]["Cantidad"] = 2;   // 500
                tabla.Rows[14]["Cantidad"] = 3;  // 0.01
                Llama(f, "toolStripAceptar_Click");
                Assert.Equal(1000.03m, f.Total);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void LosMovimientosDeCajaSonLosDeLaSeccion()
        {
            // The first and third rows belong to section 1; the second belongs to section 2 and
            // must not reach the grid.
            _almacen.Agrega("Caja", "CajId", 1, "CajSecId", 1, "CajNombre", "Pago clase", "CajPago", "12.50", "CajFAlta", DateTime.Now);
            _almacen.Agrega("Caja", "CajId", 2, "CajSecId", 2, "CajNombre", "Otra sección", "CajPago", "10", "CajFAlta", DateTime.Now);
            _almacen.Agrega("Caja", "CajId", 3, "CajSecId", 1, "CajNombre", "Dos clases", "CajCargo", "33", "CajNumero", "2", "CajFAlta", DateTime.Now);
            using (var f = new global::ValdaRio.Caja.ArqueoLineas())
            {
                // VistaCajas is set before CargarDatos so the load reads it.
                f.VistaCajas = true;
                f.CargarDatos();
                Muestra(f);
                var grid = Campo<DataGridView>(f, "dataGridLineas");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Pago clase", grid.Rows[0].Cells["Descripcion"].Value);
                Assert.Equal(66m, Convert.ToDecimal(grid.Rows[1].Cells["Cargo"].Value, System.Globalization.CultureInfo.InvariantCulture));  // units x price
            }
            // The totals, summed in the program's culture.
            ConCulturaDelPrograma(() =>
            {
                using (var f = new global::ValdaRio.Caja.ArqueoLineas { VistaCajas = true })
                {
                    f.CargarDatos();
                    // Two movements, a charge of 66 and a payment of 12.50, printed with a comma
                    // as decimal separator, as the expected text shows.
                    Assert.Equal("Movimientos: 2   Cargos: 66,00   Pagos: 12,50", Campo<Control>(f, "labelTotales").Text);
                }
            });
        }

        [Fact]
        public void LaBusquedaDeVehiculosDevuelveElActivoElegido()
        {
            _almacen.Agrega("Vehiculos", "VehId", 1, "VehMatricula", "1234ABC", "VehMarca", "Seat", "VehModelo", "Ibiza", "VehColor", "Rojo", "VehActivo", true);
            _almacen.Agrega("Vehiculos", "VehId", 2, "VehMatricula", "5678DEF", "VehMarca", "Renault", "VehModelo", "Clio", "VehColor", "Azul", "VehActivo", false);
            // Only the active vehicle is listed, hence one row; accepting with it selected fills
            // f.vehiculo with its id and plate.
            using (var f = new global::ValdaRio.Diario.BusquedaVehiculos(true))
            {
                Muestra(f);
                var grid = Campo<DataGridView>(f, "dataGridVehiculos");
                Assert.Equal(1, grid.Rows.Count);
                grid.Rows[0].Selected = true;
                Llama(f, "toolStripAceptar_Click");
                Assert.Equal(1, f.vehiculo.Id);
                Assert.Equal("1234ABC", f.vehiculo.Matricula);
            }
        }

        [Fact]
        public void ElListadoDeComprasSoloMuestraFacturasDeCompra()
        {
            // The Compra listing keeps the DocTipo "2" row and must leave out the type "1" row, as
            // the grid assert shows.
            _almacen.Agrega("Docs", "DocId", 1, "DocTipo", "2", "DocNum", "7", "DocFecha", DateTime.Today, "DocTotal", 121m);
            _almacen.Agrega("Docs", "DocId", 2, "DocTipo", "1", "DocNum", "8", "DocFecha", DateTime.Today, "DocTotal", 50m);
            using (var f = new global::ValdaRio.Facturas.DocListado())
            {
                // Set before Muestra, which shows the form and lets its load run.
                f.DocTipo = global::ValdaRio.Facturas.DocListado.TipoListado.Compra;
                Muestra(f);
                var grid = Campo<DataGridView>(f, "dataGridDocs");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(1, Convert.ToInt32(((DataRowView)grid.Rows[0].DataBoundItem)["DocId"]));
                Assert.Equal("Facturas de compra", f.Text);
            }
        }

        [Fact]
        public void LaFacturacionMasivaMuestraLasReglasDeLaSerie()
        {
            // Rule 1 belongs to series 1 and rule 2 to series 2, so picking series 1 must leave
            // only the General rule.
            _almacen.Agrega("FraExperto", "FExId", 1, "FExDoSId", 1, "FExMetodo", "Unidades", "FExTarNombre", "General");
            _almacen.Agrega("FraExperto", "FExId", 2, "FExDoSId", 2, "FExMetodo", "Importe", "FExTarNombre", "Otra");
            using (var f = new global::ValdaRio.Facturas.FacMasiva())
            {
                Muestra(f);
                Campo<global::ObdeTro.Controles.Combos.CboSeriesFactura>(f, "comboSerie").Value = 1;
                // The handler is invoked directly after Value is set, so the rules grid is
                // reloaded for series 1.
                Llama(f, "comboSerie_ValueChanged");
                var grid = Campo<DataGridView>(f, "dataGridReglas");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("General", ((DataRowView)grid.Rows[0].DataBoundItem)["FExTarNombre"]);
            }
        }

        [Fact]
        public void CartasYListadosPasaLosAlumnosDeLaSeccionALasCartas()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluSecID", 1, "AluNombre", "Ana", "AluActivo", true);
            _almacen.Agrega("Alumnos", "AluId", 2, "AluSecID", 2, "AluNombre", "Otra sección", "AluActivo", true);
            // Sets the user id before the section cache below is refreshed for this user.
            global::DatosCompartidos.Aplicacion.UsuId = AuthHeader.UserId;  // as Acceso does on login
            global::DatosCompartidos.Caches.getSeccionesUsuario(true);
            using (var f = new global::ValdaRio.CartasYListados())
            {
                Muestra(f);
                var seccion = Campo<global::ObdeTro.Controles.Combos.CboSecciones>(f, "comboSeccion");
                // The section combo fills in the background; this waits up to 200 × 25 ms, about 5
                // seconds, for at least two sections, pumping messages meanwhile.
                for (int i = 0; i < 200 && seccion.Items.Count < 2; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
                seccion.IdSeccion = 1;
                // Searching with section 1 keeps only the first student.
                Llama(f, "toolStripBuscar_Click");
                Assert.Equal(1, Campo<DataGridView>(f, "dataGridAlumnos").Rows.Count);
                // Captures the CartasListado form that the letters button opens, so its data table
                // can be checked for the student found.
                var cartas = global::Tests.addonADR.Pantalla.AlAbrirse<global::ObdeTro.Envios.CartasListado>(() => Llama(f, "toolStripCartas_Click"));
                Assert.Equal("Ana", cartas.cartas1.dtAlumnos.Rows[0]["AluNombre"]);
            }
        }
    }
}
