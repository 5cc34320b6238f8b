using DatosCompartidos;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace addonReportes
{
    /// <summary>
    /// Export MEF del addon de reportes: el programa lo busca por nombre (HayAddon("addonReportes")) para
    /// mostrar los reportes personalizados del examen y abrir ReportesPersonalizados; no añade menús. Sus reportes
    /// son los listados de examen de Tráfico (DGT): solo con la aplicación Trafico contratada.
    /// </summary>
    [Export(typeof(IAddon))]
    public class Addon : IAddon
    {
        bool IAddon.IsCurso => false;

        string IAddon.Nombre => "addonReportes";

        public Dictionary<MainMenuItem, object> GetMainMenuItems() => new Dictionary<MainMenuItem, object>();

        public bool IsAuthorized() => AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Trafico);
    }
}
