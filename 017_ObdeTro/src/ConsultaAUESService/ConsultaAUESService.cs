/*
 * Nests two empty subclasses of respuestaCitaDestreza inside a class that holds no state.
 */
namespace ConsultaAUESService
{
    public class ConsultaAUESService
    {
        public ConsultaAUESService()
        {
        }

        /// <summary>
        /// Adds no members, so all its fields and behaviour come from respuestaCitaDestreza.
        /// </summary>
        public class respuestaCitaTeorico : respuestaCitaDestreza
        {
            public respuestaCitaTeorico()
            {
            }
        }

        public class respuestaCitaCirculacion : respuestaCitaDestreza
        {
            public respuestaCitaCirculacion()
            {
            }
        }
    }
}
