using System;
using System.Data;
using static WSCliente.WS.Servicios;
namespace DatosCompartidos
{
    /// <summary>
    /// Caches the whole configuration table from the web service; lookups use the GCfId column.
    /// </summary>
    public static class ParametrosConfig
    {
        private static DataTable dtConfig;

        /// <summary>
        /// Precarga los datos en el cache
        /// </summary>
        public static void CreadtConfig()
        {
            if (dtConfig != null)
            {
                try
                {
                    //Reconoce si la tabla está corrupta
                    if (dtConfig.Rows.Count == 0)
                        dtConfig = null;
                }
                catch
                {
                    dtConfig = null;
                }
            }
            if (dtConfig == null)
            {
                dtConfig = MyWSUtilidades.getAllConfig().Tables[0];
            }


        }

        public static void RefrescaValores()
        {
            dtConfig = null;
            CreadtConfig();
        }

        /// <summary>
        /// Recupera el valor entero del registro indicado en el Id
        /// </summary>
        /// <param name="CnfId">Id del valor en la cnBBDD.Configuracion</param>
        /// <returns>El valor de la clave</returns>
        public static int getIntConfig(string CnfId)
        {
            CreadtConfig();
            // CnfId is inserted inside quotes, so an id containing a quote breaks the filter
            // expression. A missing id throws instead of returning a default.
            DataRow[] dr = dtConfig.Select("GCfId = '" + CnfId + "'");
            if (dr.Length > 0)
                return (int)dr[0]["CnfValor"];
            else
                throw new Exception("No existe el registro " + CnfId + " en la tabla de configuración");
        }
        /// <summary>
        /// Recupera el valor boolean del registro indicado en el Id
        /// </summary>
        /// <param name="CnfId">Id del valor en la cnBBDD.Configuracion</param>
        /// <returns>El valor de la clave</returns>
        public static bool getBoolConfig(string CnfId)
        {
            // Any non-zero value counts as true.
            return (getIntConfig(CnfId) != 0);
        }
        /// <summary>
        /// Recupera el valor de texto del campo CnfValorStr del registro indicado en el Id
        /// </summary>
        /// <param name="CnfId">Id del valor en la cnBBDD.Configuracion</param>
        /// <returns>El valor de la clave</returns>
        public static string getStringConfig(string CnfId)
        {
            CreadtConfig();
            DataRow[] dr = dtConfig.Select("GCfId = '" + CnfId + "'");
            if (dr.Length > 0)
                return dr[0]["CnfValorStr"].ToString();
            else
                throw new Exception("No existe el registro " + CnfId + " en la tabla de configuración");
        }

        /// <summary>
        /// Modifica el valor alfbnumérico del campo CnfValorStr del registro indicado
        /// </summary>
        /// <param name="CnfId">Id del valor en la cnBBDD.Configuracion</param>
        public static void setConfig(string CnfId, string value)
        {
            CreadtConfig();

            DataRow[] dr = dtConfig.Select("GCfId = '" + CnfId + "'");
            // Only the cached row changes; nothing here sends the change back to the web service,
            // and RefrescaValores discards it.
            if (dr.Length > 0)
                dr[0]["CnfValorStr"] = value;
            else
                throw new Exception("No existe el registro " + CnfId + " en la tabla de configuración");
        }
        /// <summary>
        /// Modifica el valor númerico del campo CnfValor del registro indicado
        /// </summary>
        /// <param name="CnfId">Id del valor en la cnBBDD.Configuracion</param>
        public static void setConfig(string CnfId, int value)
        {
            CreadtConfig();

            DataRow[] dr = dtConfig.Select("GCfId = '" + CnfId + "'");
            if (dr.Length > 0)
                dr[0]["CnfValor"] = value;
            else
                throw new Exception("No existe el registro " + CnfId + " en la tabla de configuración");
        }
        /// <summary>
        /// Modifica el valor registro boolean indicado en el Id
        /// </summary>
        /// <param name="CnfId">Id del valor en la cnBBDD.Configuracion</param>
        public static void setConfig(string CnfId, bool value)
        {
            CreadtConfig();

            DataRow[] dr = dtConfig.Select("GCfId = '" + CnfId + "'");
            if (dr.Length > 0)
                dr[0]["CnfValor"] = value;
            else
                throw new Exception("No existe el registro " + CnfId + " en la tabla de configuración");
        }

    }



}
