using System.Data;

namespace DatosCompartidos.Modelos
{
    public class TipoVia
    {
        public string Id { get; set; }
        public string Nombre { get; set; }
        public string Ine { get; set; }

        public TipoVia()
        {
        }

        /// <summary>
        /// Fila del combo de tipos de vía: Value, Display y el código INE (TViIne).
        /// </summary>
        public TipoVia(DataRow row)
        {
            Id = row["Value"].ToString();
            Nombre = row["Display"].ToString();
            Ine = row["TViIne"].ToString();
        }
    }
}
