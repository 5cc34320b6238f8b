using DatosCompartidos;
using Xunit;

namespace Tests.DatosCompartidos
{
    public class AplicacionesAutoescuelaTests
    {
        [Fact]
        public void UnaAplicacionNoContratadaEsFalse()
        {
            Assert.NotNull(Servidor.Almacen);
            Assert.False(AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Cursos));
        }
    }
}
