/*
 * Holds one section with its fiscal data and related ids, built by hand or read from a DataRow.
 */
using System;
using System.Data;

namespace DatosCompartidos.Modelos
{
    public class Seccion
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public bool Activa { get; set; }
        public string NombreFiscal { get; set; }
        public string CifFiscal { get; set; }
        public int IdJefatura { get; set; }
        public int IdSerieFacturaVenta { get; set; }
        public int IdSerieFacturaCompra { get; set; }

        /// <summary>
        /// Read-only alias that always returns Nombre.
        /// </summary>
        public string SeccionNombre { get { return Nombre; } }

        public Seccion()
        {
        }

        /// <summary>
        /// Fila de la tabla de secciones (Sec*). SecDoSId es la serie de venta; la de compra solo
        /// si la fila trae SecDoSIdCompra.
        /// </summary>
        public Seccion(DataRow row)
        {
            Id = Convert.ToInt32(row["SecId"]);
            Nombre = row["SecNombre"].ToString();
            Activa = Convert.ToBoolean(row["SecActivo"]);
            NombreFiscal = row["SecDenominacion"].ToString();
            CifFiscal = row["SecCif"].ToString();
            // Also checks for empty text, since Convert.ToInt32 of an empty string throws
            // FormatException; a null or empty value leaves IdJefatura at 0.
            if (row["SecJefatura"] != DBNull.Value && row["SecJefatura"].ToString() != "")
                IdJefatura = Convert.ToInt32(row["SecJefatura"]);
            if (row["SecDoSId"] != DBNull.Value)
                IdSerieFacturaVenta = Convert.ToInt32(row["SecDoSId"]);
            // Checking the column first lets rows from queries without it still be read; any id
            // that is not read stays 0.
            if (row.Table.Columns.Contains("SecDoSIdCompra") && row["SecDoSIdCompra"] != DBNull.Value)
                IdSerieFacturaCompra = Convert.ToInt32(row["SecDoSIdCompra"]);
        }
    }
}
