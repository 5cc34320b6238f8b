namespace DatosCompartidos.Modelos.Utilidades
{
    /// <summary>
    /// Campo por el que se puede filtrar; Tipo es "string", "date" o "estadoexamen".
    /// </summary>
    public class Filtro
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Tipo { get; set; }
        public string Tabla { get; set; }
    }
}
