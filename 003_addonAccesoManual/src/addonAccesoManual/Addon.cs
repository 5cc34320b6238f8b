/*
 * Exports the add-on through MEF as an IAddon that adds no menu items and is authorized only when
 * both the AccesoManual and ControlPresencial applications are enabled.
 */
using DatosCompartidos;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace addonAccesoManual
{
    [Export(typeof(IAddon))]
    public class Addon : IAddon
    {
        bool IAddon.IsCurso
        {
            get { return false; }
        }

        string IAddon.Nombre
        {
            get
            {
                return "AddonControlPresencial";
            }
        }

        public Dictionary<MainMenuItem, object> GetMainMenuItems()
        {
            return new Dictionary<MainMenuItem, object>();
        }

        void Item_Click(object sender, EventArgs e)
        {
        }

        public bool IsAuthorized()
        {
            // Both checks must pass; if the first fails, the second is not evaluated.
            return AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.AccesoManual) &&
                   AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.ControlPresencial);
        }
    }
}
