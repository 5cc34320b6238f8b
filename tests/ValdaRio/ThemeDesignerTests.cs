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
    /// </summary>
    public class ThemeDesignerTests
    {
        [Fact]
        public void ElTemaElegidoYAplicadoPasaASerElDeLaAplicacion()
        {
            var anterior = Theme.Tema;
            Type otro = Theme.GetAllThemes().First(t => t != anterior.GetType());
            RalriRia.Temas.Tema avisado = null;
            EventHandler<RalriRia.Temas.Tema> aviso = (s, t) => avisado = t;
            Theme.ThemeChanged += aviso;
            try
            {
                using (var f = new global::ValdaRio.ThemeDesigner())
                {
                    f.Show();
                    MaestrasTests.Busca<ComboBox>(f).SelectedItem = otro;
                    MaestrasTests.Busca<Button>(f, b => b.Text == "Aplicar").PerformClick();
                }
                Assert.IsType(otro, Theme.Tema);
                Assert.Same(Theme.Tema, avisado);
            }
            finally
            {
                Theme.ThemeChanged -= aviso;
                Theme.Tema = anterior;
            }
        }
    }
}
