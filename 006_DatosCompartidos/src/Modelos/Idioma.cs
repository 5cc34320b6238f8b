/*
 * Maps a language row into a plain object.
 */
using System;
using System.Data;

namespace DatosCompartidos.Modelos
{
    public class Idioma
    {
        public string Id { get; set; }
        public string Nombre { get; set; }
        public bool Activo { get; set; }
        public int Orden { get; set; }
        public string NombreDGT { get; set; }
        public bool ActivoDGT { get; set; }

        public Idioma()
        {

        }

        /// <summary>
        /// Nombre and NombreDGT both read IdiNombreDGT, and Activo and ActivoDGT both read
        /// IdiActivoDGT, so each pair holds the same value after loading.
        /// </summary>
        public Idioma(DataRow row)
        {
            Id = row["Value"].ToString();
            Nombre = row["IdiNombreDGT"].ToString();
            Activo = Convert.ToBoolean(row["IdiActivoDGT"]);
            Orden = Convert.ToInt32(row["IdiOrden"]);
            NombreDGT = row["IdiNombreDGT"].ToString();
            ActivoDGT = Convert.ToBoolean(row["IdiActivoDGT"]);
        }

    }
}
