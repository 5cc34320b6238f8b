// Stand-in for the NexusDB engine and driver that hold the local database of Nova (the theory-test
// program the sync service pairs with). It takes the SQL the service writes for NexusDB (GUID'{..}',
// DATE'..', TIMESTAMP'..', x'..' literals, True/False) and runs it on a SQLite file; a missing file is
// created with Nova's tables and seeded (Semilla). Columns come back typed by their declared type.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace NexusDb
{
    public class NexusConexion : IDisposable
    {
        private readonly string _fichero;
        private SqliteConnection _conexion;
        private readonly object _cerrojo = new object();

        public NexusConexion(string fichero)
        {
            _fichero = fichero;
        }

        public bool Abierta
        {
            get { return _conexion != null; }
        }

        /// <summary>Opens the database; a missing file is created and seeded first.</summary>
        public void Abre()
        {
            lock (_cerrojo)
            {
                if (_conexion != null) return;
                bool nueva = !File.Exists(_fichero);
                if (nueva)
                {
                    string carpeta = Path.GetDirectoryName(_fichero);
                    if (carpeta != "") Directory.CreateDirectory(carpeta);
                }
                SqliteConnection conexion = new SqliteConnection("Data Source=" + _fichero);
                conexion.Open();
                _conexion = conexion;
                if (nueva)
                {
                    foreach (string sql in Semilla.Sentencias()) Ejecuta(sql);
                }
            }
        }

        /// <summary>Runs a select and returns its rows.</summary>
        public DataTable Consulta(string sql)
        {
            lock (_cerrojo)
            {
                Abre();
                using (SqliteCommand cmd = _conexion.CreateCommand())
                {
                    cmd.CommandText = Traduce(sql);
                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        DataTable dt = new DataTable("Table");
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            dt.Columns.Add(r.GetName(i), Tipo(r.GetDataTypeName(i), r.GetFieldType(i)));
                        }
                        while (r.Read())
                        {
                            object[] valores = new object[r.FieldCount];
                            for (int i = 0; i < r.FieldCount; i++)
                            {
                                valores[i] = r.IsDBNull(i) ? DBNull.Value : Valor(r.GetValue(i), dt.Columns[i].DataType);
                            }
                            dt.Rows.Add(valores);
                        }
                        dt.AcceptChanges();
                        return dt;
                    }
                }
            }
        }

        /// <summary>Runs an insert, update, delete or DDL and returns the rows it changed.</summary>
        public int Ejecuta(string sql)
        {
            lock (_cerrojo)
            {
                Abre();
                using (SqliteCommand cmd = _conexion.CreateCommand())
                {
                    cmd.CommandText = Traduce(sql);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            lock (_cerrojo)
            {
                if (_conexion != null) _conexion.Dispose();
                _conexion = null;
            }
        }

        private static readonly Regex LiteralGuid = new Regex(@"GUID\s*'\{([0-9a-fA-F\-]{36})\}'", RegexOptions.IgnoreCase);
        private static readonly Regex LiteralFecha = new Regex(@"\b(DATE|TIMESTAMP)\s*'([0-9:\- ]+)'", RegexOptions.IgnoreCase);
        private static readonly Regex Ahora = new Regex(@"\bCURRENT_TIMESTAMP\b", RegexOptions.IgnoreCase);

        /// <summary>NexusDB literals to SQLite: guids as lower-case text, dates as ISO text.</summary>
        public static string Traduce(string sql)
        {
            sql = LiteralGuid.Replace(sql, m => "'" + m.Groups[1].Value.ToLowerInvariant() + "'");
            sql = LiteralFecha.Replace(sql, m => "'" + m.Groups[2].Value + "'");
            return Ahora.Replace(sql, "datetime('now','localtime')");
        }

        private static Type Tipo(string declarado, Type almacenado)
        {
            switch ((declarado ?? "").ToUpperInvariant())
            {
                case "GUID": return typeof(Guid);
                case "DATE":
                case "TIMESTAMP": return typeof(DateTime);
                case "BOOLEAN": return typeof(bool);
                case "INTEGER": return typeof(int);
                case "BLOB": return typeof(byte[]);
                case "TEXT": return typeof(string);
                default: return almacenado == typeof(object) ? typeof(string) : almacenado;
            }
        }

        private static object Valor(object valor, Type tipo)
        {
            if (tipo == typeof(Guid)) return valor is byte[] ? new Guid((byte[])valor) : Guid.Parse(valor.ToString());
            if (tipo == typeof(DateTime)) return DateTime.Parse(valor.ToString(), CultureInfo.InvariantCulture);
            if (tipo == typeof(bool)) return Convert.ToInt64(valor) != 0;
            if (tipo == typeof(int)) return Convert.ToInt32(valor);
            if (tipo == typeof(string)) return valor.ToString();
            return valor;
        }
    }
}
