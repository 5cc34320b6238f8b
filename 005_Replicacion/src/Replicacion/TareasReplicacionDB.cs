/*
 * Performs the database side of continuous replication on SQL Server through
 * Microsoft.Data.SqlClient and Dapper. Change notifications are upserted into rep.Pendientes, one
 * row per replica, group and table. A check either reads the latest user update per table from
 * sys.dm_db_index_usage_stats for automatically checked tables, or reads the rows of
 * rep.Pendientes for notification-checked tables. Each finding goes to
 * ReplicasGrupos.SetDatosReplicacionContinua. A static cached server start time, reset on
 * construction and on initial checks, serves as the change time for automatic tables that have no
 * usage statistics.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Data.SqlClient;

namespace Replicacion
{
    internal class TareasReplicacionDB : ITareasReplicacion
    {
        private string ConnectionString;
        /// <summary>
        /// Shared by all instances; MinValue means the start time has not been read from the server
        /// yet.
        /// </summary>
        private static DateTime _InicioServidorBBDD;

        public TareasReplicacionDB(string connectionString)
        {
            ConnectionString = connectionString;
            ResetInicioServidorBBDD();
        }

        /// <summary>
        /// Records only replicated tables that belong to an active, continuously replicating
        /// replica and are checked by notification; an unknown table name throws.
        /// </summary>
        async Task ITareasReplicacion.TablaModificada(string tabla, string grupo)
        {
            var notifTabla = ReplicasGrupos.Tablas[tabla];

            if (notifTabla == null)
            {
                throw new Exception($"Tabla '{tabla}' no encontrada");
            }
            if (notifTabla.Replicada() && !notifTabla.Replica.Desactivada && notifTabla.Replica.ReplicacionContinua && (notifTabla.TipoComprobacion == TipoComprobacionTabla.Notificacion))
            {
                using (var conn = new SqlConnection(ConnectionString))
                {
                    await conn.OpenAsync().ConfigureAwait(false);
                    conn.ChangeDatabase("NovaNet");

                    // Refreshes the creation time of an existing row and inserts a new one only
                    // when the update touched nothing. Each replica, group and table therefore
                    // keeps a single row holding the latest notification time, taken from the
                    // server clock.
                    string strQuery = @"
UPDATE rep.Pendientes
    SET PenCreacion=GETDATE()
    WHERE PenReplica=@replica AND PenGrupo=@grupo AND PenTabla=@tabla;
IF @@ROWCOUNT=0
    INSERT INTO rep.Pendientes
    (PenReplica, PenGrupo, PenTabla, PenCreacion)
    VALUES (@replica, @grupo, @tabla, GETDATE());
";
                    try
                    {
                        // The table is stored by its two-part name;
                        // ComprobarTablasModificadasNotificacion prefixes the replica's database
                        // to rebuild the full name.
                        await conn.ExecuteAsync(strQuery, new { replica = notifTabla.Replica.Nombre, grupo, tabla = notifTabla.Nombre2Partes()})
                                    .ConfigureAwait(false);
                    }
                    catch (SqlException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// An initial check drops the cached server start time, so it is read again during this
        /// run.
        /// </summary>
        async Task ITareasReplicacion.ComprobarTablasModificadas(bool inicial, Replica replica, TipoComprobacionTabla tipoComprobacion, DateTime comprobacion)
        {
            if (inicial)
            {
                ResetInicioServidorBBDD();
            }
            using (var conn = new SqlConnection(ConnectionString))
            {
                await conn.OpenAsync().ConfigureAwait(false);

                switch (tipoComprobacion)
                {
                case TipoComprobacionTabla.Automatico:
                    await ComprobarTablasModificadasAutomatico(conn, replica, comprobacion).ConfigureAwait(false);
                    break;
                case TipoComprobacionTabla.Notificacion:
                    await ComprobarTablasModificadasNotificacion(conn, replica, comprobacion).ConfigureAwait(false);
                    break;
                }
            }
        }

        /// <summary>
        /// Passes the replica's automatically checked tables as a table-valued parameter of schema
        /// and name, each up to 50 characters. The query then asks the index usage statistics for
        /// each table's latest user update.
        /// </summary>
        private async Task ComprobarTablasModificadasAutomatico(SqlConnection conn, Replica replica, DateTime comprobacion)
        {
            var dtTablas = new DataTable("Tablas");
            dtTablas.Columns.Add("Col1", typeof(string)).MaxLength = 50;
            dtTablas.Columns.Add("Col2", typeof(string)).MaxLength = 50;
            foreach (var t in replica.Tablas.Where(t => t.Replicada() && (t.TipoComprobacion == TipoComprobacionTabla.Automatico)))
            {
                var row = dtTablas.NewRow();
                row["Col1"] = t.Esquema;
                row["Col2"] = t.Nombre;
                dtTablas.Rows.Add(row);
            }

            var strQueryAutomatico = new StringBuilder();
            strQueryAutomatico.AppendLine("SELECT OBJECT_SCHEMA_NAME(S.object_id) Esquema, OBJECT_NAME(S.object_id) Tabla, MAX(S.last_user_update) AS LastChange");
            strQueryAutomatico.AppendLine("FROM @TablasFiltradas F");
            strQueryAutomatico.AppendLine("INNER JOIN sys.dm_db_index_usage_stats S ON OBJECT_SCHEMA_NAME(S.object_id) = F.Col1 AND OBJECT_NAME(S.object_id) = F.Col2");
            strQueryAutomatico.AppendLine("INNER JOIN sys.tables T ON T.OBJECT_ID = S.OBJECT_ID");
            strQueryAutomatico.AppendLine("WHERE S.database_id = DB_ID() AND S.last_user_update IS NOT NULL");
            strQueryAutomatico.AppendLine("GROUP BY S.object_id;");
            using (var cmd = new SqlCommand(strQueryAutomatico.ToString(), conn))
            {
                var param = new SqlParameter("@TablasFiltradas", SqlDbType.Structured);
                param.TypeName = "dbo.TVarChar_VarChar";
                param.Value = dtTablas;
                cmd.Parameters.Add(param);
                // DB_ID(), OBJECT_SCHEMA_NAME and OBJECT_NAME in the query resolve against the
                // current database, so the switch to the replica's database must come before
                // execution.
                conn.ChangeDatabase(replica.Database);
                using (SqlDataReader reader = await cmd.ExecuteReaderAsync(CommandBehavior.SingleResult).ConfigureAwait(false))
                {
                    while (await reader.ReadAsync().ConfigureAwait(false))
                    {
                        string esquema = reader.GetString(0);
                        string tabla = reader.GetString(1);
                        // Each table found is reported to every group as a current change at its
                        // last update time and then removed from dtTablas, leaving only the tables
                        // without statistics.
                        ReplicasGrupos.SetDatosReplicacionContinua(null, null, replica.Database + "." + esquema + "." + tabla, comprobacion, reader.GetDateTime(2), true);
                        dtTablas.Rows.Remove(dtTablas.Select("Col1 = '" + esquema + "' AND Col2 = '" + tabla + "'")[0]);
                    }
                }
            }
            // Tables missing from the usage statistics get the server start time as their change
            // time. Once a copy has happened after that time, the comparison with the last copy
            // schedules nothing; the start time is read once and then cached.
            foreach (var row in dtTablas.Rows)
            {
                string nombreTabla = $"{replica.Database}.{((DataRow)row)[0]}.{((DataRow)row)[1]}";
                ReplicasGrupos.SetDatosReplicacionContinua(null, null, nombreTabla, comprobacion, await GetInicioServidorBBDD(conn).ConfigureAwait(false), true);
            }
        }

        /// <summary>
        /// Reads this replica's notification rows. First, every notification-checked table gets a
        /// call without a change time, which only stamps the check time for each group; the rows
        /// then schedule copies measured from that fresh check time. Example with
        /// MinutosReplicacion 5, a check at 10:00 and a last copy at 9:30: a row created at 9:58
        /// gives a limit of 10:05, while a row created at 9:20 schedules nothing.
        /// </summary>
        private async Task ComprobarTablasModificadasNotificacion(SqlConnection conn, Replica replica, DateTime comprobacion)
        {
            var strQueryNotificacion = new StringBuilder();
            strQueryNotificacion.AppendLine("SELECT PenGrupo, PenTabla, PenCreacion");
            strQueryNotificacion.AppendLine("FROM rep.Pendientes");
            strQueryNotificacion.AppendLine("WHERE PenReplica=@replica;");
            using (var cmd = new SqlCommand(strQueryNotificacion.ToString(), conn))
            {
                var param = new SqlParameter("@replica", replica.Nombre);
                cmd.Parameters.Add(param);
                // The rows live in a fixed database, so the connection is switched there before
                // reading.
                conn.ChangeDatabase("NovaNet");
                using (SqlDataReader reader = await cmd.ExecuteReaderAsync(CommandBehavior.SingleResult).ConfigureAwait(false))
                {
                    foreach (var tabla in replica.Tablas.Where(t => t.Replicada() && (t.TipoComprobacion == TipoComprobacionTabla.Notificacion)))
                    {
                        ReplicasGrupos.SetDatosReplicacionContinua(null, null, tabla.Nombre3Partes(), comprobacion, DateTime.MinValue, true);
                    }
                    while (await reader.ReadAsync().ConfigureAwait(false))
                    {
                        if (replica != null)
                        {
                            // The group comes from the row, and the table name is the replica's
                            // database plus the stored two-part name. Rows are not deleted here,
                            // so on later checks an old row is filtered out again by its creation
                            // time.
                            ReplicasGrupos.SetDatosReplicacionContinua(replica.Nombre, reader.GetString(0), replica.Database + "." + reader.GetString(1), comprobacion, reader.GetDateTime(2), true);
                        }
                    }
                }
            }
        }

        private static void ResetInicioServidorBBDD()
        {
            _InicioServidorBBDD = DateTime.MinValue;
        }

        /// <summary>
        /// Returns the cached start time, or reads it once through the output parameter of the
        /// rep.GetInicioServidor stored procedure. The connection is opened only if it arrives
        /// closed and is then closed again in the finally block, so a caller's open connection
        /// stays open.
        /// </summary>
        private static async Task<DateTime> GetInicioServidorBBDD(SqlConnection conn)
        {
            if (_InicioServidorBBDD != DateTime.MinValue)
            {
                return _InicioServidorBBDD;
            }
            bool cerrarConexion = false;
            if (conn.State == ConnectionState.Closed)
            {
                await conn.OpenAsync().ConfigureAwait(false);
                cerrarConexion = true;
            }
            try
            {
                using (var cmd = new SqlCommand("NovaNet.rep.GetInicioServidor", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    var paramInicio = new SqlParameter("@Inicio", SqlDbType.DateTime2);
                    paramInicio.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(paramInicio);
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                    _InicioServidorBBDD = (DateTime)paramInicio.Value;
                    return _InicioServidorBBDD;
                }
            }
            finally
            {
                if (cerrarConexion)
                {
                    conn.Close();
                }
            }
        }
    }
}
