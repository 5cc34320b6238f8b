/*
 * Holds one VAT-rate group of an invoice: the rate data plus the summed taxable base and
 * pass-through amounts. The tax, gross total and amount payable are computed from these on every
 * read.
 */
using Newtonsoft.Json;

namespace DatosCompartidos.Modelos
{
    public class BaseImponible
    {
        [JsonProperty("IvaId")]
        public int IdIva { get; set; }
        [JsonProperty("IvaValor")]
        public decimal ValorIva { get; set; }
        [JsonProperty("IvaNombre")]
        public string Nombre { get; set; }
        [JsonProperty("IvaOrden")]
        public int Orden { get; set; }
        [JsonProperty("base")]
        public decimal Base { get; set; }

        /// <summary>
        /// Example: Base 20 at ValorIva 21 gives 20 * 21 / 100 = 4.20, and Total gives 20 * 1.21 =
        /// 24.20. JsonIgnore keeps these out of JSON, but their JsonProperty names still become
        /// columns when reflected into a DataSet.
        /// </summary>
        [JsonIgnore]
        [JsonProperty("cuota")]
        public decimal Cuota { 
            get
            {
                return Base * ValorIva / 100;
            }
        }

        [JsonIgnore]
        [JsonProperty("Total")]
        public decimal Total
        {
            get
            {
                return Base * (1 + ValorIva / 100);
            }
        }

        [JsonProperty("Suplidos")]
        public decimal Suplidos { get; set; }

        [JsonIgnore]
        [JsonProperty("TotalPagar")]
        public decimal TotalPagar
        {
            get
            {
                return Total + Suplidos;
            }
        }
    }
}
