/*
 * Plain settable holder that pairs a control name and a field description with an Obligatorio
 * flag.
 */
namespace DatosCompartidos.Modelos
{
    public class CampoRequerido
    {
        public int Id { get; set; }
        public string NombreControl { get; set; }
        public string DescripcionCampo { get; set; }
        public bool Obligatorio { get; set; }
    }
}
