/*
 * Keeps the scheduling state for continuous replication and decides when each replicated table
 * must be copied to each other group. The static constructor registers the replicas, connects a
 * database-backed ITareasReplicacion and fills a dictionary with one DatosReplicacionContinua per
 * replica, group and table. Check results flow in through SetDatosReplicacionContinua, which sets
 * a due time for each entry and pulls related tables' due times together along the dependency
 * links. GetReplicacionPendiente reports when an entry is due, and SetTablaReplicada clears it
 * after a copy; OperacionPermitidaTablaReplicada separately rules which group may write to
 * notification-checked tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Replicacion
{
    public static class ReplicasGrupos
    {
        public static Replicas Replicas { get; private set; }
        /// <summary>
        /// Looked up by table name; an unknown name yields null, and each lookup checks for it
        /// before use.
        /// </summary>
        public static Tablas Tablas { get; private set; }
        /// <summary>
        /// Scheduling state of one table for one target group. LimiteReplicacion is the time at
        /// which a copy becomes due, and DateTime.MinValue in it means nothing is pending; the two
        /// other timestamps use MinValue for never.
        /// </summary>
        public class DatosReplicacionContinua
        {
            public Replica Replica;
            public Grupo Grupo;
            public Tabla Tabla;
            /// <summary>
            /// Time of the latest check applied to this entry; SetDatosReplicacionContinua stamps
            /// it on every call, whether or not a copy gets scheduled.
            /// </summary>
            public DateTime UltimaComprobacion;
            /// <summary>
            /// Updated by SetTablaReplicada; changes at or before this time count as already copied
            /// and schedule nothing.
            /// </summary>
            public DateTime UltimaReplicacion;
            public DateTime LimiteReplicacion;
            public DatosReplicacionContinua(Replica replica, Grupo grupo, Tabla tabla)
            {
                Replica = replica;
                Grupo = grupo;
                Tabla = tabla;
                UltimaComprobacion = DateTime.MinValue;
                UltimaReplicacion = DateTime.MinValue;
                // A new entry starts with nothing pending; InicializarStoreReplicacionContinua
                // overrides this through its object initializer.
                ResetLimiteReplicacion();
            }
            public bool ReplicacionPendiente()
            {
                return (LimiteReplicacion != DateTime.MinValue);
            }
            /// <summary>
            /// Due check at a given moment: pending and with a limit at or before timestamp, e.g. a
            /// limit of 10:05 is due at 10:05 but not at 10:04.
            /// </summary>
            public bool ReplicacionPendiente(DateTime timestamp)
            {
                return (LimiteReplicacion != DateTime.MinValue) && (LimiteReplicacion <= timestamp);
            }
            public void ResetLimiteReplicacion()
            {
                LimiteReplicacion = DateTime.MinValue;
            }
            /// <summary>
            /// Decides whether the database should be queried for this entry again. It does not ask
            /// while a copy is already pending, since GetLimiteReplicacion keeps an existing limit
            /// and a new change could not move it. Otherwise it asks once the replication window,
            /// measured from the later of the last check and the last copy, would end before the
            /// next check cycle ends.
            /// </summary>
            public bool DebeComprobarModificacion(DateTime nuevaComprobacion, TimeSpan intervaloComprobacion)
            {
                if (!Tabla.Replicada())
                {
                    return false;
                }
                if (ReplicacionPendiente())
                {
                    return false;
                }
                DateTime ultimaComprobacion;
                // Picks the later of the two timestamps; when no copy has ever happened, the last
                // check is used.
                if ((UltimaReplicacion == DateTime.MinValue) || (UltimaComprobacion > UltimaReplicacion))
                {
                    ultimaComprobacion = UltimaComprobacion;
                }
                else
                {
                    ultimaComprobacion = UltimaReplicacion;
                }
                // Example with MinutosReplicacion 5 and a base of 10:00: a check at 10:03 with a
                // one-minute interval compares 10:05 < 10:04 and waits; a check at 10:05 compares
                // 10:05 < 10:06 and asks.
                if (ultimaComprobacion.AddMinutes(Tabla.MinutosReplicacion()) < nuevaComprobacion + intervaloComprobacion)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Declares the tables of this replica with their priority and dependency links. Each
        /// dependency must itself be a replicated table with a store entry for the same group, or
        /// the dictionary lookups in PropagaMaestras and AdelantaPorDependientes throw.
        /// </summary>
        public class ReplicaNovaNet : Replica
        {
            public ReplicaNovaNet() :
                base("NovaNet", "NovaNet", true, true, OperacionesReplicacion.Todas)
            {
                AddTabla(new Tabla(Database, "dbo", "SOs", PrioridadReplicacionTabla.Normal));
                AddTabla(new Tabla(Database, "lanrizo", "Condiciones", PrioridadReplicacionTabla.Baja));
                AddTabla(new Tabla(Database, "lanrizo", "Cursos", PrioridadReplicacionTabla.Normal));
                // Dependencies are given as three-part names (database.schema.table) of tables of
                // this same replica. A dependent table is scheduled no earlier than its masters,
                // through AdelantaPorDependientes and PropagaMaestras.
                AddTabla(new Tabla(Database, "lanrizo", "CursosSubtipos", PrioridadReplicacionTabla.Normal).AddDependencia("NovaNet.lanrizo.Cursos"));
                AddTabla(new Tabla(Database, "lanrizo", "GlobalColorBase", PrioridadReplicacionTabla.Normal));
                AddTabla(new Tabla(Database, "dbo", "Licencias", PrioridadReplicacionTabla.Normal));
                AddTabla(new Tabla(Database, "dbo", "LicenciasPruebas", PrioridadReplicacionTabla.Normal).AddDependencia("NovaNet.dbo.Licencias"));
                AddTabla(new Tabla(Database, "lanrizo", "LicenciasLanrizo", PrioridadReplicacionTabla.Alta));
                AddTabla(new Tabla(Database, "lanrizo", "LicenciasAccesosLanrizo", PrioridadReplicacionTabla.Alta).AddDependencia("NovaNet.lanrizo.LicenciasLanrizo"));
                AddTabla(new Tabla(Database, "lanrizo", "LicenciasCursosLanrizo", PrioridadReplicacionTabla.Alta).AddDependencia("NovaNet.lanrizo.Cursos").AddDependencia("NovaNet.lanrizo.LicenciasLanrizo"));
                AddTabla(new Tabla(Database, "lanrizo", "LicenciasManualesLanrizo", PrioridadReplicacionTabla.Alta).AddDependencia("NovaNet.lanrizo.LicenciasLanrizo"));
                AddTabla(new Tabla(Database, "lanrizo", "LicenciasPruebasLanrizo", PrioridadReplicacionTabla.Alta).AddDependencia("NovaNet.lanrizo.LicenciasLanrizo"));
                // Notification-checked and of type UpdateInverso, so
                // OperacionPermitidaTablaReplicada lets a group that shares a master group with
                // the record's owner update it, while inserts and deletes stay with the principal
                // group. The %GruposAsociados% token in the Where text is kept verbatim here.
                AddTabla(new Tabla(Database, "dbo", "LicenciasDispositivos", PrioridadReplicacionTabla.Alta)
                                {
                                    TipoReplicacion = TipoReplicacionTabla.UpdateInverso,
                                    TipoComprobacion = TipoComprobacionTabla.Notificacion,
                                    ColumnaControlador = "LDiModificacion",
                                    Where = "WHERE LDiBBDD IN (SELECT AutBBDD COLLATE Modern_Spanish_cs_AI FROM Telmevex.dbo.Autoescuelas WHERE AutServGrupo IN (%GruposAsociados%))"
                                }
                                .AddDependencia("NovaNet.dbo.Licencias")
                                .AddDependencia("NovaNet.lanrizo.LicenciasLanrizo"));
                AddTabla(new Tabla(Database, "lanrizo", "Tutoriales", PrioridadReplicacionTabla.Normal));
                AddTabla(new Tabla(Database, "lanrizo", "TutorialesAreas", PrioridadReplicacionTabla.Normal).AddDependencia("NovaNet.lanrizo.Tutoriales"));
                AddTabla(new Tabla(Database, "lanrizo", "TutorialesManuales", PrioridadReplicacionTabla.Normal).AddDependencia("NovaNet.lanrizo.Tutoriales"));
                AddTabla(new Tabla(Database, "lanrizo", "ServidoresVideoconferencia", PrioridadReplicacionTabla.Alta));
                AddTabla(new Tabla(Database, "lanrizo", "VideoCursos", PrioridadReplicacionTabla.Alta).AddDependencia("NovaNet.lanrizo.Cursos"));
                AddTabla(new Tabla(Database, "lanrizo", "VideoCursosNodos", PrioridadReplicacionTabla.Alta).AddDependencia("NovaNet.lanrizo.VideoCursos"));
                AddTabla(new Tabla(Database, "lanrizo", "VideoCursosPreguntas", PrioridadReplicacionTabla.Alta).AddDependencia("NovaNet.lanrizo.VideoCursosNodos"));
                AddTabla(new Tabla(Database, "Nova", "Contenidos", PrioridadReplicacionTabla.Alta)
                        .ExcluirColumna("Version"));
            }

            /// <summary>
            /// The content key joins the replica name and the target group name, e.g. group G1 on
            /// replica R gives R-G1.
            /// </summary>
            public override string ClaveContenido(string nombreGrupoReplica)
            {
                return Nombre + "-" + nombreGrupoReplica;
            }

            public override string Descripcion(string nombreGrupoReplica)
            {
                return "Réplica de contenidos de NovaNet en '" + nombreGrupoReplica + "'";
            }
        }

        public class ReplicaBuscadorAEs : Replica
        {
            public ReplicaBuscadorAEs() :
                base("BuscadorAEs", "Telmevex", false, false, OperacionesReplicacion.Todas)
            {
                AddTabla(new Tabla(Database, "dbo", "Autoescuelas", PrioridadReplicacionTabla.Normal, esquemaEnReplica:"dbo", nombreEnReplica:"viewAutoescuelasTuPermiso")
                                .AddSegmentoIndice("AutId"));
            }

            /// <summary>
            /// Unlike the other replica, the content key is the group name alone.
            /// </summary>
            public override string ClaveContenido(string nombreGrupoReplica)
            {
                return nombreGrupoReplica;
            }

            public override string Descripcion(string nombreGrupoReplica)
            {
                return "Réplica de datos del Buscador de AEs de '" + nombreGrupoReplica + "'";
            }
        }

        /// <summary>
        /// Store de datos de replicación continua de cada tabla (y grupo al que replicar).
        /// </summary>
        private static Dictionary<string, DatosReplicacionContinua> StoreReplicacionContinua { get; set; }
        /// <summary>
        /// Database side of checks and notifications; every query and upsert made by this class
        /// goes through it.
        /// </summary>
        private static ITareasReplicacion TareasReplicacion { get; set; }

        /// <summary>
        /// The replicas must be registered before InicializarStoreReplicacionContinua walks
        /// Replicas.ListaReplicas. Entries are created only there, and lookups elsewhere use the
        /// indexer, which throws KeyNotFoundException for an absent key.
        /// </summary>
        static ReplicasGrupos()
        {
            Replicas = new Replicas();
            Tablas = new Tablas();

            Replicas.AddReplica(new ReplicaNovaNet());
            TareasReplicacion = new TareasReplicacionDB(Configuration.ConnectionStrGalibo);
            StoreReplicacionContinua = new Dictionary<string, DatosReplicacionContinua>();
            InicializarStoreReplicacionContinua();
        }

        /// <summary>
        /// Calling it runs the static constructor if it has not run yet, which builds the replicas
        /// and the store.
        /// </summary>
        public static void Dummy()
        {
        }

        /// <summary>
        /// Store key joining the replica name, group name and the table's two-part name with
        /// slashes. Every access to StoreReplicacionContinua builds its key here, so the three
        /// parts must match those used when the entry was created.
        /// </summary>
        private static string GetClaveStoreReplicacionContinua(Replica replica, Grupo grupo, Tabla tabla)
        {
            return replica.Nombre + "/" + grupo.Nombre + "/" + tabla.Nombre2Partes();
        }

        /// <summary>
        /// Shortcut for callers without an owner group. Only notification-checked tables are
        /// tested, with the owner taken as the group named Principal; any other known table is
        /// allowed, and an unknown name throws.
        /// </summary>
        public static bool OperacionPermitidaTablaReplicada(string nombreTabla, OperacionTabla operacion, bool lanzarExcepcion = false)
        {
            var tabla = Tablas[nombreTabla];
            if (tabla == null)
            {
                throw new Exception($"Tabla '{nombreTabla}' desconocida");
            }
            if (tabla.TipoComprobacion == TipoComprobacionTabla.Notificacion)
            {
                return OperacionPermitidaTablaReplicada(nombreTabla, "Principal", operacion, lanzarExcepcion);
            }
            return true;
        }

        /// <summary>
        /// Write rule for replicated, notification-checked tables; any other known table is
        /// allowed. For UpdateInverso tables, inserts and deletes need the local group to be the
        /// principal one, and updates need the owner group and the local group to share a master
        /// group. For other notification tables, every operation needs the principal group.
        /// </summary>
        public static bool OperacionPermitidaTablaReplicada(string nombreTabla, string grupoOwnerRegistro, OperacionTabla operacion, bool lanzarExcepcion = false)
        {
            var tabla = Tablas[nombreTabla];
            if (tabla == null)
            {
                throw new Exception($"Tabla '{nombreTabla}' desconocida");
            }
            if (!tabla.Replicada())
            {
                return true;
            }
            if (tabla.TipoComprobacion != TipoComprobacionTabla.Notificacion)
            {
                return true;
            }
            bool operacionPermitida = false;
            if (tabla.TipoReplicacion == TipoReplicacionTabla.UpdateInverso)
            {
                // Operations other than the three handled leave the result false.
                switch (operacion)
                {
                case OperacionTabla.Insert:
                case OperacionTabla.Delete:
                    operacionPermitida = UtilGrupos.GrupoLocalEsPrincipal();
                    break;
                case OperacionTabla.Update:
                    var grupo = UtilGrupos.GetGrupo(grupoOwnerRegistro);
                    var grupoLocal = UtilGrupos.GetGrupoLocal();
                    operacionPermitida = UtilGrupos.EnMismoGrupoMaestro(grupo, grupoLocal);
                    break;
                }
            }
            else
            {
                operacionPermitida = UtilGrupos.GrupoLocalEsPrincipal();
            }
            // With lanzarExcepcion, a refusal becomes an exception naming the operation, local
            // group and table instead of a false result.
            if (lanzarExcepcion && !operacionPermitida)
            {
                throw new Exception($"Operación '{operacion}' no permitida en el grupo '{UtilGrupos.NombreGrupoLocal}' para la tabla '{nombreTabla}'");
            }
            return operacionPermitida;
        }

        /// <summary>
        /// Reports whether the copy of this table to this group is due at timestamp; unreplicated
        /// tables are never pending and have no store entry to look up.
        /// </summary>
        public static bool GetReplicacionPendiente(Replica replica, Grupo grupo, Tabla tabla, DateTime timestamp)
        {
            if (!tabla.Replicada())
            {
                return false;
            }
            var store = StoreReplicacionContinua[GetClaveStoreReplicacionContinua(replica, grupo, tabla)];
            return store.ReplicacionPendiente(timestamp);
        }
        
        /// <summary>
        /// Runs the automatic pass and then the notification pass with one shared timestamp, so
        /// both compare against the same moment. The result is true when either pass queried the
        /// database, not when a change was found.
        /// </summary>
        public static async Task<bool> ComprobarTablasModificadas(bool inicial, Replica replica, TimeSpan intervaloComprobacion)
        {
            var comprobacion = DateTime.Now;
            bool hayActualizaciones = false;
            hayActualizaciones |= await DoComprobarTablasModificadas(inicial, replica, TipoComprobacionTabla.Automatico, comprobacion, intervaloComprobacion);
            hayActualizaciones |= await DoComprobarTablasModificadas(inicial, replica, TipoComprobacionTabla.Notificacion, comprobacion, intervaloComprobacion);
            return hayActualizaciones;
        }

        /// <summary>
        /// Queries the database for one check type only when at least one replicated table of that
        /// type is due for a check toward a non-local, non-virtual group, as
        /// DebeComprobarModificacion decides. A single due entry is enough to query every table of
        /// that type in the replica.
        /// </summary>
        private static async Task<bool> DoComprobarTablasModificadas(bool inicial, Replica replica, TipoComprobacionTabla tipoComprobacion, DateTime comprobacion, TimeSpan intervaloComprobacion)
        {
            if (replica.Tablas.Where(t => t.Replicada() && (t.TipoComprobacion == tipoComprobacion))
                          .Any(t => UtilGrupos.Grupos.Where(g => !g.EsLocal() && !g.Virtual()).Any(g => 
                                    StoreReplicacionContinua[GetClaveStoreReplicacionContinua(t.Replica, g, t)].DebeComprobarModificacion(comprobacion, intervaloComprobacion))))
            {
                await TareasReplicacion.ComprobarTablasModificadas(inicial, replica, tipoComprobacion, comprobacion)
                                       .ConfigureAwait(false);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Records a change notification only in the principal group, and only when the target
        /// group replicates continuously; elsewhere the call does nothing.
        /// </summary>
        public static async Task TablaModificada(string nombreTabla, string nombreGrupo)
        {
            if (UtilGrupos.GrupoLocalEsPrincipal())
            {
                if (UtilGrupos.GetGrupo(nombreGrupo, true).ReplicacionContinua)
                {
                    await TareasReplicacion.TablaModificada(nombreTabla, nombreGrupo)
                                           .ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Creates one entry per replica, group and replicated table, for groups that are not
        /// principal and are non-virtual or test groups, and for replicas that are active, run in
        /// the principal group and replicate continuously. Each entry starts pending with its limit
        /// and last check set to now, so every table is due for a first copy immediately. Add
        /// throws on a repeated key.
        /// </summary>
        private static void InicializarStoreReplicacionContinua()
        {
            var ahora = DateTime.Now;
            foreach (var gp in UtilGrupos.Grupos.Where(g => (!g.Virtual() || g.Pruebas) && !g.EsPrincipal()))
            {
                foreach (var replica in Replicas.ListaReplicas.Where(r => !r.Desactivada && r.EjecutarEnGrupoPrincipal && r.ReplicacionContinua))
                {
                    foreach (var tabla in replica.Tablas
                                                 .Where(t => t.Replicada()))
                    {
                        DatosReplicacionContinua datos = new DatosReplicacionContinua(replica, gp, tabla)
                        {
                            UltimaComprobacion = ahora,
                            LimiteReplicacion = ahora
                        };
                        var claveStore = GetClaveStoreReplicacionContinua(replica, gp, tabla);
                        StoreReplicacionContinua.Add(claveStore, datos);
                    }
                }
            }
        }
        
        /// <summary>
        /// Applies one check result for a table, named as Tablas expects, to one group or, when
        /// nombreGrupo is null, to every non-local, non-virtual group. modificacion is the change
        /// time found (MinValue for none), and esUltimaModificacion tells a current change from a
        /// historical one. An unknown table, a replica name that differs from the table's own
        /// replica, or an unknown group leaves the store untouched.
        /// </summary>
        public static void SetDatosReplicacionContinua(string nombreReplica, string nombreGrupo, string nombreTabla, DateTime comprobacion, DateTime modificacion, bool esUltimaModificacion)
        {
            void SetDatos(Tabla tabla, Grupo grupo)
            {
                // Computes the new due time. Example with MinutosReplicacion 5, last check 10:00,
                // last copy 9:50 and a current change at 10:02: no limit exists, 10:02 is after
                // 9:50, and the later of check and copy is not MinValue, so the result is 10:05.
                DateTime GetLimiteReplicacion(Tabla t, DateTime limiteExistente, DateTime ultimaComprobacion, DateTime ultimaReplicacion)
                {
                    if (limiteExistente != DateTime.MinValue)
                    {
                        // Replicación ya pendiente: no se modifica nada
                        return limiteExistente;
                    }
                    if (modificacion != DateTime.MinValue)
                    {
                        // Comprobar fecha modificación: si el cambio es anterior o igual a la última replicación, es comprobación de historial: no se replica
                        if (modificacion <= ultimaReplicacion)
                        {
                            return DateTime.MinValue;
                        }
                        if (!esUltimaModificacion)
                        {
                            // Es un cambio histórico: programar replicación a partir de "suficiente tiempo" a partir de la modificación
                            return modificacion.AddMinutes(t.MinutosReplicacion());
                        }
                        else
                        {
                            // La tabla indica que ha sido modificada: calcular límite de replicación a partir de fecha de modificación o última comprobación
                            DateTime maximo = ultimaComprobacion;
                            if (maximo < ultimaReplicacion)
                            {
                                maximo = ultimaReplicacion;
                            }
                            if (maximo != DateTime.MinValue)
                            {
                                // Ya se ha comprobado el histórico de cambios: límite de replicación a partir de la última comprobación
                                return ultimaComprobacion.AddMinutes(t.MinutosReplicacion());
                            }
                            else
                            {
                                // Primera comprobación: límite de replicación a partir de la fecha de comprobación; nada que replicar
                                return comprobacion;
                            }
                        }
                    }
                    // Ninguna modificación: no se modifica nada
                    return DateTime.MinValue;
                }

                // Moves earlier the due time of every pending master, and recursively of masters
                // of masters, when it is later than limiteReplicacion. Masters with nothing
                // pending stay unscheduled, though their own masters are still visited. The walk
                // ends only if the dependency links have no cycle.
                void PropagaMaestras(DatosReplicacionContinua d, DateTime limiteReplicacion)
                {
                    if (d.Tabla.DependeDe.Count == 0)
                    {
                        return;
                    }
                    foreach (var t in d.Tabla.DependeDe)
                    {
                        var claveStore = GetClaveStoreReplicacionContinua(t.Replica, d.Grupo, t);
                        DatosReplicacionContinua tDatos = StoreReplicacionContinua[claveStore];
                        if (tDatos.ReplicacionPendiente() && tDatos.LimiteReplicacion > limiteReplicacion)
                        {
                            tDatos.LimiteReplicacion = limiteReplicacion;
                        }
                        PropagaMaestras(tDatos, limiteReplicacion);
                    }
                }
                
                string claveStore = GetClaveStoreReplicacionContinua(tabla.Replica, grupo, tabla);
                DatosReplicacionContinua datos = StoreReplicacionContinua[claveStore];
                // Because GetLimiteReplicacion returns the existing limit while one is pending,
                // the condition below passes only for an entry with nothing pending; a pending
                // limit is not changed here.
                DateTime limiteReplicacion = GetLimiteReplicacion(tabla, datos.LimiteReplicacion, datos.UltimaComprobacion, datos.UltimaReplicacion);
                if (!datos.ReplicacionPendiente() || datos.LimiteReplicacion > limiteReplicacion)
                {
                    if (limiteReplicacion != DateTime.MinValue)
                    {
                        // Before storing, the limit is pulled back to the earliest pending due
                        // time among dependents and then pushed to the masters. Example: an own
                        // limit of 10:05, a pending dependent at 10:03 and a pending master at
                        // 10:07 all end at 10:03.
                        AdelantaPorDependientes(datos, ref limiteReplicacion);
                        PropagaMaestras(datos, limiteReplicacion);
                    }
                    // A MinValue result leaves the entry with nothing pending.
                    datos.LimiteReplicacion = limiteReplicacion;
                }
                // Stamped even when nothing was scheduled, so DebeComprobarModificacion measures
                // the next window from this check.
                datos.UltimaComprobacion = comprobacion;
            }

            var tablaContent = Tablas[nombreTabla];
            if (tablaContent == null)
            {
                return;
            }
            // A null nombreReplica skips the replica filter; the comparison ignores case.
            if ((nombreReplica != null) && !nombreReplica.Equals(tablaContent.Replica.Nombre, StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }
            if (nombreGrupo == null)
            {
                foreach (var g in UtilGrupos.Grupos.Where(g => !g.EsLocal() && !g.Virtual()))
                {
                    SetDatos(tablaContent, g);
                }
            }
            else
            {
                var grupo = UtilGrupos.GetGrupo(nombreGrupo, false);
                if (grupo != null)
                {
                    SetDatos(tablaContent, grupo);
                }
            }
        }

        /// <summary>
        /// Lowers limiteReplicacion to the earliest due time among pending dependents, following
        /// dependents of dependents recursively. Dependents with nothing pending do not count, but
        /// their own dependents are still visited. It needs a store entry for each dependent in the
        /// same group and dependency links without cycles.
        /// </summary>
        internal static void AdelantaPorDependientes(DatosReplicacionContinua d, ref DateTime limiteReplicacion)
        {
            if (d.Tabla.Dependientes.Count == 0)
            {
                return;
            }
            foreach (var t in d.Tabla.Dependientes)
            {
                var claveStore = GetClaveStoreReplicacionContinua(t.Replica, d.Grupo, t);
                var tDatos = StoreReplicacionContinua[claveStore];
                if (tDatos.ReplicacionPendiente() && tDatos.LimiteReplicacion < limiteReplicacion)
                {
                    limiteReplicacion = tDatos.LimiteReplicacion;
                }
                AdelantaPorDependientes(tDatos, ref limiteReplicacion);
            }
        }

        /// <summary>
        /// Records a finished copy. The time becomes the new UltimaReplicacion, so changes at or
        /// before it schedule nothing, and the pending limit is cleared. Tables that are not
        /// replicated, or whose replica does not replicate continuously, have no entry and are
        /// ignored.
        /// </summary>
        public static void SetTablaReplicada(Replica replica, Grupo grupo, Tabla tabla, DateTime replicacion)
        {
            if (tabla.Replicada() && replica.ReplicacionContinua)
            {
                var claveStore = GetClaveStoreReplicacionContinua(replica, grupo, tabla);
                DatosReplicacionContinua datos = StoreReplicacionContinua[claveStore];
                datos.UltimaReplicacion = replicacion;
                datos.ResetLimiteReplicacion();
            }
        }
    }
}
