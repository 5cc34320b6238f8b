/*
 * Five account kinds numbered 0 to 4; only Alu sets its value explicitly.
 */
namespace ValdaRio.Facturas
{
    public enum TipoCuenta
    {
        Alu = 0,
        Age,
        Pro,
        Con,
        Iva
    }
}
