/*
 * Runs SQL against MySQL through one shared, lazily created MySqlConnection. Each public method
 * opens it with Connect and closes it again with CloseDbConnection, except while a transaction
 * started by BeginTransaction is pending; then the connection and dbTrans stay live until
 * EndTransaction or AbortTransaction. The query, update, insert, delete and stored-procedure
 * methods each screen the SQL with SystemAccessControl, build a MySqlCommand and bind values
 * through AddWithValues. They time the call and, when lg has a positive user and insertLog is on,
 * write an audit row through one of the Logs overloads. Overloads without SQL text read the
 * statement and values held in the shared spSql, spParamNamesComun and spParamValuesComun state
 * and clear it afterwards, so that state must be filled just before the call. Failures go through
 * SetError, which records the message, rolls back any open transaction and may throw; otherwise
 * callers get -1, null or false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Diagnostics;
using log4net;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dal
{
    using MySql.Data.MySqlClient;
    using Dal.Models;

    /// <summary>
    /// MySQL implementation of IDbAccess. One instance holds one connection and at most one
    /// transaction, so every caller that uses the same instance shares that connection and
    /// transaction state.
    /// </summary>
    public class MySqlDbAccess: DbBase, IDbAccess, IDisposable
    {
        /// <summary>
        /// Objeto conexión de la clase
        /// </summary>
        protected MySqlConnection dbConnection;

        /// <summary>
        /// Objeto transación de la clase
        /// </summary>
        protected MySqlTransaction dbTrans;

        /// <summary>
        /// log4net logger for debug traces of each statement and for error details. It is separate
        /// from the database audit rows written by the Logs overloads.
        /// </summary>
        private ILog log = LogManager.GetLogger(typeof(MySqlDbAccess));

        /// <summary>
        /// Audit table name. When it has no dot, the Logs overloads prefix it with lg.BBDD and
        /// write the qualified name back into this field, so the prefix is added once and kept for
        /// later calls.
        /// </summary>
        public string tablaLog = "Logs";

        /// <summary>
        /// When false, no audit row is written even if lg is set. Every method checks it together
        /// with lg != null and lg.Usuario &gt; 0.
        /// </summary>
        public bool insertLog = true;

        /// <summary>
        /// Crea una conexión estándar de la clase
        /// </summary>
        public MySqlDbAccess()
            : base("SqlDbConnectionString")
        {
            // The connection is created lazily by Connect, and no transaction exists until
            // BeginTransaction.
            dbConnection = null;
            dbTrans = null;
        }


        /// <summary>
        /// Crea una conexión de a una BBDD de la clase
        /// </summary>
        public MySqlDbAccess(string CnnStrKey) : base(CnnStrKey)
        {
            // Same lazy starting state as the default constructor; only the connection-string key
            // passed to the base class differs.
            dbConnection = null;
            dbTrans = null;
        }
      

        /// <summary>
        /// Crea una conexión de a una BBDD de la clase
        /// </summary>
        public MySqlDbAccess(string CnnStrKey, string Catalog, Logs logs = null, string tableLog = "") : base(CnnStrKey, Catalog)
        {
            dbConnection = null;
            dbTrans = null;
            // A null or empty tableLog keeps the default "Logs" table name.
            if (tableLog != null && tableLog != string.Empty)
                tablaLog = tableLog;
            // lg stays null when no Logs object is passed, which turns off every audit row because
            // each logging branch first checks lg != null.
            lg = logs;
        }

        public int DataSetManager(DataSet ds, string Tabla, int NumeroIds, bool CompruebaAccion, int InicioInsercion)
        {
            // Delegates to the base-class routine and passes this instance as the executor.
            return ExecDataSetManager(this, ds, Tabla, NumeroIds, CompruebaAccion, InicioInsercion);
        }
        /// <summary>
        /// Opens the shared connection, creating it on first use. After a failure it waits one
        /// second and retries while less than 30 seconds have passed since the first attempt. For
        /// example, a server that refuses for 5 seconds is reached on about the sixth attempt.
        /// Returns true once the connection is open, or false after SetError when the window has
        /// passed.
        /// </summary>
        public bool Connect(bool IsTransactionSupported)
        {
            bool bRet = true;

            // A caller that cannot work inside a transaction passes false and is refused while one
            // is open. Every call inside this class passes true.
            if (inTransaction && !IsTransactionSupported)
                throw new Exception(NOT_TRANS);

            DateTime Ahora = DateTime.Now;

            while (true)
            {

                try
                {
                    {
                        //si no se ha creado la conexión, se crea
                        if (dbConnection == null)
                            dbConnection = new MySqlConnection(strConn);
                        //conectar a la base de datos
                        if (dbConnection.State == ConnectionState.Closed)
                            dbConnection.Open();


                    }

                }
                catch (Exception exc)
                {
                    log.Error(exc.Message);
                    // Only the start of a new attempt is gated by the 30-second window, so a slow
                    // Open can push the total wait past it.
                    if ((DateTime.Now - Ahora) < new TimeSpan(0, 0, 30))
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }

                    // Past the window the error is recorded, and SetError may throw depending on
                    // _ExceptionError; otherwise the loop exits with false.
                    SetError(exc, TRY_CONNECT);
                    bRet = false;
                }
                // Reached after a successful open or after the final failure; the continue above
                // is the only way back into the loop.
                break;

            }

            return bRet;

        }
        /// <summary>
        /// Keeps the connection open while a transaction is pending, because the commands of that
        /// transaction are bound to this connection.
        /// </summary>
        protected void CloseDbConnection()
        {
            //cierra la conexión para el siguiente comando / consulta
            if (!inTransaction)
                dbConnection.Close();
        }

        
        /// <summary>
        /// Commits, not rolls back, any pending transaction before closing. It then disposes the
        /// connection and drops the reference, so the next Connect builds a new one.
        /// </summary>
        public void CloseDb()
        {
            if (inTransaction)
                EndTransaction();

            //cerrar la conexion con la base de datos
            if (dbConnection != null)
            {

                dbConnection.Close();
                dbConnection.Dispose();

            }


            // With the reference null, Connect's lazy creation is the only way to get a connection
            // again.
            dbConnection = null;


        }

        /// <summary>
        /// Starts a transaction on the shared connection. Only one can be open per instance, so a
        /// second call returns false and leaves SEC_TRANS in _lastError.
        /// </summary>
        public bool BeginTransaction(IsolationLevel iso = IsolationLevel.ReadCommitted)
        {
            //nos aseguramos que se ha creado una transación
            if (inTransaction)
            {
                _lastError = SEC_TRANS;
                return false;
            }

            bool bRet = Connect(true);

            try
            {
                dbTrans = dbConnection.BeginTransaction(iso, "");
                // Set only after BeginTransaction succeeds, so the finally block keeps the
                // connection open on success and closes it on failure.
                inTransaction = true;

            }
            catch (Exception exc)
            {
                SetError(exc, BEG_TRANS);
                bRet = false;

            }
            finally
            {
                CloseDbConnection();
            }


            return bRet;
        }
        /// <summary>
        /// Rolls back the pending transaction. Returns false with ISA_TRANS in _lastError when none
        /// is open.
        /// </summary>
        public bool AbortTransaction()
        {
            //nos aseguramos que se ha creado una transación
            if (!inTransaction)
            {
                _lastError = ISA_TRANS;
                return false;
            }

            bool bRet = true;
            // Cleared before the rollback for two reasons. CloseDbConnection in finally then
            // really closes the connection, and SetError, if the rollback throws, does not call
            // AbortTransaction again.
            inTransaction = false;
            try
            {
                dbTrans.Rollback();
            }
            catch (Exception exc)
            {
                SetError(exc, CNL_TRANS);
                bRet = false;

            }
            finally
            {
                // The transaction object is dropped even when the rollback fails, so the instance
                // can start a new transaction afterwards.
                dbTrans = null;
                CloseDbConnection();
            }

            return bRet;
        }
        /// <summary>
        /// Commits with the same ordering as AbortTransaction. inTransaction goes false first, so a
        /// failed commit is reported through SetError without a recursive rollback, and the
        /// connection is closed in finally.
        /// </summary>
        public bool EndTransaction()
        {
            //nos aseguramos que se ha creado una transación
            if (!inTransaction)
            {
                _lastError = ISA_TRANS;
                return false;
            }

            bool bRet = true;
            inTransaction = false;
            try
            {
                dbTrans.Commit();
            }
            catch (Exception exc)
            {
                SetError(exc, END_TRANS);
                bRet = false;

            }
            finally
            {
                dbTrans = null;
                CloseDbConnection();
            }

            return bRet;
        }

        /// <summary>
        /// Screens a stored-procedure call. The procedure name, each parameter name and every
        /// string value are checked, so a forbidden schema name in any of them throws before a
        /// command is built.
        /// </summary>
        private void SystemAccessControl(string Sql, List<string> tbFields, List<object> tbValues)
        {
            // SystemAccess turns the whole check off.
            if (SystemAccess)
                return;
            SystemAccessControl(Sql);
            if (tbFields != null)
                foreach (var f in tbFields)
                    SystemAccessControl(f);
            if (tbValues != null)
                foreach (object v in tbValues)
                    if (v is string)
                        SystemAccessControl((string)v);
        }

        /// <summary>
        /// Rejects text that mentions the server's system schemas. The text is lower-cased first,
        /// so "INFORMATION_SCHEMA.TABLES" and "information_schema.tables" are both refused with an
        /// exception.
        /// </summary>
        private void SystemAccessControl(string Sql)
        {
            if (SystemAccess)
                return;
            // Because " sys." has a leading space, "select * from sys.x" is matched. "sys.x" at
            // the very start of the text, or "mysys.t", is not matched.
            string[] accessName = { " sys.", "information_schema" };
            Sql = Sql.ToLower();
            foreach (string name in accessName)
                if (Sql.Contains(name))
                    throw new Exception("system access not allowed");
        }
        /// <summary>
        /// Runs a scalar query and returns the first column of the first row as ExecuteScalar gives
        /// it. Returns null when the connection fails, or when the command fails and SetError does
        /// not throw.
        /// </summary>
        public object SqlSelectSV(string stSql)
        {
            SystemAccessControl(stSql);
            object oRet = null;

            if (Connect(true))
            {
                MySqlCommand dbCommand = new MySqlCommand(stSql, dbConnection);

                // While a transaction is open, the command joins it, so its work commits or rolls
                // back together with it.
                if (inTransaction)
                    dbCommand.Transaction = dbTrans;
                // Timeout in seconds taken from the base class; it is applied to every command in
                // this class.
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                Stopwatch time = new Stopwatch();

                try
                {

                    log.Debug(stSql);
                    time.Start();
                    oRet = dbCommand.ExecuteScalar();
                    time.Stop();
                    // Audit rows are written only for a known user (Usuario > 0) with insertLog
                    // on. The elapsed milliseconds go into lg.Time first because the Logs
                    // overloads read it when they build the row.
                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = time.ElapsedMilliseconds;
                        // This two-argument call resolves to the Logs overload that parses raw
                        // SQL, which writes a row only when lg.Time is above 499 ms.
                        Logs(stSql, "LogsSel");
                    }

                }
                catch (Exception exc)
                {

                    log.Error(exc);
                    SetError(exc, TRY_ACCESS + stSql);

                }
                finally
                {
                    // Stopping again in finally covers the path where the command threw before the
                    // first Stop.
                    time.Stop();
                    CloseDbConnection();
                }
            }

            return oRet;

        }
        /// <summary>
        /// Función que nos devuelve la hora actual del gestor de base de datos
        /// </summary>
        /// <returns>Tipo DateTime que nos indica la hora actual del gestor de base de datos</returns>
        public DateTime GetDbCurrentTime()
        {
            // Returns the server's clock, not the local one, through a one-row scalar query.
            return (DateTime)SqlOneField("SELECT now()");
        }


        /// <summary>
        /// Uses the statement held in spSql and binds the shared values only when some were added.
        /// ClearSql runs afterwards in every case, even when the query throws.
        /// </summary>
        public object SqlOneField()
        {
            try
            {
                if (spParamValuesComun.Count > 0)
                    return SqlOneField(spSql.ToString(), spParamValuesComun.ToArray());
                else
                    return SqlOneField(spSql.ToString());
            }
            finally
            {
                ClearSql();
            }

        }
        /// <summary>
        /// Función que devuelve valor del primer campo del primer registro que obtiene 
        /// una consulta establecida en la propia función.
        /// </summary>
        /// <returns>Tipo object que nos indica el valor obtenido en la consulta.</returns>
        public object SqlOneField(string stSql)
        {
            SystemAccessControl(stSql);
            // This overload of SqlSelectDT binds any values still in spParamValuesComun and then
            // calls ClearSql.
            DataTable Dt = SqlSelectDT(stSql);
            // Exactly one row yields its first cell, which is DBNull.Value for a NULL column. No
            // rows yields null, and two or more rows throw.
            if (Dt.Rows.Count > 1)
                throw new Exception("more rows return");
            else if (Dt.Rows.Count == 1)
                return Dt.Rows[0][0];
            else
                return null;
        }

        /// <summary>
        /// Same row rule as the text-only overload, but binds the given values. These may be
        /// KeyValuePair items that carry their own parameter names.
        /// </summary>
        public object SqlOneField(string stSql, params object[] values)
        {
            SystemAccessControl(stSql);
            DataTable Dt = SqlSelectDT(stSql, values);
            if (Dt.Rows.Count > 1)
                throw new Exception("more rows return");
            else if (Dt.Rows.Count == 1)
                return Dt.Rows[0][0];
            else
                return null;
        }
        /// <summary>
        /// Looks for a base table of that name in the current database. The query names
        /// information_schema, so SystemAccessControl refuses it unless SystemAccess is true.
        /// </summary>
        public bool ExistTable(string Table)
        {
            string sql = "SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @P0 AND TABLE_TYPE = 'BASE TABLE'";
            log.Debug(sql);
            // The pair supplies the parameter name @P0 directly. A match yields one row with 1; no
            // match yields null.
            return SqlOneField(sql, new KeyValuePair<string, object>("@P0", Table)) != null;
        }

        // Tabla : Nombre de la tabla
        // Campo : Campo a comprobar
        public bool ExistField(string Table, string FieldName)
        {
            // MAX(1) always returns one row: 1 when the column exists and NULL otherwise, so the
            // result is compared with DBNull.Value rather than null. It has the same SystemAccess
            // requirement as ExistTable.
            return (SqlOneField("SELECT MAX(1) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @P0 AND COLUMN_NAME = @P1", new KeyValuePair<string, object>("@P0", Table), new KeyValuePair<string, object>("@P1", FieldName)) != DBNull.Value);
        }

        /// <summary>
        /// Función que devuelve valores de una consulta establecida mediante la conexión con la base de datos
        /// </summary>
        /// <returns>Tipo DataTable que nos indica los valores de la consulta.</returns>
        public DataTable SqlSelectDT()
        {
            try
            {
                // Both branches run the statement in spSql; only the first binds the shared
                // values. The finally block calls ClearSql in either case.
                if (spParamValuesComun.Count > 0)
                    return SqlSelectDT(spSql.ToString(), spParamValuesComun);
                else
                    return SqlSelectDT(spSql.ToString());
            }
            finally
            {
                ClearSql();
            }

        }
        /// <summary>
        /// Función que devuelve valores de una consulta establecida mediante la conexión con la base de datos
        /// </summary>
        /// <returns>Tipo DataTable que nos indica los valores de la consulta.</returns>
        public DataTable SqlSelectDT(string stSql)
        {
            try
            {
                // Binds whatever is in spParamValuesComun to the caller's SQL text, then calls
                // ClearSql in every case.
                return SqlSelectDT(stSql, spParamValuesComun);
            }
            finally
            {
                ClearSql();
            }

        }
        /// <summary>
        /// Runs the statement held in spSql with the given values; ClearSql follows in every case.
        /// </summary>
        public DataTable SqlSelectDT(params object[] values)
        {
            try
            {
                return SqlSelectDT(spSql.ToString(), values);
            }
            finally
            {
                ClearSql();
            }
        }
        /// <summary>
        /// Wraps the array in a new list, so KeyValuePair entries that AddWithValues rewrites leave
        /// the caller's array unchanged.
        /// </summary>
        public DataTable SqlSelectDT(string stSql, params object[] values)
        {
            return SqlSelectDT(stSql, new List<object>(values));
        }

        /// <summary>
        /// List form of the spSql-based overload. The list is passed on as is, so AddWithValues can
        /// replace KeyValuePair entries in the caller's list.
        /// </summary>
        public DataTable SqlSelectDT(List<object> values)
        {
            try
            {
                return SqlSelectDT(spSql.ToString(), values);
            }
            finally
            {
                ClearSql();
            }
        }
        /// <summary>
        /// Core query path that most other selects use. It screens the SQL, opens the connection,
        /// binds the values, fills one DataTable named "Table" and applies the optional date and
        /// trim steps. Returns null when the connection cannot be opened. After a failed fill it
        /// returns the table created before the attempt, unless SetError throws.
        /// </summary>
        public DataTable SqlSelectDT(string stSql, List<object> values)
        {

            SystemAccessControl(stSql);
            DataTable DtRet = null;

            if (Connect(true))
            {
                MySqlCommand dbCommand = new MySqlCommand(stSql, dbConnection);

                if (inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;

                //añadir los parámetros a la consulta
                AddWithValues(dbCommand, values);
                //asignar el comando SELECT creado al SqlDataAdapter
                var dAdapter = new MySqlDataAdapter();
                DtRet = new DataTable("Table");
                dAdapter.SelectCommand = (dbCommand);
                log.Debug(stSql);
                Stopwatch time = new Stopwatch();
                try
                {
                    time.Start();
                    dAdapter.Fill(DtRet);
                    time.Stop();
                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = time.ElapsedMilliseconds;
                        Logs(stSql, "LogsSel");
                    }
                    // The date and trim steps run only after a successful fill, and only when the
                    // matching base-class switches are on.
                    if (EliminarDesplazamientoFechas)
                        DateTimeSinDesplazamiento(DtRet);
                    if (AutoTrim)
                        TrimData(DtRet);
                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    // This is a method call that receives the message, not a throw statement; any
                    // throw comes from SetError on the next line.
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + stSql);
                }
                finally
                {
                    time.Stop();
                    CloseDbConnection();
                }
            }

            return DtRet;
        }
        /// <summary>
        /// Same as SqlSelectDT(string, List), but it attaches dbTrans whenever it is non-null
        /// instead of checking inTransaction. It never reads or clears the shared spSql state.
        /// </summary>
        public DataTable SqlSelectTransactionDT(string stSql, params object[] values)
        {

            SystemAccessControl(stSql);
            DataTable DtRet = null;

            if (Connect(true))
            {
                MySqlCommand dbCommand = new MySqlCommand(stSql, dbConnection);

                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;

                //añadir los parámetros a la consulta
                AddWithValues(dbCommand, new List<object>(values));
                //asignar el comando SELECT creado al SqlDataAdapter
                var dAdapter = new MySqlDataAdapter();
                DtRet = new DataTable("Table");
                dAdapter.SelectCommand = (dbCommand);
                log.Debug(stSql);
                Stopwatch time = new Stopwatch();
                if (dbTrans != null)
                    dAdapter.SelectCommand.Transaction = (dbTrans);
                try
                {
                    time.Start();
                    dAdapter.Fill(DtRet);
                    time.Stop();
                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = time.ElapsedMilliseconds;
                        Logs(stSql, "LogsSel");
                    }
                    if (EliminarDesplazamientoFechas)
                        DateTimeSinDesplazamiento(DtRet);
                    if (AutoTrim)
                        TrimData(DtRet);
                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + stSql);
                }
                finally
                {
                    time.Stop();
                    CloseDbConnection();
                }
            }

            return DtRet;
        }

        /// <summary>
        /// Runs the query and returns it pivoted: each source row becomes a column named col_0,
        /// col_1, and so on, and each source column becomes a row. For example, a result of 2 rows
        /// by 3 columns comes back as 3 rows with the 2 columns col_0 and col_1.
        /// </summary>
        public DataTable SqlSelectPDT(string stSql)
        {

            SystemAccessControl(stSql);
            DataTable DtRet = null;
            if (Connect(true))
            {
                DataTable DtTemp = new DataTable();
                MySqlCommand dbCommand = new MySqlCommand(stSql, dbConnection);

                if (inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                MySqlDataAdapter dAdapter = new MySqlDataAdapter();

                dAdapter.SelectCommand = (dbCommand);

                log.Debug(stSql);
                Stopwatch time = new Stopwatch();
                try
                {


                    time.Start();
                    dAdapter.Fill(DtTemp);

                    time.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = time.ElapsedMilliseconds;
                        Logs(stSql, "LogsSel");
                    }
                    // The result table is created only after a successful fill. When the fill
                    // fails, DtTemp stays empty, both loops below are skipped and null is
                    // returned.
                    DtRet = new DataTable();
                    if (AutoTrim)
                        TrimData(DtRet);
                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + stSql);
                }
                finally
                {
                    time.Stop();
                    CloseDbConnection();
                }

                // Every new column takes the data type of the first source column, so each source
                // value must fit that type when assigned below.
                for (int i = 0; i < DtTemp.Rows.Count; i++)
                    DtRet.Columns.Add("col_" + i.ToString(), DtTemp.Columns[0].DataType);

                // Result row i holds source column i: cell [i][j] here is cell [j][i] in the
                // source.
                for (int i = 0; i < DtTemp.Columns.Count; i++)
                {
                    DataRow row = DtRet.NewRow();
                    for (int j = 0; j < DtTemp.Rows.Count; j++)
                        row[j] = DtTemp.Rows[j][i];
                    DtRet.Rows.Add(row);

                }
            }
            return DtRet;
        }




        /// <summary>
        /// Función que devuelve un conjunto de tablas obtenidos en una consulta establecida mediante 
        /// la conexión con la base de datos.
        /// </summary>
        /// <returns>Tipo DataSet que nos indica los valores de las tablas que almacena.</returns>
        public DataSet SqlSelectDS()
        {
            try
            {
                // Always passes the shared values as an array, even when it is empty, and calls
                // ClearSql in finally.
                return SqlSelectDS(spSql.ToString(), spParamValuesComun.ToArray());
            }
            finally
            {
                ClearSql();
            }

        }
        /// <summary>
        /// Fills a new DataSet, so a statement that returns several result sets yields one table
        /// per set. Returns null when the connection cannot be opened. After a failed fill it
        /// returns the DataSet created inside the try, unless SetError throws.
        /// </summary>
        public DataSet SqlSelectDS(string stSql, params object[] values)
        {
            SystemAccessControl(stSql);
            DataSet ds = null; ;
            if (Connect(true))
            {
                MySqlCommand dbCommand = new MySqlCommand(stSql, dbConnection);
                if (inTransaction)
                    dbCommand.Transaction = dbTrans;

                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                //añadir los parámetros a la consulta
                AddWithValues(dbCommand, new List<object>(values));


                MySqlDataAdapter dAdapter = new MySqlDataAdapter();
                dAdapter.SelectCommand = (dbCommand);
                log.Debug(stSql);
                Stopwatch time = new Stopwatch();
                try
                {
                    time.Start();
                    ds = new DataSet();
                    dAdapter.Fill(ds);
                    time.Stop();
                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = time.ElapsedMilliseconds;
                        Logs(stSql, "LogsSel");
                    }
                    if (EliminarDesplazamientoFechas)
                        DateTimeSinDesplazamiento(ds);
                    if (AutoTrim)
                        TrimData(ds);
                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + stSql);
                }
                finally
                {
                    time.Stop();
                    CloseDbConnection();
                }
            }

            return ds;
        }

        /// <summary>
        /// Fills a DataSet that the caller owns from several statements. stSql and stTables are
        /// both split on '|', and statement i goes into table i. For example, "SELECT * FROM
        /// a|SELECT * FROM b" with "A|B" fills A, then B. stTables needs at least as many names as
        /// there are statements.
        /// </summary>
        public bool SqlSelectTDS(string stSql, string stTables, DataSet typeDS)
        {
            SystemAccessControl(stSql);
            bool bRet = Connect(true);

            if (bRet)
            {

                MySqlCommand dbCommand = new MySqlCommand(stSql, dbConnection);
                if (inTransaction)
                    dbCommand.Transaction = dbTrans;

                dbCommand.CommandTimeout = sqlTimeOutCommand;

                MySqlDataAdapter dAdapter = new MySqlDataAdapter();

                string[] sqls = stSql.Split('|');
                string[] tables = stTables.Split('|');

                // A failing statement does not stop the loop. The remaining statements still run,
                // and the method returns false at the end.
                for (int i = 0; i < sqls.Length; i++)
                {
                    dbCommand = new MySqlCommand(sqls[i], dbConnection);

                    dbCommand.CommandType = CommandType.Text;
                    dAdapter = new MySqlDataAdapter();
                    log.Debug(stSql);
                    Stopwatch time = new Stopwatch();
                    try
                    {
                        dAdapter.SelectCommand = (dbCommand);
                        time.Start();
                        dAdapter.Fill(typeDS, tables[i]);
                        time.Stop();
                        if (lg != null && lg.Usuario > 0 && insertLog)
                        {
                            lg.Time = time.ElapsedMilliseconds;
                            Logs(stSql, "LogsSel");
                        }
                        if (EliminarDesplazamientoFechas)
                            DateTimeSinDesplazamiento(typeDS);
                    }
                    catch (Exception exc)
                    {
                        log.Error(exc);
                        Exception(exc.Message);
                        time.Stop();
                        // Both branches give false, so any single failure makes the overall result
                        // false.
                        bRet = bRet == true ? false : false;
                        SetError(exc, TRY_ACCESS + stSql);
                    }
                }

                // The connection is closed once, after all statements have run, rather than after
                // each one.
                CloseDbConnection();
            }

            return bRet;
        }

        /// <summary>
        /// Función que devuelve un conjunto de registros obtenidos en una consulta establecida mediante 
        /// la conexión con la base de datos y permite ser leídos secuencialmente desde el principio de este hasta el fin.
        /// </summary>
        /// <returns>Tipo SqlDataReader que nos indica los valores de los registros devueltos.</returns>
        public MySqlDataReader SqlSelectDR(string stSql)
        {
            SystemAccessControl(stSql);
            MySqlDataReader oDataReader = null;


            if (Connect(true))
            {
                MySqlCommand dbCommand = new MySqlCommand(stSql, dbConnection);
                if (inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;

                Stopwatch time = new Stopwatch();
                try
                {
                    log.Debug(stSql);
                    time.Start();
                    // CloseConnection ties the connection's lifetime to the reader. The connection
                    // is not closed in finally here; it stays open until the caller closes the
                    // returned reader.
                    oDataReader = dbCommand.ExecuteReader(CommandBehavior.CloseConnection);
                    time.Stop();
                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = time.ElapsedMilliseconds;
                        Logs(stSql, "LogsSel");
                    }
                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + stSql);
                    // The connection is closed here only on failure, since then no reader exists
                    // to close it.
                    CloseDbConnection();
                }
                finally
                {
                    time.Stop();
                }
            }

            return oDataReader;
        }

        public string SqlSelectXml(string stSql)
        {
            // Delegates to SqlSelectDS with no values and serialises the resulting DataSet to XML
            // text.
            DataSet ds = SqlSelectDS(stSql);
            return ds.GetXml();
        }

        /// <summary>
        /// Update-or-insert driven by the shared names and values; ClearParam runs afterwards.
        /// </summary>
        public int SqlUpdateInsert(string tbName, string tbWhere)
        {
            int iret = SqlUpdateInsert(tbName, spParamNamesComun, spParamValuesComun, tbWhere);
            ClearParam();
            return iret;
        }
        public int SqlUpdateInsert(string tbName, List<string> tbFields, List<object> tbValues, string tbWhere)
        {
            // An UPDATE that affects no rows is followed by an INSERT of the same fields. For
            // example, a WHERE that matches nothing gives 0, and the row is then inserted. A
            // failed update returns -1, not 0, so no insert is attempted.
            int iret = SqlUpdate(tbName, tbFields, tbValues, tbWhere);
            if (iret == 0)
                return SqlInsert(tbName, tbFields, tbValues);
            else
                return iret;
        }
        /// <summary>
        /// Método que actualiza valores de un registro en una BBDD
        /// <param name="tbName">Nombre de la tabla de la BBDD</param>
        /// </summary>
        public int SqlUpdate(string tbName)
        {
            // An empty condition adds no WHERE clause, so every row of the table is updated.
            return SqlUpdate(tbName, string.Empty);
        }
        public int SqlUpdate(string tbName, string tbWhere)
        {
            int iret = SqlUpdate(tbName, spParamNamesComun, spParamValuesComun, tbWhere);
            ClearParam();
            return iret;
        }
        /// <summary>
        /// Método que actualiza valores de un registro en una BBDD
        /// <param name="tbName">Nombre de la tabla de la BBDD</param>
        /// <param name="tbFields">Lista con nombre de campos</param>
        /// <param name="tbValues">Lista de valores asociados a campos</param>
        /// <returns>Numero de registros actualizados</returns>
        /// </summary>
        public int SqlUpdate(string tbName, List<string> tbFields, List<object> tbValues, string tbWhere)
        {
            // Builds the UPDATE from parallel lists, pairing tbFields[i] with tbValues[i]. Returns
            // the affected-row count, or -1 when the connection or the command fails.
            int iRet = -1;

            if (Connect(true))
            {
                //establecer el Comando UPDATE
                string stUpdate = "UPDATE " + tbName + " SET ";

                for (int i = 0; i < tbFields.Count; i++)
                {
                    // A field name that starts with '!' is written literally: the '!' is dropped
                    // and the value is put into the SQL text instead of being bound. For example,
                    // fields ["Nombre", "!Total"] with values ["a", "Total+1"] give
                    // "`Nombre`=@P0,`Total`=Total+1".
                    if (tbFields[i][0] != '!')
                    {
                        // The parameter index is the field's position i. It matches AddWithValues
                        // when that method uses automatic names @P0, @P1, and so on, by the same
                        // position.
                        stUpdate += string.Format("`{0}`" + "=@P{1},", tbFields[i], i);

                    }
                    else
                    {
                        stUpdate += string.Format("`{0}`" + "={1},", tbFields[i].Substring(1, (tbFields[i]).Length - 1), tbValues[i]);
                    }


                }
                // Removes the trailing comma left by the loop.
                stUpdate = stUpdate.Substring(0, stUpdate.Length - 1);

                //si se le ha establecido una condición se añade al comando UPDATE
                if (tbWhere != string.Empty)
                    stUpdate = stUpdate + " WHERE " + tbWhere;

                // The complete statement is screened, so inlined '!' values and the WHERE text are
                // checked too.
                SystemAccessControl(stUpdate);

                MySqlCommand dbCommand = new MySqlCommand(stUpdate, dbConnection);
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                log.Debug(stUpdate);
                //añadir los parámetros a la consulta
                AddWithValues(dbCommand, tbValues);


                //si existe transacción asignársela a la operación
                if (inTransaction)
                    dbCommand.Transaction = dbTrans;

                Stopwatch time = new Stopwatch();
                try
                {

                    //ejecutar el comando UPDATE
                    time.Start();
                    iRet = dbCommand.ExecuteNonQuery();
                    time.Stop();
                    var tiempo = time.ElapsedMilliseconds;
                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = tiempo;
                        // Single quotes are removed from the condition before it is stored in the
                        // audit row.
                        Logs(tbName, "U", tbFields, tbValues, tbWhere.Replace("'", ""));
                    }
                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + stUpdate);
                }
                finally
                {
                    time.Stop();
                    CloseDbConnection();
                }
            }

            return iRet;
        }

        /// <summary>
        /// With no condition the DELETE has no WHERE clause and removes every row.
        /// </summary>
        public int SqlDelete(string tbName)
        {
            return SqlDelete(tbName, string.Empty);
        }
        public int SqlDelete(string tbName, string tbWhere)
        {
            int iRet = -1;

            if (Connect(true))
            {
                //establecer el Comando DELETE
                string stComm = "DELETE FROM " + tbName;


                //si se le ha establecido una condición se añade al comando DELETE
                if (tbWhere != string.Empty)
                    stComm = stComm + " WHERE " + tbWhere;

                MySqlCommand dbCommand = new MySqlCommand(stComm, dbConnection);
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                SystemAccessControl(stComm);



                //si existe transacción asignársela a la operación
                if (inTransaction)
                    dbCommand.Transaction = dbTrans;
                log.Debug(stComm);

                Stopwatch time = new Stopwatch();
                try
                {

                    time.Start();
                    iRet = dbCommand.ExecuteNonQuery();
                    time.Stop();
                    var tiempo = time.ElapsedMilliseconds;
                    // The audit overload used below joins all values but the last, so this
                    // one-item list gives an empty Campos text.
                    List<object> tbValues = new List<object>();
                    tbValues.Add("");
                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = tiempo;
                        Logs(tbName, "D", tbValues, tbWhere.Replace("'", ""));
                    }
                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + stComm);
                }
                finally
                {
                    time.Stop();
                    CloseDbConnection();
                }
            }

            return iRet;
        }
        /// <summary>
        /// Método que ejecuta un comando a la BBDD cuyo resultado no devuelve ningún registro
        /// las operaciones SELECT en este método no serán válidas.
        /// </summary>
        /// <returns>Número de registros devueltos</returns>
        public int SqlExecNonQuery()
        {
            try
            {
                // Runs the statement in spSql, binding the shared values only when there are any.
                // ClearSql follows in every case.
                if (spParamValuesComun.Count > 0)
                    return SqlExecNonQuery(spSql.ToString(), spParamValuesComun);
                else
                    return SqlExecNonQuery(spSql.ToString());
            }
            finally
            {
                ClearSql();
            }

        }
        public int SqlExecNonQuery(string stSql)
        {
            // Binds the shared values when any exist but, unlike the no-argument overload, does
            // not clear the shared state.
            if (spParamValuesComun.Count > 0)
                return SqlExecNonQuery(stSql, spParamValuesComun);
            else
                return SqlExecNonQuery(stSql, new List<object>());
        }
        public int SqlExecNonQuery(params object[] valores)
        {
            try
            {
                return SqlExecNonQuery(spSql.ToString(), valores);
            }
            finally
            {
                ClearSql();
            }
        }
        public int SqlExecNonQuery(List<object> valores)
        {
            try
            {
                return SqlExecNonQuery(spSql.ToString(), valores);
            }
            finally
            {
                ClearSql();
            }
        }
        /// <summary>
        /// Copies the array into a new list before binding, so the caller's array is not rewritten.
        /// </summary>
        public int SqlExecNonQuery(string stSql, params object[] valores)
        {
            return SqlExecNonQuery(stSql, new List<object>(valores));
        }
        /// <summary>
        /// Core non-query path. Returns the affected-row count from ExecuteNonQuery, or -1 when the
        /// connection fails or the command throws and SetError does not rethrow.
        /// </summary>
        public int SqlExecNonQuery(string stSql, List<object> valores)
        {

            SystemAccessControl(stSql);
            int iRet = -1;

            if (Connect(true))
            {
                MySqlCommand dbCommand = new MySqlCommand(stSql, dbConnection);


                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;

                if (inTransaction)
                    dbCommand.Transaction = dbTrans;


                //añadir los parámetros a la consulta
                AddWithValues(dbCommand, valores);

                Stopwatch time = new Stopwatch();
                log.Debug(stSql);
                try
                {
                    time.Start();
                    iRet = dbCommand.ExecuteNonQuery();
                    time.Stop();
                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = time.ElapsedMilliseconds;
                        // This one-argument call resolves to the regex-based Logs overload, which
                        // works out the action, table and condition from the statement text.
                        Logs(stSql);
                    }
                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + stSql);
                }
                finally
                {
                    time.Stop();
                    CloseDbConnection();
                }
            }

            return iRet;
        }

        /// <summary>
        /// Prepares the statement on the server and closes the connection again. Errors go through
        /// SetError without the debug and error logging that the other methods do.
        /// </summary>
        public void SqlPrepare(string stSql)
        {
            SystemAccessControl(stSql);
            if (Connect(true))
            {
                MySqlCommand dbCommand = new MySqlCommand(stSql, dbConnection);

                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;

                if (inTransaction)
                    dbCommand.Transaction = dbTrans;

                try
                {
                    dbCommand.Prepare();
                }
                catch (Exception exc)
                {

                    SetError(exc, TRY_ACCESS + stSql);
                }
                finally
                {
                    CloseDbConnection();
                }
            }
        }

        /// <summary>
        /// Inserts from the shared names and values, then calls ClearParam.
        /// </summary>
        public int SqlInsert(string tbName)
        {
            int iRet = SqlInsert(tbName, spParamNamesComun, spParamValuesComun);
            ClearParam();
            return iRet;
        }

        public int SqlInsert(string tbName, bool ReturnIdentity)
        {
            int iRet = SqlInsert(tbName, spParamNamesComun, spParamValuesComun, ReturnIdentity);
            ClearParam();
            return iRet;
        }
        public int SqlInsert(string tbName, List<string> tbFields, List<object> tbValues)
        {
            return SqlInsert(tbName, tbFields, tbValues, false);
        }
        /// <summary>
        /// Método que inserta valores en una BBDD
        /// </summary>
        /// <param name="tbName">Nombre de la tabla de la BBDD</param>
        /// <param name="tbFields">Lista con nombre de campos</param>
        /// <param name="tbValues">Lista de valores asociados a campos</param>
        /// <returns>Numero de registros actualizados</returns>
        public int SqlInsert(string tbName, List<string> tbFields, List<object> tbValues, bool ReturnIdentity)
        {
            // Returns the inserted-row count, or the new auto-increment id when ReturnIdentity is
            // true. Returns -1 when the connection or the command fails.
            int iRet = -1;

            if (Connect(true))
            {
                string fields = "";
                string values = "";

                for (int i = 0; i < tbFields.Count; i++)
                {

                    // Same '!' rule as SqlUpdate: fields ["A", "!B"] with values [5, "NOW()"] give
                    // "(`A`,`B`) VALUES(@P0,NOW())".
                    if (tbFields[i][0] != '!')
                    {
                        fields = fields + "`" + tbFields[i] + "`,";
                        values += string.Format("@P{0},", i);

                    }
                    else
                    {
                        fields = fields + "`" + tbFields[i].Substring(1, (tbFields[i]).Length - 1) + "`,";
                        values += string.Format("{0},", tbValues[i]);
                    }

                }
                //establecer el Comando INSERT
                string stComm = "INSERT INTO " + tbName + " (" + fields.Substring(0, (fields).Length - 1) +
                                               ") VALUES(" + values.Substring(0, (values).Length - 1) + ")";
                // The INSERT is screened before the identity query is appended to it.
                SystemAccessControl(stComm);
                // The second statement in the same command returns the id generated by this
                // INSERT, and ExecuteScalar reads it as the first result.
                if (ReturnIdentity)
                    stComm += "; SELECT LAST_INSERT_ID()";

                MySqlCommand dbCommand = new MySqlCommand(stComm, dbConnection);
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;

                //añadir los parámetros a la consulta
                AddWithValues(dbCommand, tbValues);
                if (ReturnIdentity)
                    dbCommand.Parameters.Add("@thisId", MySqlDbType.Int32).Direction = ParameterDirection.Output;


                log.Debug(stComm);

                //si existe transacción asignársela a la operación
                if (inTransaction)
                    dbCommand.Transaction = dbTrans;

                Stopwatch time = new Stopwatch();
                // Timing starts before the try here, so it covers the whole execution, including a
                // call that fails.
                time.Start();
                try
                {

                    //ejecutar el comando INSERT
                    if (!ReturnIdentity)
                        iRet = dbCommand.ExecuteNonQuery();
                    else
                    {
                        // Convert.ToInt32 turns the scalar, whatever numeric type the provider
                        // returns, into the int result.
                        iRet = Convert.ToInt32(dbCommand.ExecuteScalar());

                        // The id is appended to the caller's own lists so that the audit row
                        // records it. Each list passed in therefore grows by one entry.
                        tbFields.Add("ID");
                        tbValues.Add(iRet);

                    }
                    time.Stop();
                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = time.ElapsedMilliseconds;
                        Logs(tbName, "I", tbFields, tbValues); ;
                    }
                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + stComm);
                }
                finally
                {
                    time.Stop();
                    CloseDbConnection();
                }
            }
            return iRet;
        }
        /// <summary>
        /// Screens the name, runs the procedure with the shared names and values, then calls
        /// ClearParam.
        /// </summary>
        public DataSet SqlSProcedureDS(string spName)
        {
            SystemAccessControl(spName);
            var oRet = SqlSProcedureDS(spName, spParamNamesComun, spParamValuesComun);
            ClearParam();
            return oRet;
        }
        /// <summary>
        /// Calls a stored procedure and returns every result set it produces as tables of a new
        /// DataSet. Returns null when the connection cannot be opened.
        /// </summary>
        public DataSet SqlSProcedureDS(string spName, List<string> spParamNames, List<object> spParamValues)
        {
            SystemAccessControl(spName, spParamNames, spParamValues);
            DataSet dsRet = null;

            if (Connect(true))
            {
                MySqlCommand dbCommand = new MySqlCommand(spName, dbConnection);

                if (inTransaction)
                    dbCommand.Transaction = dbTrans;

                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.StoredProcedure;
                // A return-value parameter is registered before the named inputs are added.
                dbCommand.Parameters.Add("RETURN_VALUE", MySqlDbType.Int32);
                dbCommand.Parameters["RETURN_VALUE"].Direction = ParameterDirection.ReturnValue;

                // Each name gets an '@' prefix, so callers pass bare parameter names.
                AddWithValues(dbCommand, spParamNames, spParamValues);

                MySqlDataAdapter dAdapter = new MySqlDataAdapter();
                dAdapter.SelectCommand = (dbCommand);
                Stopwatch time = new Stopwatch();

                log.Debug(spName);
                try
                {

                    dsRet = new DataSet();
                    time.Start();
                    dAdapter.Fill(dsRet);
                    time.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = time.ElapsedMilliseconds;
                        // Passes "LogsSel" as the action. The first Logs overload records any
                        // action longer than one character as "S" in the LogsSel table of lg.BBDD,
                        // and writes nothing when the name and value lists differ in length.
                        Logs(spName, "LogsSel", spParamNames, spParamValues);
                    }


                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + spName);
                }
                finally
                {
                    time.Stop();
                    CloseDbConnection();
                }
            }

            return dsRet;
        }

        /// <summary>
        /// Runs the procedure with the shared names and values, then calls ClearParam.
        /// </summary>
        public int ExecuteSP(string spName)
        {
            SystemAccessControl(spName);
            var o = ExecuteSP(spName, spParamNamesComun, spParamValuesComun);
            ClearParam();
            return o;
        }
        /// <summary>
        /// Executes a stored procedure for its effect and returns the integer from its RETURN_VALUE
        /// parameter, or -1 on failure.
        /// </summary>
        public int ExecuteSP(string spName, List<string> spParamNames, List<object> spParamValues)
        {
            SystemAccessControl(spName, spParamNames, spParamValues);
            int iRet = -1;

            if (Connect(true))
            {
                MySqlCommand dbCommand = new MySqlCommand(spName, dbConnection);

                if (inTransaction)
                    dbCommand.Transaction = dbTrans;

                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.Add("RETURN_VALUE", MySqlDbType.Int32);
                dbCommand.Parameters["RETURN_VALUE"].Direction = ParameterDirection.ReturnValue;

                AddWithValues(dbCommand, spParamNames, spParamValues);
                Stopwatch time = new Stopwatch();
                log.Debug(spName);
                try
                {
                    time.Start();
                    dbCommand.ExecuteNonQuery();
                    time.Stop();
                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = time.ElapsedMilliseconds;
                        Logs(spName, "LogsSel", spParamNames, spParamValues);
                    }

                    // Read after execution, once the provider has filled the return parameter. A
                    // null or non-int value makes the cast throw, and that is handled like any
                    // other failure through SetError.
                    iRet = (int)dbCommand.Parameters["RETURN_VALUE"].Value;
                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + spName + " " + spParamValues);
                }
                finally
                {
                    time.Stop();
                    CloseDbConnection();
                }
            }

            return iRet;
        }

        public DataTable SqlSProcedureDT(string spName)
        {
            SystemAccessControl(spName);
            DataTable oRet = SqlSProcedureDT(spName, spParamNamesComun, spParamValuesComun);
            ClearParam();
            return oRet;

        }
        /// <summary>
        /// Same as SqlSProcedureDS, but fills a single DataTable, which receives only the first
        /// result set.
        /// </summary>
        public DataTable SqlSProcedureDT(string spName, List<string> spParamNames, List<object> spParamValues)
        {
            SystemAccessControl(spName, spParamNames, spParamValues);
            DataTable dtRet = null;

            if (Connect(true))
            {
                MySqlCommand dbCommand = new MySqlCommand(spName, dbConnection);

                if (inTransaction)
                    dbCommand.Transaction = dbTrans;

                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.Add("RETURN_VALUE", MySqlDbType.Int32);
                dbCommand.Parameters["RETURN_VALUE"].Direction = ParameterDirection.ReturnValue;

                AddWithValues(dbCommand, spParamNames, spParamValues);

                MySqlDataAdapter dAdapter = new MySqlDataAdapter();
                dAdapter.SelectCommand = (dbCommand);
                Stopwatch time = new Stopwatch();

                log.Debug(spName);
                try
                {

                    dtRet = new DataTable();
                    time.Start();
                    dAdapter.Fill(dtRet);
                    time.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog)
                    {
                        lg.Time = time.ElapsedMilliseconds;
                        Logs(spName, "LogsSel", spParamNames, spParamValues);
                    }

                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    Exception(exc.Message);
                    SetError(exc, TRY_ACCESS + spName + " " + spParamValues);
                }
                finally
                {
                    time.Stop();
                    CloseDbConnection();
                }
            }

            return dtRet;
        }

        /// <summary>
        /// Shared failure handler. It stores the exception message plus context in _lastError,
        /// rolls back any open transaction and can write the error log. When _ExceptionError is
        /// set, it throws an ArgumentException carrying _lastError. Methods that return -1, null or
        /// false on failure get there only when it does not throw.
        /// </summary>
        protected void SetError(Exception e, string txt)
        {

            _lastError = e.Message + "\n" + txt;

            // Rolling back here means one failed statement undoes everything done since
            // BeginTransaction.
            if (inTransaction)
                AbortTransaction();
            if (_logError)
                WriteLogError(11);
            if (_ExceptionError)
                throw new System.ArgumentException(_lastError);

        }

        public int Max(string Table, string Field)
        {
            return Max(Table, Field, "");
        }
        /// <summary>
        /// Returns the column maximum plus one. For example, a maximum of 41 gives 42. An empty
        /// table yields NULL, whose text does not convert, so 1 is returned.
        /// </summary>
        public int Max(string Table, string Field, string Where)
        {
            string stSql = "Select max(" + Field + ") from " + Table;
            if (Where != string.Empty)
                stSql = stSql + " Where " + Where;
            DataTable dt = SqlSelectDT(stSql);

            try
            {
                // Any failure here, including a null table from a failed query, falls to the catch
                // and yields 1.
                return (Convert.ToInt32(dt.Rows[0][0].ToString()) + 1);
            }
            catch
            {
                return 1;
            }
        }

        private void AddWithValues(MySqlCommand dbCommand, List<object> tbValues)
        {
            bool nombresAutomaticos = nombresParametrosAutomaticos || !(tbValues.Count == spParamNamesComun.Count);
            for (int i = 0; i < tbValues.Count; i++)
            {
                string nombre = nombresAutomaticos ? "@P" + i.ToString() : spParamNamesComun[i];
                if (tbValues[i] == null)
                {
                    dbCommand.Parameters.AddWithValue(nombre, DBNull.Value);
                }
                else
                {
                    // A KeyValuePair supplies its own name, and its value replaces the pair in the
                    // list, so the list passed in is changed.
                    if (tbValues[i].GetType() == typeof(KeyValuePair<string, object>))
                    {
                        var p = (KeyValuePair<string, object>)tbValues[i];
                        nombre = p.Key;
                        tbValues[i] = p.Value;
                    }
                    else
                    {
                        // Unsigned values are bound as their text form.
                        if (tbValues[i].GetType() == typeof(UInt32) || tbValues[i].GetType() == typeof(UInt32) || tbValues[i].GetType() == typeof(UInt16))
                        {
                            //Es necesario para darles soporte donde no este el datatype creado
                            dbCommand.Parameters.AddWithValue(nombre, tbValues[i].ToString());
                            continue;
                        }
                        // A ready MySqlParameter is added as it is, keeping its own name and
                        // settings.
                        if (tbValues[i].GetType() == typeof(MySqlParameter))
                        {
                            dbCommand.Parameters.Add((MySqlParameter)tbValues[i]);
                            continue;
                        }
                    }
                    // An empty name, which can come only from a KeyValuePair or the shared names,
                    // means the value is not bound.
                    if (nombre != "")
                        dbCommand.Parameters.AddWithValue(nombre, tbValues[i]);
                }
            }
        }
        /// <summary>
        /// Binds named values for stored procedures. Each name from tbNames gets an '@' prefix, and
        /// nulls become DBNull.Value. tbNames must have at least as many entries as tbValues.
        /// </summary>
        private void AddWithValues(MySqlCommand dbCommand, List<string> tbNames, List<object> tbValues)
        {

            for (int i = 0; i < tbValues.Count; i++)
            {
                if (tbValues[i] == null)
                {
                    dbCommand.Parameters.AddWithValue("@" + tbNames[i], DBNull.Value);
                }
                else if (tbValues[i].GetType() == typeof(UInt32) || tbValues[i].GetType() == typeof(UInt32) || tbValues[i].GetType() == typeof(UInt16))
                {
                    //Es necesario para darles soporte donde no este el datatype creado
                    dbCommand.Parameters.AddWithValue("@" + tbNames[i], tbValues[i].ToString());
                }
                else
                {
                    // Both switch branches bind the same way, so every other type is passed to
                    // AddWithValues unchanged.
                    switch (Type.GetTypeCode(tbValues[i].GetType()))
                    {
                        case TypeCode.String:
                            dbCommand.Parameters.AddWithValue("@" + tbNames[i], tbValues[i]);
                            break;
                        default:
                            dbCommand.Parameters.AddWithValue("@" + tbNames[i], tbValues[i]);
                            break;
                    }
                }
            }
        }



        /// <summary>
        /// Writes one audit row for an update, insert or procedure call, with Campos built by Union
        /// from the field names and values. Nothing is written when CompruebaNivelLog rejects the
        /// action or when the two lists differ in length.
        /// </summary>
        private void Logs(string table, string Accion, List<string> tbFields, List<object> tbValues, string tbWhere = "")
        {
           

            string campos = string.Empty;
            if (!CompruebaNivelLog(Accion))
                return;
            if (tbFields.Count == tbValues.Count)
            {
                List<object> _tbFields = new List<object>();

                foreach (string f in tbFields)
                    _tbFields.Add(f);
                campos = Union(_tbFields, tbValues);

                bool enTransaccion = false;
                string stSql_ = string.Empty;
                // Qualifies the audit table with lg.BBDD and stores the result in tablaLog, so
                // later calls keep that qualification.
                if (!tablaLog.Contains("."))
                    tablaLog = lg.BBDD + "." + tablaLog;
                // Any action longer than one character, such as "LogsSel", is recorded as "S" in
                // the LogsSel table. tablaLog keeps pointing at that table for later calls on this
                // instance.
                if (Accion.Length > 1)
                {
                    Accion = "S";
                    tablaLog = lg.BBDD + ".LogsSel";
                }
                // The optional Maquina, Trans and Condicion columns are added to the column list
                // and to the VALUES list under the same conditions and in the same order, which
                // keeps the two lists aligned.
                stSql_ = "INSERT INTO " + tablaLog + " (Fecha, Usuario, Accion, Tabla, Campos, Seccion, Time";
                if (lg.Maquina != null && lg.Maquina != string.Empty)
                    stSql_ += ", Maquina";
                if (dbTrans != null)
                {
                    stSql_ += ", Trans";
                    enTransaccion = true;
                }
                if (tbWhere != string.Empty)
                {
                    stSql_ += ", Condicion";
                }
                // Date, user, action, table, section and time are written into the text as quoted
                // literals; only Campos and Condicion are bound as parameters.
                stSql_ += ") VALUES ('" + DateTime.Now.ToString() + "', '" + lg.Usuario.ToString() + "', '" + Accion + "', '" + table + "',@Campos,'" + lg.Seccion + "','" + lg.Time.ToString() + "'";
                if (lg.Maquina != null && lg.Maquina != string.Empty)
                    stSql_ += ", '" + lg.Maquina + "'";
                if (dbTrans != null)
                    stSql_ += ", " + enTransaccion.ToString();
                if (tbWhere != string.Empty)
                {
                    stSql_ += ", @Condicion";
                }
                stSql_ += ")";

                MySqlCommand dbCommand = new MySqlCommand(stSql_, dbConnection);
                // The audit insert runs on the same transaction as the logged statement, so it
                // commits or rolls back together with it.
                dbCommand.Transaction = dbTrans;
                dbCommand.Parameters.AddWithValue("@Campos", campos);
                if (tbWhere != string.Empty)
                    dbCommand.Parameters.AddWithValue("@Condicion", tbWhere);

                try
                {
                    // The insert is skipped when the connection's current database matches one
                    // fixed name.
                    if (dbConnection.Database != "Galibo")
                        dbCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // Failures are passed to Exception and not rethrown, so a failed audit insert
                    // never fails the operation being logged.
                    Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes one audit row for a delete. Campos is the values joined with trailing spaces,
        /// leaving out the last one; for example, ["a", "b", ""] gives "a b ".
        /// </summary>
        private void Logs(string table, string Accion, List<object> tbValues, string tbWhere = "")
        {
           

            string campos = string.Empty;
            if (!CompruebaNivelLog(Accion))
                return;
            for (int i = 0; i < tbValues.Count - 1; i++)
            {
                campos += tbValues[i].ToString() + " ";
            }

            bool enTransaccion = false;
            string stSql_ = string.Empty;
            // Here the qualification is lg.BBDD plus ".dbo.", and the result is also stored back
            // into tablaLog.
            if (!tablaLog.Contains("."))
                tablaLog = lg.BBDD + ".dbo." + tablaLog;
            stSql_ = "INSERT INTO " + tablaLog + " (Fecha, Usuario, Accion, Tabla, Campos, Seccion, Time";
            if (lg.Maquina != null && lg.Maquina != string.Empty)
                stSql_ += ", Maquina";
            if (dbTrans != null)
            {
                stSql_ += ", Trans";
                enTransaccion = true;
            }
            if (tbWhere != string.Empty)
            {
                stSql_ += ", Condicion";
            }
            // The date is bound as the DateTime parameter @P0 rather than written as text.
            stSql_ += ") VALUES (@P0, '" + lg.Usuario.ToString() + "', '" + Accion + "', '" + table + "',@Campos,'" + lg.Seccion + "','" + lg.Time.ToString() + "'";
            if (lg.Maquina != null && lg.Maquina != string.Empty)
                stSql_ += ", '" + lg.Maquina + "'";
            // The transaction flag is written as a quoted literal here.
            if (dbTrans != null)
                stSql_ += ", '" + enTransaccion.ToString() + "'";
            if (tbWhere != string.Empty)
            {
                stSql_ += ", @Condicion";
            }
            stSql_ += ")";

            MySqlCommand dbCommand = new MySqlCommand(stSql_, dbConnection);
            dbCommand.Transaction = dbTrans;
            dbCommand.Parameters.AddWithValue("@P0", DateTime.Now);
            dbCommand.Parameters.AddWithValue("@Campos", campos);
            if (tbWhere != string.Empty)
                dbCommand.Parameters.AddWithValue("@Condicion", tbWhere);

            try
            {
                dbCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Exception(ex.Message);
            }

        }

        /// <summary>
        /// Writes an audit row from raw SQL text. It takes the action and table from the statement,
        /// the first parenthesised text as extra fields and, for statements with WHERE, the
        /// condition. The row is written only when lg.Time exceeds 499 ms, so only slow statements
        /// are recorded.
        /// </summary>
        private void Logs(string stSql, string tableName = "", List<object> tbFields = null, List<object> tbValues = null)
        {
            string campos = string.Empty;
            string Accion = string.Empty;
            if (!CompruebaNivelLog(stSql))
                return;
           
           
            // Group 0 is the whole first match, parentheses included. When there are no
            // parentheses its value is empty, and nothing is appended below.
            var matches = Regex.Match(stSql, @"\((.+?)\)").Groups;

            List<Group> lista = matches.Cast<Group>().ToList();


            List<object> _tbFields = new List<object>();
            List<object> _tbValues = new List<object>();
            if (tbFields != null)
                _tbFields = tbFields;
            if (tbValues != null)
                _tbValues = tbValues;

            // Union of the optional lists starts Campos. The pieces of the parenthesised text are
            // then appended with their commas removed.
            campos = Union(_tbFields, _tbValues);

            foreach (var item in lista[0].Value.Split(','))
            {
                campos += item;
            }
            string stSql_ = string.Empty;
            string condicion = null;
            if (!tablaLog.Contains("."))
            {
                tablaLog = lg.BBDD + ".dbo." + tablaLog;
            }
            // When lg.BBDD is empty the prefix leaves a leading dot, as in ".dbo.Logs", and the
            // dot is dropped to give "dbo.Logs".
            if (tablaLog.StartsWith("."))
            {
                tablaLog = tablaLog.Substring(1, tablaLog.Length - 1);
            }

            string table = string.Empty;
            // The keyword tests are case-sensitive, so "Insert" matches but "INSERT" falls through
            // to the select case. The table is taken by word position: for "Insert into T (...)"
            // it is the third word, T; for "Update T set ..." it is the second word.
            if (stSql.Contains("Insert"))
            {
                Accion = "I";
                table = stSql.Split(' ')[2].ToString();
            }
            else if (stSql.Contains("Update"))
            {
                Accion = "U";
                table = stSql.Split(' ')[1].ToString();
            }
            else if (stSql.Contains("Delete"))
            {
                Accion = "D";
                table = stSql.Split(' ')[1].ToString();
            }
            else
            {
                Accion = "S";
                table = stSql.Split(' ').Length > 1 ? stSql.Split(' ')[1].ToString() : string.Empty;
            }

            // Selects are logged with an empty table name and the statement text in Campos.
            if (Accion == "S")
            {
                table = "";
                if (tbFields != null)
                {
                    campos += stSql + " " + campos;
                }
                else
                    campos = stSql;
                stSql_ = "INSERT INTO  " + tablaLog + "  (Fecha, Usuario, Accion, Tabla, Campos, Maquina, Seccion, Time) VALUES ('" + DateTime.Now.ToString() + "', '" + lg.Usuario.ToString() + "', '" + Accion + "', '" + table + "',@Campos, '" + lg.Maquina + "', '" + lg.Seccion + "', '" + lg.Time.ToString() + "')";

            }
            else if (stSql.ToUpper().Contains("WHERE"))
            {
                // The condition is everything after the first WHERE, taken from the upper-cased
                // text, so it is stored upper-cased. For example, "Update T set a=1 where id=5"
                // stores " ID=5".
                var dato = stSql.ToUpper().Split(new string[] { "WHERE" }, StringSplitOptions.None);
                condicion = dato[1].ToString();

                stSql_ = "INSERT INTO  " + tablaLog + "  (Fecha, Usuario, Accion, Tabla, Campos, Condicion, Maquina, Seccion, Time) VALUES ('" + DateTime.Now.ToString() + "', '" + lg.Usuario.ToString() + "', '" + Accion + "', '" + table + "',@Campos, @Condicion, '" + lg.Maquina + "', '" + lg.Seccion + "', '" + lg.Time.ToString() + "')";
            }
            else
            {
                stSql_ = "INSERT INTO  " + tablaLog + "  (Fecha, Usuario, Accion, Tabla, Campos, Maquina, Seccion, Time) VALUES ('" + DateTime.Now.ToString() + "', '" + lg.Usuario.ToString() + "', '" + Accion + "', '" + table + "',@Campos, '" + lg.Maquina + "', '" + lg.Seccion + "', '" + lg.Time.ToString() + "')";
            }

            MySqlCommand dbCommand = new MySqlCommand(stSql_, dbConnection);
            dbCommand.Transaction = dbTrans;
            dbCommand.Parameters.AddWithValue("@Campos", campos);
            if (condicion != null)
                dbCommand.Parameters.AddWithValue("@Condicion", condicion);

            try
            {
                // Only statements that took 500 ms or more are recorded; a 320 ms statement writes
                // nothing.
                if (lg.Time > 499)
                    if (dbConnection.Database != "Galibo")
                        dbCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Exception(ex.Message);
            }

        }

       
    }
}
