/*
 * Holds one VAT rate read from a row with Iva* columns.
 */
using System;
using System.Data;

namespace DatosCompartidos.Modelos
{
    public class IVA
    {
        public int Id { get; set; }
        public decimal Valor { get; set; }
        public string Nombre { get; set; }
        public int Orden { get; set; }
        public bool Defecto { get; set; }
        public bool Activo { get; set; }
        public string Conta { get; set; }
        public string Conta2 { get; set; }

        public IVA()
        {

        }

        /// <summary>
        /// Numeric and boolean columns must hold values, since converting DBNull throws. A DBNull
        /// in a text column becomes an empty string.
        /// </summary>
        public IVA(DataRow row)
        {
            Id = Convert.ToInt32(row["IvaId"]);
            Valor = Convert.ToDecimal(row["IvaValor"]);
            Nombre = row["IvaNombre"].ToString();
            Orden = Convert.ToInt32(row["IvaOrden"]);
            Defecto = Convert.ToBoolean(row["IvaDefecto"]);
            Activo = Convert.ToBoolean(row["IvaActivo"]);
            Conta = row["IvaConta"].ToString();
            Conta2 = row["IvaConta2"].ToString();
        }
    }
}
