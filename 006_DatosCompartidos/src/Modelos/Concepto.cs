/*
 * Models one concepto row with its flags and IvaId. The DataRow constructor reads ten columns
 * unconditionally, and GetDefecto picks the default entry from a freshly fetched list.
 */
using System;
using System.Data;
using System.Linq;

namespace DatosCompartidos.Modelos
{
    public class Concepto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int Orden { get; set; }
        public bool Defecto { get; set; }
        public bool Activo { get; set; }
        public bool Clase { get; set; }
        public bool Teorica { get; set; }
        public bool Maniobra { get; set; }
        public bool Generico { get; set; }
        public int IvaId { get; set; }

        public Concepto()
        {

        }
        /// <summary>
        /// Every column must exist and hold a convertible value. A DBNull in any numeric or boolean
        /// column makes Convert throw InvalidCastException.
        /// </summary>
        public Concepto(DataRow row)
        {
            Id = Convert.ToInt32(row["ConId"]);
            Nombre = row["ConNombre"].ToString();
            Orden = Convert.ToInt32(row["ConOrden"]);
            Defecto = Convert.ToBoolean(row["ConDefecto"]);
            Activo = Convert.ToBoolean(row["ConActivo"]);
            IvaId = Convert.ToInt32(row["ConIvaId"]);
            Clase = Convert.ToBoolean(row["ConClase"]);
            Teorica = Convert.ToBoolean(row["ConTeorica"]);
            Maniobra = Convert.ToBoolean(row["ConManiobra"]);
            Generico = Convert.ToBoolean(row["ConGenerico"]);
        }
        
        /// <summary>
        /// Refetches through Caches.GetConceptos(false), then returns the first entry flagged
        /// Defecto in table order, or null when none is flagged.
        /// </summary>
        public static Concepto GetDefecto()
        {
            return DatosCompartidos.Caches.GetConceptos(false).FirstOrDefault(c => c.Defecto);
        }
    }
}
