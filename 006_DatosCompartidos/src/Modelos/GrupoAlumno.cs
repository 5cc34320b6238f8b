/*
 * Models a student group row and provides a lookup by Id over the cached groups.
 */
using System;
using System.Data;
using System.Linq;

namespace DatosCompartidos.Modelos
{
    public class GrupoAlumno
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public bool Activo { get; set; }

        public GrupoAlumno() { }
        public GrupoAlumno(DataRow row)
        {            
            Id = Convert.ToInt32(row["GrAId"]);
            Nombre = row["GrANombre"].ToString();
            Activo = Convert.ToBoolean(row["GrAActivo"]);
        }

        /// <summary>
        /// Searches only active groups after a fresh fetch, so an inactive or unknown Id returns
        /// null.
        /// </summary>
        public static GrupoAlumno GetGrupoAlumno(int id)
        {
            return DatosCompartidos.Caches.GetGruposAlumnos(false).FirstOrDefault(t => t.Id == id);
        }
    }
}
