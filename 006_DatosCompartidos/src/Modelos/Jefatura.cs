/*
 * Maps a row of a Value/Display list with Defecto, Activo and Orden columns into a plain object.
 * Every column must be present, and the numeric and boolean ones must not be null.
 */
using System;
using System.Data;

namespace DatosCompartidos.Modelos
{
    public class Jefatura
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public bool Defecto { get; set; }
        public bool Activo { get; set; }
        public int Orden { get; set; }

        public Jefatura()
        {

        }

        public Jefatura(DataRow row)
        {
            Id = Convert.ToInt32(row["Value"]);
            Nombre = row["Display"].ToString();
            Defecto = Convert.ToBoolean(row["Defecto"]);
            Activo = Convert.ToBoolean(row["Activo"]);
            Orden = Convert.ToInt32(row["Orden"]);
        }
    }
}
