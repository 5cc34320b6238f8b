/*
 * Wraps a SQL Server connection so callers can run text queries, stored procedures and generated
 * INSERT, UPDATE and DELETE statements, getting back DataTables, DataSets, scalars or affected-row
 * counts. Every public call goes through Connect, attaches the open transaction when there is one,
 * screens the SQL for system-catalog access, and closes the connection afterwards unless a
 * transaction is holding it open. Many overloads read SQL text and parameters collected in
 * base-class state (spSql, spParamNamesComun, spParamValuesComun) and clear that state when done,
 * so those members must be filled before the call. Errors go through SetError, which records the
 * message, rolls back any open transaction and may rethrow, so return values of -1, null or false
 * signal failure only when rethrowing is off. Successful commands can also write an audit row
 * through the Logs overloads, on the same connection and transaction as the data they describe.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Web;
using Dal.Models;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data.Common;
using System.Diagnostics;
using log4net;

namespace Dal
{
    /// <summary>
    /// Connection and transaction belong to the instance. One SqlConnection is reused across calls
    /// and stays open for as long as a transaction lasts.
    /// </summary>
    public class SqlDbAccess : DbBase, IDbAccess, IDisposable
    {
        /// <summary>
        /// Backing field for dbTrans. It is assigned through the property so that inTransaction
        /// stays in step with it.
        /// </summary>
        private SqlTransaction _dbTrans;

        /// <summary>
        /// Static, so it turns strict transaction checking on for every instance at once. When
        /// true, DoCheckTransactions throws instead of letting a caller begin over an open
        /// transaction or commit one that was never begun.
        /// </summary>
        public static bool CheckTransactions { get; set; }
        /// <summary>
        /// Connect creates this lazily and CloseDb sets it back to null, so a null here means the
        /// next Connect builds a fresh connection from strConn.
        /// </summary>
        public SqlConnection dbConnection {get;set;}
        public SqlTransaction dbTrans
        {
            get
            {
                return _dbTrans;
            }
            set
            {
                _dbTrans = value;
                // inTransaction is true only when the transaction is non-null and still bound to a
                // connection. A committed or rolled-back SqlTransaction has a null Connection, so
                // assigning one of those leaves inTransaction false.
                inTransaction = _dbTrans != null && dbTrans.Connection != null;
            }
        }

        /// <summary>
        /// Audit table name. The Logs methods prefix it with lg.BBDD + ".dbo." the first time they
        /// see it without a dot, and keep that qualified name for later calls.
        /// </summary>
        public string tablaLog = "Logs";
        /// <summary>
        /// Setting this to false suppresses every audit row from this instance, whatever lg holds.
        /// </summary>
        public bool insertLog = true;

        /// <summary>
        /// log4net logger that receives a debug trace of each SQL text and the details of every
        /// error passed to SetError or caught by the finalizer.
        /// </summary>
        private ILog log = LogManager.GetLogger(typeof(SqlDbAccess));


        #region Constructora
        //Aqui hacemos el constructor

        public SqlDbAccess():base("SqlDbConnectionString")
        {
            // Every constructor starts with no connection and no transaction. Connect opens one on
            // first use, and assigning null through the property also resets inTransaction to
            // false.
            dbConnection = null;
            dbTrans = null;
        }
        public SqlDbAccess(string CnnStrKey) : base(CnnStrKey)
        {
            dbConnection = null;
            dbTrans = null;
        }

        /// <summary>
        /// Only a non-empty tableLog replaces the default "Logs". logs may be null, and then no
        /// audit row is written, since every Logs call is guarded by lg != null.
        /// </summary>
        public SqlDbAccess(string CnnStrKey, string Catalog, Logs logs = null, string tableLog= "") : base(CnnStrKey,Catalog)
        {
            dbConnection = null;
            dbTrans = null;
            if (tableLog != null && tableLog != string.Empty)
            {
                this.tablaLog = tableLog;
            }
            lg = logs;
        }
        /// <summary>
        /// When CheckTransactions is on, an instance collected while a transaction is still open
        /// raises "Transacción pendiente". That exception is caught and only logged, because an
        /// exception must not escape a finalizer.
        /// </summary>
        ~SqlDbAccess()
        {
            try
            {
                DoCheckTransactions(true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// noTransaction true asserts that no transaction is open; it is used before beginning one
        /// and on close. false asserts that one is open and is used before commit. Nothing is
        /// checked unless CheckTransactions is set.
        /// </summary>
        private void DoCheckTransactions(bool noTransaction)
        {
            if (CheckTransactions)
            {
                if (noTransaction && inTransaction)
                    throw new Exception("Transacción pendiente");
                if (!noTransaction && !inTransaction)
                    throw new Exception("Transacción no iniciada");
            }
        }


        #endregion

        #region IDbAccess Members
        /// <summary>
        /// Delegates to the base-class ExecDataSetManager, passing this instance so its commands
        /// run through this connection and transaction.
        /// </summary>
        public int DataSetManager(DataSet ds, string Tabla, int NumeroIds, bool CompruebaAccion, int InicioInsercion)
        {
            return ExecDataSetManager(this, ds, Tabla, NumeroIds, CompruebaAccion, InicioInsercion);
        }

        /// <summary>
        /// Returns true once the connection is open. A caller inside a transaction must pass true,
        /// otherwise it throws NOT_TRANS, because the connection is shared with the transaction.
        /// </summary>
        public bool Connect(bool IsTransactionSupported)
        {
            bool Ok = true;

            if (inTransaction && !IsTransactionSupported)
                throw new Exception(NOT_TRANS);

            // Start of the retry window checked in the catch block below.
            DateTime Ini = DateTime.Now;

            do
            {
                try
                {
                    // The existing connection object is reused. If it is already open, for example
                    // because a transaction holds it, it is left as is.
                    if (dbConnection == null)
                    {
                        dbConnection = new SqlConnection(strConn);
                    }

                    if (dbConnection.State == ConnectionState.Closed)
                        dbConnection.Open();

                }
                catch (TypeInitializationException tiex)
                {
                    // Type initialization failures are rethrown at once without retrying, since
                    // repeating the call cannot succeed.
                    log.Error(tiex);
                    throw tiex;
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    // Any other failure is retried once a second until 30 seconds have passed
                    // since Ini. For example, with an unreachable server about thirty attempts are
                    // made before SetError records TRY_CONNECT and the method returns false, or
                    // throws when SetError rethrows.
                    if ((DateTime.Now - Ini) < new TimeSpan(0, 0, 30))
                    {
                        System.Threading.Thread.Sleep(1000);//dormimos 1 seg
                        // continue inside do...while jumps to the while(true) test, so the loop
                        // runs again. The break below is reached only after a success or once the
                        // window has expired.
                        continue;
                    }
                    SetError(ex, TRY_CONNECT);
                    Ok = false;
                }
                break;
            } while (true);

            return Ok;
        }

        /// <summary>
        /// Leaves the connection open while a transaction is active, because the SqlTransaction is
        /// bound to it and closing the connection would end the transaction.
        /// </summary>
        protected void CloseDbConnection()
        {
            if (!this.inTransaction)
            {
                dbConnection.Close();
            }
        }

        /// <summary>
        /// Unlike CloseDbConnection, this closes the connection whatever its state, disposes it and
        /// drops the object. With CheckTransactions on, it refuses to run while a transaction is
        /// open.
        /// </summary>
        public void CloseDb()
        {
            DoCheckTransactions(true);

            if (dbConnection != null)
            {
                dbConnection.Close();
                dbConnection.Dispose();
            }
            dbConnection = null;
        }


        /// <summary>
        /// Opens the connection and starts a transaction at the given isolation level, read
        /// committed by default. If one is already open it returns false with SEC_TRANS in
        /// _lastError, since nesting is not supported.
        /// </summary>
        public bool BeginTransaction(IsolationLevel iso= IsolationLevel.ReadCommitted)
        {
            DoCheckTransactions(true);

            if (this.inTransaction)
            {
                _lastError = SEC_TRANS;
                return false;
            }
            bool Ok = Connect(true);
            try
            {
                dbTrans = dbConnection.BeginTransaction(iso);
                inTransaction = true;
            }
            catch (Exception ex)
            {
                SetError(ex, BEG_TRANS);
                Ok = false;
            }
            finally
            {
                // On success inTransaction is now true, so this leaves the connection open for the
                // transaction. It only closes the connection when beginning the transaction
                // failed.
                CloseDbConnection();
            }

            return Ok;
        }
        /// <summary>
        /// Rolls back the open transaction. With CheckTransactions on, calling this with no
        /// transaction throws; otherwise it returns false with ISA_TRANS in _lastError.
        /// </summary>
        public bool AbortTransaction()
        {
            if(CheckTransactions && !inTransaction)
                throw new Exception("Transacción no iniciada");

            if (!inTransaction)
            {
                _lastError = ISA_TRANS;
                return false;
            }
            bool Ok = true;
            // Cleared before Rollback so that SetError in the catch does not call AbortTransaction
            // again, and so that CloseDbConnection in the finally block really closes the
            // connection.
            inTransaction = false;
            try
            {
                dbTrans.Rollback();
            }
            catch (Exception ex)
            {
                SetError(ex, CNL_TRANS);
                Ok = false;
            }
            finally
            {
                // Assigning null through the property keeps inTransaction false whether Rollback
                // succeeded or not.
                dbTrans = null;
                CloseDbConnection();
            }

            return Ok;
        }
        /// <summary>
        /// Commits the open transaction, in the same shape as AbortTransaction.
        /// DoCheckTransactions(false) requires an open transaction when strict checking is on.
        /// </summary>
        public bool EndTransaction()
        {
            DoCheckTransactions(false);

            if (!inTransaction)
            {
                _lastError = ISA_TRANS;
                return false;
            }
            bool Ok = true;
            // Cleared before Commit for the same reason as in AbortTransaction: a failing Commit
            // reaches SetError with inTransaction already false, so no rollback is started from
            // there, and the finally block can close the connection.
            inTransaction = false;
            try
            {
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                SetError(ex, END_TRANS);
                Ok = false;
            }
            finally
            {
                dbTrans = null;
                CloseDbConnection();
            }

            return Ok;
        }

        /// <summary>
        /// Screens the statement text, every field name and the string form of every value, passing
        /// each piece to the single-string check below. Null lists are skipped.
        /// </summary>
        private void SystemAccessControl(string Sql, List<string> tbFields, List<object> tbValues)
        {
            // SystemAccess, from the base class, turns the whole screen off.
            if (SystemAccess)
                return;
            SystemAccessControl(Sql);
            if(tbFields!=null)
                foreach (string field in tbFields)
                    SystemAccessControl(field);
            if (tbValues != null)
                foreach (object value in tbValues)
                    SystemAccessControl(Convert.ToString(value));
        }

        private void SystemAccessControl(string Sql)
        {
            if (SystemAccess)
                return;
            // Matching is done on the lowercased text, so any casing of these substrings is
            // rejected; for example, "SELECT * FROM Information_Schema.Tables" throws "system
            // access not allowed".
            string[] SysBanedWords = new[] { " sys.", "information_schema" };
            Sql = Sql.ToLower();
            foreach (string w in SysBanedWords)
                if (Sql.Contains(w))
                    throw new Exception("system access not allowed");
        }


        /// <summary>
        /// Returns the first column of the first row through ExecuteScalar. It returns null when
        /// the connection could not be opened, or when the command failed and SetError did not
        /// rethrow.
        /// </summary>
        public object SqlSelectSV(string stSql)
        {
            SystemAccessControl(stSql);
            object dr = null;
            if (Connect(true))
            {
                SqlCommand dbCommand = new SqlCommand(stSql, dbConnection);
                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                log.Debug(stSql);
                Stopwatch t = new Stopwatch();
                try
                {
                    t.Start();
                    dr = dbCommand.ExecuteScalar();
                    t.Stop();

                    // Audit rows are written only when lg exists, lg.Usuario is positive and
                    // insertLog is on. The elapsed milliseconds go into lg.Time for the log entry.
                    if (lg != null && lg.Usuario>0 && insertLog == true)
                    {
                        lg.Time = t.ElapsedMilliseconds;
                        // With only two string arguments this resolves to the overload that parses
                        // stSql itself, and that overload writes only when lg.Time is at least
                        // 500.
                        Logs(stSql, "LogsSel");
                    }
                }
                catch (Exception ex)
                {
                    SetError(ex, TRY_ACCESS + stSql);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }
            }

            return dr;
        }

        /// <summary>
        /// Reads the clock of the database server through GETDATE() rather than the time of the
        /// local machine.
        /// </summary>
        public DateTime GetDbCurrentTime()
        {
            log.Debug("SELECT GETDATE()");
            return (DateTime)SqlOneField("SELECT GETDATE()");
        }

        /// <summary>
        /// Runs the SQL collected in spSql, with spParamValuesComun when any are pending. The
        /// finally block clears both even when the call throws.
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
                this.ClearSql();
            }
        }

        /// <summary>
        /// Expects at most one row. Zero rows give null, one row gives its first column
        /// (DBNull.Value for a SQL NULL), and more than one throws "more rows return".
        /// </summary>
        public object SqlOneField(string stSql)
        {
            SystemAccessControl(stSql);

            // SqlSelectDT(string) also binds any pending spParamValuesComun and then clears them.
            DataTable dt = SqlSelectDT(stSql);
            if (dt.Rows.Count > 1)
                throw new Exception("more rows return");
            if (dt.Rows.Count == 1)
                return dt.Rows[0][0];
            else
                return null;
        }

        /// <summary>
        /// Same contract as the single-argument version. The values are bound by AddWithValues, so
        /// a KeyValuePair&lt;string, object&gt; item supplies its own parameter name, as ExistTable
        /// and ExistField do.
        /// </summary>
        public object SqlOneField(string stSql, params object[] values)
        {
            SystemAccessControl(stSql);
            var dt = SqlSelectDT(stSql, values);
            if (dt.Rows.Count > 1)
                throw new Exception("more rows return");
            if (dt.Rows.Count == 1)
                return dt.Rows[0][0];
            else
                return null;
        }

        /// <summary>
        /// Returns true when a user table (type 'U') with that name exists. OBJECT_ID yields NULL
        /// for unknown names, so no row comes back and SqlOneField returns null. The text contains
        /// " sys.", so the screen in SqlOneField lets it through only when SystemAccess is true.
        /// </summary>
        public bool ExistTable(string Table)
        {
                return SqlOneField("SELECT 1 FROM sys.Objects WHERE  Object_id = OBJECT_ID(@Table) AND Type = N'U'", new KeyValuePair<string, object>("@Table", Table))!=null;
        }

        public bool ExistField(string Table, string FieldName)
        {
                // COL_LENGTH returns NULL when either the table or the column is unknown, and that
                // comes back as DBNull.Value. Any length means the column exists.
                return !(SqlOneField("select COL_LENGTH(@Table,@Field)", new KeyValuePair<string, object>("@Table", Table), new KeyValuePair<string, object>("@Field", FieldName)) == DBNull.Value);
        }

        /// <summary>
        /// Runs spSql with whatever is pending in spParamValuesComun and clears the pending state
        /// afterwards.
        /// </summary>
        public DataTable SqlSelectDT()
        {
            try
            {
                if (spParamValuesComun.Count > 0)
                    return SqlSelectDT(spSql.ToString(), spParamValuesComun);
                else
                    return SqlSelectDT(spSql.ToString());
            }
            finally
            {
                this.ClearSql();
            }
        }

        /// <summary>
        /// Binds whatever is pending in spParamValuesComun to the given text and clears it
        /// afterwards, so parameters left over from an earlier step are consumed here.
        /// </summary>
        public DataTable SqlSelectDT(string stSql)
        {
            try
            {
                return SqlSelectDT(stSql, spParamValuesComun);
            }
            finally
            {
                this.ClearSql();
            }
        }
        /// <summary>
        /// Runs the pending spSql with explicitly given positional values, then clears the pending
        /// state.
        /// </summary>
        public DataTable SqlSelectDT(params object[] values)
        {
            try
            {
                return SqlSelectDT(spSql.ToString(), values);
            }
            finally
            {
                this.ClearSql();
            }
        }

        /// <summary>
        /// The array is copied into a new list. AddWithValues may rewrite items of that list, but
        /// the caller's array is left unchanged.
        /// </summary>
        public DataTable SqlSelectDT(string stSql, params object[] values)
        {
            return SqlSelectDT(stSql,new List<object>(values));
        }

        /// <summary>
        /// The caller's list is passed straight through, so any KeyValuePair items in it are
        /// replaced by their values during binding.
        /// </summary>
        public DataTable SqlSelectDT(List<object> values)
        {
            try
            {
                return SqlSelectDT(spSql.ToString(), values);
            }
            finally
            {
                this.ClearSql();
            }
        }

        /// <summary>
        /// Core query path: binds the values, fills a DataTable named "Table", writes the optional
        /// audit row, then applies the date-correction and trimming switches. Returns null when
        /// Connect fails; after a query error that SetError does not rethrow, the table comes back
        /// as far as Fill got.
        /// </summary>
        public DataTable SqlSelectDT(string stSql, List<object> values)
        {
            SystemAccessControl(stSql);
            DataTable dt = null;
            if (Connect(true))
            {
                SqlCommand dbCommand = new SqlCommand(stSql, dbConnection);
                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                AddWithValues(dbCommand, values);
                SqlDataAdapter di = new SqlDataAdapter();
                dt = new DataTable("Table");
                di.SelectCommand = dbCommand;
                log.Debug(stSql);
                Stopwatch t = new Stopwatch();
                try
                {
                    t.Start();
                    di.Fill(dt);
                    t.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog == true)
                    {
                        lg.Time = t.ElapsedMilliseconds;
                        Logs(stSql, "LogsSel");
                    }
                    // EliminarDesplazamientoFechas and AutoTrim are base-class switches. This
                    // post-processing runs only after a successful Fill.
                    if (this.EliminarDesplazamientoFechas)
                        this.DateTimeSinDesplazamiento(dt);
                    if (AutoTrim)
                        TrimData(dt);
                }
                catch(Exception ex)
                {
                    // The base-class Exception method receives the message first. SetError then
                    // logs it, aborts any transaction and may rethrow.
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + stSql);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }
            }

            return dt;
        }

        /// <summary>
        /// Same as SqlSelectDT, except that dbTrans is attached whenever it is non-null instead of
        /// checking inTransaction.
        /// </summary>
        public DataTable SqlSelectTransactionDT(string stSql, params object[] values)
        {
            SystemAccessControl(stSql);
            DataTable dt = null;
            if (Connect(true))
            {
                SqlCommand dbCommand = new SqlCommand(stSql, dbConnection);
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                AddWithValues(dbCommand, new List<object>(values));
                SqlDataAdapter di = new SqlDataAdapter();
                dt = new DataTable("Table");
                di.SelectCommand = dbCommand;
                log.Debug(stSql);
                Stopwatch t = new Stopwatch();
                if (this.dbTrans != null){
                    di.SelectCommand.Transaction = this.dbTrans;
                }
                try
                {
                    t.Start();
                    di.Fill(dt);
                    t.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog == true)
                    {
                        lg.Time = t.ElapsedMilliseconds;
                        Logs(stSql, "LogsSel");
                    }
                    if (this.EliminarDesplazamientoFechas)
                        this.DateTimeSinDesplazamiento(dt);
                    if (AutoTrim)
                        TrimData(dt);
                }
                catch (Exception ex)
                {
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + stSql);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }
            }

            return dt;
        }

        /// <summary>
        /// Returns the result transposed: each source row becomes a column named col_0, col_1 and
        /// so on, and each source column becomes a row. For example, 2 rows by 3 columns come back
        /// as 3 rows with columns col_0 and col_1, where row k holds the values of source column k.
        /// </summary>
        public DataTable SqlSelectPDT(string stSql)
        {
            SystemAccessControl(stSql);
            DataTable dt2 = null;
            if (Connect(true))
            {
                DataTable dt1 = new DataTable();
                SqlCommand dbCommand = new SqlCommand(stSql, dbConnection);
                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                SqlDataAdapter sda = new SqlDataAdapter();

                sda.SelectCommand = dbCommand;
                log.Debug(stSql);
                Stopwatch t = new Stopwatch();
                try
                {
                    t.Start();
                    sda.Fill(dt1);
                    t.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog == true)
                    {
                        lg.Time = t.ElapsedMilliseconds;
                        Logs(stSql, "LogsSel");
                    }

                    // The transposed table is created here but only filled below, after the
                    // connection has been handed back to CloseDbConnection.
                    dt2 = new DataTable();
                    if (AutoTrim)
                        TrimData(dt2);
                }
                catch(Exception ex)
                {
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + stSql);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }
                // One column per source row, typed as object so that values from differently typed
                // source columns fit in the same column.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    dt2.Columns.Add("col_" + i, typeof(object));
                }
                // x walks the source columns, and each one becomes a new row. y walks the source
                // rows, and each one fills the matching col_y cell.
                for (int x = 0; x < dt1.Columns.Count; x++)
                {
                    DataRow row = dt2.NewRow();

                    for (int y = 0; y < dt1.Rows.Count; y++)
                    {
                        row[y] = dt1.Rows[y][x];
                    }

                    dt2.Rows.Add(row);
                }
            }
            return dt2;
        }

        /// <summary>
        /// Passes spParamValuesComun as an array even when it is empty, and clears the pending SQL
        /// afterwards.
        /// </summary>
        public DataSet SqlSelectDS()
        {
            try
            {
                return SqlSelectDS(spSql.ToString(),spParamValuesComun.ToArray());
            }
            finally
            {
                this.ClearSql();
            }
        }

        /// <summary>
        /// Fills a DataSet, so a batch holding several SELECTs gives one table per result set,
        /// named Table, Table1 and so on by the adapter. Returns null when Connect fails.
        /// </summary>
        public DataSet SqlSelectDS(string stSql, params object[] values)
        {
            SystemAccessControl(stSql);
            DataSet ds = null;
            if (Connect(true))
            {
                SqlCommand dbCommand = new SqlCommand(stSql, dbConnection);
                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                AddWithValues(dbCommand, new List<object>(values));
                SqlDataAdapter sda = new SqlDataAdapter();
                sda.SelectCommand = dbCommand;
                log.Debug(stSql);
                Stopwatch t = new Stopwatch();
                try
                {
                    t.Start();
                    ds = new DataSet();
                    sda.Fill(ds);
                    t.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog == true)
                    {
                        lg.Time = t.ElapsedMilliseconds;
                        Logs(stSql, "LogsSel");
                    }
                    if (this.EliminarDesplazamientoFechas)
                        this.DateTimeSinDesplazamiento(ds);
                    if (AutoTrim)
                        TrimData(ds);
                }
                catch(Exception ex)
                {
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + stSql);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }
            }

            return ds;
        }

        /// <summary>
        /// Fills a caller-supplied DataSet from several SELECTs separated by '|', pairing the i-th
        /// SELECT with the i-th name in stTables. For example, "SELECT * FROM A|SELECT * FROM B"
        /// with "TA|TB" fills TA and TB. Returns false if any part failed; when SetError does not
        /// throw, the remaining parts still run.
        /// </summary>
        public bool SqlSelectTDS(string stSql, string stTables, DataSet typeDS)
        {
            SystemAccessControl(stSql);
            bool Ok = Connect(true);
            if (Ok)
            {
                SqlCommand dbCommand = new SqlCommand(stSql, dbConnection);
                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;

                SqlDataAdapter di = new SqlDataAdapter();
                string[] selects = stSql.Split('|');
                // stTables must hold at least as many '|'-separated names as stSql has parts,
                // because tablas[i] is indexed by the SELECT count.
                string[] tablas = stTables.Split('|');

                for (int i = 0; i < selects.Length; i++)
                {
                    // Each part gets its own command and adapter, joined to the transaction when
                    // one is open.
                    dbCommand = new SqlCommand(selects[i], dbConnection);
                    if (this.inTransaction)
                        dbCommand.Transaction = dbTrans;
                    dbCommand.CommandType = CommandType.Text;
                    di = new SqlDataAdapter();
                    log.Debug(stSql);
                    Stopwatch t = new Stopwatch();
                    try
                    {
                        di.SelectCommand = dbCommand;
                        t.Start();
                        di.Fill(typeDS, tablas[i]);
                        t.Stop();
                        if (lg != null && lg.Usuario > 0 && insertLog == true)
                        {
                            lg.Time = t.ElapsedMilliseconds;
                            Logs(stSql, "LogsSel");
                        }
                        // The date correction is applied to the whole DataSet after each part is
                        // filled, not only to the table just loaded.
                        if (this.EliminarDesplazamientoFechas)
                            this.DateTimeSinDesplazamiento(typeDS);
                    }
                    catch (Exception ex)
                    {
                        this.Exception(ex.Message);
                        t.Stop();
                        Ok = false;
                        SetError(ex, TRY_ACCESS + stSql);
                    }
                }
                // The connection is handed back once, after all parts have run.
                CloseDbConnection();
            }

            return Ok;
        }

        /// <summary>
        /// Returns an open reader. CommandBehavior.CloseConnection makes closing the reader close
        /// the connection, so the caller must close or dispose it. The connection is closed here
        /// only when ExecuteReader fails.
        /// </summary>
        public SqlDataReader SqlSelectDR(string stSql)
        {
            SystemAccessControl(stSql);

            SqlDataReader dr = null;
            if (Connect(true))
            {
                SqlCommand dbCommand = new SqlCommand(stSql, dbConnection);
                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                Stopwatch t = new Stopwatch();
                try
                {
                    log.Debug(stSql);
                    t.Start();
                    dr = dbCommand.ExecuteReader(CommandBehavior.CloseConnection);
                    t.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog == true)
                    {
                        lg.Time = t.ElapsedMilliseconds;
                        Logs(stSql, "LogsSel");
                    }

                }
                catch (Exception ex)
                {
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + stSql);
                    CloseDbConnection();
                }
                finally
                {
                    t.Stop();
                }
            }

            return dr;
        }

        /// <summary>
        /// Serializes the DataSet returned by SqlSelectDS to XML. No parameters are bound, since
        /// the params array is empty.
        /// </summary>
        public string SqlSelectXml(string stSql)
        {
            return SqlSelectDS(stSql).GetXml();
        }

        /// <summary>
        /// Uses the pending names and values, then clears them with ClearParam.
        /// </summary>
        public int SqlUpdateInsert(string tbName, string tbWhere)
        {
            int Res = SqlUpdateInsert(tbName, this.spParamNamesComun, this.spParamValuesComun, tbWhere);
            this.ClearParam();
            return Res;
        }

        public int SqlUpdateInsert(string tbName, List<string> tbFields, List<object> tbValues, string tbWhere)
        {
            //Realiza un Update y en caso de que No encuentre registros realiza un insert
            int n = SqlUpdate(tbName, tbFields, tbValues, tbWhere);
            // A failed update returns -1, not 0, so no insert is attempted after an error.
            if (n == 0)
                return SqlInsert(tbName, tbFields, tbValues);
            return n;
        }

        /// <summary>
        /// With an empty where clause the UPDATE has no WHERE, so every row of the table is
        /// changed.
        /// </summary>
        public int SqlUpdate(string tbName)
        {
            return SqlUpdate(tbName,string.Empty);
        }


        public int SqlUpdate(string tbName, string tbWhere)
        {
            int Res = SqlUpdate(tbName, this.spParamNamesComun, this.spParamValuesComun, tbWhere);
            this.ClearParam();
            return Res;
        }

        public int SqlUpdate(string tbName, List<string> tbFields, List<object> tbValues, string tbWhere)
        {
            int n = -1;
            if (Connect(true))
            {
                string s = "UPDATE " + tbName + " SET ";
                for (int i = 0; i < tbFields.Count; i++)
                {
                    if (tbFields[i][0] != '!')
                    {
                        s += string.Format("[{0}]=@P{1},", tbFields[i], i);
                    }
                    else
                    {
                        s += string.Format("[{0}]={1},", tbFields[i].Substring(1, tbFields[i].Length -1), tbValues[i]);
                    }
                }
                // Drops the trailing comma left by the last assignment.
                s = s.Substring(0, s.Length - 1);

                // tbWhere is appended as raw text, and an empty string means no WHERE clause.
                if (tbWhere != string.Empty)
                    s = s + " WHERE " + tbWhere;
                
                // The screen runs on the finished text, so inlined '!' values and the where clause
                // are checked as well.
                SystemAccessControl(s);
                
                SqlCommand dbCommand = new SqlCommand(s, dbConnection);
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                // Every value is bound, the inlined ones included. The @P{i} placeholders line up
                // with the parameters only when AddWithValues chooses @P names, that is when
                // nombresParametrosAutomaticos is set or the value count differs from
                // spParamNamesComun.
                AddWithValues(dbCommand, tbValues);
                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;
                log.Debug(s);
                Stopwatch t = new Stopwatch();
                try
                {
                    t.Start();
                    n = dbCommand.ExecuteNonQuery();
                    t.Stop();
                    long k = t.ElapsedMilliseconds;

                    if (lg != null && lg.Usuario>0 && insertLog==true)
                    {
                        lg.Time = k;
                        // Single quotes are stripped from the where text before it is stored as
                        // Condicion in the audit row.
                        Logs(tbName, "U", tbFields, tbValues,tbWhere.Replace("'", ""));
                    }
                }
                catch(Exception ex)
                {
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + s);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }
            }
            return n;
        }

        public int SqlDelete(string tbName)
        {
            return SqlDelete(tbName,string.Empty);
        }

        /// <summary>
        /// Builds "DELETE FROM tbName", plus " WHERE tbWhere" when tbWhere is not empty, with no
        /// parameters. Returns the rows affected, or -1 on failure.
        /// </summary>
        public int SqlDelete(string tbName, string tbWhere)
        {
            int n = -1;
            if (Connect(true))
            {
                string s = "DELETE FROM " + tbName;
                if (tbWhere != string.Empty)
                    s = s + " WHERE " + tbWhere;

                SqlCommand dbCommand = new SqlCommand(s, dbConnection);
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                SystemAccessControl(s);
                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;
                log.Debug(s);
                Stopwatch t = new Stopwatch();
                try
                {
                    t.Start();
                    n = dbCommand.ExecuteNonQuery();
                    t.Stop();

                    long k = t.ElapsedMilliseconds;
                    // The Logs overload used here joins every value except the last, so this
                    // one-element list gives an empty Campos.
                    List<object> tbValues = new List<object>();
                    tbValues.Add("");
                    if (lg != null && lg.Usuario > 0 && insertLog == true)
                    {
                        lg.Time = k;
                        Logs(tbName, "D", tbValues, tbWhere.Replace("'", ""));
                    }
                }
                catch(Exception ex)
                {
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + s);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }
            }
            return n;
        }

        /// <summary>
        /// Runs spSql with any pending values and always clears the pending state in finally.
        /// </summary>
        public int SqlExecNonQuery()
        {
            try
            {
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

        /// <summary>
        /// When parameters are pending in spParamValuesComun they are bound to this text; otherwise
        /// an empty list is passed.
        /// </summary>
        public int SqlExecNonQuery(string stSql)
        {
            if (spParamValuesComun.Count > 0)
                return SqlExecNonQuery(stSql, spParamValuesComun);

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

        public int SqlExecNonQuery(string stSql, params object[] valores)
        {
            return SqlExecNonQuery(stSql,new List<object>(valores));
        }

        /// <summary>
        /// Core non-query path. Returns the count from ExecuteNonQuery, or -1 when the connection
        /// or the command failed.
        /// </summary>
        public int SqlExecNonQuery(string stSql, List<object> valores)
        {
            SystemAccessControl(stSql);
            int n = -1;
            if (Connect(true))
            {
                SqlCommand dbCommand = new SqlCommand(stSql, dbConnection);
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;

                AddWithValues(dbCommand, valores);
                log.Debug(stSql);
                Stopwatch t = new Stopwatch();
                try
                {
                    t.Start();
                    n = dbCommand.ExecuteNonQuery();
                    t.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog == true)
                    {
                        lg.Time = t.ElapsedMilliseconds;
                        // An empty second argument routes to the overload that parses the SQL text
                        // to classify it.
                        Logs(stSql, "");
                    }
                }
                catch(Exception ex)
                {
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + stSql);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }
            }

            return n;
        }
        /// <summary>
        /// Asks the server to prepare the statement, then hands the connection back. Errors go
        /// through SetError.
        /// </summary>
        public void SqlPrepare(string stSql)
        {
            SystemAccessControl(stSql);
            if (Connect(true))
            {
                SqlCommand dbCommand = new SqlCommand(stSql, dbConnection);
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;

                try
                {
                    dbCommand.Prepare();
                }
                catch(Exception ex)
                {
                    SetError(ex, TRY_ACCESS + stSql);
                }
                finally
                {
                    CloseDbConnection();
                }

            }

            return;
        }

        public int SqlInsert(string tbName)
        {
            int Res = SqlInsert(tbName, this.spParamNamesComun, this.spParamValuesComun);
            this.ClearParam();
            return Res;
        }

        public int SqlInsert(string tbName, bool ReturnIdentity)
        {
            int Res = SqlInsert(tbName, this.spParamNamesComun, this.spParamValuesComun, ReturnIdentity);
            this.ClearParam();
            return Res;
        }

        public int SqlInsert(string tbName, List<string> tbFields, List<object> tbValues)
        {
            return SqlInsert(tbName,tbFields,tbValues,false);
        }
        public int SqlInsert(string tbName, List<string> tbFields, List<object> tbValues,bool ReturnIdentity)
        {
            int n = -1;
            if (Connect(true))
            {
                string s = "";
                string v = "";
                for (int i = 0; i < tbFields.Count; i++)
                {
                    if (tbFields[i][0] != '!')
                    {
                        s += "[" + tbFields[i] + "],";
                        v += string.Format("@P{0},", i);
                    }
                    else
                    {
                        s += "[" + tbFields[i].Substring(1, tbFields[i].Length - 1) + "],";
                        v += string.Format("{0},", tbValues[i]);
                    }
                }
                string stSql = "INSERT INTO " + tbName + " (" + s.Substring(0, s.Length - 1) + ") VALUES(" + v.Substring(0, v.Length - 1) + ")";
                
                SystemAccessControl(stSql);
                
                if (ReturnIdentity)
                {
                    // Appended after the screen. The output parameter @thisId receives
                    // SCOPE_IDENTITY(), the identity value generated within this batch.
                    stSql += "; SELECT @thisId=SCOPE_IDENTITY() FROM " + tbName;
                }

                SqlCommand dbCommand = new SqlCommand(stSql, dbConnection);
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.Text;
                AddWithValues(dbCommand, tbValues);
                if (ReturnIdentity)
                {
                    dbCommand.Parameters.Add("@thisId", SqlDbType.Int).Direction = ParameterDirection.Output;
                }
                if (this.inTransaction)
                        dbCommand.Transaction = dbTrans;
                log.Debug(stSql);
                Stopwatch t = new Stopwatch();
                // The timer starts before the try block, so the finally block stops it even when
                // execution fails.
                t.Start();
                try
                {
                    if (!ReturnIdentity)
                    {
                        n = dbCommand.ExecuteNonQuery();
                    }
                    else
                    {
                        dbCommand.ExecuteScalar();
                        // The output parameter is declared as SqlDbType.Int, so the value is
                        // unboxed as int.
                        n = (int)dbCommand.Parameters["@thisId"].Value;

                        // "ID" and the new key are added to the caller's own lists so that the
                        // audit row includes them. When these are the pending parameter lists, the
                        // ClearParam call in the wrapper empties them next.
                        tbFields.Add("ID");
                        tbValues.Add(n);

                    }
                    t.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog == true)
                    {
                        lg.Time = t.ElapsedMilliseconds;
                        Logs(tbName, "I", tbFields, tbValues,"");
                    }
                }
                catch(Exception ex)
                {
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + stSql);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }
            }
            return n;
        }

        public DataSet SqlSProcedureDS(string spName)
        {
            SystemAccessControl(spName);
            DataSet ds = SqlSProcedureDS(spName, this.spParamNamesComun, this.spParamValuesComun);
            this.ClearParam();
            return ds;
        }

        /// <summary>
        /// Calls spName as a stored procedure, binding each value to "@" + its name, and returns
        /// every result set as a table of the DataSet. The procedure's return value is registered
        /// but not passed back by this method.
        /// </summary>
        public DataSet SqlSProcedureDS(string spName, List<string> spParamNames, List<object> spParamValues)
        {
            SystemAccessControl(spName, spParamNames, spParamValues);
            DataSet ds = null;
            if (Connect(true))
            {
                SqlCommand dbCommand = new SqlCommand(spName, dbConnection);

                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.StoredProcedure;
                // RETURN_VALUE is registered with ParameterDirection.ReturnValue so that the
                // procedure's RETURN code can be read after execution.
                dbCommand.Parameters.Add("RETURN_VALUE", SqlDbType.Int);
                dbCommand.Parameters["RETURN_VALUE"].Direction = ParameterDirection.ReturnValue;
                AddWithValues(dbCommand, spParamNames, spParamValues);
                SqlDataAdapter di = new SqlDataAdapter();
                di.SelectCommand = dbCommand;
                log.Debug(spName);
                Stopwatch t = new Stopwatch();
                try
                {
                    ds = new DataSet();
                    t.Start();
                    di.Fill(ds);
                    t.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog == true)
                    {
                        lg.Time = t.ElapsedMilliseconds;
                        // "LogsSel" has more than one character, so the audit row goes to the
                        // LogsSel table with Accion "S".
                        Logs(spName, "LogsSel", spParamNames, spParamValues,"");
                    }
                }
                catch(Exception ex)
                {
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + spName);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }

            }

            return ds;
        }

        public int ExecuteSP(string spName)
        {
            SystemAccessControl(spName);
            int i = ExecuteSP(spName, this.spParamNamesComun, this.spParamValuesComun);
            this.ClearParam();
            return i;
        }

        /// <summary>
        /// Executes a stored procedure for its side effects and returns its RETURN value, or -1 on
        /// failure.
        /// </summary>
        public int ExecuteSP(string spName, List<string> spParamNames, List<object> spParamValues)
        {
            SystemAccessControl(spName, spParamNames, spParamValues);
            int n = -1;
            if (Connect(true))
            {
                SqlCommand dbCommand = new SqlCommand(spName, dbConnection);

                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.Add("RETURN_VALUE", SqlDbType.Int);
                dbCommand.Parameters["RETURN_VALUE"].Direction = ParameterDirection.ReturnValue;
                AddWithValues(dbCommand, spParamNames, spParamValues);
                log.Debug(spName);
                Stopwatch t = new Stopwatch();
                try
                {
                    t.Start();
                    dbCommand.ExecuteNonQuery();
                    t.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog == true)
                    {
                        lg.Time = t.ElapsedMilliseconds;
                        Logs(spName, "LogsSel",spParamNames, spParamValues, "");
                    }
                    // The return-value parameter is filled once ExecuteNonQuery has completed, so
                    // it is read only after that call.
                    n = (int)(dbCommand.Parameters["RETURN_VALUE"].Value);
                }
                catch(Exception ex)
                {
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + spName + " "+spParamValues);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }
            }

            return n;
        }

        public DataTable SqlSProcedureDT(string spName)
        {
            SystemAccessControl(spName);
            DataTable dt = SqlSProcedureDT(spName, this.spParamNamesComun, this.spParamValuesComun);
            this.ClearParam();
            return dt;
        }

        /// <summary>
        /// Same as SqlSProcedureDS, but only the first result set is loaded into a single
        /// DataTable.
        /// </summary>
        public DataTable SqlSProcedureDT(string spName, List<string> spParamNames, List<object> spParamValues)
        {
            SystemAccessControl(spName, spParamNames, spParamValues);
            DataTable dt = null;
            if (Connect(true))
            {
                SqlCommand dbCommand = new SqlCommand(spName, dbConnection);
                if (this.inTransaction)
                    dbCommand.Transaction = dbTrans;
                dbCommand.CommandTimeout = sqlTimeOutCommand;
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Parameters.Add("RETURN_VALUE", SqlDbType.Int);
                dbCommand.Parameters["RETURN_VALUE"].Direction = ParameterDirection.ReturnValue;
                AddWithValues(dbCommand, spParamNames, spParamValues);
                SqlDataAdapter di = new SqlDataAdapter();
                di.SelectCommand = dbCommand;
                log.Debug(spName);
                Stopwatch t = new Stopwatch();
                try
                {
                    dt = new DataTable();
                    t.Start();
                    di.Fill(dt);
                    t.Stop();

                    if (lg != null && lg.Usuario > 0 && insertLog == true)
                    {
                        lg.Time = t.ElapsedMilliseconds;
                        Logs(spName, "LogsSel", spParamNames, spParamValues);
                    }
                }
                catch(Exception ex)
                {
                    this.Exception(ex.Message);
                    SetError(ex, TRY_ACCESS + spName + " " + spParamValues);
                }
                finally
                {
                    t.Stop();
                    CloseDbConnection();
                }

            }

            return dt;
        }

        /// <summary>
        /// Central error path: logs the exception, stores its message, a newline and txt in
        /// _lastError, rolls back any open transaction, optionally writes the error log, and throws
        /// an ArgumentException carrying _lastError when _ExceptionError is set. Callers therefore
        /// see ArgumentException rather than SqlException.
        /// </summary>
        protected void SetError(Exception e, string txt)
        {
            log.Error(e);
            _lastError = e.Message + "\n" + txt;
            // A failed command inside a transaction ends the whole transaction, so a later
            // EndTransaction returns false with ISA_TRANS.
            if (this.inTransaction)
                AbortTransaction();
            if (_logError)
                WriteLogError(11);
            if (_ExceptionError)
                throw new ArgumentException(_lastError);
        }

        public int Max(string Table, string Field)
        {
            return Max(Table,Field,"");
        }

        /// <summary>
        /// Returns one more than the current maximum of Field; a maximum of 41 gives 42. An empty
        /// table yields NULL, whose string form "" makes Convert.ToInt32 throw, so the result is 1.
        /// Any other failure also returns 1.
        /// </summary>
        public int Max(string Table, string Field, string Where)
        {
            string Sql = "Select max(" + Field + ") from " + Table;
            if(Where!=string.Empty)
                Sql+=" Where " + Where;

            DataTable dt = SqlSelectDT(Sql);
            try
            {
                return Convert.ToInt32(dt.Rows[0][0].ToString()) + 1;
            }
            catch
            {
                return 1;
            }
        }
        #endregion

        #region Funciones Locales
        private void AddWithValues(SqlCommand dbCommand, List<object> tbValues)
        {
            bool tieneNombresParametros = nombresParametrosAutomaticos || tbValues.Count != this.spParamNamesComun.Count;

            for (int i = 0; i < tbValues.Count; i++)
            {
                string nombreParam = tieneNombresParametros ? "@P" + i.ToString() : this.spParamNamesComun[i];
                if (tbValues[i] == null)
                {
                    dbCommand.Parameters.AddWithValue(nombreParam, DBNull.Value);
                }
                else
                {
                    if (tbValues[i].GetType() == typeof(KeyValuePair<string, object>))
                    {
                        KeyValuePair<string, object> kv = (KeyValuePair<string,object>)tbValues[i];
                        nombreParam = kv.Key;
                        // A KeyValuePair item replaces its own entry in the list with its value,
                        // so code that reads the list later, such as audit logging, sees the plain
                        // value.
                        tbValues[i] = kv.Value;
                    }
                    else if (tbValues[i].GetType() == typeof(uint) || tbValues[i].GetType() == typeof(UInt32) || tbValues[i].GetType() == typeof(ushort))
                    {
                        // SqlClient has no mapping for unsigned integer types, so these values are
                        // sent as their decimal text.
                        dbCommand.Parameters.AddWithValue(nombreParam, tbValues[i].ToString());
                        continue;
                    }
                    else if (tbValues[i].GetType() == typeof(SqlParameter))
                    {
                        dbCommand.Parameters.Add(tbValues[i]);
                        continue;
                    }

                    // A value whose resolved name is empty is not bound at all.
                    if (nombreParam != "")
                    {
                        dbCommand.Parameters.AddWithValue(nombreParam, tbValues[i]);
                    }
                    
                }
            }
        }
        /// <summary>
        /// Binds named values for stored procedures: the i-th value gets "@" + tbNames[i], so
        /// tbNames needs at least as many entries as tbValues. Nulls and unsigned integers are
        /// handled as in the positional version.
        /// </summary>
        private void AddWithValues(SqlCommand dbCommand, List<string> tbNames, List<object> tbValues)
        {
            for (int i = 0; i < tbValues.Count; i++)
            {
                if (tbValues[i] == null)
                {
                    dbCommand.Parameters.AddWithValue("@" + tbNames[i], DBNull.Value);
                }
                else if (tbValues[i].GetType()==typeof(uint) || tbValues[i].GetType() == typeof(UInt32) || tbValues[i].GetType() == typeof(ushort))
                {
                    dbCommand.Parameters.AddWithValue("@" + tbNames[i], tbValues[i].ToString());
                }
                else
                {
                    dbCommand.Parameters.AddWithValue("@" + tbNames[i], tbValues[i]);
                }
            }
        }

        /// <summary>
        /// Writes an audit row for an insert, an update or a procedure call. Nothing is written
        /// when CompruebaNivelLog rejects Accion or when the field and value counts differ. Campos
        /// is built by Union from the field names and the values.
        /// </summary>
        private void Logs(string table, string Accion, List<string> tbFields, List<object> tbValues, string tbWhere = "")
        {
            string Campos = string.Empty;

            if (!CompruebaNivelLog(Accion))
                return;

            if (tbFields.Count == tbValues.Count)
            {
                List<object> cabecera = new List<object>();
                foreach (string f in tbFields)
                    cabecera.Add(f);

                Campos = this.Union(cabecera, tbValues);

                bool Trans = false;
                string cadenaInsert = string.Empty;

                // The field itself is rewritten, so the database prefix is added only once per
                // instance.
                if (!tablaLog.Contains("."))
                {
                    tablaLog = lg.BBDD + ".dbo." + tablaLog;
                }
                string tablaDestino = tablaLog;
                // An action longer than one character, such as "LogsSel", marks a read: the row
                // goes to the LogsSel table of the same database with Accion "S". Single-letter
                // actions such as "I" and "U" go to tablaLog.
                if (Accion.Length > 1)
                {
                    Accion = "S";
                    tablaDestino = lg.BBDD + ".dbo." + "LogsSel";
                }
                cadenaInsert = "INSERT INTO " + tablaDestino + " (Fecha, Usuario, Accion, Tabla, Campos, Seccion, Time";

                if(lg.Maquina != null && lg.Maquina!=string.Empty)
                    cadenaInsert = cadenaInsert + ", Maquina";
                // The optional columns Maquina, Trans and Condicion are appended to the column
                // list and to the value list in the same order, so columns and values line up.
                if (dbTrans != null)
                {
                    cadenaInsert = cadenaInsert + ", Trans";
                    Trans = true;
                }
                if (tbWhere != string.Empty)
                {
                    cadenaInsert = cadenaInsert + ", Condicion";
                }

                cadenaInsert = cadenaInsert + ") VALUES (@Fecha, @Usuario, @Accion, @Tabla, @Campos, @Seccion, @Time";
                if(lg.Maquina != null && lg.Maquina != string.Empty)
                    cadenaInsert = cadenaInsert + ", @Maquina";
                if (dbTrans != null)
                    cadenaInsert = cadenaInsert + ", @Trans";
                if (tbWhere != string.Empty)
                {
                    cadenaInsert = cadenaInsert + ", @Condicion";
                }
                cadenaInsert = cadenaInsert +")";

                SqlCommand dbCommand = new SqlCommand(cadenaInsert, dbConnection);
                // Runs in the same transaction, so the audit row commits or rolls back with the
                // data it describes; outside a transaction dbTrans is null.
                dbCommand.Transaction = dbTrans;
                AddLogParam(dbCommand, "@Fecha", DateTime.Now.ToString());
                AddLogParam(dbCommand, "@Usuario", lg.Usuario.ToString());
                AddLogParam(dbCommand, "@Accion", Accion);
                AddLogParam(dbCommand, "@Tabla", table);
                AddLogParam(dbCommand, "@Campos", Campos);
                AddLogParam(dbCommand, "@Seccion", lg.Seccion);
                AddLogParam(dbCommand, "@Time", lg.Time.ToString());
                if(lg.Maquina != null && lg.Maquina != string.Empty)
                    AddLogParam(dbCommand, "@Maquina", lg.Maquina);
                if (dbTrans != null)
                    AddLogParam(dbCommand, "@Trans", Trans.ToString());
                if (tbWhere != string.Empty)
                    AddLogParam(dbCommand, "@Condicion", tbWhere);
                try
                {
                    // No row is written when the connection's database has this one name.
                    if (dbConnection.Database != "Galibo")
                    {
                        dbCommand.ExecuteNonQuery();
                    }
                }
                catch(Exception ex)
                {
                    // Failures go to Exception rather than SetError, so a failed audit insert
                    // neither aborts the transaction nor throws ArgumentException.
                    this.Exception(ex.Message);
                }

            }
        }

        /// <summary>
        /// Delete variant: joins the values with spaces, leaving out the last one; for example,
        /// ["a","b",""] gives "a b ". It always targets tablaLog and has no database-name check.
        /// </summary>
        private void Logs(string table, string Accion, List<object> tbValues, string tbWhere = "")
        {
            string Campos = string.Empty;

            if (!CompruebaNivelLog(Accion))
                return;
            // Stops at Count - 1, which is why SqlDelete passes a single empty placeholder.
            for (int i = 0; i < tbValues.Count - 1; i++)
            {
                Campos = Campos + tbValues[i].ToString() + " ";
            }

            bool Trans = false;
            string cadenaInsert = string.Empty;
            if (!tablaLog.Contains("."))
            {
                tablaLog = lg.BBDD + ".dbo." + tablaLog;
            }
            cadenaInsert = "INSERT INTO " + tablaLog + " (Fecha, Usuario, Accion, Tabla, Campos, Seccion, Time";

            if (lg.Maquina != null && lg.Maquina != string.Empty)
                cadenaInsert = cadenaInsert + ", Maquina";
            if (dbTrans != null)
            {
                cadenaInsert = cadenaInsert + ", Trans";
                Trans = true;
            }
            if (tbWhere != string.Empty)
            {
                cadenaInsert = cadenaInsert + ", Condicion";
            }

            cadenaInsert = cadenaInsert + ") VALUES (@Fecha, @Usuario, @Accion, @Tabla, @Campos, @Seccion, @Time";
            if (lg.Maquina != null && lg.Maquina != string.Empty)
                cadenaInsert = cadenaInsert + ", @Maquina";
            if (dbTrans != null)
                cadenaInsert = cadenaInsert + ", @Trans";
            if (tbWhere != string.Empty)
            {
                cadenaInsert = cadenaInsert + ", @Condicion";
            }
            cadenaInsert = cadenaInsert + ")";

            SqlCommand dbCommand = new SqlCommand(cadenaInsert, dbConnection);
            dbCommand.Transaction = dbTrans;
            AddLogParam(dbCommand, "@Fecha", DateTime.Now.ToString());
            AddLogParam(dbCommand, "@Usuario", lg.Usuario.ToString());
            AddLogParam(dbCommand, "@Accion", Accion);
            AddLogParam(dbCommand, "@Tabla", table);
            AddLogParam(dbCommand, "@Campos", Campos);
            AddLogParam(dbCommand, "@Seccion", lg.Seccion);
            AddLogParam(dbCommand, "@Time", lg.Time.ToString());
            if (lg.Maquina != null && lg.Maquina != string.Empty)
                AddLogParam(dbCommand, "@Maquina", lg.Maquina);
            if (dbTrans != null)
                AddLogParam(dbCommand, "@Trans", Trans.ToString());
            if (tbWhere != string.Empty)
                AddLogParam(dbCommand, "@Condicion", tbWhere);
            try
            {
                    dbCommand.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                this.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Audit for raw SQL: classifies the statement from its own text and writes only slow
        /// statements, those with lg.Time of 500 ms or more. The tableName argument is not used.
        /// </summary>
        private void Logs(string stSql, string tableName="", List<object> tbFields=null, List<object> tbValues=null)
        {

            string Accion = string.Empty;
            // Here the full SQL text, not an action code, is what CompruebaNivelLog receives.
            if (!CompruebaNivelLog(stSql))
                return;
            // Takes the first parenthesised fragment. Group 0 is the whole match, parentheses
            // included, and is empty when nothing matches. For example, "Insert into T (A,B)
            // values (1,2)" gives "(A,B)", which the loop below appends as "(AB)".
            GroupCollection groups = Regex.Match(stSql, @"\((.+?)\)").Groups;
            List<Group> grupos = groups.Cast<Group>().ToList();

            List<object>cabecera = new List<object>();
            List<object> valores = new List<object>();

            if (tbFields != null)
                cabecera = tbFields;
            if (tbValues != null)
                valores = tbValues;

            string Campos = this.Union(cabecera, valores);

            foreach (string co in grupos[0].Value.Split(','))
            {
                Campos = Campos + co;
            }

            if (!tablaLog.Contains("."))
            {
                tablaLog = lg.BBDD + ".dbo." + tablaLog;
            }
            // When lg.BBDD is empty, the qualifying step above produces ".dbo.Logs"; the leading
            // dot is removed here, giving "dbo.Logs".
            if (tablaLog.StartsWith("."))
                tablaLog = tablaLog.Substring(1, tablaLog.Length - 1);
            
            string Tabla = string.Empty;
            // Keyword checks are case-sensitive substring tests, made in the order Insert, Update,
            // Delete; anything else counts as a select. The table is taken by word position:
            // "Insert into Clientes ..." gives the third word and "Update Clientes SET ..." the
            // second.
            if (stSql.Contains("Insert"))
            {
                Accion = "I";
                Tabla = stSql.Split(' ')[2].ToString();
            }
            else if (stSql.Contains("Update"))
            {
                Accion = "U";
                Tabla = stSql.Split(' ')[1].ToString();
            }
            else if(stSql.Contains("Delete"))
            {
                Accion = "D";
                Tabla = stSql.Split(' ')[1].ToString();
            }
            else
            {
                Accion = "S";
                Tabla = stSql.Split(' ').Length > 1 ? stSql.Split(' ')[1].ToString() : string.Empty;
            }

            string Condicion = null;
            // For selects the table is left blank and Campos carries the SQL text itself.
            if (Accion == "S")
            {
                Tabla = "";
                if (tbFields != null)
                    Campos = Campos + stSql + " " + Campos;
                else
                    Campos = stSql;

                stSql = "INSERT INTO  " + tablaLog + "  (Fecha, Usuario, Accion, Tabla, Campos, Maquina, Seccion, Time) VALUES (@Fecha, @Usuario, @Accion, @Tabla, @Campos, @Maquina, @Seccion, @Time)";
            }
            else if( stSql.ToUpper().Contains("WHERE"))
            {
                // Condicion is the uppercased text after the first WHERE; for example, "Update T
                // SET a=1 where id=3" gives " ID=3".
                string[] campos = stSql.ToUpper().Split(new string[] { "WHERE" }, StringSplitOptions.None);
                Condicion = campos[1].ToString();
                stSql = "INSERT INTO  " + tablaLog + "  (Fecha, Usuario, Accion, Tabla, Campos, Condicion, Maquina, Seccion, Time) VALUES (@Fecha, @Usuario, @Accion, @Tabla, @Campos, @Condicion, @Maquina, @Seccion, @Time)";
            }
            else
            {
                stSql = "INSERT INTO  " + tablaLog + "  (Fecha, Usuario, Accion, Tabla, Campos, Maquina, Seccion, Time) VALUES (@Fecha, @Usuario, @Accion, @Tabla, @Campos, @Maquina, @Seccion, @Time)";
            }
            SqlCommand dbCommand = new SqlCommand(stSql, dbConnection);
            dbCommand.Transaction = dbTrans;
            AddLogParam(dbCommand, "@Fecha", DateTime.Now.ToString());
            AddLogParam(dbCommand, "@Usuario", lg.Usuario.ToString());
            AddLogParam(dbCommand, "@Accion", Accion);
            AddLogParam(dbCommand, "@Tabla", Tabla);
            AddLogParam(dbCommand, "@Campos", Campos);
            AddLogParam(dbCommand, "@Maquina", lg.Maquina);
            AddLogParam(dbCommand, "@Seccion", lg.Seccion);
            AddLogParam(dbCommand, "@Time", lg.Time.ToString());
            if (Condicion != null)
                AddLogParam(dbCommand, "@Condicion", Condicion);
            try
            {
                // Only statements that took at least 500 ms are recorded, and never on the one
                // database name excluded elsewhere in this class.
                if (lg.Time >= 500 && dbConnection.Database != "Galibo")
                {
                    dbCommand.ExecuteNonQuery();
                }
            }
            catch(Exception ex)
            {
                this.Exception(ex.Message);
            }
        }

        /// <summary>
        /// A null value is stored as an empty string, and every audit value is sent as a string.
        /// </summary>
        private static void AddLogParam(SqlCommand dbCommand, string name, object value)
        {
            dbCommand.Parameters.AddWithValue(name, value == null ? string.Empty : value.ToString());
        }

        /// <summary>
        /// Bulk-loads a DataTable in four steps: runs createTableQuery, which must create "#Temp_"
        /// + tableName; copies the rows into that temp table with SqlBulkCopy; moves them into
        /// tableName with INSERT ... SELECT by column name; then drops the temp table. All steps
        /// run on the same open connection, which a local temp table needs, and join the
        /// transaction when one is open.
        /// </summary>
        public void BulkInsertDataTable(string tableName, string createTableQuery, DataTable dataTable)
        {
            try
            {
                if(Connect(true))
                {
                    // We suppose that the table doesn't already exist
                    SqlCommand dropCommand = new SqlCommand(createTableQuery, dbConnection);
                    if (this.inTransaction)
                        dropCommand.Transaction = dbTrans;
                    dropCommand.ExecuteNonQuery();

                    // We insert the data into a temporary table
                    SqlBulkCopy bulkCopy = new SqlBulkCopy(dbConnection, SqlBulkCopyOptions.Default, this.inTransaction ? dbTrans : null);
                    bulkCopy.DestinationTableName = "#Temp_" + tableName;
                    // With no explicit column mappings SqlBulkCopy matches columns by position, so
                    // the temp table's column order must follow dataTable's.
                    bulkCopy.WriteToServer(dataTable);

                    // Merging the data into the main table
                    string columnNames = string.Join(", ", dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                    // Column names are joined unbracketed, so they must be valid identifiers as
                    // written in both tables.
                    string insertQuery = $"INSERT INTO {tableName} ({columnNames}) SELECT {columnNames} FROM #Temp_" + tableName;

                    SqlCommand mergCommand = new SqlCommand(insertQuery, dbConnection);
                    if (this.inTransaction)
                        mergCommand.Transaction = dbTrans;
                    mergCommand.ExecuteNonQuery();

                    // We drop the temporary table
                    string dropTempTable = "DROP TABLE #Temp_" + tableName;
                    SqlCommand dropTempTableCommand = new SqlCommand(dropTempTable, dbConnection);
                    if (this.inTransaction)
                        dropTempTableCommand.Transaction = dbTrans;
                    dropTempTableCommand.ExecuteNonQuery();
                }
            }
            catch(Exception ex)
            {
                // Any failure becomes a NotSupportedException with the original message. SetError
                // is not called, so an open transaction is not rolled back here.
                throw new NotSupportedException("Error en la inserción masiva: " + ex.Message);
            }
        }
        #endregion
    }
}
