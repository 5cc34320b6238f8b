/*
 * Runs a timer-driven, two-way synchronisation between a local Nova database, reached through
 * NovaUtil, and a remote management service reached through WSCliente. IniciaSincronizador wires a
 * 30-second timer. Each tick stops the timer and starts a BackgroundWorker that calls Sincroniza,
 * and the completion handler picks the next interval and restarts the timer unless a pause or
 * shutdown is waiting. Sincroniza first runs queued SQL, then applies server changes to the
 * school, the students and the test results, then uploads locally flagged rows and records the new
 * sync date. All state is static and shared across threads through the Iniciado, Finalizar,
 * Ejecutandose and Pausado flags, which Sincroniza and several of its loops poll between steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ObdeTro;
using WSCliente;
using System.Xml;
using WSCliente.WSConta;

namespace NovaSincronizadorServicio
{
    /// <summary>
    /// Everything here is static, so a process holds a single synchronizer. The timers, the worker,
    /// the flags and the NovaUtil instance are shared by the thread calling the public methods, the
    /// timer threads and the worker thread.
    /// </summary>
    internal class NovaSincronizador
    {
        public static bool Iniciado;            // está en marcha el servicio de sincronización
        public static bool Finalizar;           // solicitada una finalización
        public static bool Ejecutandose;        // está en ejecución una sincronización
        public static bool Pausado;             // Pausada la sinc para poder actualizar Nova
        /// <summary>
        /// Main tick timer. Its Elapsed handler stops it before starting a run, and
        /// RunWorkerCompleted starts it again, so ticks do not overlap a run. While it is disabled,
        /// a run is in progress, paused or finishing.
        /// </summary>
        public static System.Timers.Timer TimerSincronizador;
        /// <summary>
        /// Auto-resume timer that PausaSincronizador arms with NovaSincronizadorConfig.ReanudaAuto
        /// milliseconds. If nothing calls ReanudaSincronizador first, its tick resumes the
        /// synchronizer by itself.
        /// </summary>
        public static System.Timers.Timer TimerPausa;
        /// <summary>
        /// Worker that runs Sincroniza off the timer thread. RunWorkerAsync throws while the worker
        /// is still busy, and TimerSincronizador_Elapsed catches that.
        /// </summary>
        public static System.ComponentModel.BackgroundWorker MyBG;
        /// <summary>
        /// Database version reported by the server at the start of each real run; Sincroniza logs
        /// it next to the local one.
        /// </summary>
        public static DateTime VersionDDBBGes;
        /// <summary>
        /// Local Nova database version, read in Sincroniza before EjecutaSqlPendientes, which only
        /// runs pending statements whose VersionBBDD is not newer than this value.
        /// </summary>
        static DateTime VersionDDBBNova;
        /// <summary>
        /// When this is set at completion time, the next tick is scheduled after 500 ms instead of
        /// the usual interval. Every tick clears it again before starting a run.
        /// </summary>
        public static bool FuerzaSincronizado;
        /// <summary>
        /// Per-run log. MyBG_DoWork replaces it with a file-backed Log when
        /// NovaSincronizadorConfig.Log is on, and RunWorkerCompleted resets it to a default Log
        /// afterwards.
        /// </summary>
        public static Log LogSincronizado;
        /// <summary>
        /// Backing field for the lazy NovaUtil() accessor. It is disposed and cleared at the end of
        /// every run, on pause and on shutdown, so each run opens its own instance.
        /// </summary>
        public static NovaUtil _NovaUtil;

        /// <summary>
        /// Outcome of a run, carried in DoWorkEventArgs.Result. Bloqueado reschedules after 10 s
        /// and Desactivado after 60 s. Correcto, SinActividad and Interrumpido keep the configured
        /// interval set at tick time, unless FuerzaSincronizado is set.
        /// </summary>
        public enum eResultadoSincronizador { Correcto, SinActividad, Bloqueado, Desactivado, Interrumpido }

        /// <summary>
        /// Creates the instance on first use after each release, so a call made after
        /// LiberaNovaUtil gets a fresh object and never a disposed one.
        /// </summary>
        public static NovaUtil NovaUtil()
        {
            if (!NovaUtilCreado())
            {
                _NovaUtil = new NovaUtil();
            }
            return _NovaUtil;
        }

        public static bool NovaUtilCreado()
        {
            return _NovaUtil != null;
        }

        /// <summary>
        /// Disposes and forgets the instance. When nothing was created it does nothing, so the
        /// several release points in this class may overlap without harm.
        /// </summary>
        public static void LiberaNovaUtil()
        {
            if (NovaUtilCreado())
            {
                _NovaUtil.Dispose();
                _NovaUtil = null;
            }
        }

        /// <summary>
        /// Builds the timers and the worker once; a second call while Iniciado is true just
        /// returns. Iniciado is set last, so an exception while building is logged, leaves the flag
        /// false, and lets the call be repeated.
        /// </summary>
        public static void IniciaSincronizador()
        {
            try
            {
                if (!Iniciado)
                {
                    Program.AppLog.Info("Inicializando sincronizador Nova ...");

                    TimerSincronizador = new System.Timers.Timer();
                    TimerSincronizador.Elapsed += new System.Timers.ElapsedEventHandler(TimerSincronizador_Elapsed);
                    // The first tick comes 30 s after start. Each tick then replaces this interval
                    // with the configured one, or RunWorkerCompleted overrides it.
                    TimerSincronizador.Interval = 30 * 1000;
                    TimerSincronizador.Start();
                    TimerPausa = new System.Timers.Timer();
                    TimerPausa.Elapsed += new System.Timers.ElapsedEventHandler(TimerPausa_Elapsed);
                    // Only the interval is set here. This timer is started in PausaSincronizador
                    // and stopped in ReanudaSincronizador.
                    TimerPausa.Interval = NovaSincronizadorConfig.ReanudaAuto;

                    MyBG = new System.ComponentModel.BackgroundWorker();
                        // DoWork runs the synchronisation on a pool thread. RunWorkerCompleted is
                        // raised after it returns and is where the main timer gets restarted.
                        MyBG.DoWork += new System.ComponentModel.DoWorkEventHandler(MyBG_DoWork);
                        MyBG.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(MyBG_RunWorkerCompleted);

                    Iniciado = true;

                    Program.AppLog.Info("Sincronizador Nova iniciado");
                }
            }
            catch (Exception ex)
            {
                Program.AppLog.Error(ex);
            }
        }

        /// <summary>
        /// The main timer is started before ReanudaSincronizador runs. ReanudaSincronizador then
        /// stops this timer, which would otherwise keep firing every ReanudaAuto milliseconds
        /// because AutoReset keeps its default of true. Its second start of the main timer does no
        /// harm.
        /// </summary>
        private static void TimerPausa_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            TimerSincronizador.Start();

            Program.AppLog.Info("Reanudando automáticamente el sincronizador de Nova ...");
            ReanudaSincronizador();
        }

        /// <summary>
        /// Stops new runs and raises Pausado, so a running Sincroniza returns Interrumpido at its
        /// next check. It then blocks the caller in 500 ms steps until the worker is idle, and only
        /// then releases the Nova connection. A second call while already paused only restarts the
        /// auto-resume countdown, which extends the pause by another full ReanudaAuto period.
        /// </summary>
        public static void PausaSincronizador()
        {
            if (Pausado)
            {
                Program.AppLog.Info("El sincronizador ya está pausado.");
                // Stop followed by Start resets the elapsed time, so the countdown begins again
                // from zero.
                TimerPausa.Stop();
                TimerPausa.Start();
                return;
            }


            Program.AppLog.Info("Pausando el sincronizador de Nova ...");
            TimerSincronizador.Stop();
            Pausado = true;

            // Waiting here keeps LiberaNovaUtil below from disposing the instance while the worker
            // still uses it. The wait lasts until Sincroniza reaches its next Finalizar or Pausado
            // check, or finishes.
            while (MyBG.IsBusy)
            {
                System.Threading.Thread.Sleep(500);
            }

            LiberaNovaUtil();

            Program.AppLog.Info("El sincronizador de Nova está pausado.");
            // The countdown starts only after the worker has stopped and the connection is
            // released, so the ReanudaAuto period is measured from that point.
            TimerPausa.Start();
        }

        /// <summary>
        /// Acts only when paused. It stops the auto-resume timer first, so a manual resume is not
        /// followed by a second, automatic one. It clears Pausado before restarting the main timer,
        /// so the next run is not interrupted at its first check.
        /// </summary>
        public static void ReanudaSincronizador()
        {
            if (!Pausado)
            {
                Program.AppLog.Info("El sincronizador no estaba pausado.");
                return;
            }

            TimerPausa.Stop();

            Program.AppLog.Info("Reanudando el sincronizador de Nova ...");

            Pausado = false;
            
            Program.AppLog.Info("El sincronizador de Nova se ha reanudado.");

            TimerSincronizador.Start();
        }

        /// <summary>
        /// Shutdown stops ticks, raises Finalizar, and blocks in 500 ms steps until a running
        /// worker clears Ejecutandose; with no run active, the wait ends at once.
        /// RunWorkerCompleted still sees Finalizar set and so does not restart the timer. Iniciado
        /// is then cleared, so IniciaSincronizador can build everything again.
        /// </summary>
        public static void FinalizaSincronizador()
        {
            Program.AppLog.Info("Finalizando sincronizador Nova ...");

            TimerSincronizador.Stop();
            // Sincroniza and its helpers poll this flag between steps and return early. The wait
            // below therefore usually ends at the next step boundary rather than at the end of the
            // whole run.
            Finalizar = true;
            while (Ejecutandose)
            {
                System.Threading.Thread.Sleep(500);
            }
            Finalizar = false;
            Iniciado = false;

            LiberaNovaUtil();
            Program.AppLog.Info("Sincronizador Nova finalizado");
        }

        /// <summary>
        /// Runs on the worker thread. Ejecutandose is set before anything else, so
        /// FinalizaSincronizador waits for this run; RunWorkerCompleted clears it.
        /// </summary>
        private static void MyBG_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Ejecutandose = true;
            if (NovaSincronizadorConfig.Log)
            {
                // With logging on, each run writes to its own file, named from the current local
                // time down to the second.
                string NomFileLog = "NovaSincronizador-" + DateTime.Now.ToString("yyy_MM_dd_HH_mm_ss") + ".log";
                Program.AppLog.Info("Guardando registro en " + NomFileLog);
                LogSincronizado = new Log(NomFileLog);
            }
            else LogSincronizado = new Log();
            // When Activado is off, the run returns Desactivado without calling Sincroniza. No
            // connection is opened and no lock release or listener notification happens; the
            // result only stretches the next interval to 60 s.
            if (!NovaSincronizadorConfig.Activado)
            {
                e.Result = eResultadoSincronizador.Desactivado;
                Program.AppLog.Warning("Sincronizador desactivado");
            }
            else
            {
                try
                {
                    // Exceptions from Sincroniza reach this point after Sincroniza's own catch has
                    // written them to both logs.
                    e.Result = Sincroniza();
                }
                catch (Exception)
                {
                    e.Result = eResultadoSincronizador.Correcto;
                }
            }
        }

        /// <summary>
        /// Chooses the next interval from the result, then in finally always resets the run state.
        /// The checks run in order, so FuerzaSincronizado wins over the others: a forced request
        /// during a Bloqueado run gives 500 ms, not 10 s.
        /// </summary>
        private static void MyBG_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If DoWork had thrown, reading e.Result would throw. That case ends in the catch
                // below, and the timer keeps the interval set at tick time.
                eResultadoSincronizador Resultado = (eResultadoSincronizador)e.Result;
                if (Resultado == eResultadoSincronizador.Bloqueado)
                    TimerSincronizador.Interval = 10 * 1000;

                if (Resultado == eResultadoSincronizador.Desactivado)
                    TimerSincronizador.Interval = 60 * 1000;

                if (FuerzaSincronizado)
                    TimerSincronizador.Interval = 500;
            }
            catch (Exception ex)
            {
                LogSincronizado.Error(ex);
            }
            finally
            {
                // The timer restarts only when neither a pause nor a shutdown is waiting.
                // Ejecutandose is cleared after this check and Finalizar after that, so
                // FinalizaSincronizador, which polls Ejecutandose, resumes only after the restart
                // decision has been taken while Finalizar was still visible.
                if (!Pausado && !Finalizar) TimerSincronizador.Start();
                LogSincronizado = new Log();
                Ejecutandose = false;
                Finalizar = false;
                LiberaNovaUtil();
            }
        }

        /// <summary>
        /// Forced run on request. Each tick disables the timer until its run completes, so a
        /// disabled timer means a run is in progress or the synchronizer is stopping. In that case
        /// the request is refused with a log entry; otherwise the tick handler is called directly
        /// on the caller's thread.
        /// </summary>
        public static void IniciaSincronizado()
        {
            if (Pausado) return;
            Program.AppLog.Info("Iniciando sincronización forzada");
            if (TimerSincronizador.Enabled)
            {
                // Both arguments are null; the handler reads neither.
                TimerSincronizador_Elapsed(null, null);
            }
            else
                Program.AppLog.Info( "No se puede iniciar la sincronización. Ya hay una en curso.");
        }
        /// <summary>
        /// Stops the timer first, so another tick cannot start a second run while this one is being
        /// queued. If RunWorkerAsync fails, for example because the worker is still busy, the catch
        /// restarts the timer so ticks continue.
        /// </summary>
        static void TimerSincronizador_Elapsed(object sender, EventArgs e)
        {
            TimerSincronizador.Stop();
            try
            {
                Program.AppLog.Info( "Inicio sincronizado");
                FuerzaSincronizado = false;
                // Intervalo is read in seconds on every tick rather than once at start. A value of
                // 120 gives 120000 ms, which RunWorkerCompleted may still override.
                int Intervalo = NovaSincronizadorConfig.Intervalo;
                TimerSincronizador.Interval = Intervalo * 1000;
                MyBG.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Program.AppLog.Error(ex);
                TimerSincronizador.Start();
            }
        }

        /// <summary>
        /// One-time pairing. It sends every active student to the server, retires the students the
        /// server answers with, and stores the server connection string in AE.GestionNet. It runs
        /// on the caller's thread and throws instead of returning false when it cannot proceed.
        /// </summary>
        public static bool SincInicial()
        {
            if (Pausado)
                throw new Exception("El servicio NovaSincronizador está en estado pausado. Puede que se esté actualizando Nova.");

            Nexus.IniciaGestion();

            // Sacamos la autoescuela del Nova
            NovaUtil().CallSQLNoQuery(string.Format("update AE set GestionNet = ''"), null);
            // Active students are those with no FechaBaja or a FechaBaja later than now; the whole
            // DataSet is compressed and sent in one call. While GestionNet is empty, Sincroniza
            // returns SinActividad, so clearing it above keeps periodic runs idle until the last
            // step writes it again. If anything throws in between, it stays empty.
            DataSet dsAlumnos = NovaUtil().SqlSelectDS("select idAlumno, Nombre, DNI, Clave, Password, UltimoAcceso, Sincronizado " +
                    "from Alumnos where FechaBaja is null or FechaBaja > " + Nexus.DateToNexus(DateTime.Now) +
                    ""
                    );
            // A null answer from NovaSincInicialGzip is treated as not ready yet. The call is
            // retried up to 20 times, one second apart, so about 20 s pass before the method gives
            // up with an exception.
            Guid[] datos = null;
            for (int i = 0; i < 20; i++)
            {
                datos = WSCliente.WS.Servicios.MyWSConta.NovaSincInicialGzip(Gzip.ZipObject(dsAlumnos));

                if (datos != null) break;
                System.Threading.Thread.Sleep(1000);
            }
            if (datos == null)
            {
                throw new Exception("El proceso no se ha desbloqueado a tiempo");
            }
            // Builds an IN list of GUID literals from the returned ids through Comun.Concadena. An
            // empty array leaves s empty, and then no update runs.
            string s = "";
            foreach (Guid g in datos)
                Comun.Concadena(ref s, "GUID'{" + g.ToString() + "}'");

            if (s != string.Empty)
            {
                // These students get the current date as FechaBaja, which takes them out of the
                // active set selected above.
                NovaUtil().CallSQLNoQuery("update Alumnos set FechaBaja = " + Nexus.DateToNexus(DateTime.Now) + " where idAlumno in(" + s + ")", null);
            }

            // Recogemos el string con las conexiones y será el string compartido en ambas migraciones.
            string strConexion = WSCliente.AuthHeader.Autoescuela;
            // GestionNet is written only after every earlier step has succeeded, so Sincroniza
            // treats the database as paired only from that point on.
            NovaUtil().CallSQLNoQuery(string.Format("update AE set GestionNet = '{0}'", strConexion), null);

            return true;
        }

        /// <summary>
        /// One run connects to the management side (skipped in simulation), connects to Nova, then
        /// either waits out a timed simulation or does the real exchange. Every exit passes through
        /// finally, including exceptions and Interrumpido returns. Finally asks the server to
        /// release its lock, notifies listeners with 'fin' and releases NovaUtil. Exceptions are
        /// logged to both logs and rethrown to MyBG_DoWork.
        /// </summary>
        public static eResultadoSincronizador Sincroniza()
        {
            // Listeners get 'inicio' here and 'fin' in the finally block, so each notified start
            // is matched by an end even when the run fails after this point.
            Listener.EnviaRespuestaGlobal("sincroniza", "inicio");

            Program.AppLog.Info("Iniciando sincronización");
            LogSincronizado.Info("...................");
            String Simulado = "";
            if (NovaSincronizadorConfig.Simulacion != 0) Simulado = " (simulado)";
            LogSincronizado.Info("Inicio sincronizado" + Simulado);
            // In simulation mode the management connection is skipped, but Nova is still connected
            // and the unlock call in finally is still made.
            if (NovaSincronizadorConfig.Simulacion == 0)
            {
                LogSincronizado.Info("Conectando con servidor " + WSCliente.WS.Servicios.MyWSGeneral.Url);
                Nexus.IniciaGestion();
                LogSincronizado.Info("Conexión gestión realizado");
            }
            try
            {
                LogSincronizado.Info("Conectando con Nova");
                NovaUtil().CallConectar();
                LogSincronizado.Info("Conexión Nova realizada");

                if (NovaSincronizadorConfig.Simulacion != 0)
                {
                    // Sleeps in 5-second steps until Simulacion seconds have passed. With
                    // Simulacion 12 there are three sleeps, at 5, 10 and 15 s, and the loop ends
                    // after about 15 s.
                    DateTime Inicio = DateTime.Now;
                    LogSincronizado.Info("Simulando sincronización de " + NovaSincronizadorConfig.Simulacion + " segundos");
                    do
                    {
                        System.Threading.Thread.Sleep(1000 * 5);
                        // A pause or shutdown during a simulation ends the run as Interrumpido
                        // within about 5 s.
                        if (Finalizar || Pausado) return eResultadoSincronizador.Interrumpido;
                    } while ((DateTime.Now - Inicio).TotalSeconds < NovaSincronizadorConfig.Simulacion);
                }
                else
                {
                    // AE needs at least one row, and NuevaFechaSincronizado later needs exactly
                    // one. An empty GestionNet means SincInicial has not paired this database, so
                    // the run ends as SinActividad without touching data; the lock release in
                    // finally still happens.
                    if (NovaUtil().SQLSelect("select GestionNet from AE").Rows[0][0].ToString() == string.Empty)
                    {
                        LogSincronizado.Info("Nova no hermanado");
                        return eResultadoSincronizador.SinActividad;
                    }
                    else
                    {
                        bool ha_entrado = false;
                        // The last sync date stored in Nova is the lower bound for every download
                        // below. It moves forward only in NuevaFechaSincronizado, at the end of a
                        // run that applied something.
                        DateTime FechaSincronizado = NovaUtil().FechaUltimoSincronizado;
                        LogSincronizado.Info("Fecha último sincronizado gestión: " + FechaSincronizado.ToString());
                        // Ahora.Now is refreshed from the server clock before each service call in
                        // this method.
                        Ahora.Now = WS.Servicios.MyWSGeneral.getTime();
                        VersionDDBBGes = WS.Servicios.MyWSConta.NovaSincronizadoVersionBBDD();
                        LogSincronizado.Info("Fecha BBDD gestión: " + VersionDDBBGes.ToString());
                        Ahora.Now = WS.Servicios.MyWSGeneral.getTime();
                        VersionDDBBNova = NovaUtil().VersionDDBBNova;
                        LogSincronizado.Info("Fecha BBDD Nova: " + VersionDDBBNova.ToString());
                        // Pending statements run before any download, once VersionDDBBNova is
                        // known, because EjecutaSqlPendientes filters them by that value.
                        EjecutaSqlPendientes();
                        if (Finalizar || Pausado) return eResultadoSincronizador.Interrumpido;
                        // La sincronización de la autoescuela y los alumnos se controlará separado de las pruebas.
                        Ahora.Now = WSCliente.WS.Servicios.MyWSGeneral.getTime();
                        // School and student changes since FechaSincronizado arrive as one
                        // compressed DataSet. A null DataSet skips all downloads, including the
                        // test tables. A DataSet named 'Bloqueado' ends the run as Bloqueado,
                        // which RunWorkerCompleted reschedules after 10 s.
                        DataSet dsEscuela = Gzip.UnzipObject<DataSet>(WS.Servicios.MyWSConta.NovaSincronizadoGzip(FechaSincronizado));
                        LogSincronizado.Info("Modificados gestión: ", dsEscuela);

                        if (dsEscuela != null && dsEscuela.DataSetName == "Bloqueado") return eResultadoSincronizador.Bloqueado;

                        if (dsEscuela != null)
                        {
                            if (Finalizar || Pausado) return eResultadoSincronizador.Interrumpido;
                            // Config is applied before Alumnos, and each block runs only when its
                            // table is present. ha_entrado records that something was applied, so
                            // the sync date can be advanced at the end.
                            if (dsEscuela.Tables.Contains("Config"))
                            {
                                ActualizadaAE(dsEscuela);
                                ha_entrado = true;
                            }

                            if (Finalizar || Pausado) return eResultadoSincronizador.Interrumpido;

                            if (dsEscuela.Tables.Contains("Alumnos"))
                            {
                                ActualizadaAlumnos(dsEscuela);
                                ha_entrado = true;
                            }

                            if (Finalizar || Pausado) return eResultadoSincronizador.Interrumpido;

                            // La sincronización del resto de tablas relacionadas con los test, se controla via token, de tabla en tabla.
                            foreach (NovaSincronizadoTestsTablas tabla in Enum.GetValues(typeof(NovaSincronizadoTestsTablas)))
                            {
                                int token = 1;
                                DataSet dsTest;

                                do
                                {
                                    // Interruption is checked before each page request, so a long
                                    // paged download stops at a page boundary.
                                    if (Finalizar || Pausado) return eResultadoSincronizador.Interrumpido;

                                    Ahora.Now = WSCliente.WS.Servicios.MyWSGeneral.getTime();

                                    dsTest = Gzip.UnzipObject<DataSet>(WS.Servicios.MyWSConta.NovaSincronizadoTestsGzip(FechaSincronizado, tabla, token));
                                    LogSincronizado.Info("Modificados gestión: ", dsTest);

                                    if (dsTest != null)
                                    {
                                        ActualizadaTests(dsTest);
                                        ha_entrado = true;
                                    }

                                    token += 1;
                                } while (dsTest != null && Convert.ToBoolean(dsTest.Tables["Resumen"].Rows[0]["MaxRegistros"]));
                            }

                            LogSincronizado.Info("Modificados gestión: Finalizado");
                        }

                        if (Finalizar || Pausado) return eResultadoSincronizador.Interrumpido;
                        // Actualizamos la fecha del servidor que marca último momento en que se ha sincronizado.
                        Ahora.Now = WSCliente.WS.Servicios.MyWSGeneral.getTime();
                        // The server's new sync date is fetched before the upload, so LeeTests can
                        // send it with every batch.
                        DateTime FechaNuevoSincronizado = WS.Servicios.MyWSConta.NovaSincronizadoNuevaFecha();
                        // Comunicamos los cambios de alumnos y tests realizados en Nova, al servidor.
                        if (LeeTests(FechaNuevoSincronizado)) ha_entrado = true;
                        // The stored date moves only when something was downloaded or uploaded and
                        // the server returned a date other than new DateTime(1900, 01, 01).
                        // Otherwise the old date stays, and the same window is requested next
                        // time.
                        if (ha_entrado && FechaNuevoSincronizado != new DateTime(1900, 01, 01))
                        {
                            NuevaFechaSincronizado(FechaNuevoSincronizado);
                            LogSincronizado.Info("Modificada fecha sincronización gestión: " + FechaNuevoSincronizado.ToString());
                        }

                        if (Finalizar || Pausado) return eResultadoSincronizador.Interrumpido;
                    }
                }
            }
            catch (Exception ex)
            {
                // The rethrow lets MyBG_DoWork decide the result. The finally block below runs
                // before control gets there.
                Program.AppLog.Error(ex);
                LogSincronizado.Error(ex);
                throw;
            }
            finally
            {
                // The nested try keeps LiberaNovaUtil running even if the unlock call, the logging
                // or the listener notification throws.
                try
                {
                    // Finalizamos la sincronización, siempre antes de salir del método, desactivando el Bloqueado del proceso actual
                    Ahora.Now = WS.Servicios.MyWSGeneral.getTime();
                    // This finally wraps every path, so the release is requested after simulation,
                    // SinActividad, Bloqueado and Interrumpido runs as well.
                    WS.Servicios.MyWSConta.NovaSincronizadoDesbloqueoAsync();
                    LogSincronizado.Info("Fin sincronizado" + Simulado);
                    Program.AppLog.Info("Fin sincronizado");

                    Listener.EnviaRespuestaGlobal("sincroniza", "fin");
                }
                finally
                {
                    LiberaNovaUtil();
                }
            }
            return eResultadoSincronizador.Correcto;
        }

        /// <summary>
        /// Runs SQL text queued in SincronizadoPendiente whose VersionBBDD is not newer than the
        /// local database version. Each statement that succeeds has its row deleted; a failed one
        /// is only logged and stays queued for the next run. A pause or shutdown returns at once,
        /// leaving the rest queued and skipping the totals.
        /// </summary>
        private static void EjecutaSqlPendientes()
        {
            DataTable dtPendientes = NovaUtil().SQLSelect("select * from SincronizadoPendiente Where VersionBBDD <= " + Nexus.DateTimeToNexus(VersionDDBBNova));

            if (dtPendientes.Rows.Count == 0) return;
            dtPendientes.TableName = "Pendientes";
            LogSincronizado.Info("***");
            LogSincronizado.Info("Sqls pendientes: ", dtPendientes);

            int PendientesOk = 0;
            foreach (DataRow dr in dtPendientes.Rows)
            {
                // Checked before each statement, so a statement already started always completes
                // and is either deleted or logged.
                if (Finalizar || Pausado) return;
                string sql = "";
                bool Ok = false;
                try
                {
                    // SqlPendiente is stored as bytes and turned into text with
                    // Nexus.BytesToString. A failure in that conversion is handled the same way as
                    // a failure in execution.
                    sql = Nexus.BytesToString((byte[])dr["SqlPendiente"]);
                    NovaUtil().CallSQLNoQuery(sql, null);
                    Ok = true;
                }
                catch { }
                if (Ok)
                {
                    // Only successful statements are deleted; the row id is wrapped as a GUID
                    // literal.
                    NovaUtil().CallSQLNoQuery("delete from SincronizadoPendiente where idSincronizado = GUID'{" + dr["idSincronizado"] + "}'", null);
                    PendientesOk++;
                }
                else
                    LogSincronizado.Info("Sql no se ha podido procesar: " + sql);
            }
            // For example, 5 pending rows with 3 successes log 2.
            LogSincronizado.Info("Total sqls pendientes que no se han podido procesar: " + (dtPendientes.Rows.Count - PendientesOk));
            LogSincronizado.Info("***");
        }

        /// <summary>
        /// Merges the server's Config rows into the XML held in AE.Datos and writes it back. AE
        /// must have a row; a null Datos starts from an empty document in DatosAE. A failed update
        /// is logged as a warning and the run continues.
        /// </summary>
        private static void ActualizadaAE(DataSet ds)
        {
            string sql = "select Datos from AE";
            DataTable dt = NovaUtil().SQLSelect(sql);
            string DatosOld = "";
            // Datos is a binary column holding UTF-8 XML text.
            if (dt.Rows[0][0] != DBNull.Value)
            {
                byte[] bytes = (byte[])dt.Rows[0][0];
                DatosOld = System.Text.Encoding.UTF8.GetString(bytes);
            }

            // The XML goes back as hex text inside an x'...' binary literal, matching how Datos is
            // read as bytes above.
            sql = "update AE set Datos =  x'" + DatosAE(DatosOld, ds.Tables["Config"].Rows) + "'";
            try
            {
                NovaUtil().CallSQLNoQuery(sql, new DateTime(1900, 1, 1));
            }
            catch (Exception ex)
            {
                LogSincronizado.Warning("error Nexus (se continúa la importación): " + sql + "\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Each flag starts from its default, and a matching Config row overrides it. CnfValor 1
        /// gives true, -1 keeps the default, and any other value gives false. The flags are written
        /// as 'True' or 'False' into NovaTest and its ModoAyuda and TiposTest children. Missing
        /// elements are created, and other content of the document is kept.
        /// </summary>
        private static string DatosAE(string DatosOld, DataRowCollection drCfg)
        {
            bool RespuestasAleatorias = true;
            bool EnviarTestNoFinalizados = true;
            bool MostrarAyudaPregunta = false;
            bool MostrarAyudaCompleta = true;
            bool MostrarAyudaDespuesPulsarConfirmar = true;
            bool MarcarAutomaticamenteSinContestar = false;

            bool ActivarTestRnd = true;
            bool Dificultades = true;

            XmlDocument doc = new XmlDocument();
            // An empty Datos starts from a bare Autoescuela root, so every element below gets
            // created.
            if (DatosOld == string.Empty)
                DatosOld = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Autoescuela Version=\"1\"></Autoescuela>";
            doc.LoadXml(DatosOld);
            foreach (DataRow dr in drCfg)
            {
                // CnfValor must hold a boxed int, because the direct cast throws otherwise.
                // Unknown CnfId values are ignored, and a later row with the same id overwrites an
                // earlier one.
                if (dr["CnfId"].ToString() == "NDE")
                {
                    if ((int)dr["CnfValor"] != -1)
                        RespuestasAleatorias = (int)dr["CnfValor"] == 1;
                }
                else if (dr["CnfId"].ToString() == "NRE")
                {
                    if ((int)dr["CnfValor"] != -1)
                        EnviarTestNoFinalizados = (int)dr["CnfValor"] == 1;
                }
                else if (dr["CnfId"].ToString() == "NCB")
                {
                    if ((int)dr["CnfValor"] != -1)
                        MostrarAyudaPregunta = (int)dr["CnfValor"] == 1;
                }
                else if (dr["CnfId"].ToString() == "NAA")
                {
                    if ((int)dr["CnfValor"] != -1)
                        MostrarAyudaCompleta = (int)dr["CnfValor"] == 1;
                }
                else if (dr["CnfId"].ToString() == "NAD")
                {
                    if ((int)dr["CnfValor"] != -1)
                        MostrarAyudaDespuesPulsarConfirmar = (int)dr["CnfValor"] == 1;
                }
                else if (dr["CnfId"].ToString() == "NYF")
                {
                    if ((int)dr["CnfValor"] != -1)
                        MarcarAutomaticamenteSinContestar = (int)dr["CnfValor"] == 1;
                }
                else if (dr["CnfId"].ToString() == "NAL")
                {
                    if ((int)dr["CnfValor"] != -1)
                        ActivarTestRnd = (int)dr["CnfValor"] == 1;
                }
                else if (dr["CnfId"].ToString() == "NDI")
                {
                    if ((int)dr["CnfValor"] != -1)
                        Dificultades = (int)dr["CnfValor"] == 1;
                }
            }

            XmlElement root = doc.DocumentElement;

            // SelectSingleNode with a bare name looks only at direct children, so each element is
            // searched for under its expected parent.
            XmlNode CnfNovaTest = root.SelectSingleNode("NovaTest");
            if (CnfNovaTest == null)
            {
                CnfNovaTest = doc.CreateElement("NovaTest");
                root.AppendChild(CnfNovaTest);
            }
            XmlNode CnfRespuestasAleatorias = CnfNovaTest.SelectSingleNode("DesordenarRespuestas");
            if (CnfRespuestasAleatorias == null)
            {
                CnfRespuestasAleatorias = doc.CreateElement("DesordenarRespuestas");
                CnfNovaTest.AppendChild(CnfRespuestasAleatorias);
            }
            CnfRespuestasAleatorias.InnerText = RespuestasAleatorias.ToString();

            XmlNode CnfPermitirReanudacionTest = CnfNovaTest.SelectSingleNode("PermitirReanudacionTest");
            if (CnfPermitirReanudacionTest == null)
            {
                CnfPermitirReanudacionTest = doc.CreateElement("PermitirReanudacionTest");
                CnfNovaTest.AppendChild(CnfPermitirReanudacionTest);
            }
            CnfPermitirReanudacionTest.InnerText = EnviarTestNoFinalizados.ToString();

            XmlNode CnfModoAyuda = CnfNovaTest.SelectSingleNode("ModoAyuda");
            if (CnfModoAyuda == null)
            {
                CnfModoAyuda = doc.CreateElement("ModoAyuda");
                CnfNovaTest.AppendChild(CnfModoAyuda);
            }

            // Under ModoAyuda, Confirmar takes the NCB flag and VisibleAntesConfirm takes the NAA
            // flag. The element names differ from the variable names, so keep this mapping when
            // adding settings.
            XmlNode CnfAyudaConfirmar = CnfModoAyuda.SelectSingleNode("Confirmar");
            if (CnfAyudaConfirmar == null)
            {
                CnfAyudaConfirmar = doc.CreateElement("Confirmar");
                CnfModoAyuda.AppendChild(CnfAyudaConfirmar);
            }
            CnfAyudaConfirmar.InnerText = MostrarAyudaPregunta.ToString();

            XmlNode CnfAyudaVisibleAntesConfirm = CnfModoAyuda.SelectSingleNode("VisibleAntesConfirm");
            if (CnfAyudaVisibleAntesConfirm == null)
            {
                CnfAyudaVisibleAntesConfirm = doc.CreateElement("VisibleAntesConfirm");
                CnfModoAyuda.AppendChild(CnfAyudaVisibleAntesConfirm);
            }
            CnfAyudaVisibleAntesConfirm.InnerText = MostrarAyudaCompleta.ToString();

            XmlNode CnfAyudaVisibleDespuesConfirm = CnfModoAyuda.SelectSingleNode("VisibleDespuesConfirm");
            if (CnfAyudaVisibleDespuesConfirm == null)
            {
                CnfAyudaVisibleDespuesConfirm = doc.CreateElement("VisibleDespuesConfirm");
                CnfModoAyuda.AppendChild(CnfAyudaVisibleDespuesConfirm);
            }
            CnfAyudaVisibleDespuesConfirm.InnerText = MostrarAyudaDespuesPulsarConfirmar.ToString();


            XmlNode CnfAyudaAutoFallo = CnfModoAyuda.SelectSingleNode("AutoFallo");
            if (CnfAyudaAutoFallo == null)
            {
                CnfAyudaAutoFallo = doc.CreateElement("AutoFallo");
                CnfModoAyuda.AppendChild(CnfAyudaAutoFallo);
            }
            CnfAyudaAutoFallo.InnerText = MarcarAutomaticamenteSinContestar.ToString();

            XmlNode CnfTiposTest = CnfNovaTest.SelectSingleNode("TiposTest");
            if (CnfTiposTest == null)
            {
                CnfTiposTest = doc.CreateElement("TiposTest");
                CnfNovaTest.AppendChild(CnfTiposTest);
            }

            XmlNode CnfTiposTestActivarTestRnd = CnfTiposTest.SelectSingleNode("ActivarTestRnd");
            if (CnfTiposTestActivarTestRnd == null)
            {
                CnfTiposTestActivarTestRnd = doc.CreateElement("ActivarTestRnd");
                CnfTiposTest.AppendChild(CnfTiposTestActivarTestRnd);
            }
            CnfTiposTestActivarTestRnd.InnerText = ActivarTestRnd.ToString();

            XmlNode CnfDificultades = CnfNovaTest.SelectSingleNode("Dificultades");
            if (CnfDificultades == null)
            {
                CnfDificultades = doc.CreateElement("Dificultades");
                CnfNovaTest.AppendChild(CnfDificultades);
            }
            CnfDificultades.InnerText = Dificultades.ToString();

            // Nexus.StringToHex turns the serialised XML into the hex text that the caller wraps
            // in x'...'.
            return Nexus.StringToHex(doc.OuterXml);
        }

        /// <summary>
        /// Upserts every student from the server's Alumnos table. Once all students exist, it
        /// brings each student's language, test, family and collection rows in line. Any exception
        /// is rethrown with the last SQL text attached. A pause or shutdown returns immediately,
        /// without running the second loop.
        /// </summary>
        private static void ActualizadaAlumnos(DataSet ds)
        {
            string sql = "";
            try
            {
                foreach (DataRow dr in ds.Tables["Alumnos"].Rows)
                {
                    if (Finalizar || Pausado) return;
                    // Existence is checked by counting rows with the student's Nova id. AluNovaId
                    // is the local key, while AluId links to ConfigAlumnos.
                    sql = " select count(*) from Alumnos Where idAlumno = GUID'{" + dr["AluNovaId"] + "}'";
                    DataTable aux = null;
                    // The count is retried while it yields no usable value. nVeces starts at 0 and
                    // there is a one-second sleep after each failure, so the sixth failed attempt
                    // (nVeces 5) throws, about five seconds after the first try. Query exceptions
                    // are swallowed until then.
                    int nVeces = 0;
                    do
                    {
                        try
                        {
                            aux = NovaUtil().SQLSelect(sql);
                            // A count of 0 or more is accepted. DBNull, no row or a non-numeric
                            // value counts as a failed attempt.
                            if (aux.Rows.Count >= 1 && aux.Rows[0][0] != DBNull.Value && int.Parse(aux.Rows[0][0].ToString()) >= 0)
                            {
                                break;
                            }
                            else if (nVeces > 4)
                            {
                                if (aux.Rows.Count >= 1)
                                {
                                    if (aux.Rows[0][0] != DBNull.Value)
                                        throw new Exception("Count respondió: " + aux.Rows[0][0].ToString() + " reiteradamente ");
                                    else
                                        throw new Exception("Count respondió: null reiteradamente ");
                                }
                                else
                                    throw new Exception("Count no devuelve registro reiteradamente ");
                            }
                        }
                        catch (Exception ex)
                        {
                            if (nVeces > 4)
                            {
                                throw new Exception("Count respondió: '" + aux.Rows[0][0].ToString() + "' ", ex);
                            }
                        }

                        System.Threading.Thread.Sleep(1000);
                        nVeces++;
                    } while (true);
                    // A student's settings are the ConfigAlumnos rows whose CfAAluId matches the
                    // student's server id; they feed DatosAlumno.
                    DataRow[] drCfg = ds.Tables["ConfigAlumnos"].Select("CfAAluId = '" + dr["AluId"] + "'");
                    // A count of 0 means an insert, with FechaAlta set to today and Sincronizado
                    // null. Any higher count updates the existing row.
                    if (int.Parse(aux.Rows[0][0].ToString()) == 0)
                    {
                        sql = "";
                        sql = sql + " insert into Alumnos (idAlumno, Nombre, DNI, Clave, Password, FechaAlta, FechaBaja, Datos, Sincronizado";
                        sql = sql + " ) values (";
                        sql = sql + " GUID'{" + dr["AluNovaId"] + "}',";
                        // Single quotes in text values are doubled so the value stays inside the
                        // SQL string literal; ab'c becomes ab''c.
                        sql = sql + " '" + Comun.MaxLength(dr["AluNombre"], 50).Replace("'", "''") + "' ,";
                        sql = sql + " '" + dr["AluDni"].ToString().Replace("'", "''") + "' ,";
                        sql = sql + " '" + Comun.MaxLength(dr["AluNovaNombre"], 15)?.Replace("'", "''") + "' ,";
                        sql = sql + " '" + dr["AluNovaClave"].ToString().Replace("'", "''") + "' ,";
                        sql = sql + "  " + Nexus.DateToNexus(DateTime.Now) + " ,";
                        sql = sql + "  " + FechaBaja(dr) + " ,";
                        sql = sql + " x'" + DatosAlumno("", (bool)dr["AluNovaColeccionesPerson"], drCfg) + "' ,";
                        // Sincronizado null marks the row as matching the server, so LeeTests,
                        // which selects only non-null Sincronizado, does not send it back.
                        sql = sql + " null";
                        sql = sql + " )";
                    }
                    else
                    {
                        // The existing Datos XML is read first, so DatosAlumno merges into it and
                        // keeps the elements it does not manage.
                        sql = "select Datos From Alumnos where idAlumno = GUID'{" + dr["AluNovaId"] + "}'";
                        DataTable dtxx = NovaUtil().SQLSelect(sql);
                        string DatosOld = "";
                        if (dtxx.Rows[0][0] != DBNull.Value)
                        {
                            byte[] bytes = (byte[])dtxx.Rows[0][0];
                            DatosOld = System.Text.Encoding.UTF8.GetString(bytes);
                        }

                        sql = " update Alumnos set ";
                        sql = sql + " Nombre = '" + dr["AluNombre"].ToString().Replace("'", "''") + "' ,";
                        sql = sql + " DNI = '" + dr["AluDni"].ToString().Replace("'", "''") + "' ,";
                        sql = sql + " Clave = '" + Comun.MaxLength(dr["AluNovaNombre"], 15)?.Replace("'", "''") + "' ,";
                        sql = sql + " Password = '" + dr["AluNovaClave"].ToString().Replace("'", "''") + "' ,";
                        sql = sql + " FechaBaja =  " + FechaBaja(dr) + " ,";
                        sql = sql + " Datos =  x'" + DatosAlumno(DatosOld, (bool)dr["AluNovaColeccionesPerson"], drCfg) + "' ,";
                        // UltimoAcceso is overwritten only when the server has a value, so a null
                        // from the server keeps the local one.
                        if (dr["AluNovaUltimoAcceso"] != DBNull.Value) 
                            sql = sql + " UltimoAcceso = " + Nexus.DateTimeToNexus((DateTime)dr["AluNovaUltimoAcceso"]) + " ,";
                        sql = sql + " Sincronizado = null";
                        // WhereFechaUpdate adds a guard: a row flagged locally at or after
                        // AluNovaSincronizadoAlu plus ten minutes is not overwritten, and its
                        // change stays pending for upload.
                        sql = sql + " where idAlumno = GUID'{" + dr["AluNovaId"] + "}'" + WhereFechaUpdate(dr["AluNovaSincronizadoAlu"]);
                    }
                    try
                    {
                        // A failed insert or update is logged, and the loop moves on to the next
                        // student.
                        NovaUtil().CallSQLNoQuery(sql, new DateTime(1900, 1, 1));
                    }
                    catch (Exception ex)
                    {
                        LogSincronizado.Warning("error Nexus (se continúa la importación): " + sql + "\r\n" + ex.Message);
                    }
                }

                // The child tables are compared only after every student row is written, in a
                // separate pass over the same rows. This pass does not check Finalizar or Pausado.
                foreach (DataRow dr in ds.Tables["Alumnos"].Rows)
                {
                    string Guid = dr["AluNovaId"].ToString();
                    CompruebaIdiomasAlumno(Guid, ds);
                    CompruebaPruebasAlumno(Guid, ds);
                    CompruebaFamiliasAlumno(Guid, ds);
                    CompruebaColeccionesAlumno(Guid, ds);
                }
            }
            catch (Exception ex)
            {
                if (sql != string.Empty)
                    throw new Exception("Sql: " + sql + System.Environment.NewLine + ex.Message, ex);
                else throw ex;
            }
        }

        /// <summary>
        /// Comprueba si una tabla esclava, que depende de la tabla maestra, tienen los mismos elementos. ATENCIÓN!!, se compara un campo común
        /// que contenga unos elementos de la tabla maestra.
        /// 
        /// Por tanto se deberá hacer un select de los elementos comunes y almacenarlos en un objeto DataTable diferente
        /// </summary>
        /// <param name="tablaMaestra">Table del DataSet, tabla maestra para comparar</param>
        /// <param name="tablaEsclava">Select de la tabla esclava de los campos que se desean comparar contra los campos de la tabla maestra</param>
        /// <param name="campo">Campo a comparar</param>
        /// <param name="noCoincidentes">Elementos no coincidentes</param>
        /// <returns>True si los elementos de la tabla son todos coincidentes</returns>
        private static bool ElementosCoincidentes(DataTable tablaMaestra, DataTable tablaEsclava, string campo, out string[] noCoincidentes)
        {
            // tablaMaestra: campos del DataSet
            // tablaEsclava: select del campo, que tagueamos para comparar campo con campo

            noCoincidentes = tablaMaestra.AsEnumerable().Select(r => r[campo].ToString()).Except(tablaEsclava.AsEnumerable().Select(r => r[campo].ToString())).ToArray();

            // Both conditions are needed because Except finds only master values missing from the
            // slave. Master {A, B} against slave {A, B, C} leaves nothing missing, but the counts
            // 2 and 3 differ, so the result is false and the rows are replaced.
            return (tablaMaestra.Rows.Count == tablaEsclava.Rows.Count && noCoincidentes.Count() == 0);
        }

        /// <summary>
        /// Replaces a student's rows in a child table: it deletes them all, then inserts one row
        /// per master row using the master's column names. The master's first column must be the
        /// student id, since its value is always written as GuidAlumno and the value loop starts at
        /// index 1. Each failed insert is logged and skipped.
        /// </summary>
        private static void ReemplazaTablaEsclava(string nombreTablaEsclava, DataTable tablaMaestra, string GuidAlumno)
        {
            NovaUtil().CallSQLNoQuery($"delete from { nombreTablaEsclava} where idAlumno = GUID'{{{GuidAlumno}}}'", null);

            string[] arrayColumns = tablaMaestra.Columns.Cast<DataColumn>().Select(x => x.ColumnName).ToArray();

            for (int i = 0; i<tablaMaestra.Rows.Count; i++)
            {
                string sql = "";
                sql += $"insert into { nombreTablaEsclava} ({ string.Join(",", arrayColumns)}) values (";
                sql += $" GUID'{{{GuidAlumno}}}'";
                for (int a = 1; a < arrayColumns.Length; a++)
                {
                    object campo = tablaMaestra.Rows[i][arrayColumns[a]];
                    string c;
                    // Values are formatted by runtime type: Guid as GUID'{...}', string quoted
                    // with doubled quotes, DBNull as null, and DateTime through
                    // Nexus.DateTimeToNexus. Anything else uses the invariant culture, so 1.5 is
                    // written as 1.5 rather than 1,5 under a Spanish culture.
                    switch (campo.GetType().ToString())
                    {
                        case "System.Guid":
                            c = campo != null ? campo.ToString() : null;
                            sql = $"{sql}, GUID'{{{c}}}'";
                            break;
                        case "System.String":
                            c = campo != null ? campo.ToString().Replace("'", "''") : null;
                            sql = $"{sql}, '{c}'";
                            break;
                        case "System.DBNull":
                            sql = $"{sql}, null";
                            break;
                        case "System.DateTime":
                            sql = $"{sql}, {Nexus.DateTimeToNexus((DateTime)campo)}";
                            break;
                        default:
                            c = campo != null ? Convert.ToString(campo, System.Globalization.CultureInfo.InvariantCulture) : null;
                            sql = $"{sql}, {c}";
                            break;
                    }
                }
                sql += $")";

                try
                {
                    NovaUtil().CallSQLNoQuery(sql, new DateTime(1900, 1, 1));
                }
                catch (Exception ex)
                {
                    LogSincronizado.Warning("error Nexus (se continúa la importación): " + sql + "\r\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Loads the student's local rows and the server's rows for the same student. The table is
        /// rewritten only when ElementosCoincidentes finds a different row count or a server
        /// idIdioma missing locally.
        /// </summary>
        private static void CompruebaIdiomasAlumno(string Guid, DataSet ds)
        {
            string sql = "";

            // con objeto de reemplazar la tabla de idiomas, cargamos los datos de ésta a modo de control
            // si coinciden el número de registros y los idiomas con los que viene en el ds, nos ahorramos hacer un replace
            // de los idiomas
            sql += $" select * From AlumnosIdiomas ";
            sql += $" where idAlumno = GUID'{{{Guid}}}'";
            DataTable dtControl = NovaUtil().SQLSelect(sql);
            DataRow[] drArrayByAlumno = ds.Tables["AlumnosIdiomas"].Select("idAlumno = '" + Guid + "'");
            // CopyToDataTable throws on an empty sequence, so a student with no server rows gets
            // an empty clone with the same columns. If that student has local rows, the counts
            // differ and all of them are deleted.
            DataTable dtCompruebaTabla = drArrayByAlumno.Any() ? drArrayByAlumno.CopyToDataTable() : ds.Tables["AlumnosIdiomas"].Clone();
            string[] noCoincidentes;

            if (!ElementosCoincidentes(dtCompruebaTabla, dtControl, "idIdioma", out noCoincidentes)) ReemplazaTablaEsclava("AlumnosIdiomas", dtCompruebaTabla, Guid);
        }

        /// <summary>
        /// Same pattern as CompruebaIdiomasAlumno, over AlumnosPruebas and compared on idPrueba.
        /// </summary>
        private static void CompruebaPruebasAlumno(string Guid, DataSet ds)
        {
            string sql = "";

            // con objeto de reemplazar la tabla de pruebas, cargamos los datos de ésta a modo de control
            // si coinciden el número de registros y las pruebas con las que viene en el ds, nos ahorramos hacer un replace
            // de las pruebas
            sql += $" select * From AlumnosPruebas ";
            sql += $" where idAlumno = GUID'{{{Guid}}}'";
            DataTable dtControl = NovaUtil().SQLSelect(sql);
            DataRow[] drArrayByAlumno = ds.Tables["AlumnosPruebas"].Select("idAlumno = '" + Guid + "'");
            DataTable dtCompruebaTabla = drArrayByAlumno.Any() ? drArrayByAlumno.CopyToDataTable() : ds.Tables["AlumnosPruebas"].Clone();
            string[] noCoincidentes;

            if (!ElementosCoincidentes(dtCompruebaTabla, dtControl, "idPrueba", out noCoincidentes)) ReemplazaTablaEsclava("AlumnosPruebas", dtCompruebaTabla, Guid);
        }

        /// <summary>
        /// Same pattern as CompruebaIdiomasAlumno, over AlumnosFamilias and compared on idFamilia.
        /// </summary>
        private static void CompruebaFamiliasAlumno(string Guid, DataSet ds)
        {
            string sql = "";

            // con objeto de reemplazar la tabla de familias, cargamos los datos de ésta a modo de control
            // si coinciden el número de registros y las familias con las que viene en el ds, nos ahorramos hacer un replace
            // de las familias
            sql += $" select * From AlumnosFamilias ";
            sql += $" where idAlumno = GUID'{{{Guid}}}'";
            DataTable dtControl = NovaUtil().SQLSelect(sql);
            DataRow[] drArrayByAlumno = ds.Tables["AlumnosFamilias"].Select("idAlumno = '" + Guid + "'");
            DataTable dtCompruebaTabla = drArrayByAlumno.Any() ? drArrayByAlumno.CopyToDataTable() : ds.Tables["AlumnosFamilias"].Clone();
            string[] noCoincidentes;

            if (!ElementosCoincidentes(dtCompruebaTabla, dtControl, "idFamilia", out noCoincidentes)) ReemplazaTablaEsclava("AlumnosFamilias", dtCompruebaTabla, Guid);
        }

        /// <summary>
        /// Same pattern as CompruebaIdiomasAlumno, over AlumnosColecciones and compared on
        /// idColeccion.
        /// </summary>
        private static void CompruebaColeccionesAlumno(string Guid, DataSet ds)
        {
            string sql = "";

            // con objeto de reemplazar la tabla de colecciones, cargamos los datos de ésta a modo de control
            // si coinciden el número de registros y las colecciones con las que viene en el ds, nos ahorramos hacer un replace
            // de las colecciones
            sql += $" select * From AlumnosColecciones";
            sql += $" where idAlumno = GUID'{{{Guid}}}'";
            DataTable dtControl = NovaUtil().SQLSelect(sql);
            DataRow[] drArrayByAlumno = ds.Tables["AlumnosColecciones"].Select("idAlumno = '" + Guid + "'");
            DataTable dtCompruebaTabla = drArrayByAlumno.Any() ? drArrayByAlumno.CopyToDataTable() : ds.Tables["AlumnosColecciones"].Clone();
            string[] noCoincidentes;

            if (!ElementosCoincidentes(dtCompruebaTabla, dtControl, "idColeccion", out noCoincidentes)) ReemplazaTablaEsclava("AlumnosColecciones", dtCompruebaTabla, Guid);
        }

        /// <summary>
        /// Returns a SQL date expression for FechaBaja. A student without AluNovaTest gets the date
        /// built from new DateTime(1900, 1, 1), and one with no expiry gets null. Otherwise it is
        /// the day before AluNovaCaducidad, so an expiry on the 10th stores the 9th.
        /// </summary>
        private static string FechaBaja(DataRow dr)
        {
            string Fecha = "";
            // AluNovaTest is cast straight to bool, so it must not be DBNull.
            if (!(bool)dr["AluNovaTest"])
                Fecha = Nexus.DateToNexus(new DateTime(1900, 1, 1));
            else if (dr["AluNovaCaducidad"] == DBNull.Value)
                Fecha = "null";
            else
                Fecha = Nexus.DateToNexus(((DateTime)dr["AluNovaCaducidad"]).AddDays(-1));
            return Fecha;
        }
        /// <summary>
        /// Builds the per-student XML the same way DatosAE builds the school one, with one
        /// difference. When NAA, NAD, NYF or NAL is missing or -1, the matching element is removed
        /// instead of written with a default, so only explicit per-student choices stay in the
        /// document.
        /// </summary>
        private static string DatosAlumno(string DatosOld, bool Person, DataRow[] drCfg)
        {
            int ConfigMaxRepeticionesTest = 0;  // CnfMaxRepeticionesTest
            bool VisibleAntesConfirmDefecto = true;
            bool VisibleAntesConfirm = true;    // CnfAyudaVisibleAntesConfirm
            bool VisibleDespuesConfirmDefecto = true;
            bool VisibleDespuesConfirm = true;  // CnfAyudaVisibleDespuesConfirm
            bool AyudaAutoFalloDefecto = true;
            bool AyudaAutoFallo = false;        // CnfAyudaAutoFallo
            bool ActivarTestRnd = true;         // ActivarTestRnd
            bool ActivarTestRndValor = true;

            bool D0 = true;                     // Modos Dificultades
            bool D1 = true;
            bool D2 = true;
            bool D3 = true;

            XmlDocument doc = new XmlDocument();
            if (DatosOld == string.Empty)
                DatosOld = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Alumno Version=\"1\"></Alumno>";
            doc.LoadXml(DatosOld);
            // Each match simply assigns, so a later row with the same CfAId overwrites an earlier
            // one. NLI and ND0 to ND3 take their value without the -1 check.
            foreach (DataRow dr in drCfg)
            {
                if (dr["CfAId"].ToString() == "NLI")
                {
                    ConfigMaxRepeticionesTest = (int)dr["CfAValor"];
                }
                else if (dr["CfAId"].ToString() == "NAA")
                {
                    if ((int)dr["CfAValor"] != -1)
                    {
                        VisibleAntesConfirmDefecto = false;
                        VisibleAntesConfirm = (int)dr["CfAValor"] == 1;
                    }
                }
                else if (dr["CfAId"].ToString() == "NAD")
                {
                    if ((int)dr["CfAValor"] != -1)
                    {
                        VisibleDespuesConfirmDefecto = false;
                        VisibleDespuesConfirm = (int)dr["CfAValor"] == 1;
                    }
                }
                else if (dr["CfAId"].ToString() == "NYF")
                {
                    if ((int)dr["CfAValor"] != -1)
                    {
                        AyudaAutoFalloDefecto = false;
                        AyudaAutoFallo = (int)dr["CfAValor"] == 1;
                    }
                }
                else if (dr["CfAId"].ToString() == "NAL")
                {
                    if ((int)dr["CfAValor"] != -1)
                    {
                        ActivarTestRnd = false;
                        ActivarTestRndValor = (int)dr["CfAValor"] == 1;
                    }
                }
                else if (dr["CfAId"].ToString() == "ND0")
                {
                    D0 = (int)dr["CfAValor"] != 0;
                }
                else if (dr["CfAId"].ToString() == "ND1")
                {
                    D1 = (int)dr["CfAValor"] != 0;
                }
                else if (dr["CfAId"].ToString() == "ND2")
                {
                    D2 = (int)dr["CfAValor"] != 0;
                }
                else if (dr["CfAId"].ToString() == "ND3")
                {
                    D3 = (int)dr["CfAValor"] != 0;
                }
            }

            XmlElement root = doc.DocumentElement;

            XmlNode General = root.SelectSingleNode("General");
            if (General == null)
            {
                General = doc.CreateElement("General");
                root.AppendChild(General);
            }
            XmlNode DificultadModo = General.SelectSingleNode("Dificultades");
            // Dificultades is written only when at least one of D0 to D3 is off. Its text lists
            // the levels still enabled, 0, 5, 10 and 15, joined through Comun.Concadena with the
            // ';' argument; with only D1 off it carries 0, 10 and 15. With all four on, the
            // element is removed.
            if (!D0 || !D1 || !D2 || !D3)
            {
                if (DificultadModo == null)
                {
                    DificultadModo = doc.CreateElement("Dificultades");
                    General.AppendChild(DificultadModo);
                }
                string modos = "";
                if (D0)
                    modos = "0";
                if (D1)
                    Comun.Concadena(ref modos, "5", ";");
                if (D2)
                    Comun.Concadena(ref modos, "10", ";");
                if (D3)
                    Comun.Concadena(ref modos, "15", ";");
                DificultadModo.InnerText = modos;
            }
            else
            {
                if (DificultadModo != null)
                    General.RemoveChild(DificultadModo);
            }

            XmlNode CnfNovaTest = root.SelectSingleNode("NovaTest");
            if (CnfNovaTest == null)
            {
                CnfNovaTest = doc.CreateElement("NovaTest");
                root.AppendChild(CnfNovaTest);
            }
            XmlNode CnfMaxRepeticionesTest = CnfNovaTest.SelectSingleNode("MaxRepeticionesTest");
            // A limit of 0 or less, which includes having no NLI row, removes MaxRepeticionesTest;
            // a limit of 3 writes '3'.
            if (ConfigMaxRepeticionesTest < 1)
            {
                if (CnfMaxRepeticionesTest != null)
                    CnfNovaTest.RemoveChild(CnfMaxRepeticionesTest);
            }
            else
            {
                if (CnfMaxRepeticionesTest == null)
                {
                    CnfMaxRepeticionesTest = doc.CreateElement("MaxRepeticionesTest");
                    CnfNovaTest.AppendChild(CnfMaxRepeticionesTest);
                }
                CnfMaxRepeticionesTest.InnerText = ConfigMaxRepeticionesTest.ToString();
            }

            XmlNode CnfModoAyuda = CnfNovaTest.SelectSingleNode("ModoAyuda");
            if (CnfModoAyuda == null)
            {
                CnfModoAyuda = doc.CreateElement("ModoAyuda");
                CnfNovaTest.AppendChild(CnfModoAyuda);
            }
            XmlNode CnfAyudaVisibleAntesConfirm = CnfModoAyuda.SelectSingleNode("VisibleAntesConfirm");
            if (VisibleAntesConfirmDefecto)
            {
                if (CnfAyudaVisibleAntesConfirm != null)
                    CnfModoAyuda.RemoveChild(CnfAyudaVisibleAntesConfirm);
            }
            else
            {
                if (CnfAyudaVisibleAntesConfirm == null)
                {
                    CnfAyudaVisibleAntesConfirm = doc.CreateElement("VisibleAntesConfirm");
                    CnfModoAyuda.AppendChild(CnfAyudaVisibleAntesConfirm);
                }
                CnfAyudaVisibleAntesConfirm.InnerText = VisibleAntesConfirm.ToString();
            }


            XmlNode CnfAyudaVisibleDespuesConfirm = CnfModoAyuda.SelectSingleNode("VisibleDespuesConfirm");
            if (VisibleDespuesConfirmDefecto)
            {
                if (CnfAyudaVisibleDespuesConfirm != null)
                    CnfModoAyuda.RemoveChild(CnfAyudaVisibleDespuesConfirm);
            }
            else
            {
                if (CnfAyudaVisibleDespuesConfirm == null)
                {
                    CnfAyudaVisibleDespuesConfirm = doc.CreateElement("VisibleDespuesConfirm");
                    CnfModoAyuda.AppendChild(CnfAyudaVisibleDespuesConfirm);
                }
                CnfAyudaVisibleDespuesConfirm.InnerText = VisibleDespuesConfirm.ToString();
            }

            // This document uses the element name AyudaAutoFallo, while DatosAE writes AutoFallo.
            // Code reading either document must use the matching name.
            XmlNode CnfAyudaAutoFallo = CnfModoAyuda.SelectSingleNode("AyudaAutoFallo");
            if (AyudaAutoFalloDefecto)
            {
                if (CnfAyudaAutoFallo != null)
                    CnfModoAyuda.RemoveChild(CnfAyudaAutoFallo);
            }
            else
            {
                if (CnfAyudaAutoFallo == null)
                {
                    CnfAyudaAutoFallo = doc.CreateElement("AyudaAutoFallo");
                    CnfModoAyuda.AppendChild(CnfAyudaAutoFallo);
                }
                CnfAyudaAutoFallo.InnerText = AyudaAutoFallo.ToString();
            }


            XmlNode CnfTiposTest = CnfNovaTest.SelectSingleNode("TiposTest");
            if (CnfTiposTest == null)
            {
                CnfTiposTest = doc.CreateElement("TiposTest");
                CnfNovaTest.AppendChild(CnfTiposTest);
            }

            XmlNode CnfTiposTestActivarTestRnd = CnfTiposTest.SelectSingleNode("ActivarTestRnd");
            if (ActivarTestRnd)
            {
                if (CnfTiposTestActivarTestRnd != null)
                    CnfTiposTest.RemoveChild(CnfTiposTestActivarTestRnd);
            }
            else
            {
                if (CnfTiposTestActivarTestRnd == null)
                {
                    CnfTiposTestActivarTestRnd = doc.CreateElement("ActivarTestRnd");
                    CnfTiposTest.AppendChild(CnfTiposTestActivarTestRnd);
                }
                CnfTiposTestActivarTestRnd.InnerText = ActivarTestRndValor.ToString();
            }

            // ColeccionesDefault exists only when Person is true; when Person is false, any
            // existing element is removed.
            XmlNode CnfColeccionesDefault = CnfNovaTest.SelectSingleNode("ColeccionesDefault");
            if (!Person)
            {
                if (CnfColeccionesDefault != null)
                    CnfNovaTest.RemoveChild(CnfColeccionesDefault);
            }
            else
            {
                if (CnfColeccionesDefault == null)
                {
                    CnfColeccionesDefault = doc.CreateElement("ColeccionesDefault");
                    CnfNovaTest.AppendChild(CnfColeccionesDefault);
                }
                CnfColeccionesDefault.InnerText = (!Person).ToString();
            }

            return Nexus.StringToHex(doc.OuterXml);
        }

        /// <summary>
        /// Returns an extra WHERE condition: the update applies only when the local Sincronizado is
        /// null or earlier than the server's time plus ten minutes. With a server value of 10:00
        /// the clause is Sincronizado &lt; 10:10 or null, so a row flagged locally at 10:15 keeps
        /// its pending change. The argument must be a non-null DateTime.
        /// </summary>
        private static string WhereFechaUpdate(object Sincronizado)
        {
            DateTime dtSincronizado = (DateTime)Sincronizado;
            dtSincronizado = dtSincronizado.AddMinutes(10);
            return " and (Sincronizado < " + Nexus.DateTimeToNexus(dtSincronizado) + " or Sincronizado is null) ";
        }

        /// <summary>
        /// Applies one page of downloaded test results, for whichever of the four tables the page
        /// holds. For each distinct student it loads the existing keys once, inserts rows whose key
        /// is absent, and updates the rest under the WhereFechaUpdate guard. Failed statements are
        /// logged and skipped; other errors are rethrown with the last SQL text.
        /// </summary>
        private static void ActualizadaTests(DataSet ds)
        {
            string sql = "";
            try
            {
                bool Add;
                if (ds.Tables.Contains("AlumnosResAreas"))
                {
                    foreach (Guid Alumno in AlumnosEnTable(ds.Tables["AlumnosResAreas"]))
                    {
                        if (Finalizar || Pausado) return;
                        sql = " select idArea from AlumnosResAreas Where idAlumno = GUID'{" + Alumno + "}'";
                        DataTable dtAlumno = NovaUtil().SQLSelect(sql);
                        foreach (DataRow dr in ds.Tables["AlumnosResAreas"].Select("idAlumno = '" + Alumno + "'"))
                        {
                            if (Finalizar || Pausado) return;
                            Add = false;
                            // DataTable.Select filters the keys already loaded for this student,
                            // which avoids one query per row.
                            if (dtAlumno.Select("idArea = '" + dr["idArea"] + "'").Length == 0)
                            {
                                Add = true;
                                sql = "";
                                sql = sql + " insert into AlumnosResAreas (idAlumno, idArea, Aciertos, Fallos, SinContestar, Sincronizado";
                                sql = sql + " ) values (";
                                sql = sql + " GUID'{" + dr["idAlumno"] + "}',";
                                sql = sql + " GUID'{" + dr["idArea"] + "}',";
                                sql = sql + " " + dr["Aciertos"] + " ,";
                                sql = sql + " " + dr["Fallos"] + " ,";
                                sql = sql + " " + dr["SinContestar"] + " ,";
                                sql = sql + " null";
                                sql = sql + " )";
                            }
                            else
                            {
                                sql = "";
                                sql = sql + " update AlumnosResAreas set ";
                                sql = sql + " Aciertos = " + dr["Aciertos"] + " ,";
                                sql = sql + " Fallos = " + dr["Fallos"] + " ,";
                                sql = sql + " SinContestar = " + dr["SinContestar"] + " ,";
                                sql = sql + " Sincronizado = null";
                                sql = sql + " where idAlumno = GUID'{" + dr["idAlumno"] + "}' and idArea = GUID'{" + dr["idArea"] + "}' " + WhereFechaUpdate(dr["Sincronizado"]);
                            }
                            try
                            {
                                // The bool Add, true for an insert, is passed as the second
                                // argument, where other calls in this class pass null or a
                                // DateTime.
                                NovaUtil().CallSQLNoQuery(sql, Add);
                            }
                            catch (Exception ex)
                            {
                                LogSincronizado.Warning("error Nexus (se continúa la importación): " + sql + "\r\n" + ex.Message);
                            }
                        }
                    }
                }
                if (ds.Tables.Contains("AlumnosResPrueba"))
                {
                    foreach (Guid Alumno in AlumnosEnTable(ds.Tables["AlumnosResPrueba"]))
                    {
                        if (Finalizar || Pausado) return;
                        sql = " select idPrueba, Ejercicio, Semana  from AlumnosResPrueba Where idAlumno = GUID'{" + Alumno + "}'";
                        DataTable dtAlumno = NovaUtil().SQLSelect(sql);
                        foreach (DataRow dr in ds.Tables["AlumnosResPrueba"].Select("idAlumno = '" + Alumno + "'"))
                        {
                            if (Finalizar || Pausado) return;
                            Add = false;
                            // AlumnosResPrueba is keyed by idPrueba, Ejercicio and Semana, which
                            // are written without quotes in both the local filter and the SQL.
                            if (dtAlumno.Select("idPrueba = " + dr["idPrueba"] + " and Ejercicio = " + dr["Ejercicio"] + 
                                " and Semana = " + dr["Semana"]).Length == 0)
                            {
                                Add = true;
                                sql = "";
                                sql = sql + "insert into AlumnosResPrueba (idAlumno, idPrueba, Ejercicio, Semana, Hechos, Aptos, Aleatorios, Sincronizado";
                                sql = sql + " ) values (";
                                sql = sql + " GUID'{" + dr["idAlumno"] + "}',";
                                sql = sql + " " + dr["idPrueba"] + ",";
                                sql = sql + " " + dr["Ejercicio"] + " ,";
                                sql = sql + " " + dr["Semana"] + " ,";
                                sql = sql + " " + dr["Hechos"] + " ,";
                                sql = sql + " " + dr["Aptos"] + " ,";
                                sql = sql + " " + dr["Aleatorios"] + " ,";
                                sql = sql + " null";
                                sql = sql + " )";
                            }
                            else
                            {
                                sql = "";
                                sql = sql + " update AlumnosResPrueba set ";
                                sql = sql + " Hechos = " + dr["Hechos"] + " ,";
                                sql = sql + " Aptos = " + dr["Aptos"] + " ,";
                                sql = sql + " Aleatorios = " + dr["Aleatorios"] + " ,";
                                sql = sql + " Sincronizado = null";
                                sql = sql + " where idAlumno = GUID'{" + dr["idAlumno"] + "}' and idPrueba =" + dr["idPrueba"] + 
                                    " and Ejercicio =" + dr["Ejercicio"] + " and  Semana =" + dr["Semana"] + WhereFechaUpdate(dr["Sincronizado"]);
                            }
                            try
                            {
                                NovaUtil().CallSQLNoQuery(sql, Add);
                            }
                            catch (Exception ex)
                            {
                                LogSincronizado.Warning("error Nexus (se continúa la importación): " + sql + "\r\n" + ex.Message);
                            }
                        }
                    }
                }
                if (ds.Tables.Contains("AlumnosResTest"))
                {
                    foreach (Guid Alumno in AlumnosEnTable(ds.Tables["AlumnosResTest"]))
                    {
                        if (Finalizar || Pausado) return;
                        sql = " select idTest from AlumnosResTest Where idAlumno = GUID'{" + Alumno + "}'";
                        DataTable dtAlumno = NovaUtil().SQLSelect(sql);
                        foreach (DataRow dr in ds.Tables["AlumnosResTest"].Select("idAlumno = '" + Alumno + "'"))
                        {
                            if (Finalizar || Pausado) return;
                            Add = false;
                            if (dtAlumno.Select("idTest = '" + dr["idTest"] + "'").Length == 0)
                            {
                                Add = true;
                                sql = "";
                                sql = sql + "insert into AlumnosResTest (idAlumno, idTest, Repeticiones, Fecha, Apto, Aciertos, Fallos, SinContestar, Tiempo, Datos, Sincronizado";
                                sql = sql + " ) values (";
                                sql = sql + " GUID'{" + dr["idAlumno"] + "}',";
                                sql = sql + " GUID'{" + dr["idTest"] + "}',";
                                sql = sql + " " + dr["Repeticiones"] + " ,";
                                sql = sql + " " + Nexus.DateToNexus((DateTime)dr["Fecha"]) + " ,";
                                // Apto is written as the text True or False from bool.ToString, or
                                // as null when absent.
                                if (dr["Apto"] != DBNull.Value)
                                    sql = sql + " " + ((bool)dr["Apto"]).ToString() + " ,";
                                else
                                    sql = sql + " null ,";
                                sql = sql + " " + dr["Aciertos"] + " ,";
                                sql = sql + " " + dr["Fallos"] + " ,";
                                sql = sql + " " + dr["SinContestar"] + " ,";
                                sql = sql + " " + dr["Tiempo"] + " ,";
                                // Datos bytes are turned into text and then into hex for an x'...'
                                // literal, the same encoding used for the XML columns.
                                if (dr["Datos"] != DBNull.Value)
                                {
                                    sql = sql + " x'" + Nexus.StringToHex(Nexus.BytesToString((byte[])dr["Datos"])) + "' ,";
                                }
                                else
                                    sql = sql + " null ,";
                                sql = sql + " null";
                                sql = sql + " )";
                            }
                            else
                            {
                                sql = "";
                                sql = sql + " update AlumnosResTest set ";
                                sql = sql + " Repeticiones=" + dr["Repeticiones"] + " ,";
                                sql = sql + " Fecha=" + Nexus.DateToNexus((DateTime)dr["Fecha"]) + " ,";
                                if (dr["Apto"] != DBNull.Value)
                                    sql = sql + " Apto=" + ((bool)dr["Apto"]).ToString() + " ,";
                                else
                                    sql = sql + " Apto=null ,";
                                sql = sql + " Aciertos=" + dr["Aciertos"] + " ,";
                                sql = sql + " Fallos=" + dr["Fallos"] + " ,";
                                sql = sql + " SinContestar=" + dr["SinContestar"] + " ,";
                                sql = sql + " Tiempo=" + dr["Tiempo"] + " ,";
                                if (dr["Datos"] != DBNull.Value)
                                {
                                    sql = sql + " Datos=x'" + Nexus.StringToHex(Nexus.BytesToString((byte[])dr["Datos"])) + "' ,";
                                }
                                else
                                    sql = sql + " Datos=null,";
                                sql = sql + " Sincronizado = null";
                                sql = sql + " where idAlumno = GUID'{" + dr["idAlumno"] + "}' and idTest = GUID'{" + dr["idTest"] + "}'" + WhereFechaUpdate(dr["Sincronizado"]);
                            }
                            try
                            {
                                NovaUtil().CallSQLNoQuery(sql, Add);
                            }
                            catch (Exception ex)
                            {
                                LogSincronizado.Warning("error Nexus (se continúa la importación): " + sql + "\r\n" + ex.Message);
                            }
                        }
                    }
                }
                if (ds.Tables.Contains("AlumnosResPreg"))
                {
                    foreach (Guid Alumno in AlumnosEnTable(ds.Tables["AlumnosResPreg"]))
                    {
                        if (Finalizar || Pausado) return;
                        sql = " select idPregunta from AlumnosResPreg Where idAlumno = GUID'{" + Alumno + "}'";
                        DataTable dtAlumno = NovaUtil().SQLSelect(sql);
                        foreach (DataRow dr in ds.Tables["AlumnosResPreg"].Select("idAlumno = '" + Alumno + "'"))
                        {
                            if (Finalizar || Pausado) return;
                            Add = false;
                            if (dtAlumno.Select("idPregunta = '" + dr["idPregunta"] + "'").Length == 0)
                            {
                                Add = true;
                                sql = "";
                                sql = sql + "insert into AlumnosResPreg (idAlumno, idPregunta, Fecha, Repeticiones, Acertada, Sincronizado";
                                sql = sql + " ) values (";
                                sql = sql + " GUID'{" + dr["idAlumno"] + "}',";
                                sql = sql + " GUID'{" + dr["idPregunta"] + "}',";
                                sql = sql + " " + Nexus.DateToNexus((DateTime)dr["Fecha"]) + " ,";
                                sql = sql + " " + dr["Repeticiones"] + " ,";
                                if (dr["Acertada"] != DBNull.Value)
                                    sql = sql + " " + ((bool)dr["Acertada"]).ToString() + " ,";
                                else
                                    sql = sql + " null ,";
                                sql = sql + " null";
                                sql = sql + " )";
                            }
                            else
                            {
                                sql = "";
                                sql = sql + " update AlumnosResPreg set ";
                                sql = sql + " Fecha=" + Nexus.DateToNexus((DateTime)dr["Fecha"]) + " ,";
                                sql = sql + " Repeticiones=" + dr["Repeticiones"] + " ,";
                                if (dr["Acertada"] != DBNull.Value)
                                    sql = sql + " Acertada=" + ((bool)dr["Acertada"]).ToString() + " ,";
                                else
                                    sql = sql + " Acertada=null ,";
                                sql = sql + " Sincronizado = null";
                                sql = sql + " where idAlumno = GUID'{" + dr["idAlumno"] + "}' and idPregunta = GUID'{" + dr["idPregunta"] + "}'" + WhereFechaUpdate(dr["Sincronizado"]);
                            }
                            try
                            {
                                NovaUtil().CallSQLNoQuery(sql, Add);
                            }
                            catch (Exception ex)
                            {
                                LogSincronizado.Warning("error Nexus (se continúa la importación): " + sql + "\r\n" + ex.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (sql != string.Empty)
                    throw new Exception("Sql: " + sql + System.Environment.NewLine + ex.Message, ex);
                else throw ex;
            }
        }
        /// <summary>
        /// Returns each idAlumno once, in first-seen order. The column must hold Guid values,
        /// because the cast fails on DBNull.
        /// </summary>
        private static Guid[] AlumnosEnTable(DataTable dt)
        {
            List<Guid> li = new List<Guid>();
            foreach (DataRow dr in dt.Rows)
                if (!li.Contains((Guid)dr["idAlumno"]))
                    li.Add((Guid)dr["idAlumno"]);
            return li.ToArray();
        }

        /// <summary>
        /// Uploads locally changed rows, recognised by a non-null Sincronizado, in batches.
        /// Students go 99 at a time, then AlumnosResAreas, AlumnosResPrueba, AlumnosResTest and
        /// AlumnosResPreg in batches of 199, 199, 99 and 199. It returns false, without looking at
        /// the result tables, only when no student row is pending; otherwise it returns true.
        /// </summary>
        private static bool LeeTests(DateTime FechaNuevoSincronizado)
        {
            DataSet ds = null;
            DataTable dt;
            string sql = "";
            
            sql = "select idAlumno, Password, UltimoAcceso from Alumnos Where Sincronizado is not null";

            dt = NovaUtil().SQLSelect(sql);
            if (dt.Rows.Count == 0)
            {
                // ds is still null here, so the log receives no data set.
                LogSincronizado.Info("Modificados Nova: ", ds);
                return false;
            }
            DataTable dtGrabar;
            do
            {
                // MaxRegistos removes the batch from dt, so the loop ends when dt is empty; 250
                // pending rows give batches of 99, 99 and 52.
                dtGrabar = MaxRegistos(ref dt, 99);
                ds = new DataSet();
                dtGrabar.TableName = "Alumnos";
                ds.Tables.Add(dtGrabar);
                LogSincronizado.Info("Modificados Nova: ", ds);
                if (dtGrabar.Rows.Count > 0)
                {
                    WS.Servicios.MyWSConta.NovaSincronizadoGrabaGzip(Gzip.ZipObject(ds), FechaNuevoSincronizado);
                    Ahora.Now = WS.Servicios.MyWSGeneral.getTime();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Rows are cleared only after their batch was sent, so if the send throws
                        // they stay flagged for the next run.
                        NovaUtil().CallSQLNoQuery("update Alumnos set Sincronizado=null Where Sincronizado is not null and idAlumno=GUID'{" +
                            dr["idAlumno"] + "}'", new DateTime(1900, 1, 1));
                    }
                }
            }
            while (dt.Rows.Count > 0);
            sql = "select * from AlumnosResAreas Where Sincronizado is not null";
            dt = NovaUtil().SQLSelect(sql);
            if (dt.Rows.Count > 0)
            {
                do
                {
                    dtGrabar = MaxRegistos(ref dt, 199);
                    ds = new DataSet();
                    dtGrabar.TableName = "AlumnosResAreas";
                    ds.Tables.Add(dtGrabar);
                    LogSincronizado.Info("Modificados Nova: ", ds);
                    if (dtGrabar.Rows.Count > 0)
                    {
                        WS.Servicios.MyWSConta.NovaSincronizadoGrabaGzip(Gzip.ZipObject(ds), FechaNuevoSincronizado);
                        Ahora.Now = WS.Servicios.MyWSGeneral.getTime();
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            NovaUtil().CallSQLNoQuery("update AlumnosResAreas set Sincronizado=null Where Sincronizado is not null and " +
                            "idAlumno=GUID'{" + dr["idAlumno"] + "}' and idArea=GUID'{" + dr["idArea"] + "}'", new DateTime(1900, 1, 1));
                        }
                    }
                }
                while (dt.Rows.Count > 0);
            }
            sql = "select * from AlumnosResPrueba Where Sincronizado is not null";
            dt = NovaUtil().SQLSelect(sql);
            if (dt.Rows.Count > 0)
            {
                do
                {
                    dtGrabar = MaxRegistos(ref dt, 199);
                    ds = new DataSet();
                    dtGrabar.TableName = "AlumnosResPrueba";
                    ds.Tables.Add(dtGrabar);
                    LogSincronizado.Info("Modificados Nova: ", ds);
                    if (dtGrabar.Rows.Count > 0)
                    {
                        WS.Servicios.MyWSConta.NovaSincronizadoGrabaGzip(Gzip.ZipObject(ds), FechaNuevoSincronizado);
                        Ahora.Now = WS.Servicios.MyWSGeneral.getTime();
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            NovaUtil().CallSQLNoQuery("update AlumnosResPrueba set Sincronizado=null Where Sincronizado is not null and " +
                                "idAlumno=GUID'{" + dr["idAlumno"] + "}' and idPrueba=" + dr["idPrueba"] + " and Ejercicio=" + dr["Ejercicio"] +
                                " and Semana=" + dr["Semana"], new DateTime(1900, 1, 1));
                        }
                    }
                }
                while (dt.Rows.Count > 0);
            }
            sql = "select * from AlumnosResTest Where Sincronizado is not null";
            dt = NovaUtil().SQLSelect(sql);
            if (dt.Rows.Count > 0)
            {
                do
                {
                    dtGrabar = MaxRegistos(ref dt, 99);
                    ds = new DataSet();
                    dtGrabar.TableName = "AlumnosResTest";
                    ds.Tables.Add(dtGrabar);
                    LogSincronizado.Info("Modificados Nova: ", ds);
                    if (dtGrabar.Rows.Count > 0)
                    {
                        WS.Servicios.MyWSConta.NovaSincronizadoGrabaGzip(Gzip.ZipObject(ds), FechaNuevoSincronizado);
                        Ahora.Now = WS.Servicios.MyWSGeneral.getTime();
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            NovaUtil().CallSQLNoQuery("update AlumnosResTest set Sincronizado=null Where Sincronizado is not null and " +
                                "idAlumno=GUID'{" + dr["idAlumno"] + "}' and idTest=GUID'{" + dr["idTest"] + "}'", new DateTime(1900, 1, 1));
                        }
                    }
                }
                while (dt.Rows.Count > 0);
            }
            sql = "select * from AlumnosResPreg Where Sincronizado is not null";
            dt = NovaUtil().SQLSelect(sql);
            if (dt.Rows.Count > 0)
            {
                do
                {
                    dtGrabar = MaxRegistos(ref dt, 199);
                    ds = new DataSet();
                    dtGrabar.TableName = "AlumnosResPreg";
                    ds.Tables.Add(dtGrabar);
                    LogSincronizado.Info("Modificados Nova: ", ds);
                    if (dtGrabar.Rows.Count > 0)
                    {
                        WS.Servicios.MyWSConta.NovaSincronizadoGrabaGzip(Gzip.ZipObject(ds), FechaNuevoSincronizado);
                        Ahora.Now = WS.Servicios.MyWSGeneral.getTime();
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            NovaUtil().CallSQLNoQuery("update AlumnosResPreg set Sincronizado=null Where Sincronizado is not null and " +
                                "idAlumno=GUID'{" + dr["idAlumno"] + "}' and idPregunta=GUID'{" + dr["idPregunta"] + "}'", new DateTime(1900, 1, 1));
                        }
                    }
                }
                while (dt.Rows.Count > 0);
            }
            LogSincronizado.Info("Modificados Nova: Finalizado");
            return true;
        }

        /// <summary>
        /// Moves up to Max rows from the end of dt into a new table with the same schema and
        /// returns it, so dt shrinks by the same count. Rows leave in reverse order, last row
        /// first, and an empty dt gives an empty table.
        /// </summary>
        private static DataTable MaxRegistos(ref DataTable dt, int Max)
        {
            DataTable NewDt = dt.Clone();
            int nRegs = 0;
            // Stops at Max rows or when dt is empty, whichever comes first; Max 99 with 40 rows
            // moves all 40.
            while (dt.Rows.Count > 0)
            {
                if (nRegs >= Max)
                    break;
                NewDt.Rows.Add(dt.Rows[dt.Rows.Count - 1].ItemArray);
                dt.Rows.RemoveAt(dt.Rows.Count - 1);
                nRegs++;
            }
            // AcceptChanges commits the removals on the source table.
            dt.AcceptChanges();
            return NewDt;
        }

        /// <summary>
        /// Stores the new sync date in AE. The update must touch exactly one row, or it throws, and
        /// that exception ends Sincroniza through its catch block.
        /// </summary>
        private static void NuevaFechaSincronizado(DateTime Fecha)
        {
            int r = NovaUtil().CallSQLNoQuery("update AE set Sincronizado = " + Nexus.DateTimeToNexus(Fecha), null);
            if (r != 1) throw new Exception("Error al grabar en NexusDb AE");
        }
    }
}
