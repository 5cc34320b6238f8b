using System;

namespace ValdaRio.Utilidades.Alertas
{
    /// <summary>
    /// A calendar alert as the alerts list hands it to ModificarAlerta: its id (CalId), the days it covers
    /// and its text.
    /// </summary>
    public class Alerta
    {
        public int AlertaId { get; set; }
        public DateTime Desde { get; set; }
        public DateTime Hasta { get; set; }
        public string Descripcion { get; set; }
    }
}
