using System.Data;
using System.Linq;
using DatosCompartidos;
using Xunit;

namespace Tests.DatosCompartidos
{
    [Collection("WsStandIn")]
    public class CachesTests
    {
        [Fact]
        public void DevuelveLoQueTieneElServidorYLaSegundaVezSaleDeLaCache()
        {
            WsStandIn.Almacen almacen = Servidor.Arranca();
            var enServidor = almacen.Tabla("Permisos").Rows.Cast<DataRow>().Select(r => r["PerId"].ToString()).OrderBy(x => x).ToList();

            // This first call fills the cache. Both sides are sorted, because only the set of ids
            // matters here.
            var permisos = Caches.getPermisos();
            Assert.Equal(enServidor, permisos.Select(p => p.Id).OrderBy(x => x).ToList());

            almacen.Agrega("Permisos", "PerId", "C1", "PerNombre", "C1", "PerActivo", true, "PerDefecto", false, "PerOrden", 9);
            // C1 was added after the cache was filled, so it stays hidden until refresh: true
            // reloads the list.
            Assert.DoesNotContain(Caches.getPermisos(), p => p.Id == "C1");
            Assert.Contains(Caches.getPermisos(refresh: true), p => p.Id == "C1");
        }

        [Fact]
        public void OtroUsuarioVeSusSecciones()
        {
            WsStandIn.Almacen almacen = Servidor.Arranca();
            int usuario = Aplicacion.UsuId;
            DataRow suya = almacen.Agrega("UsuariosSecciones", "USeId", 90, "USeUsuId", 90, "USeSecId", 77);
            try
            {
                // Sections are read per user from Aplicacion.UsuId: user 1 does not get section
                // 77, and user 90 gets exactly [77]. UsuId and the added row are restored in
                // finally because other tests share both.
                Aplicacion.UsuId = 1;
                Assert.DoesNotContain(77, Caches.getSeccionesUsuario());
                Aplicacion.UsuId = 90;
                Assert.Equal(new[] { 77 }, Caches.getSeccionesUsuario());
            }
            finally
            {
                Aplicacion.UsuId = usuario;
                almacen.Tabla("UsuariosSecciones").Rows.Remove(suya);
            }
        }

        [Fact]
        public void LosProfesoresSeRecarganAlPedirlo()
        {
            // The instructor's screen asks for the list again after a save, so the diary sees the first instructor made.
            WsStandIn.Almacen almacen = Servidor.Arranca();
            // This call caches the list before the new instructor is added. Without it, the plain
            // call below would be the first load and would already see "Recargado".
            Caches.getProfesores();
            DataRow profesor = almacen.Agrega("Profesores", "PrfId", 77, "PrfNombre", "Recargado", "PrfApellido1", "Ruiz", "PrfActivo", true);
            Assert.DoesNotContain(Caches.getProfesores(), p => p.Nombre == "Recargado");
            Assert.Contains(Caches.getProfesores(true), p => p.Nombre == "Recargado");
            // The screens' tests that follow read the cached list: it is left as the store was.
            almacen.Tabla("Profesores").Rows.Remove(profesor);
            Caches.getProfesores(true);
        }
    }
}
