using System;
using System.Data;

namespace DatosCompartidos.Modelos.Facturacion
{
    /// <summary>
    /// Direcciones de envío y de QR de la hacienda de una provincia (UHa*).
    /// </summary>
    public class URLHaciendas
    {
        public int Id { get; set; }
        public string Provincia { get; set; }
        public string Url { get; set; }
        public string UrlQr { get; set; }
        public bool Pruebas { get; set; }

        public URLHaciendas()
        {
        }

        public URLHaciendas(DataRow row)
        {
            Id = Convert.ToInt32(row["UHaId"]);
            Provincia = row["UHaProvincia"].ToString();
            Url = row["UHaUrl"].ToString();
            UrlQr = row["UHaUrlQr"].ToString();
            Pruebas = Convert.ToBoolean(row["UHaPruebas"]);
        }
    }
}
