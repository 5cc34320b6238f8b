/*
 * Tests that ConfigXml persists values by section and key. What one instance writes is read back
 * by a second instance on the same file, with GetValue returning the type of the default it is
 * given.
 */
using System.IO;
using DatosCompartidos;
using Xunit;

namespace Tests.DatosCompartidos
{
    public class ConfigXmlTests
    {
        [Fact]
        public void UnValorGuardadoSeLeeDesdeOtraInstancia()
        {
            // The file sits in a random subfolder that does not exist yet, so Save has to create
            // the folder. The whole folder is deleted at the end.
            string fichero = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Preferencias.config");

            var cfg = new ConfigXml(fichero, false, true);
            cfg.SetValue("Login", "Seccion", 3);
            cfg.SetValue("ConfigGeneral", "ConfirCerrar", true);
            cfg.Save();

            var otra = new ConfigXml(fichero, false, false);
            Assert.Equal(3, otra.GetValue("Login", "Seccion", 0));
            Assert.True(otra.GetValue("ConfigGeneral", "ConfirCerrar", false));
            // A key that was never written comes back as an empty string from the overload without
            // a default.
            Assert.Equal("", otra.GetValue("Login", "Autoescuela"));
            Directory.Delete(Path.GetDirectoryName(fichero), true);
        }

        [Fact]
        public void ConAutoGuardarSetValueEscribeSinSave()
        {
            string fichero = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".config");

            // With the one-argument constructor, SetValue writes to disk with no Save call, as the
            // second instance's read proves.
            new ConfigXml(fichero).SetValue("GestionNetUpdate", "Proxy", "proxy:8080");

            Assert.Equal("proxy:8080", new ConfigXml(fichero, false, false).GetValue("GestionNetUpdate", "Proxy", ""));
            File.Delete(fichero);
        }
    }
}
