/*
 * Plugs a "Cursos RenvoTec" entry into the host's main menu through MEF. The entry appears only
 * for users with the checked privilege, and clicking it opens the courses form as a modal dialog.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using RalriRia.ToolStripControls;
using RalriRia.Clases;
using DatosCompartidos;
using ObdeTro;
using RalriRia;


namespace addonCursosRenvoTec
{
    /// <summary>
    /// The MEF export lets a composition container discover this class as an IAddon implementation.
    /// </summary>
    [Export(typeof(IAddon))]
    public class Addon : IAddon
    {

        bool IAddon.IsCurso { get { return true; } }

        string IAddon.Nombre { get { return "AddonCursosRenvoTec"; } }

        public Dictionary<MainMenuItem, object> GetMainMenuItems()
        {
            Dictionary<MainMenuItem, object> diccionario = new Dictionary<MainMenuItem, object>();
            // If the privilege check fails, an empty dictionary is returned, so the host adds no
            // menu entry.
            if (!Privilegios.GetPrivilegios(166))
                return diccionario;
            GnToolStripMenuItem nitem = new GnToolStripMenuItem
            {
                Text = "Cursos RenvoTec",
                Svg = SvgFile.GetFrom("RenvoTec", Properties.Resources.RenvoTec)
            };
            nitem.Click += Item_Click;
            // The key sets which host menu receives the item.
            diccionario.Add(MainMenuItem.AutoescuelaAvanzada, nitem);
            return diccionario;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            CursosRenvoTec formulario = new CursosRenvoTec();
            // ShowDialog blocks the caller until the form is closed.
            formulario.ShowDialog();
        }

        public bool IsAuthorized()
        {
            return AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.ADDON_CURSOS_RENVOTEC);
        }
    }
}
