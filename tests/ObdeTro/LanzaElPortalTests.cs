/*
 * Opens LanzaElPortal, checks the Nova option and presses Aceptar, expecting the flow to throw
 * when it requests the portal's time. The exception must wrap a WebException naming
 * Externo.aspx?TimeSpan. The Nova student row saved before that point must have AluNovaLANRIZO
 * false.
 */
using System;
using System.Linq;
using System.Net;
using ObdeTro.Utilidades;
using Tests.addonAccesoManual;
using Tests.addonADR;
using Xunit;

namespace Tests.ObdeTro
{
    [Collection("WsStandIn")]
    public class LanzaElPortalTests
    {
        [Fact]
        public void EntrarEnNovaGuardaLaFichaDelCentroYLlegaALaLlamadaDelPortal()
        {
            WsStandIn.Almacen almacen = Sesion.Inicia();
            Exception error;
            using (new Avisos())
            {
                error = Assert.ThrowsAny<Exception>(() => Pantalla.Abre(new LanzaElPortal(), f =>
                {
                    Pantalla.Control<global::RalriRia.RadioButton.GnRadioButton>(f, "radioNova").Checked = true;
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                }));
            }

            // La web del portal no está a mano: la llamada que pide su hora es donde acaba el trabajo.
            Assert.Contains("Externo.aspx?TimeSpan", Assert.IsType<WebException>(error.InnerException).Message);
            Assert.Equal("False", almacen.Tabla("Alumnos").Select("AluTipo = 'Nova'").Single()["AluNovaLANRIZO"].ToString());
        }
    }
}
