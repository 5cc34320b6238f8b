/*
 * Tests the ADR addon's menu and course screens in a server-backed session. The menu item exists
 * only when the privilege is granted, and it opens the course list. A course saved from its form
 * then shows in that list after a search.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using addonADR;
using DatosCompartidos;
using Tests.addonAccesoManual;
using Xunit;

namespace Tests.addonADR
{
    [Collection("WsStandIn")]
    public class AddonADRTests
    {
        [Fact]
        public void ElMenuDelAddonAbreLaListaDeCursos()
        {
            // The privilege is granted in the session's store before the Addon builds its menu,
            // since the menu depends on it.
            Pantalla.Concede(Tests.ObdeTro.Sesion.Inicia(), (int)global::ObdeTro.PrivilegiosAplAutoescuela.GestionActivsComplementarias);
            Dictionary<MainMenuItem, object> menus = new Addon().GetMainMenuItems();

            // Single requires exactly one menu entry; zero or two would fail.
            ToolStripItem item = (ToolStripItem)menus.Values.Single();
            Assert.NotNull(Pantalla.AlAbrirse<MecanicaCursos>(item.PerformClick));
        }

        [Fact]
        public void SinElPrivilegioNoHayMenu()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            // DataRow.Delete only marks rows, so AcceptChanges is what removes them from the
            // table. The privileges are then reloaded so the addon sees the loss of access 174.
            foreach (var r in almacen.Tabla("UsuariosAccesos").Select("UacAccId = 174")) r.Delete();
            almacen.Tabla("UsuariosAccesos").AcceptChanges();
            Caches.getPrivilegiosUsuario(true);

            Assert.Empty(new Addon().GetMainMenuItems());
        }

        [Fact]
        public void UnCursoGuardadoEnSuFichaSaleEnLaLista()
        {
            Tests.ObdeTro.Sesion.Inicia();
            using (new Avisos())
            {
                Pantalla.Abre(new Main(0), f =>
                {
                    Pantalla.Control<global::RalriRia.TextBoxes.GnTextBox>(f, "txtNombre").Text = "ADR cisternas";
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                });
                string[] cursos = null;
                Pantalla.Abre(new MecanicaCursos(), f =>
                {
                    Pantalla.Pulsa(f, "gnToolStripButtonBuscar1");
                    // The grid is filled only after Buscar is pressed, so the column is read after
                    // the click.
                    cursos = Pantalla.Columna(Pantalla.Control<DataGridView>(f, "dgvCursos"), "CurNombre");
                });
                Assert.Contains("ADR cisternas", cursos);
            }
        }
    }
}
