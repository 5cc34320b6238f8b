/*
 * Maps a province row from a Value/Display list and finds provinces in the cache.
 */
using System;
using System.Data;
using System.Linq;


namespace DatosCompartidos.Modelos
{
    public class Provincia
    {
        public int Id{ get; set; }
        public string Nombre { get; set; }

        public Provincia()
        {

        }

        public Provincia(DataRow row)
        {
            Id = Convert.ToInt32(row["Value"]);
            Nombre = row["Display"].ToString();
        }

        /// <summary>
        /// Returns the first cached province with this Id, or null when none matches.
        /// </summary>
        public static Provincia GetProvincia(int idProvincia)
        {
            return Caches.getProvincias().FirstOrDefault(p => p.Id.Equals(idProvincia));
            
        }
    }
}
