/*
 * Holds one option of a selectable list, built by hand or read from a DataRow.
 */
using System;
using System.Data;

namespace DatosCompartidos.Modelos
{
    public class ComoNosConociste
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public bool Activo { get; set; }
        public bool Defecto { get; set; }
        public int Orden { get; set; }

        public ComoNosConociste()
        {
        }

        /// <summary>
        /// Fila del combo de grupos (Value, Display, Activo, Defecto); Orden solo si trae GruOrden.
        /// </summary>
        public ComoNosConociste(DataRow row)
        {
            Id = Convert.ToInt32(row["Value"]);
            Nombre = row["Display"].ToString();
            Activo = Convert.ToBoolean(row["Activo"]);
            Defecto = Convert.ToBoolean(row["Defecto"]);
            // Orden stays 0 when the column is absent or null; the other four columns must exist
            // and be non-null, or their conversions throw.
            if (row.Table.Columns.Contains("GruOrden") && row["GruOrden"] != DBNull.Value)
                Orden = Convert.ToInt32(row["GruOrden"]);
        }
    }
}
