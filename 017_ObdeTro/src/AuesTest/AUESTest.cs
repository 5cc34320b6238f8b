/*
 * SOAP client proxy for two test operations. The constructor points it at the endpoint stored in
 * application settings. Each method sends its arguments as one document-literal, wrapped request
 * through the inherited Invoke and casts the single returned value. Both responses only report an
 * error count and an array of error entries.
 */
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using ConsultaAUESService;

namespace ObdeTro.AuesTest
{
    /// <summary>
    /// Cliente del servicio de pruebas de AUES (AUESTest.asmx): crea la citación de un aspirante y le
    /// asigna el resultado del examen.
    /// </summary>
    [WebServiceBinding(Name = "AUESTestSoap", Namespace = "http://tempuri.org/")]
    public class AUESTest : SoapHttpClientProtocol
    {
        public AUESTest()
        {
            // Read on every construction, so a changed setting takes effect for new instances.
            Url = Properties.Settings.Default.ObdeTro_AuesTest_AUESTest;
        }

        [SoapDocumentMethod("http://tempuri.org/GeneraCitacion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public respuestaGeneraCitacion GeneraCitacion(identificacion identificacion, DateTime fecha, citaciones citacion)
        {
            object[] results = Invoke("GeneraCitacion", new object[] { identificacion, fecha, citacion });
            // Invoke returns the deserialized return value as the first array element, typed here
            // as this operation's response.
            return (respuestaGeneraCitacion)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/AsignaResultado", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public respuestaAsignaResultado AsignaResultado(identificacion identificacion, DateTime fecha, citaciones citacion, int resultado)
        {
            object[] results = Invoke("AsignaResultado", new object[] { identificacion, fecha, citacion, resultado });
            return (respuestaAsignaResultado)results[0];
        }
    }

    public class respuestaGeneraCitacion
    {
        public int numErrores { get; set; }
        public error[] errores { get; set; }
    }

    public class respuestaAsignaResultado
    {
        public int numErrores { get; set; }
        public error[] errores { get; set; }
    }
}
