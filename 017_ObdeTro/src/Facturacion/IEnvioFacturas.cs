/*
 * Contract for each Factura sender: a display name, a readiness check, single and batch sending, a
 * Progreso event, and a QR bitmap and identifier for each Factura.
 */
using DatosCompartidos.Modelos;
using DatosCompartidos.Modelos.Facturacion;
using System;
using System.Collections.Generic;

namespace ObdeTro.Facturacion
{
    public interface IEnvioFacturas
    {

        string Nombre { get; }

        event EventHandler<ProgresoEnvioFactura> Progreso;

        bool CheckEnvio();
        DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura EnviaFactura(DatosCompartidos.Modelos.Factura factura);
        /// <summary>
        /// The batch call returns one RespuestaEnvioFactura for the whole list, not one per
        /// Factura.
        /// </summary>
        DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura EnviaFacturas(List<DatosCompartidos.Modelos.Factura> facturas);
        // Devuelve true si se debe cerrar la factura, con la firma y el QR
        // false si no se debe cerrar la factura (se debe reimprimir esta.)
        bool ImprimirFactura(object sender, DatosCompartidos.Modelos.Factura factura);
        System.Drawing.Bitmap GetQR(DatosCompartidos.Modelos.Factura factura);
        string GetIdent(DatosCompartidos.Modelos.Factura factura);

    }
}
