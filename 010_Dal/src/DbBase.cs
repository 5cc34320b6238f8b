/*
 * Base class for database access, holding a connection string, accumulated SQL text and parallel
 * lists of parameter names and values, plus helpers shared by the providers built on it. Execution
 * goes through a cast of this to IDbAccess, so a subclass that is not an IDbAccess throws
 * InvalidCastException there. SQL is built with AddSql/AddParam and the Sql and Format helpers,
 * and a static cache keeps query results by connection and text. Other helpers build multi-row
 * INSERT scripts, hash rows, load XML into DataSets and write DataSet rows one at a time as
 * inserts or updates with retries. The culture, logging flags and cache are static, so they are
 * shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Security.Cryptography;
using System.Globalization;
using System.Xml;
using Microsoft.Extensions.Configuration;
using Dal.Models;

namespace Dal
{
    public class DbBase : IDisposable
    {
        protected ArrayList arrayparamOutput = new ArrayList();

        protected struct typeparamOutput
        {
            public string sname;
            public string svalue;
            public typeparamOutput(string name, string value)
            {
                sname = name;
                svalue = value;
            }
        }

        /// <summary>
        /// Static, so one handler serves all instances; the keyed constructor tries it first and
        /// falls back to the configuration file when it returns null or empty.
        /// </summary>
        public delegate string ConnectionStringHandlerMethod(string connectionName);
        public static ConnectionStringHandlerMethod ConnectionStringHandler;

        protected const string NOT_TRANS = "This method is not supported under transactions";
        protected const string SEC_TRANS = "No nested transactions are allowed";
        protected const string BEG_TRANS = "Trying to begin the transaction";
        protected const string CNL_TRANS = "Trying to do rollback transaction";
        protected const string END_TRANS = "Trying to do commit transaction";
        protected const string TRY_CONNECT = "Trying to connect to DB server\n";
        protected const string TRY_ACCESS = "Executing SQL query\n";
        protected const string ISA_TRANS = "It is not transaction active";
        /// <summary>
        /// When the target table has this column, ExecDataSetManager sets it to DateTime.Now on
        /// every row it writes.
        /// </summary>
        private const string FieldRegData = "RegData";

        /// <summary>
        /// Stays null with the parameterless constructor, so HasConnectionString is then false.
        /// </summary>
        protected string strConn = default;
        public bool inTransaction;
        protected string _lastError;
        /// <summary>
        /// Parallel lists: index i of the names matches index i of the values, and an empty name
        /// marks a positional parameter.
        /// </summary>
        protected List<string> spParamNamesComun = new List<string>();
        protected List<object> spParamValuesComun = new List<object>();
        protected StringBuilder spSql = new StringBuilder();
        private string _BBDD = "";
        private readonly IConfigurationRoot configurationRoot;
        public Logs lg = new Logs();

        /// <summary>
        /// Shared by all instances and threads and guarded by locking the dictionary itself;
        /// entries stay until ResetCacheDataTables.
        /// </summary>
        protected static Dictionary<string, DataTable> CacheDataTables = new Dictionary<string, DataTable>();
        /// <summary>
        /// Set to en-US by the first keyed constructor, so DbCultureInfo returns null until one has
        /// run.
        /// </summary>
        protected static CultureInfo _dbCultureInfo = null;
        protected static bool _logError = false;
        protected static int _logErrorAPP_ID = 1500;
        protected static string _logErrorAPP_NM = "Dal";
        protected static bool _ExceptionError = true;

        public void ResetCacheDataTables()
        {
            lock (CacheDataTables)
            {
                CacheDataTables.Clear();
            }
            GC.Collect();
        }

        /// <summary>
        /// Recreates the dictionary when it is null, and replaces it with an empty one, dropping
        /// every entry, when a probe lookup throws.
        /// </summary>
        protected void InitCacheDataTables()
        {
            if (CacheDataTables == null)
            {
                CacheDataTables = new Dictionary<string, DataTable>();
            }
            try
            {
                lock (CacheDataTables)
                {
                    CacheDataTables.ContainsKey("Prueba de ocrrupcion");
                }
            }
            catch
            {
                CacheDataTables = new Dictionary<string, DataTable>();
            }
        }

        /// <summary>
        /// The first table stored under a key wins, and later adds with the same key are ignored.
        /// The reference is kept as passed, not copied.
        /// </summary>
        public void AddCacheDataTable(string Key, DataTable dt)
        {
            InitCacheDataTables();
            lock (CacheDataTables)
            {
                if (!CacheDataTables.ContainsKey(Key))
                {
                    CacheDataTables.Add(Key, dt);
                }
            }
        }

        /// <summary>
        /// Returns the cached instance itself, so changes made by the caller show up in later
        /// lookups; returns null when the key is absent.
        /// </summary>
        public DataTable GetCacheDataTable(string Key)
        {
            InitCacheDataTables();
            lock (CacheDataTables)
            {
                if (CacheDataTables.ContainsKey(Key))
                {
                    return CacheDataTables[Key];
                }
            }
            return null;
        }

        /// <summary>
        /// The key is the connection string plus ":" plus the SQL text, so parameter values are not
        /// part of it. Queries with the same text and different parameters share one entry.
        /// </summary>
        public DataTable SqlSelectDTCache()
        {
            InitCacheDataTables();
            string strKey = strConn + ":" + Sql;
            DataTable dt = null;
            lock (CacheDataTables)
            {
                if (CacheDataTables.ContainsKey(strKey))
                {
                    try
                    {
                        dt = CacheDataTables[strKey].Copy();
                        // If copying or this select throws, including when the table has no
                        // columns, the catch falls through and the query runs again.
                        dt.Select(dt.Columns[0].ColumnName + "='0'");
                        return dt;
                    }
                    catch { }
                }
            }
            // On a miss the query runs, the original table is cached and a copy is returned, so
            // callers never hold the cached instance.
            dt = ((IDbAccess)this).SqlSelectDT();
            AddCacheDataTable(strKey, dt);
            return dt.Copy();
        }

        /// <summary>
        /// Any exception from CloseDb is swallowed, so Dispose never throws.
        /// </summary>
        public void Dispose()
        {
            try
            {
                ((IDbAccess)this).CloseDb();
            }
            catch
            {
            }
        }

        public DbBase()
        {

        }

        /// <summary>
        /// A key starting with "*" is the connection string itself: "*Server=a;Database=b" gives
        /// "Server=a;Database=b". An empty key throws ArgumentOutOfRangeException at Substring. A
        /// name absent from the configuration makes ToString throw NullReferenceException.
        /// </summary>
        public DbBase(string CnnStrKey) : this()
        {
            spParamNamesComun = new List<string>();
            spParamValuesComun = new List<object>();
            if (_dbCultureInfo == null)
            {
                _dbCultureInfo = new CultureInfo("en-US");
            }
            if (CnnStrKey.Substring(0, 1) == "*")
            {
                strConn = CnnStrKey.Substring(1);
            }
            else
            {
                if (ConnectionStringHandler != null)
                {
                    strConn = ConnectionStringHandler(CnnStrKey);
                }
                if (string.IsNullOrEmpty(strConn))
                {
                    strConn = ConfigurationManager.ConnectionStrings[CnnStrKey].ToString();
                }
            }
            inTransaction = false;
            _lastError = string.Empty;
        }

        /// <summary>
        /// An empty catalog leaves strConn unchanged, but BBDD is still set to it.
        /// </summary>
        public DbBase(string CnnStrKey, string Catalog) : this(CnnStrKey)
        {
            if (Catalog != string.Empty)
            {
                strConn = strConn + "; Initial Catalog = " + Catalog;
            }
            _BBDD = Catalog;
        }

        public string BBDD
        {
            get { return _BBDD; }
        }

        public bool nombresParametrosAutomaticos = true;

        private bool _SystemAccess = true;

        public bool SystemAccess
        {
            get { return _SystemAccess; }
            set { _SystemAccess = value; }
        }

        public bool AutoTrim { get; set; }
        /// <summary>
        /// //Hace Trim en los strings
        /// </summary>
        /// <param name="ds">Dataset al que se le quitaran los espacios desnecesario de los strings</param>
        public void TrimData(DataSet ds)
        {
            foreach (DataTable dt in ds.Tables)
            {
                TrimData(dt);
            }
        }

        /// <summary>
        /// Hace Trim en los strings
        /// </summary>
        /// <param name="dt">Datatable al que se le quitaran los espacios desnecesario de los strings</param>
        public void TrimData(DataTable dt)
        {
            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.DataType == typeof(string))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // DBNull cells become empty strings here, because DBNull.ToString returns
                        // "".
                        dr[dc] = dr[dc].ToString().Trim();
                    }
                }
            }
        }


        private bool _EliminarDesplazamientoFechas = true;
        /// <summary>
        /// Eliminar el desplazamiento horario en los campos del tipo datetime
        /// </summary>
        public bool EliminarDesplazamientoFechas
        {
            get { return _EliminarDesplazamientoFechas; }
            set { _EliminarDesplazamientoFechas = value; }
        }

        /// <summary>
        /// Quita el desplazamiento en los campos del tipo datetime
        /// </summary>
        /// <param name="ds"></param>
        public void DateTimeSinDesplazamiento(DataSet ds)
        {
            foreach (DataTable dt in ds.Tables)
            {
                DateTimeSinDesplazamiento(dt);
            }
        }


        /// <summary>
        /// Quita el desplazamiento en los campos del tipo datetime
        /// </summary>
        /// <param name="dt">Datatable </param>
        public void DateTimeSinDesplazamiento(DataTable dt)
        {
            foreach (DataColumn dc in dt.Columns)
            {
                DateTimeSinDesplazamiento(dc);
            }
        }

        /// <summary>
        /// Quita el desplazamiento en los campos del tipo datetime
        /// </summary>
        /// <param name="dc">Datacolumn</param>
        public void DateTimeSinDesplazamiento(DataColumn dc)
        {
            if (dc.DataType == typeof(DateTime))
            {
                // Unspecified means the values carry no time zone, so serializing them writes no
                // offset and readers do not shift them.
                dc.DateTimeMode = DataSetDateTime.Unspecified;
            }
        }

        /// <summary>
        /// Tiempo en segundos de excución maximo de la consulta
        /// </summary>
        protected int _sqlTimeOut = 500;
        /// <summary>
        /// Tiempo en segundos de excución maximo de la consulta
        /// </summary>
        public int sqlTimeOut
        {
            get { return _sqlTimeOut; }
            set { _sqlTimeOut = value; }
        }

        /// <summary>
        /// Returns the same value as sqlTimeOut, without a setter for subclasses.
        /// </summary>
        protected int sqlTimeOutCommand
        {
            get { return _sqlTimeOut; }
        }

        public string LastError
        {
            get { return _lastError; }
        }

        /// <summary>
        /// These properties read and write static fields, so setting one on any instance changes it
        /// for all instances.
        /// </summary>
        public bool LogError
        {
            get { return _logError; }
            set { _logError = value; }
        }
        public int LogErrorAPP_ID
        {
            get { return _logErrorAPP_ID; }
            set { _logErrorAPP_ID = value; }
        }
        public string LogErrorAPP_NM
        {
            get { return _logErrorAPP_NM; }
            set { _logErrorAPP_NM = value; }
        }
        public bool ExceptionError
        {
            get { return _ExceptionError; }
            set { _ExceptionError = value; }
        }
        public CultureInfo DbCultureInfo
        {
            get { return _dbCultureInfo; }
        }

        protected void WriteLogError(short category)
        {
        }

        /// <summary>
        /// Each value becomes a parameter: an exact KeyValuePair&lt;string, object&gt; gives a
        /// named one, and anything else is positional with an empty name. A null value throws
        /// NullReferenceException at GetType; use DBNull.Value for SQL null.
        /// </summary>
        public void AddSql(string Sql, params Object[] values)
        {
            spSql.AppendLine(Sql);
            if (values.Length == 0)
            {
                return;
            }
            foreach (var value in values)
            {
                if (value.GetType() == typeof(KeyValuePair<string, object>))
                {
                    var itm = (KeyValuePair<string, object>)value;
                    AddParam(itm.Key, itm.Value);
                }
                else
                {
                    AddParam(value);
                }
            }
        }

        /// <summary>
        /// Runs string.Format over the whole accumulated text, so literal braces in the SQL must be
        /// doubled or Format throws FormatException.
        /// </summary>
        public void FormatSql(params object[] args)
        {
            spSql = new StringBuilder(string.Format(spSql.ToString(), args));
        }
        public void FormatSqlString(params object[] args)
        {
            spSql = new StringBuilder(string.Format(spSql.ToString(), args));
        }
        public void ReplaceSql(string OldVAlue, string NewValue)
        {
            spSql = new StringBuilder(spSql.ToString().Replace(OldVAlue, NewValue));
        }

        /// <summary>
        /// The setter replaces only the text; parameters stay until ClearParam.
        /// </summary>
        public string Sql
        {
            get { return spSql.ToString(); }
            set { spSql = new StringBuilder(value); }
        }

        public void AddParam(object spParamValue)
        {
            AddParam("", spParamValue);
        }

        /// <summary>
        /// Names are not checked, so duplicates are kept and both are sent.
        /// </summary>
        public void AddParam(string spParamName, object spParamValue)
        {
            spParamNamesComun.Add(spParamName);
            spParamValuesComun.Add(spParamValue);
        }


        public bool ExistParam(string spParamName)
        {
            return spParamNamesComun.Contains(spParamName);
        }

        /// <summary>
        /// Changes only the first match. A missing name gives index -1, and the indexer then throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void ModifyParam(string spParamName, object spParamValue)
        {
            int n = spParamNamesComun.IndexOf(spParamName);
            spParamValuesComun[n] = spParamValue;
        }


        /// <summary>
        /// The names list holds the column names taken from the first scripted row; the values list
        /// holds one list per row, in order.
        /// </summary>
        private List<string> scriptParamNamesComun = new List<string>();
        private List<List<object>> scriptParamValuesComun = new List<List<object>>();

        /// <summary>
        /// The first call adopts the current names list as the script's columns. Each call stores
        /// the current values list as one row, then ClearParam swaps in new lists, so stored rows
        /// are not changed by later AddParam calls.
        /// </summary>
        public void AddScript()
        {
            if (scriptParamNamesComun.Count == 0)
            {
                scriptParamNamesComun = spParamNamesComun;
            }
            else
            {
                if (scriptParamNamesComun.Equals(spParamNamesComun))
                {
                    throw new Exception("Los nombres de los campos no coinciden");
                }
            }
            scriptParamValuesComun.Add(spParamValuesComun);
            ClearParam();
        }

        public string ListToString(List<string> LString)
        {
            return ListToString(LString, ",");
        }
        public string ListToString(List<string> LString, string Separador = ",")
        {
            return string.Join(Separador, LString);
        }

        /// <summary>
        /// For columns ID,TXT and rows (1,"a") and (2,null), it builds "INSERT INTO T (ID,TXT)",
        /// "SELECT '1','a'", " UNION ALL ", "SELECT '2',NULL". Every non-null value is quoted, with
        /// single quotes doubled. Script state is cleared after building, but an empty script
        /// returns "" without clearing anything.
        /// </summary>
        public string GetScriptInsert(string Table)
        {
            if (scriptParamValuesComun.Count == 0)
            {
                return "";
            }
            StringBuilder sqlScipt = new StringBuilder();
            /*INSERT TEST2(ID,TXT,BO)
                SELECT 0,'A',null
                UNION ALL
                SELECT 1,'b',null
                UNION ALL
                SELECT 2,'c',1
             */
            sqlScipt.AppendLine("INSERT INTO " + Table + " (" + ListToString(scriptParamNamesComun) + ")");

            string sqlSelect = "";
            int n = 0;

            foreach (List<object> DataFils in scriptParamValuesComun)
            {
                sqlSelect = "SELECT ";
                foreach (object DataCell in DataFils)
                {
                    sqlSelect += (DataCell == null || DataCell == DBNull.Value) ? "NULL," : "'" + DataCell.ToString().Replace("'", "''") + "',";
                }
                // Drops the comma left after the last value.
                sqlSelect = sqlSelect.Remove(sqlSelect.Length - 1, 1);
                sqlScipt.AppendLine(sqlSelect);
                n++;
                if (n < scriptParamValuesComun.Count)
                {
                    sqlScipt.AppendLine(" UNION ALL ");
                }
            }
            // The names list cleared here is the one adopted in AddScript; ClearParam has already
            // replaced spParamNamesComun, so current parameters are unaffected.
            ClearScript();
            return sqlScipt.ToString();
        }


        public void ClearSql()
        {
            spSql = new StringBuilder();
        }
        public void ClearScript()
        {
            scriptParamValuesComun.Clear();
            scriptParamNamesComun.Clear();
        }

        /// <summary>
        /// True once AddScript has stored a row with at least one parameter.
        /// </summary>
        public bool ScriptPending()
        {
            return scriptParamNamesComun.Count > 0;
        }

        /// <summary>
        /// New lists are created instead of calling Clear, so lists already handed to the script
        /// keep their contents.
        /// </summary>
        public void ClearParam()
        {
            spParamNamesComun = new List<string>();
            spParamValuesComun = new List<object>();
        }

        /// <summary>
        /// Columns are hashed in table order. Non-null byte arrays go in raw; every other value,
        /// DBNull included, is serialized as its trimmed string. So DBNull, "" and "  " all give
        /// the same hash.
        /// </summary>
        public string HashDataRow(DataRow dr)
        {
            List<byte[]> denc = new List<byte[]>();
            foreach (DataColumn dc in dr.Table.Columns)
            {
                if (dc.DataType != typeof(byte[]) || dr[dc] == DBNull.Value)
                {
                    denc.Add(ObjectToByteArray(dr[dc].ToString().Trim()));
                }
                else
                {
                    denc.Add((byte[])dr[dc]);
                }
            }
            return GetMD5(denc);
        }

        /// <summary>
        /// The arrays are fed in order with nothing between them, so for raw bytes ["ab","c"] and
        /// ["a","bc"] give the same hash. An empty list gives the hash of no input. The result is
        /// always 32 lowercase hex characters.
        /// </summary>
        public string GetMD5(List<byte[]> Valor)
        {
            MD5 md5 = MD5.Create();
            byte[] hashBytes = null;
            StringBuilder resultHash = new StringBuilder();
            foreach (byte[] b in Valor)
            {
                md5.TransformBlock(b, 0, b.Length, b, 0);
            }

            md5.TransformFinalBlock(new byte[0], 0, 0);

            hashBytes = md5.Hash;

            for (int i = 0; i < hashBytes.Length; i++)
            {
                resultHash.AppendFormat("{0:x2}", hashBytes[i]);
            }
            return resultHash.ToString();
        }


        /// <summary>
        /// The bytes include BinaryFormatter type and header data, not just the characters of the
        /// string, so row hashes depend on that format.
        /// </summary>
        public byte[] ObjectToByteArray(Object _Object)
        {
            MemoryStream _MemoryStream = new MemoryStream();
            BinaryFormatter _BinaryFormatter = new BinaryFormatter();
            _BinaryFormatter.Serialize(_MemoryStream, _Object);
            return _MemoryStream.ToArray();
        }

        public static DataSet XmltoDataSet(string Xml)
        {
            DataSet ds = new DataSet();
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver set, external DTDs and entities are not fetched while loading.
            xmlDoc.XmlResolver = null;
            Xml = QuitaItem(Xml);
            xmlDoc.LoadXml(Xml);
            // ReadXml infers the tables from the element structure once QuitaItem has rewritten
            // the item wrappers.
            ds.ReadXml(new XmlNodeReader(xmlDoc));
            return ds;
        }

        /// <summary>
        /// Splits on '&lt;' so each piece is one tag plus the text after it, and remembers the last
        /// opening tag outside an item in Cta and its index in CtaI. For
        /// "&lt;list&gt;&lt;item&gt;&lt;a&gt;1&lt;/a&gt;&lt;/item&gt;&lt;/list&gt;", "item&gt;"
        /// becomes "list&gt;", "/item&gt;" becomes "/list&gt;", and the outer list tags become
        /// comments. The result is
        /// "&lt;!--list&gt;--&gt;&lt;list&gt;&lt;a&gt;1&lt;/a&gt;&lt;/list&gt;&lt;!--/list&gt;--&gt;",
        /// with each item renamed after its parent.
        /// </summary>
        private static string QuitaItem(string Xml)
        {
            string Cta = "";
            int CtaI = 0;
            bool EnItem = false;
            bool PrimerClose = false;
            string[] ArrXml = Xml.Split('<');
            for (int n = 0; n < ArrXml.Length; n++)
            {
                if (ArrXml[n].Trim() == "item>" && Cta != "")
                {
                    ArrXml[n] = Cta;
                    EnItem = true;
                }
                else if (ArrXml[n].Trim() == "/item>" && Cta != "")
                {
                    ArrXml[n] = "/" + Cta;
                    EnItem = false;
                    PrimerClose = true;
                }
                else if (ArrXml[n].Trim() == "/" + Cta && Cta != "" && EnItem == false && PrimerClose == true)
                {
                    ArrXml[CtaI] = "!--" + Cta + "-->";
                    ArrXml[n] = "!--/" + Cta + "-->";
                    Cta = "";
                    PrimerClose = false;
                }
                else if (ArrXml[n].Length>0 && EnItem == false && ArrXml[n].Substring(0, 1) != "/")
                {
                    CtaI = n;
                    Cta = ArrXml[n].Trim();
                }
            }
            Xml = "";
            // Starts at 1 because piece 0 is whatever came before the first '<', which is dropped.
            for (int n = 1; n < ArrXml.Length; n++)
            {
                Xml += "<" + ArrXml[n];
            }
            return Xml;
        }

        /// <summary>
        /// For each row of the first table, the WHERE is built from the first NumeroIds columns and
        /// the parameters from column InicioInsercion onward. The row is then inserted or updated,
        /// retrying on failure. It returns the sum of the counts that SqlInsert and SqlUpdate
        /// report.
        /// </summary>
        protected int ExecDataSetManager(IDbAccess Db, DataSet ds, string Tabla, int NumeroIds, bool ComprubaAccion, int InicioInsercion)
        {
            bool ComprobarSiExisteElCampo = Db.ExistField(Tabla, FieldRegData);
            int Contador = 0;
            for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
            {
                string where = "";
                for (int k = 0; k < NumeroIds; k++)
                {
                    if (where != string.Empty)
                    {
                        where += " AND ";
                    }

                    where += ds.Tables[0].Columns[k].ColumnName + "='" + ds.Tables[0].Rows[n][k].ToString().Replace("'", "''") + "' ";
                }

                Db.ClearParam();
                for (int k = InicioInsercion; k < ds.Tables[0].Columns.Count; k++)
                {
                    if (ds.Tables[0].Rows[n][k] != DBNull.Value)
                    {
                        if (ds.Tables[0].Columns[k].DataType == Type.GetType("System.Decimal")
                            || ds.Tables[0].Columns[k].DataType == Type.GetType("System.Double"))
                        {
                            // A comma decimal separator becomes a point: 1234,5 is sent as the
                            // string "1234.5".
                            Db.AddParam(ds.Tables[0].Columns[k].ColumnName, ds.Tables[0].Rows[n][k].ToString().Replace(",", "."));
                        }
                        else if (ds.Tables[0].Columns[k].DataType == Type.GetType("System.DateTime"))
                        {
                            // The text round trip drops fractional seconds, so 10:15:30.750 is
                            // sent as 10:15:30 with an unspecified kind.
                            Db.AddParam(ds.Tables[0].Columns[k].ColumnName, DateTime.ParseExact(((DateTime)ds.Tables[0].Rows[n][k]).ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture));

                        }
                        else
                        {
                            Db.AddParam(ds.Tables[0].Columns[k].ColumnName, ds.Tables[0].Rows[n][k]);
                        }
                    }
                    else
                    {
                        Db.AddParam(ds.Tables[0].Columns[k].ColumnName, DBNull.Value);
                    }
                }

                // Without the check, a row counts as new only when its first column reads as empty
                // text, as DBNull does. With ComprubaAccion, one select per row decides instead.
                bool EsNuevo = ds.Tables[0].Rows[n][0].ToString() == string.Empty;
                if (ComprubaAccion)
                {
                    EsNuevo = Db.SqlSelectDT("select 0 from " + Tabla + " Where " + where).Rows.Count == 0;
                }
                if (ComprobarSiExisteElCampo)
                {
                    // ExistParam prevents a second RegData parameter when the DataSet already has
                    // that column.
                    if (!Db.ExistParam(FieldRegData))
                    {
                        Db.AddParam(FieldRegData, DateTime.Now);
                    }
                    else
                    {
                        Db.ModifyParam(FieldRegData, DateTime.Now);
                    }
                }

                // A failure whose message contains the text below at a position above 0 adds 2 per
                // attempt and sleeps 40, 80, 120, 160 and 200 ms, so it rethrows on the sixth
                // failure. Any other failure adds 6, so a second one rethrows.
                int CtaERR = 0;
                bool Continuar = true;
                while (Continuar)
                {
                    try
                    {
                        if (!EsNuevo)
                        {
                            Contador += Db.SqlUpdate(Tabla, where);
                        }
                        else
                        {
                            Contador += Db.SqlInsert(Tabla);
                        }
                        Continuar = false;

                    }
                    catch (Exception er)
                    {
                        if (er.Message.IndexOf("en interbloqueo") > 0)
                        {
                            CtaERR++;
                        }
                        else
                        {
                            CtaERR += 5;
                        }
                        if (CtaERR <= 10)
                        {
                            CtaERR++;
                            System.Threading.Thread.Sleep(CtaERR * 20);
                        }
                        else
                        {
                            throw er;
                        }
                    }
                }
            }
            return Contador;
        }

        /// <summary>
        /// Values of these types are written without quotes when AddValor chooses quoting itself.
        /// The int and Int32 entries are the same type, which does no harm.
        /// </summary>
        static Type[] TiposSinComillas = new Type[] {typeof (Int32), typeof(Int16), typeof(int)
                                                      ,typeof (Int64), typeof (Decimal),typeof(decimal)
                                                      ,typeof (Single),typeof (Double),typeof (double)
                                                     ,typeof (DBNull), typeof (Boolean),typeof (Boolean)};

        /// <summary>
        /// A null argument throws NullReferenceException at GetType. For example, 5 gives "5",
        /// DBNull gives "null" and "O'Neil" gives "'O''Neil'".
        /// </summary>
        public static string AddValor(object Parametro)
        {
            bool ConComillas = true;
            foreach (Type T in TiposSinComillas)
            {
                if (Parametro.GetType() == T)
                {
                    ConComillas = false;
                    break;
                }
            }
            return AddValor(Parametro, ConComillas);
        }
        /// <summary>
        /// DBNull becomes "null", Guids are wrapped in braces, booleans become True or False, and
        /// for numeric types only a comma is replaced by a point, so 3,5 becomes "3.5". With
        /// ConComillas set, DBNull yields "'null'".
        /// </summary>
        public static string AddValor(object Parametro, bool ConComillas)
        {
            if (Parametro == DBNull.Value)
            {
                Parametro = "null";
            }
            else if (Parametro.GetType() == typeof(Guid))
            {
                Parametro = "{" + Parametro + "}";
            }
            else if (Parametro.GetType() == typeof(Boolean))
            {
                Parametro = ((Boolean)Parametro ? "True" : "False");
            }
            else
            {
                foreach (Type T in TiposSinComillas)
                {
                    if (Parametro.GetType() == T)
                    {
                        Parametro = Parametro.ToString().Replace(',', '.');
                        break;
                    }
                }
            }
            string Comilla = "";
            if (ConComillas)
            {
                Comilla = "'";
            }
            return Comilla + Parametro.ToString().Replace("'", "''") + Comilla;
        }

        /// <summary>
        /// The base implementation does nothing.
        /// </summary>
        public virtual void ReemplazaParametros(Object sqlCommand, params Object[] values)
        { }

        protected void Exception(string msg)
        {
            throw new ArgumentException(msg);
        }

        protected bool CompruebaNivelLog(string stSql)
        {
            stSql = stSql.ToUpper();
            if (lg == null)
            {
                return false;
            }
            if (lg.NivelDebug == 0)
            {
                return false;
            }
            if (lg.NivelDebug == 1)
            {
                if (!stSql.StartsWith("DELETE")
                    && !stSql.StartsWith("INSERT")
                    && !stSql.StartsWith("UPDATE")
                    && (stSql != "D")
                    && (stSql != "I")
                    && (stSql != "U"))
                {
                    return false;
                }
            }
            if ((lg.Time < 500) && (lg.NivelDebug == 2))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds "F1=V1 F2=V2 " with a trailing space and null entries as empty text. tbValues
        /// needs at least as many items as tbFields, or the indexer throws.
        /// </summary>
        protected String Union(List<object> tbFields, List<object> tbValues)
        {
            StringBuilder campoValor = new StringBuilder();

            for (Int32 iterador = 0; iterador < tbFields.Count; iterador++)
            {
                String sField = tbFields[iterador] != null ? tbFields[iterador].ToString() : "";
                String sValue = tbValues[iterador] != null ? tbValues[iterador].ToString() : "";
                campoValor.Append($"{sField}={sValue} ");
            }

            return campoValor.ToString();
        }

        /// <summary>
        /// Indica si la instancia es funcional. Dado que DbBase es en realidad un container, no tiene ConnectionString, 
        /// para ser funcional debe reemplazarse con una clase que posea ConnectionString, como por ejemplo DbMySql o DbSQLServer
        /// </summary>
        /// <returns>
        /// Devuelve falso si la instancia es un container (no contiene ConnectionString) 
        /// y verdadero si la instancia es funcional (posee una propiedad ConnectionString)
        /// </returns>
        public bool HasConnectionString() => !string.IsNullOrEmpty(strConn);
    }
}
