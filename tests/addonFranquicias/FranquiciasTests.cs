/*
 * Tests the franchise link between the seed school (the central) and school 2001 (the partner).
 * GeneraToken signs in as the central and gets a six-letter code for the partner. Asocia then
 * signs in as the partner and submits that code. Como must switch identities before each form
 * opens. Every form goes through Abre, which runs the test action after the form appears, always
 * closes the form, and rethrows any error once ShowDialog returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using addonFranquicias;
using Tests.addonAccesoManual;
using WSCliente;
using Xunit;

namespace Tests.addonFranquicias
{
    /// <summary>
    /// La central (la autoescuela de la semilla) genera un código para una autoescuela y esta se asocia
    /// con él, contra el servidor de stubs/WsStandIn.
    /// </summary>
    [Collection("WsStandIn")]
    public class FranquiciasTests
    {
        /// <summary>
        /// Central is the seed school's name; the partner uses database "socia" in Como.
        /// </summary>
        private const string Central = WsStandIn.Semilla.Autoescuela, Socia = "Autoescuela Socia";
        private const int SociaId = 2001;

        /// <summary>
        /// Adds school 2001 only if it is missing, because the store persists between tests. It
        /// always deletes 2001's Franquicias rows so a link left by another test cannot break the
        /// Single or Empty checks.
        /// </summary>
        private static WsStandIn.Almacen Prepara()
        {
            WsStandIn.Almacen almacen = Tests.DatosCompartidos.Servidor.Arranca();
            if (!WsStandIn.Almacen.PorClave(almacen.Tabla("AutoEscuelas"), SociaId.ToString()).Any())
            {
                almacen.Agrega("AutoEscuelas", "AutId", SociaId, "AutNombre", Socia, "AutBBDD", "socia", "AutActivo", true);
            }
            DataTable franquicias = almacen.Tabla("Franquicias");
            foreach (DataRow r in franquicias.Select("FraAutId = " + SociaId)) franquicias.Rows.Remove(r);
            return almacen;
        }

        /// <summary>
        /// Sets the static auth school and database and applies them with SetAuthHeaders, so every
        /// later service call runs as that school until Como is called again.
        /// </summary>
        private static void Como(string autoescuela, string bbdd)
        {
            AuthHeader.Autoescuela = autoescuela;
            AuthHeader.BBDD = bbdd;
            global::WSCliente.WS.Servicios.SetAuthHeaders();
        }

        /// <summary>Muestra el formulario, hace 'accion' ya cargado y lo cierra.</summary>
        private static void Abre(Form form, Action accion)
        {
            Exception error = null;
            // The action is posted with BeginInvoke from Shown so it runs inside ShowDialog's
            // message loop after the form is displayed. Catching the exception and still calling
            // Close ensures ShowDialog returns instead of hanging.
            form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
            {
                try
                {
                    accion();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                form.Close();
            }));
            form.ShowDialog();
            if (error != null) throw error;
        }

        private static T Control<T>(Form form, string nombre) where T : Control
        {
            // Find searches nested controls; if no control has that name, indexing [0] throws.
            return (T)form.Controls.Find(nombre, true)[0];
        }

        /// <summary>La central pide un código para la socia; devuelve el que muestra.</summary>
        private static string GeneraToken()
        {
            Como(Central, WsStandIn.Semilla.BBDD);
            string token = null;
            using (var central = new EnlaceFranquicia())
            {
                Abre(central, () =>
                {
                    Control<Control>(central, "txtAE").Text = Socia;
                    Control btn = Control<Control>(central, "btnGenerarToken");
                    // OnClick is protected, so it is invoked by reflection to raise Click on the
                    // control without depending on its concrete type.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(btn, new object[] { EventArgs.Empty });
                    // The generated code is read from the label after the click.
                    token = Control<Control>(central, "lblToken").Text;
                });
            }
            return token;
        }

        private static void Asocia(string token)
        {
            Como(Socia, "socia");
            using (var socia = new EnlaceFranquiciado())
            {
                Abre(socia, () =>
                {
                    Control<Control>(socia, "txtAE").Text = Central;
                    Control<Control>(socia, "txtToken").Text = token;
                    Control<ToolStrip>(socia, "gnToolStrip1").Items["gnToolStripButton1"].PerformClick();
                });
            }
        }

        [Fact]
        public void LaSociaSeAsociaConElCodigoQueGeneraLaCentral()
        {
            WsStandIn.Almacen almacen = Prepara();
            using (var avisos = new Avisos())
            {
                string token = GeneraToken();
                // The code must be exactly six uppercase letters.
                Assert.Matches("^[A-Z]{6}$", token);

                Asocia(token);
                // Exactly one link row must exist, joining FraAutIdFranquicia 1 to the partner.
                Assert.Single(almacen.Tabla("Franquicias").Select("FraAutIdFranquicia = 1 AND FraAutId = " + SociaId));

                Como(Central, WsStandIn.Semilla.BBDD);
                string[] asociadas = null;
                using (var central = new EnlaceFranquicia())
                {
                    // Reopening the central's form lists linked schools as DataRowView items, and
                    // their AutNombre values are compared.
                    Abre(central, () => asociadas = Control<ListBox>(central, "listBox1").Items.Cast<DataRowView>().Select(r => r["AutNombre"].ToString()).ToArray());
                }
                Assert.Equal(new[] { Socia }, asociadas);
                // The whole flow must raise only this one message.
                Assert.Equal(new[] { "Solicitud enviada correctamente" }, avisos.Textos);
            }
        }

        [Fact]
        public void UnCodigoEquivocadoNoAsocia()
        {
            WsStandIn.Almacen almacen = Prepara();
            using (var avisos = new Avisos())
            {
                string token = GeneraToken();
                // Chooses a code that always differs from the real one: BBBBBB if the generated
                // code is AAAAAA, otherwise AAAAAA.
                Asocia(token == "AAAAAA" ? "BBBBBB" : "AAAAAA");
                Assert.Equal(new[] { "El nombre de autoescuela o contraseña no es correcto", "No se han podido asociar las autoescuelas" }, avisos.Textos);
            }
            // This is checked after the messages, and no link row may exist for the partner.
            Assert.Empty(almacen.Tabla("Franquicias").Select("FraAutId = " + SociaId));
        }
    }
}
