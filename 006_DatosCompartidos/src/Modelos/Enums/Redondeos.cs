using System.ComponentModel;

namespace DatosCompartidos.Modelos.Enums
{
    /// <summary>
    /// Redondeo de importes (se guarda el número).
    /// </summary>
    public enum Redondeos
    {
        [Description("Sin redondeo")]
        SinRedondeo = 0,
        [Description("Al alza")]
        AlAlza = 1,
        [Description("A la baja")]
        ALaBaja = 2
    }
}
