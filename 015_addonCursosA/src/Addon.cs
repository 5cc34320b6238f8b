/*
 * Exported through MEF as a course add-on, it offers one menu entry under ESCUELAS, shown only
 * with privilege 163, whose click opens MecanicaCursos as a modal window; IsAuthorized checks the
 * ESCUELASCONDUCCIONA application separately.
 */
using DatosCompartidos;
using RalriRia.ToolStripControls;
using ObdeTro;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace addonCursosA
{
    [Export(typeof(IAddon))]
    public class Addon : IAddon
    {
        bool IAddon.IsCurso
        {
            get
            {
                return true;
            }
        }

        string IAddon.Nombre { get { return "AddonCursoA"; } }
        public Dictionary<MainMenuItem, object> GetMainMenuItems()
        {
            Dictionary<MainMenuItem, object> res = new Dictionary<MainMenuItem, object>();
            // Lacking privilege 163, an empty dictionary is returned and the add-on adds no menu
            // entry.
            if (!Privilegios.GetPrivilegios(163))
                return res;
            GnToolStripMenuItem item = new GnToolStripMenuItem { Text = "Cursos A", Svg = RalriRia.Clases.SvgFile.GetFrom("A", Properties.Resources.A) };
            item.Click += Item_Click;
            res.Add(MainMenuItem.ESCUELAS, item);
            return res;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            MecanicaCursos win = new MecanicaCursos();
            // ShowDialog blocks the click handler until the window closes.
            win.ShowDialog();
        }

        public bool IsAuthorized()
        {
            return AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.ESCUELASCONDUCCIONA);
        }
    }
}
