/*
 * Plain data holder with no logic of its own; Caches.GetAulas fills every property from a row by
 * direct cast.
 */
namespace DatosCompartidos.Modelos
{
    public class Aula
    {
        public int Id { get; set; }

        public string Nombre { get; set; }

        public int IdSeccion { get; set; }

        public bool Activa { get; set; }

        public int Plazas { get; set; }
    }
}
