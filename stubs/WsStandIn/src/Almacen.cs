// Stand-in for the program's remote server: its store. One DataTable per table of the real server's
// database, each column named with the table's prefix, kept in <data>/almacen.xml between runs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace WsStandIn
{
    /// <summary>
    /// Keeps the tables in a DataSet loaded from almacen.xml, or built from the embedded
    /// tab-separated schema and seeded on first run, and rewrites the whole file through a
    /// temporary file on each save. Lookups compare values through Respuesta.Escalar, ignoring
    /// case. Asigna adds missing columns and retypes a column by rebuilding it in place when values
    /// do not fit. GuardaDataSet uses Asigna to insert or update rows matched on their leading key
    /// columns, and then saves.
    /// </summary>
    public class Almacen
    {
        public readonly DataSet Datos;
        public readonly string Fichero;
        public readonly object Cerrojo = new object();

        public Almacen(string carpeta)
        {
            Directory.CreateDirectory(carpeta);
            Fichero = Path.Combine(carpeta, "almacen.xml");
            if (File.Exists(Fichero))
            {
                Datos = new DataSet("Almacen");
                Datos.ReadXml(Fichero, XmlReadMode.ReadSchema);
            }
            else
            {
                Datos = Esquema();
                Semilla.Siembra(this);
                Guarda();
            }
        }

        /// <summary>Tables and typed columns from the embedded esquema.txt.</summary>
        private static DataSet Esquema()
        {
            DataSet ds = new DataSet("Almacen");
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("WsStandIn.esquema.txt"))
            using (StreamReader r = new StreamReader(s))
            {
                string linea;
                while ((linea = r.ReadLine()) != null)
                {
                    if (linea.StartsWith("#") || linea.Trim() == "") continue;
                    string[] partes = linea.Split('\t');
                    // A table named again (an area's own columns) adds the columns it lacks.
                    DataTable t = ds.Tables.Contains(partes[0]) ? ds.Tables[partes[0]] : ds.Tables.Add(partes[0]);
                    t.ExtendedProperties["Prefijo"] = partes[1];
                    foreach (string columna in partes[2].Split(' '))
                    {
                        string[] nt = columna.Split(':');
                        if (!t.Columns.Contains(nt[0])) t.Columns.Add(nt[0], Tipo(nt[1]));
                    }
                }
            }
            return ds;
        }

        private static Type Tipo(string nombre)
        {
            switch (nombre)
            {
                case "int": return typeof(int);
                case "bool": return typeof(bool);
                case "date": return typeof(DateTime);
                case "dec": return typeof(decimal);
                case "bytes": return typeof(byte[]);
                default: return typeof(string);
            }
        }

        public void Guarda()
        {
            string temporal = Fichero + ".tmp";
            Datos.WriteXml(temporal, XmlWriteMode.WriteSchema);
            if (File.Exists(Fichero)) File.Delete(Fichero);
            File.Move(temporal, Fichero);
        }

        public DataTable Tabla(string nombre)
        {
            return Datos.Tables.Cast<DataTable>().FirstOrDefault(t => string.Equals(t.TableName, nombre, StringComparison.OrdinalIgnoreCase));
        }

        public static string Prefijo(DataTable t)
        {
            return Convert.ToString(t.ExtendedProperties["Prefijo"]);
        }

        public static IEnumerable<DataRow> Filas(DataTable t, string columna, string valor)
        {
            if (!t.Columns.Contains(columna)) return new DataRow[0];
            return t.Rows.Cast<DataRow>().Where(r => string.Equals(Respuesta.Escalar(r[columna]), valor, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        public static IEnumerable<DataRow> PorClave(DataTable t, string valor)
        {
            return Filas(t, t.Columns[0].ColumnName, valor);
        }

        /// <summary>A DataSet whose Tables[0] is "Table" with the table's columns and these rows.</summary>
        public static DataSet Resultado(DataTable t, IEnumerable<DataRow> filas)
        {
            DataTable copia = t.Clone();
            copia.TableName = "Table";
            copia.ExtendedProperties.Clear();
            foreach (DataRow fila in filas) copia.ImportRow(fila);
            return Empaqueta(copia);
        }

        /// <summary>The one all-null row that forms take as a new record.</summary>
        public static DataSet Plantilla(DataTable t)
        {
            DataSet ds = Resultado(t, new DataRow[0]);
            ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());
            ds.AcceptChanges();
            return ds;
        }

        public static DataSet Empaqueta(DataTable t)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            foreach (DataColumn c in t.Columns)
            {
                if (c.DataType == typeof(DateTime)) c.DateTimeMode = DataSetDateTime.Unspecified;
            }
            ds.AcceptChanges();
            return ds;
        }

        public static int SiguienteId(DataTable t, string columna)
        {
            int maximo = 0;
            foreach (DataRow r in t.Rows)
            {
                int valor;
                if (int.TryParse(Respuesta.Escalar(r[columna]), out valor) && valor > maximo) maximo = valor;
            }
            return maximo + 1;
        }

        /// <summary>Adds a seeded row: column, value, column, value...</summary>
        public DataRow Agrega(string tabla, params object[] pares)
        {
            DataTable t = Tabla(tabla);
            DataRow fila = t.NewRow();
            for (int n = 0; n + 1 < pares.Length; n += 2)
            {
                Asigna(fila, (string)pares[n], pares[n + 1], pares[n + 1] == null ? typeof(string) : pares[n + 1].GetType());
            }
            t.Rows.Add(fila);
            return fila;
        }

        /// <summary>
        /// Sets a value, adding the column when the table lacks it. When the stored column holds no
        /// values yet, or the value does not fit its type, the column takes the type the client sent.
        /// </summary>
        public static void Asigna(DataRow fila, string columna, object valor, Type tipo)
        {
            DataTable t = fila.Table;
            if (!t.Columns.Contains(columna)) t.Columns.Add(columna, tipo);
            DataColumn col = t.Columns[columna];
            if (valor == null || valor == DBNull.Value)
            {
                fila[col] = DBNull.Value;
                return;
            }
            object convertido;
            // A text the column's own type reads (a date or a number sent as JSON text) keeps that type.
            if (col.DataType != tipo && t.Rows.Cast<DataRow>().All(r => r[col] == DBNull.Value)
                && !(valor is string && Convierte(valor, col.DataType, out convertido)))
            {
                col = Retipa(col, tipo);
            }
            if (!Convierte(valor, col.DataType, out convertido))
            {
                col = Retipa(col, tipo);
                Convierte(valor, col.DataType, out convertido);
            }
            fila[col] = convertido;
        }

        public static bool Convierte(object valor, Type tipo, out object convertido)
        {
            convertido = valor;
            if (valor.GetType() == tipo) return true;
            try
            {
                if (tipo == typeof(string)) convertido = Respuesta.Escalar(valor);
                else if (tipo == typeof(DateTime) && valor is string) convertido = DateTime.Parse((string)valor, CultureInfo.InvariantCulture);
                else if (tipo == typeof(byte[])) return false;
                else if (tipo == typeof(int) && (valor is decimal || valor is double) && Convert.ToDecimal(valor) % 1 != 0) return false;
                else convertido = Convert.ChangeType(valor, tipo, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static DataColumn Retipa(DataColumn col, Type tipo)
        {
            DataTable t = col.Table;
            string nombre = col.ColumnName;
            int orden = col.Ordinal;
            DataColumn nueva = t.Columns.Add(nombre + "__", tipo);
            foreach (DataRow r in t.Rows)
            {
                object valor;
                if (r[col] != DBNull.Value && Convierte(r[col], tipo, out valor)) r[nueva] = valor;
            }
            t.Columns.Remove(col);
            nueva.ColumnName = nombre;
            nueva.SetOrdinal(orden);
            return nueva;
        }

        /// <summary>
        /// setDataSetWSDal, after 010_Dal DbBase.ExecDataSetManager: the key is the first numeroIds
        /// columns; columns from inicioInsercion on are written; a row is inserted when its first
        /// column is empty or, with compruebaAccion, when no row has its key; otherwise the rows with
        /// its key are updated. An int key left out of the insert gets max+1, as an identity would.
        /// Returns the row id with returnIdentity, else the rows affected.
        /// </summary>
        public int GuardaDataSet(DataSet ds, string tabla, string prefijo, int numeroIds, bool returnIdentity, bool compruebaAccion, int inicioInsercion)
        {
            DataTable origen = ds.Tables[0];
            DataTable destino = Tabla(tabla);
            if (destino == null)
            {
                destino = Datos.Tables.Add(tabla);
                destino.ExtendedProperties["Prefijo"] = prefijo;
                foreach (DataColumn c in origen.Columns) destino.Columns.Add(c.ColumnName, c.DataType);
            }
            int contador = 0;
            int id = 0;
            foreach (DataRow fila in origen.Rows)
            {
                if (fila.RowState == DataRowState.Deleted) continue;
                List<DataRow> iguales = destino.Rows.Cast<DataRow>().Where(r => MismaClave(r, fila, numeroIds)).ToList();
                bool inserta = fila[0].ToString() == string.Empty;
                if (compruebaAccion) inserta = iguales.Count == 0;
                if (inserta)
                {
                    DataRow nueva = destino.NewRow();
                    Escribe(nueva, fila, inicioInsercion);
                    string clave = origen.Columns[0].ColumnName;
                    if (inicioInsercion > 0 && destino.Columns.Contains(clave) && destino.Columns[clave].DataType == typeof(int))
                    {
                        nueva[clave] = SiguienteId(destino, clave);
                    }
                    destino.Rows.Add(nueva);
                    contador++;
                    int.TryParse(Respuesta.Escalar(nueva[clave]), out id);
                }
                else
                {
                    foreach (DataRow r in iguales) Escribe(r, fila, inicioInsercion);
                    contador += iguales.Count;
                    int.TryParse(Respuesta.Escalar(fila[0]), out id);
                }
            }
            Guarda();
            return returnIdentity ? id : contador;
        }

        private static bool MismaClave(DataRow destino, DataRow origen, int numeroIds)
        {
            for (int k = 0; k < numeroIds && k < origen.Table.Columns.Count; k++)
            {
                string columna = origen.Table.Columns[k].ColumnName;
                if (!destino.Table.Columns.Contains(columna)) return false;
                if (!string.Equals(Respuesta.Escalar(destino[columna]), Respuesta.Escalar(origen[k]), StringComparison.OrdinalIgnoreCase)) return false;
            }
            return true;
        }

        private static void Escribe(DataRow destino, DataRow origen, int inicioInsercion)
        {
            for (int k = inicioInsercion; k < origen.Table.Columns.Count; k++)
            {
                DataColumn c = origen.Table.Columns[k];
                Asigna(destino, c.ColumnName, origen[k], c.DataType);
            }
        }
    }
}
