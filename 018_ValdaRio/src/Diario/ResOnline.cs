namespace ValdaRio.Diario
{
    /// <summary>
    /// Reservas online: the bookings page of the school's web portal, opened signed in (AuthNova)
    /// inside the portal window, as the other portal pages are.
    /// </summary>
    public class ResOnline : ObdeTro.Estadistica.TeoricaEstadistica
    {
        public ResOnline() : base("Reservas Online", "ReservasOnline", false)
        {
            TipoMenu = "MenuGestion";
        }
    }
}
