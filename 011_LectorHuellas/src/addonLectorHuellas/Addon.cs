/*
 * Exports a MEF add-on named AddonLectorHuellas that is not a course add-on, adds no main menu
 * items, and reports itself authorized only when the RecCentros application flag is on.
 */
using DatosCompartidos;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace addonLectorHuellas
{
    [Export(typeof(DatosCompartidos.IAddon))]
    public class Addon : DatosCompartidos.IAddon
    {
        bool IAddon.IsCurso => false;

        string IAddon.Nombre
        {
            get { return "AddonLectorHuellas"; }
        }

        public Dictionary<MainMenuItem, object> GetMainMenuItems() => new Dictionary<MainMenuItem, object>();


        private void Item_Click(object sender, System.EventArgs e)
        {

        }

        public bool IsAuthorized() => DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.RecCentros);
    }
}
