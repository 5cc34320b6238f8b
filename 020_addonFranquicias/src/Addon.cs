/*
 * Plugs a franchise menu into the host application through MEF: the Export attribute lets the host
 * discover this class as an IAddon. GetMainMenuItems returns a single "Franquicias" entry, placed
 * under MainMenuItem.Addons, with two children. Each child's click handler first calls
 * Privilegios.ShowPrivilegios(152) and stops if that returns false. It then picks a dialog
 * according to which ApAutoescuela mode AplicacionesAutoescuela reports. IsAuthorized accepts
 * either of the two franchise modes.
 */
using DatosCompartidos;
using RalriRia.ToolStripControls;
using ObdeTro;
using ObdeTro.Estadistica;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace addonFranquicias
{
    [Export(typeof(IAddon))]
    public class Addon : IAddon
    {
        bool IAddon.IsCurso => true;

        string IAddon.Nombre => "AddonFranquicias";

        /// <summary>
        /// Returns a one-entry map. The parent item has no Click handler of its own and only opens
        /// its drop-down.
        /// </summary>
        public Dictionary<MainMenuItem, object> GetMainMenuItems()
        {
            var d = new Dictionary<MainMenuItem, object>();

            var franquicias = new GnToolStripMenuItem
            {
                Text = "Franquicias",
                Svg = RalriRia.Clases.SvgFile.GetFrom("Franquicias",
                Properties.Resources.Franquicias)
            };

            var asociacones = new GnToolStripMenuItem
            {
                Text = "Asociaciones",
                Svg = RalriRia.Clases.SvgFile.GetFrom("Propagar",
                Properties.Resources.Propagar)
            };
            asociacones.Click += AsociacionesToolStripMenuItem_Click;

            var estadisticas = new GnToolStripMenuItem()
            {
                Text = "Estadisticas",
                Svg = RalriRia.Clases.SvgFile.GetFrom("Estadisticas",
                Properties.Resources.Estadistica_de_clientes)
            };
            estadisticas.Click += EstadisticasToolStripMenuItem_Click;


            franquicias.DropDownItems.Add(asociacones);
            franquicias.DropDownItems.Add(estadisticas);

            d.Add(MainMenuItem.Addons, franquicias);


            return d;
        }

        /// <summary>
        /// Franquicia mode is checked first, so if both modes report true the EnlaceFranquicia
        /// dialog opens. If neither does, nothing is shown.
        /// </summary>
        private void AsociacionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(152))
                return;

            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Franquicia))
            {
                var FM = new EnlaceFranquicia();
                FM.ShowDialog();
            }
            else if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Franquiciado))
            {
                var FM = new EnlaceFranquiciado();
                FM.ShowDialog();
            }


        }

        private void EstadisticasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(152))
                return;

            // Only Franquicia mode opens statistics, so a Franquiciado user gets no dialog. A form
            // shown with ShowDialog is not disposed when it closes, hence the explicit Dispose.
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Franquicia))
            {
                var FM = new Estadisticas() { Text = "Estadisticas", Franquicia = true };
                FM.ShowDialog();
                FM.Close();
                FM.Dispose();
            }
        }

        public bool IsAuthorized()
        {
            return AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Franquicia) || AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Franquiciado);
        }
    }
}
