/*
 * Adds five contracted SMS, then sends one message to a student through the Sms form by typing the
 * text and pressing Aceptar. The test checks the notice shown and the queued Sms row with its
 * phone and Pendiente state. It also checks that the contracted count dropped by one.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tests.addonAccesoManual;
using Tests.addonADR;
using Xunit;
using static WSCliente.WS.Servicios;

namespace Tests.ObdeTro
{
    [Collection("WsStandIn")]
    public class SmsTests
    {
        [Fact]
        public void UnSmsAlAlumnoQuedaEnColaYGastaUnoDeLosContratados()
        {
            WsStandIn.Almacen almacen = Sesion.Inicia();
            int antes = MyWSUtilidades.getSmsContratados();
            MyWSUtilidades.incSmsContratados(5);  // the school buys some
            // As the student window's Envío › SMS › Al alumno fills it (Envios.EjecutaEnvio).
            var sms = new global::ObdeTro.Envios.Sms(false);
            // dtTelefonos takes one label and phone per recipient, so this single row should give
            // exactly one SMS.
            sms.dtTelefonos.Rows.Add("Cliente: Garcia Lopez Ana", "600111222");
            using (var avisos = new Avisos())
            {
                Pantalla.Abre(sms, f =>
                {
                    Pantalla.Control<Control>(f, "texto").Text = "Su examen es el lunes";
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                });
                Assert.StartsWith("Se han enviado 1 SMS", avisos.Textos.Single());
            }
            DataRow enCola = almacen.Tabla("Sms").Rows.Cast<DataRow>().Single(r => r["SmsMensaje"].ToString() == "Su examen es el lunes");
            Assert.Equal(new object[] { "600111222", "Pendiente" }, new[] { enCola["SmsTelefono"], enCola["SmsEstado"] });
            // Counted from antes: plus 5 bought, minus 1 sent, gives antes + 4.
            Assert.Equal(antes + 4, MyWSUtilidades.getSmsContratados());
        }
    }
}
