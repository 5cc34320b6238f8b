/*
 * Prepares data for bulk insertion into SQL Server. CreateDataTableFromModel uses reflection to
 * turn a list of objects into a DataTable, and GetCreateTableQuery turns a DataTable into a CREATE
 * TABLE statement for a #Temp_ table. Column types come from GetSqlType, which maps CLR types and,
 * for strings, checks the first row's value with CheckDateTimeFormat. Unmapped types collect in
 * the static SqlTypeError field, which every caller shares and GetCreateTableQuery resets on
 * entry. They are then reported together in one NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace Dal.Standard
{
    /// <summary>
    /// Clase dedicada a la inserción masiva
    /// </summary>
    public static class BulkHelper
    {

        #region InsertBulk

        // Variable para almacenar tipos de datos con errores
        public static string SqlTypeError = string.Empty;

        /// <summary>
        /// Retorna un Script SQL para crear la tabla temporal a partir de un DataTable
        /// </summary>
        /// <param name="tableName">Nombre de la tabla temporal</param>
        /// <param name="dataTable">DataTable de origen</param>
        /// <returns></returns>
        public static string GetCreateTableQuery(string tableName, DataTable dataTable)
        {
            SqlTypeError = string.Empty;
            // The '#' prefix makes a SQL Server local temporary table, so for tableName "Orders"
            // the statement starts CREATE TABLE [#Temp_Orders] (.
            string sql = "CREATE TABLE " + QuoteIdentifier("#Temp_" + tableName) + " (";

            foreach (DataColumn col in dataTable.Columns)
            {
                //Formato SQL de Tipo de Datos
                string value = dataTable.Rows.Count > 0 ? dataTable.Rows[0][col].ToString() : string.Empty;
                // Only the first row is sampled, so a string column whose first value parses as a
                // date becomes DATE or DATETIME whatever later rows hold. With no rows, or a
                // DBNull first value, the sample is empty and the column stays VARCHAR(MAX).
                sql += QuoteIdentifier(col.ColumnName) + " " + GetSqlType(col.DataType, value) + ", ";
            }

            // Drops the trailing ", " left by the loop before closing the column list.
            sql = sql.TrimEnd(',', ' ') + ")";
            // The error is raised only after every column has been typed, so one message lists all
            // the unsupported types, such as 'Point', 'Uri'.
            if (SqlTypeError != string.Empty)
            {
                throw new NotSupportedException("Tipo de dato " + SqlTypeError.TrimEnd(',', ' ') + " no soportado");
            }

            return sql;
        }

        /// <summary>
        /// Delimita un identificador SQL entre corchetes
        /// </summary>
        /// <param name="name">Identificador</param>
        /// <returns>Identificador delimitado</returns>
        private static string QuoteIdentifier(string name)
        {
            // Doubling ']' keeps the name inside the delimiters: a]b becomes [a]]b], and null
            // becomes [].
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Convierte una lista de clases en un Insert Bulk
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataTable CreateDataTableFromModel<T>(IEnumerable<T> list)
        {
            PropertyInfo[] properties = typeof(T).GetProperties();

            try
            {
                // Crear un DataTable con el nombre del modelo
                DataTable dataTable = new DataTable();
                dataTable.TableName = typeof(T).FullName;

                // Definir todas las columnas en el DataTable
                foreach (PropertyInfo property in properties)
                {
                    // Nullable<T> properties are declared as T because DataColumn cannot hold
                    // Nullable types. Null values end up as DBNull in the rows.
                    dataTable.Columns.Add(new DataColumn(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
                }

                // Rellenar el DataTable en formato de tabla
                foreach (T item in list)
                {
                    object[] values = new object[properties.Length];
                    for (int i = 0; i < properties.Length; i++)
                    {
                        // Values are read in the same order the columns were added, so each array
                        // index lines up with its column.
                        values[i] = properties[i].GetValue(item);
                    }

                    dataTable.Rows.Add(values);
                }
                return dataTable;
            }
            catch (Exception ex)
            {
                // Any reflection or row-adding failure is rewrapped as a NotSupportedException
                // that carries only the original message.
                throw new NotSupportedException("Error en la creación del DataTable: " + ex.Message);
            }

        }

        /// <summary>
        /// Retorna el formato de datos SQL de un tipo de datos C#
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetSqlType(Type dataType, string value)
        {
            // Enteros
            if (dataType == typeof(int) ||
                dataType == typeof(short) ||
                dataType == typeof(byte))
                return "INT";

            if (dataType == typeof(long))
                return "BIGINT";

            // Decimales
            if (dataType == typeof(float) || dataType == typeof(double))
                return "FLOAT";

            if (dataType == typeof(decimal))
                return "DECIMAL(18,2)";  // Ajusta PRECISION y ESCALA según tu necesidad

            // Booleano
            if (dataType == typeof(bool))
                return "BIT";

            // Texto
            if (dataType == typeof(string))
            {
                // For strings the sampled value decides the type: a value that parses as a date
                // and contains ':' gives DATETIME, one without ':' gives DATE, and anything else
                // gives VARCHAR(MAX).
                if (CheckDateTimeFormat(value) == "STRING")
                    return "VARCHAR(MAX)";  // Se ajusta según la BBDD
                return CheckDateTimeFormat(value);
            }
            else
            {
                // Fechas
                if (dataType == typeof(DateTime))                 
                    return "DATETIME"; 

                if (dataType == typeof(TimeSpan))
                    return "TIME"; 

                // GUID
                if (dataType == typeof(Guid))
                    return "UNIQUEIDENTIFIER";

                // Binarios
                if (dataType == typeof(byte[]))
                    return "VARBINARY(MAX)";  // Se ajusta según la BBDD

                // Caracter Individual
                if (dataType == typeof(char))
                    return "CHAR(1)";  // Se ajusta según la BBDD

                // Tipos de datos adicionales
                if (dataType == typeof(Byte?)) return "TINYINT";
                if (dataType == typeof(sbyte)) return "SMALLINT"; // SQL Server no tiene SBYTE
                if (dataType == typeof(UInt16)) return "INT";
                if (dataType == typeof(UInt32)) return "BIGINT";
                if (dataType == typeof(UInt64)) return "DECIMAL(20,0)"; // Evita overflow
                if (dataType == typeof(Int16?)) return "SMALLINT";
                if (dataType == typeof(Int32?)) return "INT";
                if (dataType == typeof(Int64?)) return "BIGINT";
                if (dataType == typeof(Single?)) return "FLOAT";
                if (dataType == typeof(Double?)) return "FLOAT";
                if (dataType == typeof(Decimal?)) return "DECIMAL(18,2)"; // Un nullable
                if (dataType == typeof(Boolean?)) return "BIT";

                if (dataType == typeof(DateTime?)) return "DATETIME";
                if (dataType == typeof(TimeSpan?)) return "TIME";
                if (dataType == typeof(Guid?)) return "UNIQUEIDENTIFIER";

                if (dataType == typeof(Char?)) return "CHAR(1)";

                // Enums reach this check only after every explicit type above has failed. They map
                // to INT whatever their underlying type is.
                if (dataType.IsEnum) return "INT"; // Enum se mapea a INT en SQL

            }

            // Unmatched types are appended to SqlTypeError and still get VARCHAR(MAX), so
            // GetCreateTableQuery can finish building before it throws.
            SqlTypeError += "'" + dataType.Name + "', ";
            return "VARCHAR(MAX)";  // Defecto para cualquier tipo no contemplado
        }


        /// <summary>
        /// Retorna el tipo de datos SQL de un string
        /// </summary>
        /// <param name="dateString"></param>
        /// <returns></returns>
        public static string CheckDateTimeFormat(string dateString)
        {

            // DateTime.TryParse follows the current culture, so the same string can be a date on
            // one machine and text on another.
            if (DateTime.TryParse(dateString, out _))
            {
                // A ':' is taken as the sign of a time part.
                if (dateString.Contains(":"))
                    return "DATETIME"; // Tiene fecha y hora
                return "DATE"; // Solo fecha
            }

            return "STRING"; // No es fecha
        }

        #endregion
    }

}
