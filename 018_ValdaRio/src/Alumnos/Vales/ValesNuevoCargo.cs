using System;

namespace ValdaRio.Alumnos.Vales
{
    /// <summary>
    /// Raised by PanelVales.NuevoCargo after vouchers are charged; Pago tells the listener that the payment is
    /// to be taken too (Alumnos then opens the economic file with the new charge selected).
    /// </summary>
    public class ValesNuevoCargo : EventArgs
    {
        public bool Pago { get; set; }
    }
}
