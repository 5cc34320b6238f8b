using System;

namespace DatosCompartidos.Modelos.Facturacion
{
    /// <summary>
    /// Avance del envío de facturas a hacienda.
    /// </summary>
    public class ProgresoEnvioFactura : EventArgs
    {
        public int Porcentaje { get; set; }
        public string Texto { get; set; }
    }
}
