/*
 * Tests the RenvoTec courses addon. Its menu item opens the CursosRenvoTec list. A course entered
 * through ComunicacionInicialNuevo then appears in that list carrying the session's section.
 */
using System.Linq;
using System.Windows.Forms;
using addonCursosRenvoTec;
using DatosCompartidos;
using Tests.addonADR;
using Tests.addonAccesoManual;
using Xunit;

namespace Tests.addonCursosRenvoTec
{
    [Collection("WsStandIn")]
    public class AddonCursosRenvoTecTests
    {
        [Fact]
        public void ElMenuDelAddonAbreLaListaDeCursos()
        {
            // The privilege granted is 166, the same number the course-B menu test grants.
            Pantalla.Concede(Tests.ObdeTro.Sesion.Inicia(), 166);
            ToolStripItem item = (ToolStripItem)new Addon().GetMainMenuItems().Values.Single();

            Assert.NotNull(Pantalla.AlAbrirse<CursosRenvoTec>(item.PerformClick));
        }

        [Fact]
        public void UnCursoDadoDeAltaSaleEnLaLista()
        {
            Tests.ObdeTro.Sesion.Inicia();
            using (new Avisos())
            {
                Pantalla.Abre(new ComunicacionInicialNuevo(), f =>
                {
                    Pantalla.Control<global::RalriRia.TextBoxes.GnTextBox>(f, "txtProgramacion").Text = "Lunes y miércoles de 16 a 20";
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                });
                global::WSCliente.WSCursosRenvoTec.CursoRenvoTec[] cursos = null;
                Pantalla.Abre(new CursosRenvoTec(), f =>
                {
                    // The grid is bound to CursoRenvoTec objects, so each row's DataBoundItem is
                    // cast to that type rather than to a DataRowView.
                    cursos = Pantalla.Control<DataGridView>(f, "dgvCursos").Rows.Cast<DataGridViewRow>()
                        .Select(r => (global::WSCliente.WSCursosRenvoTec.CursoRenvoTec)r.DataBoundItem).ToArray();
                });
                // De la sección de la sesión, que su impresión lee.
                Assert.Equal(1, cursos.Last(c => c.Programacion == "Lunes y miércoles de 16 a 20").SecId);
            }
        }
    }
}
