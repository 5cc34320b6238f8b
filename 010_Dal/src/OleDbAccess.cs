/*
 * Runs SQL text and stored procedures over OLE DB and returns scalars, DataTables, DataSets,
 * readers or affected-row counts; the base class receives a connection-string key and supplies
 * strConn, the transaction flag and the error settings. Every call goes through Connect, which
 * creates the connection on first use and reopens it when closed, and ends with CloseDbConnection,
 * which leaves it open while a transaction is running. That way one connection and one
 * OleDbTransaction serve every statement between BeginTransaction and EndTransaction or
 * AbortTransaction. Query methods call Connect(false) and refuse to run inside a transaction,
 * while action methods call Connect(true) and join dbTrans. Failures go through SetError, which
 * may roll back or rethrow; otherwise methods report failure as -1, null or false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Dal
{
    /// <summary>
    /// Clase para trabajar con base de datos Ole
    /// </summary>
    public class OleDbAccess : DbBase, IDbAccess
    {
        #region variables
        /// <summary>
        /// Conexion con base de datos
        /// </summary>
        public OleDbConnection dbConnection;
        /// <summary>
        /// Objeto que controla la transacción
        /// </summary>
        protected OleDbTransaction dbTrans;
        #endregion
        #region Inicializacion
        /// <summary>
        /// Establece la conexion con la base de datos
        /// </summary>
        public OleDbAccess()
            : base("OleDbConnectionString")
        {
            // Starting with no connection makes the first Connect build one from strConn.
            this.dbConnection = null;
            // dbTrans stays null until BeginTransaction succeeds and is attached to commands only
            // while inTransaction is set.
            this.dbTrans = null;
        }

        /// <summary>
        /// Establece la conexion con la base de datos
        /// </summary>
        /// <param name="CnnStrKey"></param>
        public OleDbAccess(string CnnStrKey)
            : base(CnnStrKey)
        {
            // Same initial state as the default constructor; only the key handed to the base class
            // differs.
            this.dbConnection = null;
            this.dbTrans = null;
        }
        #endregion
        #region DataSet Manager
        /// <summary>
        /// Permite hacer inserciones, borrados, cambios de un dataset en base al campo RowState
        /// </summary>
        /// <param name="ds">Tabla con las modificaciones</param>
        /// <param name="Tabla">Nombre de la tabla de ds a tener modificaciones</param>
        /// <param name="NumeroIds">Numero de campos clave de la tabla</param>
        /// <param name="ComprubaAccion">true=> comprueba si la accion ha modificado registros</param>
        /// <param name="InicioInsercion">Número inicial por el a empezar las PostIds</param>
        public int DataSetManager(System.Data.DataSet ds, string Tabla, int NumeroIds, bool ComprubaAccion, int InicioInsercion)
        {
            // Passes this instance along with the arguments, so the row changes are applied by
            // ExecDataSetManager with this object.
            return ExecDataSetManager(this, ds, Tabla, NumeroIds, ComprubaAccion, InicioInsercion);
        }
        #endregion
        #region manejo de la conexión
        /// <summary>
        /// Conecta con la base de datos
        /// </summary>
        /// <param name="IsTransactionSupported">Indica si se requiere soporte de transaciones.</param>
        /// <returns></returns>
        public bool Connect(bool IsTransactionSupported)
        {
            // Starts as true and becomes false only when creating or opening the connection
            // throws.
            bool connect = true;//variable que indica con connectado
            
            // Query methods pass false, so calling them between BeginTransaction and
            // EndTransaction throws here instead of running outside the open transaction.
            if (this.inTransaction && !IsTransactionSupported)
            {
                throw new Exception(NOT_TRANS);
            }
            //conectar contra la base de datos
            try
            {
                // The connection is created once and reused; CloseDb is the only place that sets
                // it back to null.
                if (this.dbConnection == null) {
                    this.dbConnection = new OleDbConnection(this.strConn);
                }
                // An already open connection, as kept during a transaction, is reused as it is and
                // not reopened.
                if (this.dbConnection.State==ConnectionState.Closed)
                {
                    this.dbConnection.Open();
                }
            }
            catch (Exception e)
            {
                // SetError may itself throw, depending on the base-class error settings; if it
                // does not, the caller sees false.
                this.SetError(e, TRY_CONNECT);
                connect = false;
            }
            return connect;
        }
        /// <summary>
        /// Cierra la conexion a la base de datos
        /// </summary>
        protected void CloseDbConnection()
        {
            // Keeping the connection open while inTransaction is set is what lets later statements
            // share dbTrans, since the transaction is bound to this connection.
            if (!(this.inTransaction))
            {
                this.dbConnection.Close();
            }
        }
        /// <summary>
        /// Cierra la conexion a la base de datos
        /// </summary>
        public void CloseDb()
        {
            //cierra la transaccion si esta abierta
            if (this.inTransaction)
            {
                // Commits rather than rolls back, so closing with an open transaction keeps the
                // changes made in it.
                this.EndTransaction();
            }
            //cierra la conexion
            if (this.dbConnection != null)
            {
                // Close followed by Dispose and the null below make the next Connect build a fresh
                // connection.
                this.dbConnection.Close();
                this.dbConnection.Dispose();
            }
            //pone la variable a null
            this.dbConnection = null;
        }
        #endregion
        #region manejo de transacciones
        /// <summary>
        /// Inicia una transaccion
        /// </summary>
        public bool BeginTransaction()
        {
            // realiza la transaccion 
            if (inTransaction)
            {
                // Nested transactions are refused: the existing transaction stays as it is and the
                // reason is left in _lastError.
                _lastError = SEC_TRANS;
                return false;
            }
            else
            {
                // Connect(true) is needed because the plain flag check in Connect would not matter
                // yet; the result is kept so a failed connection still returns false.
                bool BeginTransaction = Connect(true);
                try
                {
                    // ReadCommitted means statements in this transaction only read committed data
                    // from other sessions.
                    dbTrans = dbConnection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    // Set only after the transaction exists, so a failed BeginTransaction leaves
                    // the flag false and the finally block really closes the connection.
                    inTransaction = true;
                }
                catch (Exception e)
                {
                    SetError(e, BEG_TRANS);
                    BeginTransaction = false;
                }
                finally
                {
                    // When the transaction started, inTransaction is already true and this call
                    // leaves the connection open; it only closes after a failure.
                    CloseDbConnection();
                }
                return BeginTransaction;
            }
        }
        /// <summary>
        /// Cancela la transaccion abierta
        /// </summary>
        public bool AbortTransaction()
        {
            if (!inTransaction)
            {
                // Calling abort without an open transaction only records the reason and returns
                // false.
                _lastError = ISA_TRANS;
                return false;
            }
            else
            {
                bool AbortTransaction = true;
                // Clearing the flag before the rollback lets CloseDbConnection actually close the
                // connection, and stops SetError from calling AbortTransaction again if Rollback
                // throws.
                inTransaction = false;
                try
                {
                    // Undoes every statement run on dbTrans since BeginTransaction.
                    dbTrans.Rollback();
                }
                catch (Exception e)
                {
                    SetError(e, CNL_TRANS);
                    AbortTransaction = false;
                }
                finally
                {
                    // Runs whether Rollback succeeds or not, so the connection is always closed at
                    // the end of a transaction.
                    CloseDbConnection();
                }
                return AbortTransaction;
            }
        }
        /// <summary>
        /// Acepta los cambios en la base de datos
        /// </summary>
        public bool EndTransaction()
        {
            if (!inTransaction)
            {
                // Same guard as AbortTransaction: without an open transaction nothing is committed
                // and false is returned.
                _lastError = ISA_TRANS;
                return false;
            }
            else
            {
                bool EndTransaction = true;
                // Cleared before Commit for the same reasons as in AbortTransaction: the finally
                // block must close the connection and a failing Commit must not trigger a second
                // abort through SetError.
                inTransaction = false;
                try
                {
                    // Commits every statement run on dbTrans since BeginTransaction.
                    dbTrans.Commit();
                }
                catch (Exception e)
                {
                    SetError(e, END_TRANS);
                    EndTransaction = false;
                }
                finally
                {
                    CloseDbConnection();
                }
                return EndTransaction;
            }
        }
        #endregion
        #region Comandos de consulta

        /// <summary>
        /// Ejecuta un comando SQL
        /// </summary>
        public Object SqlSelectSV(string stSql)
        {
            // Stays null when the connection cannot be opened, when the query fails without
            // rethrowing, or when it returns no rows.
            Object Obj = null;
            if (this.Connect(false))
            {
                // No transaction is attached because Connect(false) already ruled out running
                // inside one.
                OleDbCommand orderCommand = new OleDbCommand(stSql, this.dbConnection);
                orderCommand.CommandType = CommandType.Text;
                try
                {
                    // Returns the first column of the first row; further rows and columns are
                    // ignored.
                    Obj = orderCommand.ExecuteScalar();
                }
                catch (Exception e)
                {   //excepcion al consultar
                    this.SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    //cierra la conexion
                    this.CloseDbConnection();
                }
            }
            return Obj;
        }

        /// <summary>
        /// Recupera un campo de la base de datos.
        /// </summary>
        /// <returns>DateTime con la fecha del servidor</returns>
        public System.DateTime GetDbCurrentTime()
        {
            // GETDATE is a SQL Server function, so the value comes from the database server clock,
            // not the local one.
            return (System.DateTime)SqlOneField("SELECT GETDATE()");
        }

        /// <summary>
        /// Recupera un campo de la base de datos.
        /// </summary>
        /// <returns>Object con el dato recupetado</returns>
        public object SqlOneField()
        {
            try
            {
                // Uses the SQL text accumulated in the base-class builder spSql.
                return this.SqlOneField(this.spSql.ToString());
            }
            finally
            {
                // In a finally block so the builder is emptied even when the query throws, and the
                // next statement does not start with leftover text.
                this.ClearSql();//limpia la orden sql
            }
        }

        /// <summary>
        /// Recupera un campo de la base de datos.
        /// </summary>
        /// <returns>Object con el dato recupetado</returns>
        public Object SqlOneField(string stSql, params object[] values)
        {
            // Values are bound in order to the ? marks of stSql, as in SqlSelectDT.
            DataTable Temporal = this.SqlSelectDT(stSql, values);
            // A query that returns several rows is an error here rather than silently taking the
            // first one.
            if (Temporal.Rows.Count > 1)
            {
                throw (new System.Exception("more rows return"));
            }
            else if (Temporal.Rows.Count == 1)
            {
                // The first column of the only row; with zero rows null is returned below, so null
                // means no row and DBNull means a row holding NULL.
                return Temporal.Rows[0][0];
            }
            return null;
        }

        /// <summary>
        /// Comprueba si existe una tabla por su nombre.
        /// </summary>
        /// <returns>Bool, true si existe la tabla.</returns>
        public bool ExistTable(string Table)
        {
            // sysobjects with type 'U' lists user tables on SQL Server; doubling each single quote
            // keeps the name inside the string literal, so O'Brien is sent as 'O''Brien'.
            return this.SqlOneField(string.Format("select id from sysobjects where type = 'U' and name = '{0}'", Table?.Replace("'", "''"))) != null;
        }

        /// <summary>
        /// Comprueba si existe un campo en la tabla indicada.
        /// </summary>
        /// <returns>Bool, true si exite el campo.</returns>
        public bool ExistField(string Table, string FieldName)
        {
            // COL_LENGTH returns NULL when either the table or the column does not exist; that
            // arrives as DBNull and gives false, any length gives true.
            return !(this.SqlOneField(string.Format("select COL_LENGTH('{0}','{1}')", Table?.Replace("'", "''"), FieldName?.Replace("'", "''"))) == System.DBNull.Value);
        }

        /// <summary>
        /// Ejecuta una consulta SQL y recupera un DataTable
        /// </summary>
        public DataTable SqlSelectDT()
        {
            try
            {
                // Consumes the accumulated spSql text, which is cleared in the finally block even
                // on failure.
                return this.SqlSelectDT(this.spSql.ToString());
            }
            finally
            {
                this.ClearSql();//limpia la orden sql
            }
        }
        /// <summary>
        /// Ejecuta un comando SQL y recupera un datatble.
        /// </summary>
        public DataTable SqlSelectDT(string stSql, params object[] values)
        {
            // Null only when the connection could not be opened; after a failed Fill that does not
            // rethrow, the empty table created below is returned.
            DataTable dtUsTbl = null;
            if (this.Connect(false))
            {
                // Selects run without a transaction because Connect(false) refuses to run inside
                // one.
                OleDbCommand orderCommand = new OleDbCommand(stSql, this.dbConnection);
                orderCommand.CommandType = CommandType.Text;
                // OLE DB binds parameters by position to the ? marks, so the names P0, P1 only
                // have to be distinct; null is sent as DBNull.Value so the database receives SQL
                // NULL. For example SqlSelectDT("select * from T where a=? and b=?", 5, null)
                // binds 5 to the first mark and NULL to the second.
                for (int i = 0; values != null && i < values.Length; i++)
                { orderCommand.Parameters.AddWithValue("P" + i, values[i] ?? DBNull.Value); }

                // The adapter opens and closes the connection by itself only when it is closed;
                // here it is already open, and CloseDbConnection closes it in the finally block.
                OleDbDataAdapter daUsTbl = new OleDbDataAdapter();
                daUsTbl.SelectCommand = orderCommand;
                try
                {
                    dtUsTbl = new DataTable();
                    daUsTbl.Fill(dtUsTbl);
                }
                catch (Exception e)
                {//excepcion al consultar
                    this.SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    //cierra la conexion
                    this.CloseDbConnection();
                }
            }
            return dtUsTbl;
        }
        /// <summary>
        /// Realiza un SELECT de la base de datos,
        /// intercambia filas por columnas del registro recuperado.
        /// </summary>
        /// <returns>Datatable con una sola fila, cada columna del datatble
        /// recuperado corrsponderá a un campo del registro consultado.</returns>
        public DataTable SqlSelectPDT(string stSql)
        {
            // Null when the connection cannot be opened.
            DataTable dtPDT = null;
            if (this.Connect(false))
            {
                DataTable Rows = new DataTable();
                OleDbCommand orderCommand = new OleDbCommand(stSql, this.dbConnection);
                orderCommand.CommandType = CommandType.Text;
                OleDbDataAdapter DataAdapter = new OleDbDataAdapter();
                DataAdapter.SelectCommand = orderCommand;
                try
                {
                    // Loads the full result first, then the loops below build a swapped copy of
                    // it.
                    DataAdapter.Fill(Rows);
                    dtPDT = new DataTable();
                }
                catch (Exception e)
                {//excepcion al consultar
                    this.SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    //cierra la conexion
                    this.CloseDbConnection();
                }
                // One column per source row, named col_0, col_1 and so on.
                for (int i = 0; i < Rows.Rows.Count; i++)
                {
                    dtPDT.Columns.Add("col_" + i, typeof(object));
                }
                // One output row per source column: with 2 source rows and 3 source columns the
                // result has 3 rows and the columns col_0 and col_1, and row j holds the value of
                // column j from each source row.
                for (int j = 0; j < Rows.Columns.Count; j++)
                {
                    DataRow Row = dtPDT.NewRow();
                    for (int k = 0; k < Rows.Rows.Count; k++)
                    {
                        Row[k] = Rows.Rows[k][j];
                    }
                    dtPDT.Rows.Add(Row);
                }
            }
            return dtPDT;
        }
        /// <summary>
        /// Ejecuta una consulta SQL y recupera un DataSet
        /// </summary>
        public DataSet SqlSelectDS()
        {
            try
            {
                // Consumes the accumulated spSql text, cleared in the finally block even on
                // failure.
                return this.SqlSelectDS(this.spSql.ToString());
            }
            finally
            {
                this.ClearSql();//limpia la orden sql
            }
        }
        /// <summary>
        /// Ejecuta un comando SQL, recupera un DataSet
        /// </summary>
        public DataSet SqlSelectDS(string stSql, params object[] values)
        {
            // Null only when the connection cannot be opened; after a failed Fill that does not
            // rethrow, the empty DataSet is returned.
            DataSet dsUsTbl = null;

            if (this.Connect(false))
            {
                OleDbCommand orderCommand = new OleDbCommand(stSql, this.dbConnection);
                orderCommand.CommandType = CommandType.Text;
                // Same positional binding and null handling as in SqlSelectDT.
                for (int i = 0; values != null && i < values.Length; i++)
                { orderCommand.Parameters.AddWithValue("P" + i, values[i] ?? DBNull.Value); }

                OleDbDataAdapter daUsTbl = new OleDbDataAdapter();
                daUsTbl.SelectCommand = orderCommand;

                try
                {
                    dsUsTbl = new DataSet();
                    // Each result set of the batch becomes its own DataTable, named Table, Table1
                    // and so on by the adapter.
                    daUsTbl.Fill(dsUsTbl);
                }
                catch (Exception e)
                {//excepcion al consultar
                    this.SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    //cierra la conexion
                    this.CloseDbConnection();
                }
            }
            return dsUsTbl;
        }

        /// <summary>
        /// Ejecuta varios comandos SQL los separa para poder hacer acceder a las tablas.
        /// </summary>
        public bool SqlSelectTDS(string stSql, string stTables, DataSet typeDS)
        {

            // Also the result: it turns false when any of the queries fails, while the remaining
            // queries are still run.
            bool connect = this.Connect(false);
            if (connect)
            {
                OleDbCommand orderCommand = new OleDbCommand(stSql, this.dbConnection);
                OleDbDataAdapter daUsTbl = new OleDbDataAdapter();

                // stSql and stTables are parallel lists separated by '|': the i-th query fills the
                // table named by the i-th entry, so "select * from A|select * from B" with "TA|TB"
                // fills TA and TB of typeDS.
                string[] Padre = stSql.Split('|');
                string[] Tablas = stTables.Split('|');
                for (int i = 0; i < Padre.Length; i++)
                {
                    orderCommand = new OleDbCommand(Padre[i], this.dbConnection);
                    orderCommand.CommandType = CommandType.Text;
                    daUsTbl = new System.Data.OleDb.OleDbDataAdapter();

                    try
                    {
                        daUsTbl.SelectCommand = orderCommand;
                        // Fill into an existing typed DataSet loads rows into the named table and
                        // can add columns it lacks.
                        daUsTbl.Fill(typeDS, Tablas[i]);
                    }
                    catch (Exception e)
                    {//excepcion al consultar
                        connect = connect && false;
                        this.SetError(e, TRY_ACCESS + stSql);
                    }
                }
                //cierra la conexion
                this.CloseDbConnection();
            }
            return connect;
        }
        /// <summary>
        /// Ejecuta un comando SQL, recupera un OleDbDataReader
        /// </summary>
        public OleDbDataReader SqlSelectDR(string stSql)
        {
            System.Data.OleDb.OleDbDataReader dtrUsTbl = null;
            if (this.Connect(false))
            {
                System.Data.OleDb.OleDbCommand orderCommand = new System.Data.OleDb.OleDbCommand(stSql, this.dbConnection);

                try
                {
                    // The reader is returned open; CommandBehavior.CloseConnection closes the
                    // connection when the caller closes the reader, so the caller must close it.
                    dtrUsTbl = orderCommand.ExecuteReader(CommandBehavior.CloseConnection);
                }
                catch (Exception e)
                {//excepcion al consultar
                    this.SetError(e, TRY_ACCESS + stSql);
                    // Only on failure is the connection closed here, because no reader exists to
                    // close it.
                    this.CloseDbConnection();
                }
            }
            return dtrUsTbl;
        }
        #endregion
        #region comandos de acción
        /// <summary>
        /// Comando SQL selerct que recueperael dataset en forma Xml.
        /// </summary>
        public string SqlSelectXml(string stSql)
        {
            // The XML holds the data of every table filled by SqlSelectDS.
            return this.SqlSelectDS(stSql).GetXml();
        }
        /// <summary>
        /// Actualiza una tabla en base a los campos recogidos con
        /// AddParam
        /// </summary>
        /// <param name="tbName">Nombre de la tabla a actualizar.</param>
        public int SqlUpdate(string tbName)
        {
            // An empty filter means no WHERE clause, so every row of the table is updated.
            return this.SqlUpdate(tbName, string.Empty);
        }
        /// <summary>
        /// Actualiza una tabla en base a los campos recogidos con
        /// AddParam
        /// </summary>
        /// <param name="tbName">Nombre de la tabla a actualizar.</param>
        /// <param name="tbWhere">Filtro WHERE (Sin añadir WHERE), ej: campo='valor'.</param>
        public int SqlUpdate(string tbName, string tbWhere)
        {
            int Filas = -1;
            try
            {
                // Uses the field names and values collected in the base-class lists, in the same
                // order.
                Filas = this.SqlUpdate(tbName, this.spParamNamesComun, this.spParamValuesComun, tbWhere);
            }
            finally
            {
                // The lists are replaced in the finally block so a failed update does not leave
                // its values for the next statement.
                this.spParamNamesComun = new List<string>();
                this.spParamValuesComun = new List<object>();
            }
            return Filas;


        }
        /// <summary>
        /// Actualiza una tabla
        /// </summary>
        /// <param name="tbName">Nombre de la tabla a actualizar</param>
        /// <param name="tbFields">Campos a actualizar, en forma de List<string></param>
        /// <param name="tbValues">Nuevos valores de los campos a actualizar, en forma de List<object></param>
        /// <param name="tbWhere">Filtro a aplicar al UPDATE</param>
        public int SqlUpdate(string tbName, List<string> tbFields, List<object> tbValues, string tbWhere)
        {
            // -1 means the update was not run or failed; otherwise the number of rows the database
            // reports as changed.
            int Filas = -1;
            // Connect(true) lets updates run inside an open transaction.
            if (this.Connect(true))
            {
                // Field names are bracketed and each gets a ? mark; for fields a and b the text is
                // UPDATE T SET [a]=?,[b]=? , followed by the filter. tbFields and tbValues must
                // have the same length and order, because values bind by position.
                string SQL = "UPDATE " + tbName + " SET [" + this.ListToString(tbFields, "]=?,[") + "]=? ";
                // tbWhere is appended as raw SQL text, so any value inside it must already be
                // written as SQL.
                if (tbWhere != string.Empty)
                {
                    SQL += " WHERE " + tbWhere;
                }
                OleDbCommand orderCommand = new OleDbCommand(SQL, this.dbConnection);
                orderCommand.CommandType = CommandType.Text;
                //establece los plarametros
                int tmax = tbValues.Count;
                // Only the SET marks receive parameters, so tbWhere must not contain ? marks of
                // its own.
                for (int i = 0; i < tmax; i++)
                {
                    // An empty string is stored as SQL NULL; every other value, including
                    // whitespace, is sent as it is.
                    if (tbValues[i] as string == "")
                    {
                        orderCommand.Parameters.AddWithValue("P" + i, DBNull.Value);
                    }
                    else
                    {
                        orderCommand.Parameters.AddWithValue("P" + i, tbValues[i]);
                    }
                }
                try
                {
                    // Commands on a connection that holds a transaction must be enlisted in it,
                    // otherwise OLE DB rejects them.
                    if (this.inTransaction)
                    {
                        orderCommand.Transaction = this.dbTrans;
                    }
                    Filas = orderCommand.ExecuteNonQuery();
                }
                catch (Exception e)
                {//excepcion al Ejecutar la consulta
                    this.SetError(e, TRY_ACCESS + SQL);
                }
                finally
                {
                    //cierra la conexion
                    this.CloseDbConnection();
                }
            }
            return Filas;
        }
        /// <summary>
        /// Realiza un actualizacion y si esta no actualiza nada, en este caso creará dicho registro.
        /// </summary>
        public int SqlUpdateInsert(string tbName, string tbWhere)
        {
            // After the call, ClearParam empties the collected names and values.
            int Filas = this.SqlUpdateInsert(tbName, this.spParamNamesComun, this.spParamValuesComun, tbWhere);
            this.ClearParam();
            return Filas;
        }
        /// <summary>
        /// Realiza un actualizacion y si esta no actualiza nada, en este caso creará dicho registro.
        /// </summary>
        public int SqlUpdateInsert(string tbName, List<string> tbFields, List<object> tbValues, string tbWhere)
        {
            // Updating first and inserting only when no row matched gives a single-row upsert for
            // the filter.
            int Filas = this.SqlUpdate(tbName, tbFields, tbValues, tbWhere);
            // Only zero starts the insert; -1 from a failed update is returned as it is, so no
            // insert follows a failure.
            if (Filas == 0)
            {
                return this.SqlInsert(tbName, tbFields, tbValues);
            }
            else
            {
                return Filas;
            }
        }
        /// <summary>
        /// Borrado de registros de una tabla
        /// </summary>
        /// <param name="tbName">Nombre de la tabla</param>
        public int SqlDelete(string tbName)
        {
            // An empty filter means no WHERE clause, so every row of the table is deleted.
            return this.SqlDelete(tbName, string.Empty);
        }
        /// <summary>
        /// Borrado de registros de una tabla
        /// </summary>
        /// <param name="tbName">Nombre de la tabla</param>
        /// <param name="tbWhere">Campo WHERE del SQL</param>
        public int SqlDelete(string tbName, string tbWhere)
        {
            int Filas = -1;
            // Connect(true) lets deletes run inside an open transaction.
            if (this.Connect(true))
            {
                // tbWhere is appended as raw SQL text; this command takes no parameters.
                string SQL = "DELETE FROM " + tbName;
                if (tbWhere != string.Empty)
                {
                    SQL += " WHERE " + tbWhere;
                }
                OleDbCommand orderCommand = new OleDbCommand(SQL, this.dbConnection);
                orderCommand.CommandType = CommandType.Text;
                try
                {
                    // Enlists the command in the open transaction so a later AbortTransaction also
                    // undoes the delete.
                    if (this.inTransaction)
                    {
                        orderCommand.Transaction = this.dbTrans;
                    }
                    Filas = orderCommand.ExecuteNonQuery();
                }
                catch (Exception e)
                {//excepcion al Ejecutar la consulta
                    this.SetError(e, TRY_ACCESS + SQL);
                }
                finally
                {
                    //cierra la conexion
                    this.CloseDbConnection();
                }
            }
            return Filas;
        }
        /// <summary>
        /// Ejecuta una instruccion no Query.
        /// </summary>
        /// <returns>Número de filas afectadas.</returns>
        public int SqlExecNonQuery()
        {
            try
            {
                // Consumes the accumulated spSql text, cleared in the finally block even on
                // failure.
                return this.SqlExecNonQuery(this.spSql.ToString());
            }
            finally
            {
                this.ClearSql();//limpia la orden sql
            }
        }
        /// <summary>
        /// Ejecuta una instruccion no Query.
        /// </summary>
        public int SqlExecNonQuery(string stSql, params object[] valores)
        {

            // -1 when not run or failed; otherwise the rows affected, which for statements that
            // report no count can also be -1.
            int Filas = -1;
            if (this.Connect(true))
            {
                // Unlike the select methods this runs inside an open transaction, joined below.
                OleDbCommand orderCommand = new OleDbCommand(stSql, this.dbConnection);
                orderCommand.CommandType = CommandType.Text;
                // Same positional binding and null-to-DBNull handling as in SqlSelectDT.
                for (int i = 0; valores != null && i < valores.Length; i++)
                { orderCommand.Parameters.AddWithValue("P" + i, valores[i] ?? DBNull.Value); }

                try
                {
                    if (this.inTransaction)
                    {
                        orderCommand.Transaction = this.dbTrans;
                    }
                    Filas = orderCommand.ExecuteNonQuery();
                }
                catch (Exception e)
                {//excepcion al consultar
                    this.SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    //cierra la conexion
                    this.CloseDbConnection();
                }
            }
            return Filas;
        }
        /// <summary>
        /// Inserta un registro en una tabla de la base de datos
        /// </summary>
        /// <param name="tbName">Tabla a insertar</param>
        public int SqlInsert(string tbName)
        {
            int Filas = -1;
            try
            {
                // Uses the collected names and values; ClearParam in the finally block empties
                // them even on failure.
                Filas = this.SqlInsert(tbName, this.spParamNamesComun, this.spParamValuesComun);
            }
            finally
            {
                this.ClearParam();
            }
            return Filas;
        }
        /// <summary>
        /// Inserta un registro en una tabla de la base de datos
        /// </summary>
        /// <param name="tbName">Tabla a insertar</param>
        /// <param name="ReturnIdentity">true:retorna la PK autonumérica</param>
        public int SqlInsert(string tbName, bool ReturnIdentity)
        {
            int Filas = -1;
            try
            {
                // With ReturnIdentity true, the result is the new autonumeric key instead of the
                // row count.
                Filas = this.SqlInsert(tbName, this.spParamNamesComun, this.spParamValuesComun, ReturnIdentity);
            }
            finally
            {
                this.ClearParam();//limpia los parámetros
            }
            return Filas;
        }
        /// <summary>
        /// Inserta un registro en una tabla de la base de datos
        /// </summary>
        /// <param name="tbName">Tabla a insertar</param>
        /// <param name="tbFields">Llista con el nombre de los campos a insertar</param>
        /// <param name="tbValues">Llista con el valor de los campos a insertar</param>
        public int SqlInsert(string tbName, List<string> tbFields, List<object> tbValues)
        {
            return this.SqlInsert(tbName, tbFields, tbValues, false);
        }
        /// <summary>
        /// Inserta un registro en una tabla de la base de datos
        /// </summary>
        /// <param name="tbName">Tabla a insertar</param>
        /// <param name="tbFields">Llista con el nombre de los campos a insertar</param>
        /// <param name="tbValues">Llista con el valor de los campos a insertar</param>
        /// <param name="ReturnIdentity">true:retorna la PK autonumérica</param>
        public int SqlInsert(string tbName, List<string> tbFields, List<object> tbValues, bool ReturnIdentity)
        {
            // -1 when not run or failed; otherwise the row count, or the new identity when
            // requested.
            int Filas = -1;
            if (this.Connect(true))
            {
                // The number of ? marks follows the number of values, not the number of field
                // names, so both lists must match.
                int vLen = tbValues.Count;
                string SQL = "INSERT INTO " + tbName + "(" + this.ListToString(tbFields) + ") VALUES(";
                string vSigno = "";
                // Writes one "?," for all but the last value and closes with "?)": three values
                // give VALUES(?,?,?).
                for (int i = 0; i < vLen - 1; i++) { vSigno += "?,"; }
                SQL += vSigno + "?)";
                OleDbCommand orderCommand = new OleDbCommand(SQL, this.dbConnection);
                orderCommand.CommandType = System.Data.CommandType.Text;
                //Establecemos los parámetros
                for (int i = 0; i < vLen; i++)
                { orderCommand.Parameters.AddWithValue("P" + i, tbValues[i]); }
                try
                {
                    if (this.inTransaction)
                    {
                        orderCommand.Transaction = this.dbTrans;
                    }
                    // Values here are bound as they are; unlike SqlUpdate, empty strings are not
                    // turned into NULL.
                    Filas = orderCommand.ExecuteNonQuery();
                    if (ReturnIdentity)
                    {
                        // Runs on the same connection and transaction as the insert, so @@IDENTITY
                        // reads the identity generated in this session.
                        OleDbCommand identityCommand = new OleDbCommand("SELECT @@IDENTITY", this.dbConnection);
                        identityCommand.Transaction = orderCommand.Transaction;
                        object identity = identityCommand.ExecuteScalar();
                        // When the table has no identity column the result is DBNull and the row
                        // count is kept.
                        if (identity != null && identity != DBNull.Value)
                        {
                            // Convert.ToInt32 is used because @@IDENTITY arrives as a decimal, not
                            // an int.
                            Filas = Convert.ToInt32(identity);
                        }
                    }
                }
                catch (Exception e)
                {//excepcion al Ejecutar la consulta
                    this.SetError(e, TRY_ACCESS + SQL);
                }
                finally
                {
                    //cierra la conexion
                    this.CloseDbConnection();
                }
            }
            return Filas;
        }
        #endregion
        #region Stored Procedure
        /// <summary>
        /// Ejecuta un Stored Procedure
        /// </summary>		
        /// <param name="spName">Nombre del Stored Procedure a ejecutar</param>
        public int ExecuteSP(string spName)
        {
            int oReturn = -1;
            try
            {
                // Values are turned into text with the invariant culture, so 1.5 is sent as "1.5"
                // whatever the current culture; nulls stay null. The collected names are not used,
                // as parameters bind by position.
                oReturn = this.ExecuteSP(spName, this.spParamValuesComun.ConvertAll(v => v == null ? null : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
            }
            finally
            {
                // Both lists are replaced in the finally block so the next call starts empty even
                // after a failure.
                this.spParamNamesComun = new List<string>();
                this.spParamValuesComun = new List<object>();
            }
            return oReturn;
        }

        /// <summary>
        /// Ejecuta un Stored Procedure
        /// </summary>		
        /// <param name="spName">Nombre del Stored Procedure a ejecutar</param>
        /// <param name="spParamValues">List<object> que contiene los Valores de los parámetros de entrada, salida que recibirá el SP</param>
        public int ExecuteSP(string spName, List<string> spParamValues)
        {
            int oReturn = -1;
            // Connect(true) lets stored procedures run inside an open transaction.
            if (this.Connect(true))
            {
                OleDbCommand Comando = new OleDbCommand(spName, this.dbConnection);
                Comando.CommandType = CommandType.StoredProcedure;
                int valLen = spParamValues.Count;

                // The return value is added before the inputs because OLE DB binds procedure
                // parameters by position and the return value comes first.
                Comando.Parameters.Add("RETURN_VALUE", OleDbType.Integer);
                Comando.Parameters["RETURN_VALUE"].Direction = ParameterDirection.ReturnValue;

                if (this.inTransaction)
                {
                    Comando.Transaction = this.dbTrans;
                }
                //Establecemos los parámetros
                for (int i = 0; i < valLen; i++)
                { Comando.Parameters.AddWithValue("P" + i, spParamValues[i]); }

                //Ejecutamos el SP
                try
                {
                    Comando.ExecuteNonQuery();
                    // The procedure's RETURN value is read after execution; -1 stays in oReturn if
                    // execution fails.
                    oReturn = (int)Comando.Parameters["RETURN_VALUE"].Value;
                }
                catch (Exception e)
                {//excepcion al Ejecutar la consulta
                    this.SetError(e, TRY_ACCESS + spParamValues);
                }
                finally
                {
                    //cierra la conexion
                    this.CloseDbConnection();
                }
            }
            return oReturn;
        }

        /// <summary>
        /// Ejecuta un Stored Procedure y retorna un DataSet
        /// </summary>		
        /// <param name="spName">Nombre del Stored Procedure a ejecutar</param>
        public System.Data.DataSet SqlSProcedureDS(string spName)
        {
            System.Data.DataSet dReturn = null;
            try
            {
                // Same invariant-culture conversion of the collected values as in ExecuteSP.
                dReturn = this.SqlSProcedureDS(spName, this.spParamValuesComun.ConvertAll(v => v == null ? null : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
            }
            finally
            {
                // Both lists are replaced in the finally block so the next call starts empty even
                // after a failure.
                this.spParamNamesComun = new List<string>();
                this.spParamValuesComun = new List<object>();
            }
            return dReturn;
        }

        /// <summary>
        /// Ejecuta un Stored Procedure y retorna un DataSet
        /// </summary>		
        /// <param name="spName">Nombre del Stored Procedure a ejecutar</param>
        /// <param name="spParams">List como los Valores de los parámetros de entrada, salida que recibirá el SP</param>

        public System.Data.DataSet SqlSProcedureDS(string spName, List<string> spParams)
        {
            System.Data.DataSet dReturn = null;
            // Connect(false) means this cannot be called while a transaction is open.
            if (this.Connect(false))
            {
                OleDbCommand Comando = new OleDbCommand(spName, this.dbConnection);
                // No return-value parameter is added, so the inputs bind from the first parameter
                // of the procedure.
                Comando.CommandType = System.Data.CommandType.StoredProcedure;
                OleDbDataAdapter daReturn = new OleDbDataAdapter();
                int tmax = spParams.Count;
                //Establecemos los parámetros
                for (int i = 0; i < tmax; i++)
                { Comando.Parameters.AddWithValue("P" + i, spParams[i]); }

                //Ejecutamos el SP

                try
                {
                    daReturn.SelectCommand = Comando;
                    dReturn = new DataSet();
                    // Each result set the procedure returns becomes its own table in the DataSet.
                    daReturn.Fill(dReturn);
                }
                catch (Exception e)
                {//excepcion al Ejecutar la consulta
                    this.SetError(e, TRY_ACCESS + spParams);
                }
                finally
                {
                    //cierra la conexion
                    this.CloseDbConnection();
                }
            }
            return dReturn;
        }
        /// <summary>
        /// Ejecuta un Stored Procedure y retorna un DataTable
        /// </summary>
        /// <param name="spName">Nombre del Stored Procedure a ejecutar</param>
        public System.Data.DataTable SqlSProcedureDT(string spName)
        {
            System.Data.DataTable dReturn = null;
            try
            {
                // Same invariant-culture conversion of the collected values as in ExecuteSP.
                dReturn = this.SqlSProcedureDT(spName, this.spParamValuesComun.ConvertAll(v => v == null ? null : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
            }
            finally
            {
                // Both lists are replaced in the finally block so the next call starts empty even
                // after a failure.
                this.spParamNamesComun = new List<string>();
                this.spParamValuesComun = new List<object>();
            }
            return dReturn;
        }
        /// <summary>
        /// Ejecuta un Stored Procedure y retorna un DataTable
        /// </summary>
        /// <param name="spName">Nombre del Stored Procedure a ejecutar</param>
        /// <param name="spParams">List como los Valores de los parámetros 
        /// de entrada, salida que recibirá el SP</param>
        public System.Data.DataTable SqlSProcedureDT(string spName, List<string> spParams)
        {
            System.Data.DataTable dReturn = null;
            // Connect(false) means this cannot be called while a transaction is open.
            if (this.Connect(false))
            {
                OleDbCommand Comando = new OleDbCommand(spName, this.dbConnection);
                Comando.CommandType = System.Data.CommandType.StoredProcedure;
                OleDbDataAdapter daReturn = new OleDbDataAdapter();
                int tmax = spParams.Count;
                //Establecemos los parámetros
                for (int i = 0; i < tmax; i++)
                { Comando.Parameters.AddWithValue("P" + i, spParams[i]); }

                //Ejecutamos el SP

                try
                {
                    daReturn.SelectCommand = Comando;
                    dReturn = new DataTable();
                    // Filling a single DataTable keeps only the first result set the procedure
                    // returns.
                    daReturn.Fill(dReturn);
                }
                catch (Exception e)
                {//excepcion al Ejecutar la consulta
                    this.SetError(e, TRY_ACCESS + spParams);
                }
                finally
                {
                    //cierra la conexion
                    this.CloseDbConnection();
                }
            }
            return dReturn;
        }
        #endregion
        #region errors
        /// <summary>
        /// Metodo que es llamado despues de una excepcion try-catch para,
        /// cancelar la transaccion si esta abierta, registrar el error, reenviar.
        /// </summary>
        protected void SetError(Exception e, string txt)
        {
            // The exception message and the context text, usually the failed SQL, are kept
            // together in _lastError.
            this._lastError = e.Message + "\n" + txt;
            // An error inside a transaction rolls back every change made since BeginTransaction,
            // not just the failed statement, and closes the connection.
            if (this.inTransaction)
            {
                this.AbortTransaction(); //cancela los posbibles cambios en la base de datos.
            }
            // Logging and rethrowing each depend on a separate base-class switch.
            if (_logError) { this.WriteLogError(10); }//registra el error
            if (_ExceptionError)
            {
                // When rethrowing is enabled the original exception is replaced by an
                // ArgumentException carrying only the message text; otherwise the caller continues
                // and returns its failure value.
                throw new ArgumentException(this._lastError);//reenvuiar al exception
            }
        }
        #endregion
    }
}
