using System;
using System.Data;

namespace DatosCompartidos.Modelos
{
    public class Usuario
    {
        public int Id { get; set; }
        public string NombreCompleto { get; set; }
        public bool Activo { get; set; }

        public Usuario()
        {
        }

        /// <summary>
        /// Fila del combo de usuarios: Value, Display y Activo.
        /// </summary>
        public Usuario(DataRow row)
        {
            Id = Convert.ToInt32(row["Value"]);
            NombreCompleto = row["Display"].ToString();
            Activo = Convert.ToBoolean(row["Activo"]);
        }
    }
}
