/*
 * Plugs a CAP course module into the host application's private-area menu and reports whether that
 * module is enabled. GetMainMenuItems reads two course privileges and builds at most one top-level
 * entry under MainMenuItem.AreaPrivada. That entry is a lone CAP or Homologación item when only
 * one privilege is held, otherwise a "Cursos CAP" parent holding whichever children were created.
 * Each click handler opens a modal course form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using DatosCompartidos;
using RalriRia.Clases;
using RalriRia.ToolStripControls;
using ObdeTro;

namespace solmeVia
{
    /// <summary>
    /// Exported through MEF as IAddon so a host that composes IAddon parts can discover this class
    /// without a direct reference to it.
    /// </summary>
    [Export(typeof(IAddon))]
    public class Addon : IAddon
    {
        bool IAddon.IsCurso => true;
        string IAddon.Nombre => "SolmeVia";

        public static bool IsCap()
        {
            return true;
        }

        public Dictionary<MainMenuItem, object> GetMainMenuItems()
        {
            var aReturn = new Dictionary<MainMenuItem, object>();
            var PrivilegioCurso = Privilegios.GetPrivilegios(Privilegios.PrivilegiosCursosAreaPrivada.CursosCap);
            var PrivilegioHomologacion =
                Privilegios.GetPrivilegios(Privilegios.PrivilegiosCursosAreaPrivada.CursosHomologacion);
            GnToolStripMenuItem oItemCap = null;
            GnToolStripMenuItem oItemHomologacion = null;
            if (Privilegios.GetPrivilegios(Privilegios.PrivilegiosCursosAreaPrivada.CursosCap))
            {
                oItemCap = new GnToolStripMenuItem
                {
                    Text = "CAP",
                    Svg = SvgFile.GetFrom("CAP", Properties.Resources.CAP)
                };
                oItemCap.Click += new EventHandler(Item_Click);

                // With CAP but not homologation, the CAP item goes straight into the menu and the
                // method ends here, so no parent item is built.
                if (!PrivilegioHomologacion)
                {
                    aReturn.Add(MainMenuItem.AreaPrivada, oItemCap);
                    return aReturn;
                }
            }

            if (Privilegios.GetPrivilegios(Privilegios.PrivilegiosCursosAreaPrivada.CursosHomologacion))
            {
                oItemHomologacion = new GnToolStripMenuItem
                {
                    Text = "Homologación",
                    Svg = SvgFile.GetFrom("Homologacion", Properties.Resources.Homologacion)
                };
                oItemHomologacion.Click += new EventHandler(Homologacion_Click);
                // With homologation but not CAP, that item is added on its own and returned.
                if (!PrivilegioCurso)
                {
                    aReturn.Add(MainMenuItem.AreaPrivada, oItemHomologacion);
                    return aReturn;
                }
            }

            // Reached with both privileges or with neither; with neither, the parent is still
            // added but has no drop-down children.
            var oMainItem = new GnToolStripMenuItem
            {
                Text = "Cursos CAP",
                Svg = SvgFile.GetFrom("CAP", Properties.Resources.CAP)
            };
            if (oItemCap != null)
                oMainItem.DropDownItems.Add(oItemCap);
            if (oItemHomologacion != null)
                oMainItem.DropDownItems.Add(oItemHomologacion);
            aReturn.Add(MainMenuItem.AreaPrivada, oMainItem);
            return aReturn;
        }

        private void Homologacion_Click(object sender, EventArgs e)
        {
            var oBusquedaCursos = new BusquedaCursos();
            oBusquedaCursos.ShowDialog();
        }

        private void Item_Click(object sender, EventArgs e)
        {
            var oMecanica = new MecanicaCursos();
            oMecanica.ShowDialog();
        }

        public bool IsAuthorized()
        {
            return AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Cap);
        }
    }
}
