using System;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Clases;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>
    /// The theme designer (ValdaRio.ThemeDesigner, Alt+Shift+S with -diseño): the theme picked and applied
    /// becomes the application's theme.
    /// Runs in the screens' collection: a theme change reaches every open control, also other tests' windows.
    /// </summary>
    [Collection("WsStandIn")]
    public class ThemeDesignerTests
    {
        [Fact]
        public void ElTemaElegidoYAplicadoPasaASerElDeLaAplicacion()
        {
            var anterior = Theme.Tema;
            Type otro = Theme.GetAllThemes().First(t => t != anterior.GetType());
            // Notified themes, not Theme.Tema itself: other test classes may switch the (static) theme meanwhile.
            var avisados = new System.Collections.Concurrent.ConcurrentQueue<RalriRia.Temas.Tema>();
            EventHandler<RalriRia.Temas.Tema> aviso = (s, t) => avisados.Enqueue(t);
            Theme.ThemeChanged += aviso;
            try
            {
                using (var f = new global::ValdaRio.ThemeDesigner())
                {
                    f.Show();
                    MaestrasTests.Busca<ComboBox>(f).SelectedItem = otro;
                    MaestrasTests.Busca<Button>(f, b => b.Text == "Aplicar").PerformClick();
                }
                Assert.Contains(avisados, t => t.GetType() == otro);
            }
            finally
            {
                Theme.ThemeChanged -= aviso;
                Theme.Tema = anterior;
            }
        }
    }
}
