/*
 * Tests the course-A addon. With privilege 163 granted, its single menu item opens the course
 * list. A course saved from its form with a location then appears in the list's
 * CurCerradoUbicacion column after a search.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using addonCursosA;
using DatosCompartidos;
using Tests.addonAccesoManual;
using Tests.addonADR;
using Xunit;

namespace Tests.addonCursosA
{
    [Collection("WsStandIn")]
    public class AddonCursosATests
    {
        [Fact]
        public void ElMenuDelAddonAbreLaListaDeCursos()
        {
            Pantalla.Concede(Tests.ObdeTro.Sesion.Inicia(), 163);
            // Single fails unless the addon builds exactly one menu item.
            ToolStripItem item = (ToolStripItem)new Addon().GetMainMenuItems().Values.Single();

            Assert.NotNull(Pantalla.AlAbrirse<MecanicaCursos>(item.PerformClick));
        }

        [Fact]
        public void UnCursoGuardadoEnSuFichaSaleEnLaLista()
        {
            Tests.ObdeTro.Sesion.Inicia();
            using (new Avisos())
            {
                Pantalla.Abre(new Main(0), f =>
                {
                    Pantalla.Control<global::RalriRia.TextBoxes.GnTextBox>(f, "txtCerradoUbicacion").Text = "Circuito norte";
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                });
                string[] ubicaciones = null;
                Pantalla.Abre(new MecanicaCursos(), f =>
                {
                    Pantalla.Pulsa(f, "gnToolStripButtonBuscar1");
                    // Each row is read through its DataRowView. This only works while the grid is
                    // bound to table data; any other source makes the cast throw.
                    ubicaciones = ((DataGridView)f.Controls.Find("dgvCursos", true)[0]).Rows.Cast<DataGridViewRow>()
                        .Select(r => ((System.Data.DataRowView)r.DataBoundItem)["CurCerradoUbicacion"].ToString()).ToArray();
                });
                Assert.Contains("Circuito norte", ubicaciones);
            }
        }
    }
}
