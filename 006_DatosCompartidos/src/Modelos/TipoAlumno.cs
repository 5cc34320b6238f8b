/*
 * Holds one type of student with IdTarifa, built by hand or from a DataRow, and looks types up in
 * the shared cache.
 */
using System;
using System.Data;
using System.Linq;

namespace DatosCompartidos.Modelos
{
    public class TipoAlumno
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public bool Activo { get; set; }
        public bool Defecto { get; set; }
        public int IdTarifa { get; set; }

        public TipoAlumno()
        {
        }

        /// <summary>
        /// Fila del combo de tipos de alumno (Value, Display, Activo, Defecto); IdTarifa solo
        /// cuando la fila trae TipTarId.
        /// </summary>
        public TipoAlumno(DataRow row)
        {
            Id = Convert.ToInt32(row["Value"]);
            Nombre = row["Display"].ToString();
            Activo = Convert.ToBoolean(row["Activo"]);
            Defecto = Convert.ToBoolean(row["Defecto"]);
            // IdTarifa stays 0 when the column is missing or null.
            if (row.Table.Columns.Contains("TipTarId") && row["TipTarId"] != DBNull.Value)
                IdTarifa = Convert.ToInt32(row["TipTarId"]);
        }

        public static TipoAlumno GetTipoAlumno(int idTipoAlumno)
        {
            // Linear search over Caches.GetTiposAlumno(); returns null when no item has that id,
            // and the first match when several do.
            return Caches.GetTiposAlumno().FirstOrDefault(t => t.Id == idTipoAlumno);
        }
    }
}
