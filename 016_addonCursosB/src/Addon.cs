/*
 * Adds a course entry to the host application's menu through MEF. The exported IAddon reports
 * itself as a course add-on. It offers one menu item under the application menu when the privilege
 * check passes, and clicking that item opens the MecanicaCursos form modally.
 */
using DatosCompartidos;
using RalriRia.ToolStripControls;
using ObdeTro;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using RalriRia.Clases;
using addonCursosB.Properties;

namespace addonCursosB
{
    [Export(typeof(IAddon))]
    public class Addon : IAddon
    {
        bool IAddon.IsCurso => true;

        string IAddon.Nombre
        {
            get { return "AddonCursoB"; }
        }

        public System.Collections.Generic.Dictionary<MainMenuItem, object> GetMainMenuItems()
        {
            Dictionary<MainMenuItem, object> menus = new Dictionary<MainMenuItem, object>();
            // Without this privilege the dictionary is returned empty, so the host gets no entry
            // from this add-on.
            if (!Privilegios.GetPrivilegios(166))
            {
                return menus;
            }
            var item = new GnToolStripMenuItem
            {
                Text = "Cursos B",
                Svg = SvgFile.GetFrom("B", Resources.B)
            };
            item.Click += Item_Click;
            menus.Add(MainMenuItem.Aplicacion, item);
            return menus;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            MecanicaCursos f = new MecanicaCursos();
            // ShowDialog blocks the click handler until the user closes the form.
            f.ShowDialog();
        }

        public bool IsAuthorized()
        {
            return DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Cursos);
        }
    }
}
