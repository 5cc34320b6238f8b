using System;

namespace DatosCompartidos.Modelos.Facturacion
{
    /// <summary>
    /// Parámetros de una facturación masiva: serie, periodo, fecha de factura y sección.
    /// </summary>
    public class FacturacionMasivaRequest
    {
        public int DoSId { get; set; }
        public DateTime Desde { get; set; }
        public DateTime Hasta { get; set; }
        public DateTime? FechaFra { get; set; }
        public int TenerenCuentaSec { get; set; }
        public int SecId { get; set; }
    }
}
