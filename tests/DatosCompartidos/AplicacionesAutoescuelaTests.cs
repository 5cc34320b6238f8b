using DatosCompartidos;
using Xunit;

namespace Tests.DatosCompartidos
{
    [Collection("WsStandIn")]
    public class AplicacionesAutoescuelaTests
    {
        [Fact]
        public void UnaAplicacionNoContratadaEsFalse()
        {
            Servidor.Arranca();
            Assert.False(AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Cursos));
        }
    }
}
