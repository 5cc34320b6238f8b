/*
 * Models one invoice line whose Importe is a unit price with tax included; Base and Cuota split it
 * using the IVA rate that Caches holds for the Iva id. The rate and concept are looked up once and
 * kept in private fields. Copy duplicates the stored values for Factura.Copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;

namespace DatosCompartidos.Modelos
{
    public class LineaFactura
    {
        /// <summary>
        /// Set by ItemIva on its first successful lookup. A failed lookup leaves it null, so the
        /// search runs again on the next read.
        /// </summary>
        private IVA _iva;
        private Concepto _concepto;

        [JsonProperty("DoLId")]
        public int Id { get; set; }
        [JsonProperty("DoLConId")]
        public int? IdConcepto { get; set; }
        [JsonProperty("DoLUnidades")]
        public int Unidades { get; set; }
        [JsonProperty("DoLIva")]
        public int Iva { get; set; }
        [JsonProperty("DoLImporte")]
        public decimal Importe { get; set; }
        [JsonProperty("DoLCajId")]
        public int? IdCaja { get; set; }
        [JsonProperty("DoLNombre")]
        public string Descripcion { get; set; }
        [JsonProperty("DoLDto")]
        public decimal? Descuento { get; set; }
        [JsonProperty("DoLPrecio")]
        public decimal? Precio { get; set; }


        /// <summary>
        /// Has no JsonProperty, so GetDataSet leaves it out, and Copy gives the copy its own new
        /// empty list.
        /// </summary>
        public List<int> IdsCaja { get; set; } = new List<int>();

        public LineaFactura()
        {

        }


        /// <summary>
        /// DoLUnidades, DoLIva, DoLImporte, DoLConId and DoLPrecio are converted without checks and
        /// must not be DBNull. The later DoLConId assignment decides the final IdConcepto.
        /// </summary>
        public LineaFactura(DataRow row)
        {
            if (row["DoLId"] != DBNull.Value)
            {
                Id = Convert.ToInt32(row["DoLId"]);
            }
            if (row["DoLDocId"] != DBNull.Value)
            {
                IdConcepto = Convert.ToInt32(row["DoLDocId"]);
            }
            Unidades = Convert.ToInt32(row["DoLUnidades"]);
            Iva = Convert.ToInt32(row["DoLIva"]);
            Importe = Convert.ToDecimal(row["DoLImporte"]);
            IdConcepto = Convert.ToInt32(row["DoLConId"]);
            if (row["DoLCajId"] != DBNull.Value)
            {
                IdCaja = Convert.ToInt32(row["DoLCajId"]);
            }
            Descripcion = row["DoLNombre"].ToString();
            if (row["DoLDto"] != DBNull.Value)
            {
                Descuento = Convert.ToDecimal(row["DoLDto"]);
            }
            Precio = Convert.ToDecimal(row["DoLPrecio"]);
        }


        public IVA ItemIva
        {

            get
            {
                if (_iva == null)
                {
                    _iva = Caches.GetIvas().FirstOrDefault(i => i.Id == Iva);
                }
                return _iva;
            }
        }


        public Concepto ConceptoItem
        {

            get
            {
                if (_concepto == null)
                {
                    _concepto = Caches.GetConceptos().FirstOrDefault(c => c.Id == IdConcepto);
                }
                return _concepto;
            }
        }
        public string NombreConcepto
        {
            get
            {
                return ConceptoItem?.Nombre;
            }
        }


        public string NombreIVA
        {
            get
            {
                return ItemIva?.Nombre;
            }
        }

        public decimal Total
        {
            get
            {
                return Unidades * Importe;
            }
        }

        /// <summary>
        /// Backs the tax out of the gross amount: 2 units at 12.10 with a 21% rate give 24.20 /
        /// 1.21 = 20.00. ItemIva must be found, or this throws.
        /// </summary>
        public decimal Base
        {
            get
            {
                return Unidades * Importe / (1 + ItemIva.Valor/ 100);
            }
        }

        /// <summary>
        /// What is left after removing the base: 24.20 - 20.00 = 4.20.
        /// </summary>
        public decimal Cuota
        {
            get
            {
                return Unidades * Importe - Base;
            }
        }

        /// <summary>
        /// Keeps the line Id, so copied lines still carry the source line's id. IdsCaja and the
        /// cached IVA and concept are not carried over.
        /// </summary>
        public LineaFactura Copy()
        {
            return new LineaFactura
            {
                Id = Id,
                IdConcepto = IdConcepto,
                IdCaja = IdCaja,
                Descripcion = Descripcion,
                Unidades = Unidades,
                Iva = Iva,
                Importe = Importe,
                Descuento = Descuento,
                Precio = Precio
            };
        }
    }

}
