/*
 * Application-wide keyboard shortcuts: RegisterHotKey parses text such as "Ctrl + Shift + S" into
 * one Keys value and stores its action, installing a single message filter on first use. The
 * filter sees each key-down message of the application's message loop, builds the same kind of
 * Keys value from the key and the current modifiers, and runs and swallows the matching action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObdeTro
{
    /// <summary>
    /// Atajos de teclado para toda la aplicación, escritos como "Alt + Shift + S".
    /// </summary>
    public static class GlobalHotKey
    {
        private const int WM_KEYDOWN = 0x100;
        /// <summary>
        /// Key-down messages sent while Alt is held, so Alt combinations are caught too.
        /// </summary>
        private const int WM_SYSKEYDOWN = 0x104;
        private static readonly Dictionary<Keys, Action> atajos = new Dictionary<Keys, Action>();
        private static Filtro filtro;

        private static Keys ParseTeclas(string teclas)
        {
            Keys resultado = Keys.None;
            foreach (string parte in teclas.Split('+').Select(p => p.Trim()).Where(p => p != ""))
            {
                switch (parte.ToLowerInvariant())
                {
                    case "alt": resultado |= Keys.Alt; break;
                    case "shift": resultado |= Keys.Shift; break;
                    case "ctrl":
                    case "control": resultado |= Keys.Control; break;
                    // Any other part must name a Keys member, ignoring case, such as S or F5; an
                    // unknown name makes Enum.Parse throw.
                    default: resultado |= (Keys)Enum.Parse(typeof(Keys), parte, true); break;
                }
            }
            return resultado;
        }

        public static void RegisterHotKey(string teclas, Action accion)
        {
            // Registering the same combination again replaces its action.
            atajos[ParseTeclas(teclas)] = accion;
            if (filtro == null)
            {
                filtro = new Filtro();
                Application.AddMessageFilter(filtro);
            }
        }

        private class Filtro : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
                    return false;
                // & binds before |, so the key code is masked first, then the modifiers added:
                // Ctrl+Shift+S gives Keys.S | Keys.Control | Keys.Shift, as ParseTeclas builds.
                Keys tecla = (Keys)(int)m.WParam & Keys.KeyCode | Control.ModifierKeys;
                Action accion;
                if (!atajos.TryGetValue(tecla, out accion))
                    return false;
                accion();
                // True keeps the message from reaching the focused control.
                return true;
            }
        }
    }
}
