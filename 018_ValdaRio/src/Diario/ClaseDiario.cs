/*
 * Extends the web-service Clase type with a Modificado flag and defines two plain id-and-name
 * holders, one keyed by VehId and one by ProId.
 */
namespace ValdaRio.Diario
{
    public class ClaseDiario : WSCliente.WSDiario.Clase
    {
        /// <summary>
        /// Nothing in these types sets or reads it.
        /// </summary>
        public bool Modificado { get; set; }

        public ClaseDiario() : base()
        {

        }
    }

    public class VehiculoDiario
    {
        public int VehId;
        public string VehNombre;

        public VehiculoDiario()
        { }

        public VehiculoDiario(int VehId, string VehNombre)
        {
            this.VehId = VehId;
            this.VehNombre = VehNombre;
        }
    }

    public class ProfesorDiario
    {
        public int ProId;
        public string ProNombre;

        public ProfesorDiario()
        { }

        public ProfesorDiario(int ProId, string ProNombre)
        {
            this.ProId = ProId;
            this.ProNombre = ProNombre;
        }
    }

}
