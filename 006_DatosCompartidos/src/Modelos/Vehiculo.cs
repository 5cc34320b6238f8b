/*
 * Holds one vehicle read from a DataRow of Veh* columns or set by hand.
 */
using System;
using System.Data;

namespace DatosCompartidos.Modelos
{
    public class Vehiculo
    {
        public int Id { get; set; }
        public string Matricula { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string Color { get; set; }
        public bool Activo { get; set; }

        public string NombreCompleto
        {
            get
            {
                // Null parts count as empty and Trim removes only outer spaces: Matricula
                // "1234ABC" with empty Marca and Modelo "X" gives "1234ABC  X", with two inner
                // spaces.
                return (Matricula + " " + Marca + " " + Modelo).Trim();
            }
        }

        public Vehiculo()
        {
        }

        public Vehiculo(DataRow row)
        {
            Id = Convert.ToInt32(row["VehId"]);
            Matricula = row["VehMatricula"].ToString();
            Marca = row["VehMarca"].ToString();
            Modelo = row["VehModelo"].ToString();
            Color = row["VehColor"].ToString();
            Activo = Convert.ToBoolean(row["VehActivo"]);
        }
    }
}
