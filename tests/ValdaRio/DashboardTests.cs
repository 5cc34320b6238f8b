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

        [Fact]
        public void Cuadricula_EnLaVentanaMaximizada_RepartePantalla()
        {
            // La ventana principal se abre maximizada: bajo Mono sin gestor de ventanas (Xvfb) guardaba su tamaño de
            // diseño, y las celdas quedaban tan estrechas que la tarjeta de usuario no cabía y el chat no tenía sitio.
            using (Form form = new RalriRia.Formularios.GnFormBase { ClientSize = new Size(1000, 600), WindowState = FormWindowState.Maximized })
            {
                DashboardPanel panel = new DashboardPanel { Dock = DockStyle.Fill };
                form.Controls.Add(panel);
                form.Show();
                DisposicionTests.Bombea(500);
                Assert.InRange(panel.gridWidgets.GetColumnWidths()[0], Screen.FromControl(form).WorkingArea.Width / 25 - 5, Screen.FromControl(form).WorkingArea.Width / 25);
            }
        }
    }
}
