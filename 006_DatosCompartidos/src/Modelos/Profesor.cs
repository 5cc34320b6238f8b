/*
 * Maps a teacher row with Prf* columns and builds a display name.
 */
using System;
using System.Data;


namespace DatosCompartidos.Modelos
{
   public class Profesor
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string Domicilio { get; set; }
        public string Dni { get; set; }
        public bool Activo { get; set; }

        public string NombreCompleto
        {
            get
            {
                // Joins the three parts with single spaces and trims only the ends, so Ana, an
                // empty first surname and Ruiz give "Ana  Ruiz" with two spaces inside.
                return (Nombre + " " + Apellido1 + " " + Apellido2).Trim();
            }
        }

        public Profesor()
        {

        }

        public Profesor(DataRow row)
        {
            Id = Convert.ToInt32(row["PrfId"]);
            Nombre = row["PrfNombre"].ToString();
            Apellido1 = row["PrfApellido1"].ToString();
            Apellido2 = row["PrfApellido2"].ToString();
            Activo = Convert.ToBoolean(row["PrfActivo"]);
            Dni = row["PrfDni"].ToString();
        }

    }
}
