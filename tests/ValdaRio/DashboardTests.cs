using System.Drawing;
using System.Windows.Forms;
using Tests.RalriRiaControles;
using ValdaRio.Dashboard;
using Xunit;

namespace Tests.ValdaRio
{
    public class DashboardTests
    {
        [Fact]
        public void Cuadricula_TieneColumnasYFilasDeSuTamano()
        {
            // 25 columnas y 25 filas al 4 %: en 1000 x 600 cada celda mide unos 40 x 24 px.
            using (Form form = new Form { ClientSize = new Size(1000, 600) })
            {
                DashboardPanel panel = new DashboardPanel { Dock = DockStyle.Fill };
                form.Controls.Add(panel);
                form.Show();
                DisposicionTests.Bombea(500);
                Assert.InRange(panel.gridWidgets.GetColumnWidths()[0], 35, 45);
                Assert.InRange(panel.gridWidgets.GetRowHeights()[0], 20, 28);
            }
        }
    }
}
