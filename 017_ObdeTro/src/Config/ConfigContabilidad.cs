/*
 * Exposes one accounting setting, read as text from the ConfigContabilidad section of the shared
 * MyConfig store and converted to an integer, with "0" as the default.
 */
using System;
using static DatosCompartidos.Aplicacion;

// ReSharper disable once CheckNamespace
namespace ObdeTro.Config
{
    public class ConfigContabilidad
    {
        private string NombreSeccion = "ConfigContabilidad";

        public int ImprimirFactura
        {
            get => Convert.ToInt32(MyConfig.GetValue(NombreSeccion, "ImprimirFactura", "0"));
            set => MyConfig.SetValue(NombreSeccion, "ImprimirFactura", value.ToString());
        }
    }
}
