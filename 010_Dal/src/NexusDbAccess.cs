/*
 * Runs SQL against a database through a PasarelaNovaUtil gateway and exposes it through the
 * IDbAccess query, update, insert and delete calls. Every data method first calls Connect, which
 * creates the gateway on first use and opens it. The gateway then stays open across calls until
 * CloseDb releases it. Statements are built as plain strings, either from the arguments or from
 * the buffers inherited from DbBase: spSql feeds the parameterless overloads, and
 * spParamNamesComun/spParamValuesComun feed the overloads that take only a table name. Failures go
 * through SetError, so depending on the base-class flags a caller either gets an ArgumentException
 * or a failure value (-1, null or false) with the message kept in _lastError.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dal
{
    public class NexusDbAccess : DbBase, IDbAccess, IDisposable
    {

        /// <summary>
        /// Gateway that actually runs the SQL. It is null until the first Connect and set back to
        /// null by CloseDb, so every data method depends on Connect having filled it.
        /// </summary>
        PasarelaNovaUtil mPasarelaNovaUtil;

        /// <summary>
        /// Connection name passed to Conectar3 when the gateway is opened; the empty default makes
        /// Connect call Conectar instead.
        /// </summary>
        string nombreConexion = "";
        /// <summary>
        /// No connection is opened by any constructor; the gateway is created lazily by the first
        /// Connect.
        /// </summary>
        public NexusDbAccess()
            : base("*")
        {
            mPasarelaNovaUtil = null;
        }

        public NexusDbAccess(string CnnStrKey)
            : base(CnnStrKey)
        {
            mPasarelaNovaUtil = null;
        }

        public NexusDbAccess(string CnnStrKey, string Catalog)
            : base(CnnStrKey, Catalog)
        {
            mPasarelaNovaUtil = null;
        }

        /// <summary>
        /// True as soon as the gateway object exists, which is from the first Connect until
        /// CloseDb, even if the gateway's own Conectado flag is false.
        /// </summary>
        public bool Conectado { get { return mPasarelaNovaUtil != null; } }



        /// <summary>
        /// Delegates to the base ExecDataSetManager, passing this instance as the access object.
        /// </summary>
        public int DataSetManager(DataSet ds, String Tabla, int NumeroIds, bool ComprubaAccion, int InicioInsercion)
        {
            return ExecDataSetManager(this, ds, Tabla, NumeroIds, ComprubaAccion, InicioInsercion);
        }
        public string NombreConexion
        {
            get { return nombreConexion; }
            // The name is read only when Connect opens the gateway, so a change while the gateway
            // is connected is rejected rather than left ignored until a reopen.
            set
            {
                if (mPasarelaNovaUtil != null && mPasarelaNovaUtil.Conectado)
                    throw new Exception("No es posible especificar el nombre de la conexión mientras está la conexión abierta");
                nombreConexion = value;
            }
        }

        /// <summary>
        /// Returns true when the gateway is ready, and false when creating or opening it failed and
        /// SetError did not throw. Reads in this class pass false and writes pass true; a read
        /// while inTransaction is set throws NOT_TRANS before anything is touched.
        /// </summary>
        public bool Connect(bool IsTransactionSupported)
        {
            bool Iok = true;
            if (inTransaction && !IsTransactionSupported) throw (new Exception(NOT_TRANS));
            try
            {
                if (mPasarelaNovaUtil == null)
                    mPasarelaNovaUtil = new PasarelaNovaUtil(strConn);



                // Opening is skipped when the gateway already reports itself connected, so
                // repeated calls reuse one connection.
                if (!mPasarelaNovaUtil.Conectado)
                {
                    if (NombreConexion == "")
                        mPasarelaNovaUtil.Conectar();
                    else
                        mPasarelaNovaUtil.Conectar3(NombreConexion);
                }
            }

            catch (Exception e) { SetError(e, TRY_CONNECT); Iok = false; }
            return Iok;
        }

        protected void CloseDbConnection()
        {
        }

        public void CloseDb()
        {
            if (inTransaction) EndTransaction();

            // Disconnecting and dropping the gateway makes the next Connect build a new one and
            // read NombreConexion again.
            if (mPasarelaNovaUtil != null)
            {
                mPasarelaNovaUtil.Desconectar();
                mPasarelaNovaUtil = null;
            }
        }



        public bool BeginTransaction()
        {
            throw new Exception("No desarrollado");
        }

        public bool AbortTransaction()
        {
            throw new Exception("No desarrollado");
        }

        public bool EndTransaction()
        {
            throw new Exception("No desarrollado");
        }

        public DateTime GetDbCurrentTime()
        {
            // SqlOneField returns null when no row comes back, and this cast then throws.
            return (DateTime)SqlOneField("select CURRENT_TIMESTAMP FROM #Dummy");
        }

        public object SqlOneField()
        {
            // The finally clears the shared spSql buffer even when the query throws, so the next
            // statement starts empty.
            try { return SqlOneField(spSql.ToString()); } finally { ClearSql(); }
        }

        /// <summary>
        /// Returns the first column of the only row, returns null when there is no row, and throws
        /// when there is more than one. For example, "select count(*) from T" yields one row, and
        /// that count is returned.
        /// </summary>
        public object SqlOneField(string stSql, params object[] values)
        {
            DataTable dt = SqlSelectDT(stSql);
            if (dt.Rows.Count > 1)
                throw (new Exception("more rows return"));
            else if (dt.Rows.Count == 1)
                return dt.Rows[0][0];

            return null;

        }

        public bool ExistTable(string Table)
        {
            try
            {
                // A successful select means the table exists. A thrown error, or a null table when
                // SetError does not throw, gives false. The probe reads every row of the table.
                return SqlSelectDT("select * from " + Table) != null;
            }
            catch { return false; }

        }

        public bool ExistField(string Table, string FieldName)
        {
            try
            {
                // Same probe as ExistTable but selecting only the named column, so false covers
                // both a missing table and a missing column.
                return SqlSelectDT("select " + FieldName + " from " + Table) != null;
            }
            catch { return false; }
        }

        public DataTable SqlSelectDT()
        {
            try
            {
                return SqlSelectDT(spSql.ToString());
            }
            finally
            {
                ClearSql();
            }

        }

        /// <summary>
        /// Returns null when Connect fails, or when the query fails and SetError does not throw.
        /// With AutoTrim set, TrimData processes the table before it is returned.
        /// </summary>
        public DataTable SqlSelectDT(string stSql, params object[] values)
        {
            DataTable dt = null;

            if (Connect(false))
            {
                try
                {
                    dt = mPasarelaNovaUtil.SqlQuery(stSql);
                    if (AutoTrim)
                        TrimData(dt);
                }
                catch (Exception e)
                {
                    SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    CloseDbConnection();
                }
            }
            return dt;

        }
        public DataSet SqlSelectDS()
        {
            try { return SqlSelectDS(spSql.ToString()); }
            finally { ClearSql(); }
        }

        //Create a DataSet from a SQL string
        public DataSet SqlSelectDS(string stSql, params object[] values)
        {
            DataSet myDataset = null;

            if (Connect(false))
            {
                try
                {
                    // On success the DataSet holds exactly one table, the one from SqlSelectDT. A
                    // null table from SqlSelectDT makes Add throw, and that error is reported
                    // through SetError a second time.
                    myDataset = new DataSet();
                    myDataset.Tables.Add(SqlSelectDT(stSql));
                }
                catch (Exception e)
                {
                    SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    CloseDbConnection();
                }
            }

            return myDataset;
        }

        public string SqlSelectXml(string stSql)
        {
            DataSet ds = SqlSelectDS(stSql);
            // Serialises the one-table DataSet from SqlSelectDS as XML.
            return ds.GetXml();
        }

        public int SqlUpdateInsert(string tbName, string tbWhere)
        {
            int i = SqlUpdateInsert(tbName, spParamNamesComun, spParamValuesComun, tbWhere);
            ClearParam();
            return i;

        }

        public int SqlUpdateInsert(string tbName, List<string> tbFields, List<object> tbValues,
                                                    string tbWhere)
        {
            // Tries the update first and inserts only when it reports zero rows. For example, a
            // WHERE that matches no row gives 0, so the insert runs and its result is returned. A
            // -1 from a failed update is returned as is, with no insert.
            int i = SqlUpdate(tbName, tbFields, tbValues, tbWhere);
            if (i == 0)
                return SqlInsert(tbName, tbFields, tbValues);


            return i;
        }

        public int SqlUpdate(string tbName)
        {
            return SqlUpdate(tbName, string.Empty);
        }

        public int SqlUpdate(string tbName, string tbWhere)
        {
            int i = SqlUpdate(tbName, spParamNamesComun, spParamValuesComun, tbWhere);
            ClearParam();
            return i;
        }

        public int SqlUpdate(string tbName, List<string> tbFields, List<object> tbValues,
                                                    string tbWhere)
        {
            int recAffec = -1;
            if (Connect(true))
            {

                // Example: fields [A, B] with values [1, "x"] build "UPDATE T SET A=" +
                // AddValor(1) + ",B=" + AddValor("x") + ",", and the Substring then drops the
                // trailing comma. An empty tbWhere updates every row.
                string stSql = "UPDATE " + tbName + " SET ";
                for (int i = 0; i < tbFields.Count; i++)
                    stSql = stSql + tbFields[i] + "=" + AddValor(tbValues[i]) + ",";
                stSql = stSql.Substring(0, stSql.Length - 1);
                if (tbWhere != string.Empty) stSql = stSql + " WHERE " + tbWhere;

                try
                {
                    recAffec = mPasarelaNovaUtil.SqlNoQuery(stSql);
                }
                catch (Exception e)
                {
                    SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    CloseDbConnection();
                }
            }
            return recAffec;
        }

        public int SqlDelete(String tbName)
        {
            return SqlDelete(tbName, string.Empty);
        }

        public int SqlDelete(string tbName, string tbWhere)
        {
            int recAffec = -1;
            if (Connect(true))
            {
                string stSql = "DELETE FROM " + tbName;
                // An empty tbWhere leaves out the WHERE clause, so every row of the table is
                // deleted.
                if (tbWhere != string.Empty) stSql = stSql + " WHERE " + tbWhere;
                try
                {
                    recAffec = mPasarelaNovaUtil.SqlNoQuery(stSql);
                }
                catch (Exception e)
                {
                    SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    CloseDbConnection();
                }
            }
            return recAffec;
        }

        public int SqlExecNonQuery()
        {
            try { return SqlExecNonQuery(spSql.ToString()); }
            finally { ClearSql(); }

        }

        public int SqlExecNonQuery(string stSql, params object[] valores)
        {
            int recAffec = -1;

            if (Connect(true))
            {
                try
                {
                    recAffec = mPasarelaNovaUtil.SqlNoQuery(stSql);
                }
                catch (Exception e)
                {
                    SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    CloseDbConnection();
                }
            }
            return recAffec;

        }

        /// <summary>
        /// Sends the statement down the same non-query path as SqlExecNonQuery but discards the
        /// affected-row count.
        /// </summary>
        public void SqlPrepare(string stSql)
        {
            if (Connect(true))
            {
                try
                {
                    mPasarelaNovaUtil.SqlNoQuery(stSql);
                }
                catch (Exception e)
                {
                    SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    CloseDbConnection();
                }
            }
        }

        public int SqlInsert(string tbName)
        {
            int i = SqlInsert(tbName, spParamNamesComun, spParamValuesComun, false);
            ClearParam();
            return i;
        }

        public int SqlInsert(string tbName, bool ReturnIdentity)
        {
            int i = SqlInsert(tbName, spParamNamesComun, spParamValuesComun, ReturnIdentity);
            ClearParam();
            return i;
        }

        public int SqlInsert(string tbName, List<string> tbFields, List<object> tbValues)
        {
            return SqlInsert(tbName, tbFields, tbValues, false);
        }
        public int SqlInsert(string tbName, List<string> tbFields, List<object> tbValues,
                            bool ReturnIdentity)
        {
            int recAffec = -1;
            if (Connect(true))
            {
                int count = tbValues.Count;
                // The column list comes from the base ListToString, and each value is rendered
                // with AddValor. The last value is appended outside the loop so no trailing comma
                // is left: values [5, "a"] give "VALUES(" + AddValor(5) + "," + AddValor("a") +
                // ")".
                string stSql = "INSERT INTO " + tbName + "(" + this.ListToString(tbFields) + ") VALUES(";
                string ss = "";


                for (int i = 0; i < (count - 1); i++)
                    ss = ss + AddValor(tbValues[i]) + ",";

                stSql = stSql + ss + AddValor(tbValues[(count - 1)]) + ")";

                if (ReturnIdentity)
                {
                    throw new Exception("No soportado");
                }

                try
                {
                    recAffec = mPasarelaNovaUtil.SqlNoQuery(stSql);
                }
                catch (Exception e)
                {
                    SetError(e, TRY_ACCESS + stSql);
                }
                finally
                {
                    CloseDbConnection();
                }
            }
            return recAffec;
        }

        #region Errores

        /// <summary>
        /// Stores the exception message plus the context text in _lastError. It logs when _logError
        /// is set and throws an ArgumentException carrying that text when _ExceptionError is set.
        /// Otherwise execution continues, and the calling method returns its failure value.
        /// </summary>
        protected void SetError(Exception e, string txt)
        {
            _lastError = e.Message + "\n" + txt;
            if (inTransaction) AbortTransaction();
            if (_logError) WriteLogError(11);
            if (_ExceptionError) throw new ArgumentException(_lastError);
        }


        #endregion

        public int Max(string Table, string Field)
        {
            return Max(Table, Field, "");
        }
        /// <summary>
        /// Returns the next free value, the maximum plus one, so a maximum of 41 gives 42. On an
        /// empty table max is DBNull, whose empty string fails Convert.ToInt32, so 1 is returned. A
        /// failed query that yields a null table also ends in 1.
        /// </summary>
        public int Max(String Table, String Field, string Where)
        {
            string cad = "Select max(" + Field + ") from " + Table;
            if (Where != string.Empty) cad = cad + " Where " + Where;

            DataTable myDataTable = SqlSelectDT(cad);
            try
            {
                return Convert.ToInt32(myDataTable.Rows[0][0].ToString()) + 1;
            }
            catch
            {
                return 1;
            }
        }


    }
}
