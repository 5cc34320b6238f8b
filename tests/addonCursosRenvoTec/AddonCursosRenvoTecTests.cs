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
            Pantalla.Concede(Tests.ObdeTro.Sesion.Inicia(), 166);
            ToolStripItem item = (ToolStripItem)((IAddon)new Addon()).GetMainMenuItems().Values.Single();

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
                string[] programas = null;
                Pantalla.Abre(new CursosRenvoTec(), f =>
                {
                    programas = Pantalla.Control<DataGridView>(f, "dgvCursos").Rows.Cast<DataGridViewRow>()
                        .Select(r => ((global::WSCliente.WSCursosRenvoTec.CursoRenvoTec)r.DataBoundItem).Programacion).ToArray();
                });
                Assert.Contains("Lunes y miércoles de 16 a 20", programas);
            }
        }
    }
}
