using DatosCompartidos;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace addonReportes
{
    /// <summary>
    /// Export MEF del addon de reportes: el programa lo busca por nombre (HayAddon("addonReportes")) para
    /// mostrar los reportes personalizados del examen y abrir ReportesPersonalizados; no añade menús.
    /// </summary>
    [Export(typeof(IAddon))]
    public class Addon : IAddon
    {
        bool IAddon.IsCurso => false;

        string IAddon.Nombre => "addonReportes";

        public Dictionary<MainMenuItem, object> GetMainMenuItems() => new Dictionary<MainMenuItem, object>();

        public bool IsAuthorized() => true;
    }
}
