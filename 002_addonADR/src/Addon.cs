/*
 * Plugs into the host as an exported IAddon that offers one configuration menu entry, "Cursos
 * ADR", which opens the MecanicaCursos dialog. The host gets the entry from GetMainMenuItems,
 * which returns it only to users holding the complementary-activities privilege. IsAuthorized
 * separately checks the application-level AplicaCursosADR flag and logs the outcome.
 */
using DatosCompartidos;
using RalriRia.ShowControl;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;
using RalriRia.ToolStripControls;
using ObdeTro;
using System.Reflection;
using log4net;

namespace addonADR
{
    [Export(typeof(IAddon))]
    public class Addon : IAddon
    {
        private static readonly ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public bool IsCurso => true;

        string IAddon.Nombre => "AddonADR";

        public Dictionary<MainMenuItem, object> GetMainMenuItems()
        {
            Dictionary<MainMenuItem, object> res = new Dictionary<MainMenuItem, object>();

            // Without the privilege the dictionary comes back empty rather than null, so the host
            // adds no menu item.
            if (!Privilegios.GetPrivilegios(PrivilegiosAplAutoescuela.GestionActivsComplementarias))
                return res;

            GnToolStripMenuItem item = new GnToolStripMenuItem()
            {
                Text = "Cursos ADR",
                Svg = RalriRia.Clases.SvgFile.GetFrom("ADR", Properties.Resources.ADR)
            };
            item.Click += Item_Click;
            res.Add(MainMenuItem.Configuración, item);

            return res;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            MecanicaCursos myMecanicaCursos = new MecanicaCursos();
            // Modal, so the menu click does not return until the dialog is closed.
            myMecanicaCursos.ShowDialog();
        }

        public bool IsAuthorized()
        {
            // Logged at debug level so access decisions can be traced.
            bool isAuthorized = AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.AplicaCursosADR);
            log.Debug($"AddonADR: Acceso al addon: {isAuthorized}");
            return isAuthorized;
        }
    }
}
