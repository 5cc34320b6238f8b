/*
 * Each test starts a session with Sesion.Inicia, seeds or reads the server's data, and checks one
 * client feature against it. The features are the provinces combo, user privileges, a WSDal save
 * read back through the service, and the students' password policy. The Caches calls with true
 * come after seeding and before the code under test reads the data.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using global::DatosCompartidos;
using global::ObdeTro;
using global::ObdeTro.Controles.Combos;
using WsStandIn;
using Xunit;

namespace Tests.ObdeTro
{
    /// <summary>
    /// Lo que 017 pide y guarda en el servidor de prueba con el usuario de la semilla identificado.
    /// </summary>
    [Collection("WsStandIn")]
    public class ServidorTests
    {
        [Fact]
        public void ElComboDeProvinciasSeLlenaDesdeElServidor()
        {
            Almacen almacen = Sesion.Inicia();
            almacen.Agrega("Provincias", "ProId", 8, "ProNombre", "Barcelona", "ProActivo", true);
            Caches.getProvincias(true);

            using (var ventana = new Form())
            {
                var combo = new CboProvincias();
                ventana.Controls.Add(combo);
                ventana.Show();
                // The loop pumps messages for at most 20 seconds, until the combo holds two items.
                // On timeout the assertion below shows what did arrive.
                DateTime limite = DateTime.Now.AddSeconds(20);
                while (combo.Items.Count < 2 && DateTime.Now < limite)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                // Madrid is not added here, so it comes from data already present after
                // Sesion.Inicia.
                Assert.Equal(new[] { "Barcelona", "Madrid" }, combo.Items.Cast<global::DatosCompartidos.Modelos.Provincia>().Select(p => p.Nombre).ToArray());
            }
        }

        [Fact]
        public void PrivilegiosAceptaLosDelUsuarioYRechazaLosQueNoTiene()
        {
            Sesion.Inicia();
            Caches.getPrivilegiosUsuario(true);

            Assert.True(Privilegios.GetPrivilegios((int)Privilegios.Permisos.Diario));
            Assert.True(Privilegios.GetPrivilegios(ePrivilegios.ConfigurarTPV));
            // NoAlumnos is a permission the session's user lacks, so GetPrivilegios must return
            // false for it.
            Assert.False(Privilegios.GetPrivilegios((int)Privilegios.Permisos.NoAlumnos));
        }

        [Fact]
        public void WSDalGuardaUnDataSetQueSeLeeDeNuevo()
        {
            Sesion.Inicia();
            DataSet ds = global::WSCliente.WS.Servicios.MyWSUtilidades.getDataSetJefaturas(0);
            ds.Tables[0].Rows[0]["JptNombre"] = "Jefatura de Soria";

            // ReturnIdentity makes setDataSet return an id, which is then used to fetch the saved
            // row again.
            var dal = new WSDal("Jefaturas") { ReturnIdentity = true };
            int id = dal.setDataSet(ds);

            DataSet leido = global::WSCliente.WS.Servicios.MyWSUtilidades.getDataSetJefaturas(id);
            Assert.Equal("Jefatura de Soria", leido.Tables[0].Rows[0]["JptNombre"]);
        }

        [Fact]
        public void LaPoliticaDeContrasenasEsLaQueDaElServidor()
        {
            Almacen almacen = Sesion.Inicia();
            almacen.Agrega("PoliticasPass", "PpoId", 1, "PpoTipo", "Alumnos", "PpoCadena", "MinLength=8,Numbers=true");

            // abcdefgh fails for lacking a digit and abc1 for being under eight characters.
            // abcdefg1 meets both rules of the stored policy string.
            Assert.False(GestionPassPolicy.Alumnos.IsValidPass("abcdefgh"));
            Assert.False(GestionPassPolicy.Alumnos.IsValidPass("abc1"));
            Assert.True(GestionPassPolicy.Alumnos.IsValidPass("abcdefg1"));
        }
    }
}
