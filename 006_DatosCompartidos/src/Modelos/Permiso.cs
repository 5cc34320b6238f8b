/*
 * Permission record with lookup by id.
 */
using System;
using System.Linq;

namespace DatosCompartidos.Modelos
{
    public class Permiso
    {
        public String Id { get; set; }
        public String Nombre { get; set; }
        public Boolean Activo { get; set; }
        public Boolean Defecto { get; set; }

        public Permiso()
        {
        }

        /// <summary>
        /// Searches the cached permissions for an exact, case-sensitive Id and returns null when
        /// none matches.
        /// </summary>
        public static Permiso GetPermiso(String idPermiso)
        {
            return Caches.getPermisos().FirstOrDefault(p => p.Id.Equals(idPermiso));
        }
    }
}
