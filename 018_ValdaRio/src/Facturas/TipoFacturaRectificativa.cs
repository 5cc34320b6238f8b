/*
 * Two ways to correct an invoice, by substitution or by difference; Sustitucion is the default
 * (0).
 */
namespace ValdaRio.Facturas
{
    public enum TipoFacturaRectificativa
    {
        Sustitucion,
        Diferencia
    }
}
