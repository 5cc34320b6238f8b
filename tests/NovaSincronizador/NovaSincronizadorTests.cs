/*
 * Tests the Nova sync service, running in-process, against the WsStandIn server and a fresh Nova
 * database. Each test object gets its own temporary folder, holding an ini.config that points at
 * the server and a NovaSincronizador.config with a free port. The constructor starts the server
 * and then the service. Dispose stops the service and deletes the folder. The tests cover the
 * core's registration as a remote client, a sync run driven over the service's TCP line protocol,
 * the copy of a student's languages through a private method, and pausing and resuming runs.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using DatosCompartidos;
using NovaSincronizadorServicio;
using WSCliente;
using Xunit;

namespace Tests.NovaSincronizador
{
    /// <summary>
    /// The Nova sync service (014) started in-process on a free port, with its own config, a fresh Nova
    /// database (stubs/NexusDb) and the management's ini.config pointing at the server stand-in.
    /// </summary>
    [Collection("WsStandIn")]
    public class NovaSincronizadorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder, and
        /// Dispose removes it.
        /// </summary>
        private readonly string _carpeta = Path.Combine(Path.GetTempPath(), "novasinc-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept as a field so tests can change settings after the service has started, for example
        /// Activado, Simulacion and Intervalo.
        /// </summary>
        private readonly ConfigXml _config;

        public NovaSincronizadorTests()
        {
            Directory.CreateDirectory(_carpeta);
            // The server is started first because the ini written next takes its BaseUrl.
            global::Tests.DatosCompartidos.Servidor.Arranca();
            ConfigXml ini = new ConfigXml(Path.Combine(_carpeta, "ini.config"));
            ini.SetValue("Server", "ServerDesarrollo", WsStandIn.Servidor.BaseUrl);
            ini.SetValue("Login", "Autoescuela", WsStandIn.Semilla.Autoescuela);
            // Stores the seeded school password followed by "||prueba", encrypted with
            // Encryption's default key.
            ini.SetValue("Login", "AutPassword", global::Dal.Encryption.Encryption.EncryptData(WsStandIn.Semilla.AutPassword + "||prueba"));

            // The file path is set before the config is written and before Servicio.Inicia, so the
            // service reads this file.
            NovaSincronizadorConfig.Fichero = Path.Combine(_carpeta, "NovaSincronizador.config");
            _config = new ConfigXml(NovaSincronizadorConfig.Fichero);
            // Cliente connects to NovaSincronizadorConfig.Puerto, which is read from this file.
            _config.SetValue("NovaSincronizador", "Puerto", PuertoLibre());
            _config.SetValue("NovaSincronizador", "RutaGestion", _carpeta);
            _config.SetValue("NovaSincronizador", "BaseDatosNova", Path.Combine(_carpeta, "Nova.db3"));
            _config.SetValue("NovaSincronizador", "Activado", true);
            Servicio.Inicia();
        }

        public void Dispose()
        {
            // The service is stopped before its folder, which holds its config and Nova.db3, is
            // deleted.
            Servicio.Finaliza();
            Directory.Delete(_carpeta, true);
        }

        [Fact]
        public void ContestaPingYActivoAlNucleoDeLaGestion()
        {
            // Writes the seeded school into Nova's AE table before the core is created.
            using (NovaUtil nova = new NovaUtil())
                nova.CallSQLNoQuery("update AE set GestionNet = '" + WsStandIn.Semilla.Autoescuela + "'", null);
            // Sin Activado la gestión se registra como cliente remoto: ping y luego activo con su autoescuela.
            _config.SetValue("NovaSincronizador", "Activado", false);
            // The header is set and pushed to the client's services before the core is built.
            AuthHeader.Autoescuela = WsStandIn.Semilla.Autoescuela;
            WS.Servicios.SetAuthHeaders();
            // The core reads the same file, in which Activado has just been set to false.
            NucleoNovaSincronizador.ConfigFile = NovaSincronizadorConfig.Fichero;
            try
            {
                NucleoNovaSincronizador nucleo = NucleoNovaSincronizador.GetInstancia();
                // Polls for up to 10 seconds. On timeout, the message shows the state the core
                // reached.
                Assert.True(Espera(() => nucleo.DescripcionEstado == "Conectado(R)", 10), nucleo.DescripcionEstado);
                Assert.Equal(NucleoNovaSincronizador.eEstado.Correcto, nucleo.Estado);
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving the core running.
                NucleoNovaSincronizador.Cerrar();
            }
        }

        [Fact]
        public void SincronizaEnviaLosResultadosAlServidorYGuardaLaFecha()
        {
            using (Cliente cliente = new Cliente())
            {
                // The initial sync must be echoed within 30 seconds. After that, "sincroniza|"
                // answers "inicio" and later "fin".
                cliente.Envia("sincinicial|");
                Assert.Equal("sincinicial|", cliente.Recibe(30));
                cliente.Envia("sincroniza|");
                Assert.Equal("sincroniza|inicio", cliente.Recibe(10));
                Assert.Equal("sincroniza|fin", cliente.Recibe(60));
            }

            DateTime fecha;
            using (NovaUtil nova = new NovaUtil())
            {
                fecha = nova.FechaUltimoSincronizado;
                // After the run, no row of Nova's AlumnosResTest has Sincronizado set.
                Assert.Equal(0, nova.SQLSelect("select idTest from AlumnosResTest where Sincronizado is not null").Rows.Count);
            }
            // The saved date must be within 5 minutes of now.
            Assert.True(Math.Abs((DateTime.Now - fecha).TotalMinutes) < 5, fecha.ToString());
            DataTable servidor = WsStandIn.Servidor.Almacen.Datos.Tables["AlumnosResTest"];
            // Server rows whose Sincronizado is within one second of the saved date count as sent
            // by this run. They are keyed "idAlumno/idTest" and sorted, so the order they were
            // sent in does not matter.
            string[] enviados = servidor.Rows.Cast<DataRow>()
                .Where(r => Math.Abs(((DateTime)r["Sincronizado"] - fecha).TotalSeconds) < 1)
                .Select(r => r["idAlumno"] + "/" + r["idTest"]).OrderBy(s => s).ToArray();
            Assert.Equal(new[]
            {
                NexusDb.Semilla.Alumno1 + "/" + NexusDb.Semilla.Test1,
                NexusDb.Semilla.Alumno1 + "/" + NexusDb.Semilla.Test2,
                NexusDb.Semilla.Alumno2 + "/" + NexusDb.Semilla.Test1,
            }, enviados);
        }

        [Fact]
        public void LosIdiomasDelAlumnoPasanANovaAunqueUnoVengaSinValor()
        {
            // The management's languages of a student, one with no value: Nova gets both rows, the empty one as null.
            DataSet ds = new DataSet();
            DataTable idiomas = ds.Tables.Add("AlumnosIdiomas");
            idiomas.Columns.Add("idAlumno", typeof(string));
            idiomas.Columns.Add("idIdioma", typeof(int));
            idiomas.Rows.Add(NexusDb.Semilla.Alumno1, 2);
            // The second row has no language, which is the case this test covers.
            idiomas.Rows.Add(NexusDb.Semilla.Alumno1, DBNull.Value);
            global::NovaSincronizadorServicio.NovaSincronizador.LogSincronizado = new Log();  // as each sync run starts
            try
            {
                // CompruebaIdiomasAlumno is private and static, so it is found by reflection and
                // called with the student id and the DataSet.
                typeof(global::NovaSincronizadorServicio.NovaSincronizador).GetMethod("CompruebaIdiomasAlumno", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { NexusDb.Semilla.Alumno1, ds });
            }
            finally
            {
                // Runs in finally, so it happens even when the invoked method throws.
                global::NovaSincronizadorServicio.NovaSincronizador.LiberaNovaUtil();
            }
            // A null idIdioma reads back as "", which sorts before "2".
            using (NovaUtil nova = new NovaUtil())
                Assert.Equal(new[] { "", "2" }, nova.SQLSelect("select idIdioma from AlumnosIdiomas where idAlumno = GUID'{" + NexusDb.Semilla.Alumno1 + "}'")
                    .AsEnumerable().Select(r => r[0].ToString()).OrderBy(s => s));
        }

        [Fact]
        public void LaPausaDetieneLaSincronizacionYReanudarLaVuelveAArrancar()
        {
            // Both settings change the running service's config. The test then expects a run still
            // in progress to end once paused, and no new run to start in the 3 seconds after that,
            // even with a one-second interval.
            _config.SetValue("NovaSincronizador", "Simulacion", 60);
            _config.SetValue("NovaSincronizador", "Intervalo", 1);
            using (Cliente cliente = new Cliente())
            {
                cliente.Envia("sincroniza|");
                Assert.Equal("sincroniza|inicio", cliente.Recibe(10));
                Stopwatch reloj = Stopwatch.StartNew();
                cliente.Envia("pausa|Actualizando Nova");
                // The run's "fin" must arrive before the echo of the pause.
                Assert.Equal("sincroniza|fin", cliente.Recibe(20));
                Assert.Equal("pausa|Actualizando Nova", cliente.Recibe(20));
                // Pausing must end the run well within the timeouts above, in less than 30
                // seconds.
                Assert.True(reloj.Elapsed.TotalSeconds < 30);
                // En pausa no arranca ninguna otra, aunque el intervalo sea de un segundo.
                Assert.Null(cliente.Recibe(3));

                // Resuming is echoed first, and a new run must then start within 10 seconds.
                cliente.Envia("reanuda|");
                Assert.Equal("reanuda|", cliente.Recibe(10));
                Assert.Equal("sincroniza|inicio", cliente.Recibe(10));
            }
        }

        /// <summary>
        /// Checks the condition at least once, then again every 100 ms, and returns false once more
        /// than the given seconds have passed.
        /// </summary>
        private static bool Espera(Func<bool> condicion, int segundos)
        {
            Stopwatch reloj = Stopwatch.StartNew();
            while (!condicion())
            {
                if (reloj.Elapsed.TotalSeconds > segundos) return false;
                Thread.Sleep(100);
            }
            return true;
        }

        private static int PuertoLibre()
        {
            // Listening on port 0 makes the system pick a free port, which is read and released at
            // once.
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            return puerto;
        }

        /// <summary>Client of the service's "comando|texto\n" messages, one line at a time.</summary>
        private class Cliente : IDisposable
        {
            private readonly TcpClient _tcp = new TcpClient();
            /// <summary>
            /// A background thread queues the lines it reads, so Recibe can wait for one with a
            /// timeout.
            /// </summary>
            private readonly BlockingCollection<string> _lineas = new BlockingCollection<string>();

            public Cliente()
            {
                _tcp.Connect(IPAddress.Loopback, NovaSincronizadorConfig.Puerto);
                new Thread(Lee) { IsBackground = true }.Start();
            }

            public void Envia(string mensaje)
            {
                // Every message is UTF-8 and ends with "\n", because the service reads one line at
                // a time.
                byte[] bytes = Encoding.UTF8.GetBytes(mensaje + "\n");
                _tcp.GetStream().Write(bytes, 0, bytes.Length);
            }

            /// <summary>The next line, or null when none comes in time.</summary>
            public string Recibe(int segundos)
            {
                string linea;
                // The wait is given in milliseconds, so 3 seconds becomes 3000. On timeout the
                // result is null.
                return _lineas.TryTake(out linea, segundos * 1000) ? linea : null;
            }

            /// <summary>
            /// Reads lines until the stream ends. The exception raised when Dispose closes the
            /// socket is swallowed, which ends the thread.
            /// </summary>
            private void Lee()
            {
                try
                {
                    using (StreamReader lector = new StreamReader(_tcp.GetStream(), Encoding.UTF8))
                    {
                        string linea;
                        while ((linea = lector.ReadLine()) != null) _lineas.Add(linea);
                    }
                }
                catch (Exception)
                {
                }
            }

            public void Dispose()
            {
                // Closing the connection also ends the reading thread in Lee.
                _tcp.Close();
            }
        }
    }
}
