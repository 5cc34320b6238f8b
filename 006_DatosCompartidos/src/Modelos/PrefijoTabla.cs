/*
 * Maps a row naming a database, schema and table to its prefix.
 */
using System.Data;


namespace DatosCompartidos.Modelos
{
    public class PrefijoTabla
    {
        public string BBDD { get; set; }
        public string Esquema { get; set; }
        public string Tabla { get; set; }
        public string Prefijo { get; set; }
        public PrefijoTabla()
        {

        }

        /// <summary>
        /// A DBNull in any column becomes an empty string rather than null.
        /// </summary>
        public PrefijoTabla(DataRow row)
        {
            BBDD = row["BBDD"].ToString();
            Esquema = row["Esquema"].ToString();
            Tabla = row["Tabla"].ToString();
            Prefijo = row["Prefijo"].ToString();
        }
    }
}
