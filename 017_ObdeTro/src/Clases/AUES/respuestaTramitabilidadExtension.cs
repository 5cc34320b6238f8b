/*
 * Gives respuestaTramitabilidad an extension method that changes the object in place, so that
 * solicitud and its six nested sections are non-null default objects.
 */
using ConsultaAUESService;

namespace ObdeTro.Clases.AUES
{
    public static class respuestaTramitabilidadExtension
    {
        /// <summary>
        /// Inicializa las propiedades con objetos vacíos para que no de null reference exception.
        /// </summary>
        public static respuestaTramitabilidad fakePopulation(this respuestaTramitabilidad resp) {

            // Any existing solicitud is replaced and its data is lost. The same instance is
            // returned, so the call can be chained.
            resp.solicitud = new solicitudCompleta()
            {
                datosPersonales = new datosPersonales(),
                cap = new cap(),
                datosDomicilio = new datosDomicilio(),
                datosSolicitud = new datosSolicitud(),
                exenciones = new exenciones(),
                reconocimientoMedico = new reconocimientoMedico(),
            };

            return resp;
        }
    }
}
