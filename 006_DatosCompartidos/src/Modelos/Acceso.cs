/*
 * Models one access entry read from a DataRow. The row constructor requires the AccId, AccNombre,
 * AccActivo, AccDefecto and AccAdmin columns, and a DBNull in the numeric or boolean ones throws.
 */
using System;
using System.Data;

namespace DatosCompartidos.Modelos
{
    public class Acceso
    {
        public int Id { get; set; }
        public string Nombre { get; set; }

        public bool Activo { get; set; }
        public bool Defecto { get; set; }
        public bool Admin { get; set; }

        public Acceso(DataRow row)
        {
            Id = Convert.ToInt32(row["AccId"]);
            Nombre = row["AccNombre"].ToString();
            Activo = Convert.ToBoolean(row["AccActivo"]);
            Defecto = Convert.ToBoolean(row["AccDefecto"]);
            Admin = Convert.ToBoolean(row["AccAdmin"]);
        }

        public Acceso()
        {

        }
    }
}
