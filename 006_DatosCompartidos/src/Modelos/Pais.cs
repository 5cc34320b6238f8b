/*
 * Maps a country row with Pai* columns into a plain object.
 */
using System;
using System.Data;

namespace DatosCompartidos.Modelos
{
    public class Pais
    {
        public int Id { get; set; }
        public string Alpha3 { get; set; }
        public string Nombre { get; set; }
        public int Orden { get; set; }
        public string Alpha2 { get; set; }

        public Pais()
        {

        }

        /// <summary>
        /// Id comes from PaiCodigo; PaiCodigo and PaiOrden must not be DBNull.
        /// </summary>
        public Pais(DataRow row)
        {
            Id = Convert.ToInt32(row["PaiCodigo"]);
            Alpha3 = row["PaiAlpha3"].ToString();
            Nombre = row["PaiNombre"].ToString();
            Orden = Convert.ToInt32(row["PaiOrden"]);
            Alpha2 = row["PaiAlpha2"].ToString();
        }
    }

}
