using System;
using System.Data;
using NexusDb;

namespace NovaSincronizadorServicio
{
    /// <summary>
    /// Acceso a la base de datos de Nova (NexusDB), fichero NovaSincronizadorConfig.BaseDatosNova.
    /// </summary>
    internal class NovaUtil : IDisposable
    {
        private readonly NexusConexion Conexion = new NexusConexion(NovaSincronizadorConfig.BaseDatosNova);

        public void CallConectar()
        {
            Conexion.Abre();
        }

        public DataTable SQLSelect(string sql)
        {
            return Conexion.Consulta(sql);
        }

        public DataSet SqlSelectDS(string sql)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SQLSelect(sql));
            return ds;
        }

        /// <summary>Ejecuta la sentencia y devuelve los registros afectados. Estado: como lo pasa quien llama (null, si es alta, o una fecha); no se usa.</summary>
        public int CallSQLNoQuery(string sql, object Estado)
        {
            return Conexion.Ejecuta(sql);
        }

        /// <summary>Fecha de la última sincronización con la gestión (AE.Sincronizado); 1900-01-01 si nunca.</summary>
        public DateTime FechaUltimoSincronizado
        {
            get
            {
                object Fecha = SQLSelect("select Sincronizado from AE").Rows[0][0];
                return Fecha == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)Fecha;
            }
        }

        /// <summary>Versión de la base de datos de Nova.</summary>
        public DateTime VersionDDBBNova
        {
            get { return (DateTime)SQLSelect("select VersionBBDD from AE").Rows[0][0]; }
        }

        public void Dispose()
        {
            Conexion.Dispose();
        }
    }
}
