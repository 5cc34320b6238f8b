using System.Linq;

namespace DatosCompartidos.Modelos
{
    public class Tarifa
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public bool Activo { get; set; }
        public bool Defecto { get; set; }
        public int? IdOpcion { get; set; }

        /// <summary>
        /// Devuelve null cuando ninguna tarifa de la cache tiene ese id.
        /// </summary>
        public static Tarifa GetTarifa(int idTarifa)
        {
            return Caches.getTarifas().FirstOrDefault(t => t.Id == idTarifa);
        }
    }
}
