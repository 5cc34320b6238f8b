/*
 * Compiles an add-on assembly from C# source at run time into a new temporary folder and checks
 * that AddonManager finds it. The source exports one IAddon class through MEF. The folder is set
 * as Aplicacion.RunningPath before a new manager is built, and the test then checks its Addons
 * list and HayAddon.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using DatosCompartidos;
using Microsoft.CSharp;
using Xunit;

namespace Tests.DatosCompartidos
{
    public class AddonManagerTests
    {
        private const string Fuente = @"
using System.Collections.Generic;
using System.ComponentModel.Composition;
using DatosCompartidos;
namespace addonPrueba
{
    [Export(typeof(IAddon))]
    public class Addon : IAddon
    {
        public string Nombre { get { return ""AddonPrueba""; } }
        public bool IsCurso { get { return true; } }
        public Dictionary<MainMenuItem, object> GetMainMenuItems() { return new Dictionary<MainMenuItem, object>(); }
        public bool IsAuthorized() { return true; }
    }
}";

        [Fact]
        public void EncuentraElAddonDeUnaDllAddonJuntoAlPrograma()
        {
            // addonPrueba.dll se compila en una carpeta propia, que pasa a ser la del programa.
            string carpeta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(carpeta);
            // The references are the ones the source needs: System, the MEF attributes, and the
            // assembly that defines IAddon. The output is written as addonPrueba.dll into the
            // temporary folder.
            var opciones = new CompilerParameters(new[] { "System.dll", "System.ComponentModel.Composition.dll", typeof(IAddon).Assembly.Location },
                Path.Combine(carpeta, "addonPrueba.dll"));
            CompilerResults r = new CSharpCodeProvider().CompileAssemblyFromSource(opciones, Fuente);
            // On a failed compile, the compiler's errors become the assertion message.
            Assert.False(r.Errors.HasErrors, string.Join("\n", r.Errors.Cast<CompilerError>().Select(e => e.ToString())));

            // This is set before Manager() is called, so the new manager is built with this
            // folder.
            Aplicacion.RunningPath = carpeta;

            AddonManager manager = Manager();
            Assert.Contains(manager.Addons, a => a.Nombre == "AddonPrueba");
            Assert.True(manager.HayAddon("AddonPrueba"));
            // A differently cased name is not found, so HayAddon compares names case-sensitively.
            Assert.False(manager.HayAddon("addonprueba"));
        }

        // Un gestor nuevo, como el que el programa crea al usar la clase: el compartido puede haberlo creado
        // ya otra prueba, con otra carpeta.
        private static AddonManager Manager()
        {
            // Passing true lets Activator use a non-public constructor, so each call returns a
            // separate instance.
            return (AddonManager)Activator.CreateInstance(typeof(AddonManager), true);
        }
    }
}
