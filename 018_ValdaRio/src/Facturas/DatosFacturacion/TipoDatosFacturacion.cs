/*
 * Two billing-data kinds, sale and purchase, each labelled through a DescriptionAttribute.
 */
using System.ComponentModel;

namespace ValdaRio.Facturas.DatosFacturacion
{
    public enum TipoDatosFacturacion
    {
        [Description("Datos de facturación venta")]
        DatosFacturacionVenta,
        [Description("Datos de facturación compra")]
        DatosFacturacionCompra
    }
}
