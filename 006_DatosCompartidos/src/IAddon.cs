using System.Collections.Generic;

namespace DatosCompartidos
{
    /// <summary>
    /// Contrato de los addons: AddonManager los importa por MEF de los addon*.dll junto al programa.
    /// </summary>
    public interface IAddon
    {
        string Nombre { get; }
        bool IsCurso { get; }
        Dictionary<MainMenuItem, object> GetMainMenuItems();
        bool IsAuthorized();
    }
}
