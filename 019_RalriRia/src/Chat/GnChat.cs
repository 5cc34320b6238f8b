/*
 * Builds a chat from a user list, a message panel and an input box, and exchanges all data with
 * its host through events. Picking a user raises GetMensajesUsuario and then UsuarioLeido; a
 * request from the panel raises GetMensajesAnteriores; sending raises Enviar before the message is
 * appended locally. The control watches the open user's PropertyChanged so that a replaced
 * Mensajes list is shown and marked read, moving onto the UI thread when needed.
 * IniciaActualizacion runs a host callback on a thread-pool timer that skips overlapping runs;
 * Dispose stops the timer and detaches from the user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ObdeTro.Controles.Chat;
using RalriRia.Chat.Modelos;
using RalriRia.Clases;
using RalriRia.Formularios;

namespace RalriRia.Chat
{
    /// <summary>
    /// Avisa de que los mensajes de un usuario se han mostrado, con el último mensaje visto.
    /// </summary>
    public class UsuarioLeidoEventArgs : EventArgs
    {
        public UsuarioLeidoEventArgs(Usuario usuario, int? ultimoMsgId)
        {
            Usuario = usuario;
            UltimoMsgId = ultimoMsgId;
        }

        public Usuario Usuario { get; }
        /// <summary>
        /// Null when the user had no loaded messages and UltimoIdMensaje was not above zero.
        /// </summary>
        public int? UltimoMsgId { get; }
    }

    /// <summary>
    /// Pide los mensajes anteriores del usuario abierto.
    /// </summary>
    public class GetMasMensajesEventArgs : EventArgs
    {
        public GetMasMensajesEventArgs(Usuario usuario)
        {
            Usuario = usuario;
        }

        public Usuario Usuario { get; }
    }

    /// <summary>
    /// Chat: lista de usuarios a la izquierda, conversación del usuario elegido a la derecha y un
    /// cuadro para escribir debajo. Los datos llegan y se envían por sus eventos.
    /// </summary>
    public class GnChat : GnControlBase
    {
        private readonly CtlListaUsuarios _lista;
        private readonly PanelMensajes _panelMensajes;
        private readonly TextBox _texto;
        private readonly Button _botonEnviar;
        private Usuario _usuario;
        private System.Threading.Timer _timer;
        /// <summary>
        /// 0 while idle and 1 while the timer callback runs; it is changed only through
        /// Interlocked, so concurrent ticks see it atomically.
        /// </summary>
        private int _actualizando;
        private TipoColorFondo _tipoColorFondo;

        public event EventHandler<Mensaje> Enviar;
        public event EventHandler<Usuario> GetMensajesUsuario;
        public event EventHandler<UsuarioLeidoEventArgs> UsuarioLeido;
        public event EventHandler<GetMasMensajesEventArgs> GetMensajesAnteriores;

        public GnChat()
        {
            _lista = new CtlListaUsuarios { Dock = DockStyle.Left, Width = 230 };
            _panelMensajes = new PanelMensajes { Dock = DockStyle.Fill };
            _texto = new TextBox { Dock = DockStyle.Fill, Multiline = true };
            _botonEnviar = new Button { Dock = DockStyle.Right, Width = 80, Text = "Enviar" };
            // _botonEnviar, added last, docks on the right first, and the text box fills the rest
            // of the strip.
            var abajo = new Panel { Dock = DockStyle.Bottom, Height = 50 };
            abajo.Controls.Add(_texto);
            abajo.Controls.Add(_botonEnviar);

            // With reverse docking order, _lista takes the left edge, the bottom strip comes next
            // and the message panel fills the remainder.
            Controls.Add(_panelMensajes);
            Controls.Add(abajo);
            Controls.Add(_lista);

            // List clicks go through the Usuario setter, so they follow the same path as a host
            // assignment.
            _lista.OnUsuarioSeleccionado += (s, usuario) => Usuario = usuario;
            _panelMensajes.GetMasMensajes += (s, e) =>
            {
                // Ignored when no user is open, since there is no conversation to extend.
                if (_usuario != null) GetMensajesAnteriores?.Invoke(this, new GetMasMensajesEventArgs(_usuario));
            };
            _botonEnviar.Click += (s, e) => EnviaMensaje();
            _texto.KeyDown += Texto_KeyDown;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public BindingList<Usuario> Usuarios
        {
            get => _lista.Usuarios;
            set => _lista.Usuarios = value;
        }

        /// <summary>
        /// Usuario cuya conversación se muestra. Al elegirlo se piden sus mensajes
        /// (GetMensajesUsuario) y, si tenía nuevos, se avisa de que están leídos (UsuarioLeido).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Usuario Usuario
        {
            get => _usuario;
            set
            {
                // Reassigning the same user does nothing, so no second fetch or read notice is
                // raised.
                if (_usuario == value) return;
                // Unhooks the previous user so that its later changes no longer repaint this
                // panel.
                if (_usuario != null) _usuario.PropertyChanged -= Usuario_PropertyChanged;
                _usuario = value;
                if (_usuario == null)
                {
                    // An empty list replaces the old conversation instead of leaving it on screen.
                    _panelMensajes.Mensajes = new BindingList<Mensaje>();
                    return;
                }
                _usuario.PropertyChanged += Usuario_PropertyChanged;
                // The user is only highlighted when it is in the list and Activo; its conversation
                // opens either way.
                if (_lista.Usuarios.Contains(_usuario) && _usuario.Activo) _lista.Select(_usuario);
                // Raised before binding. A host that replaces Mensajes during this call is handled
                // through Usuario_PropertyChanged, and the next step binds the current list
                // regardless.
                GetMensajesUsuario?.Invoke(this, _usuario);
                _panelMensajes.Mensajes = _usuario.Mensajes;
                MarcaLeido();
            }
        }

        /// <summary>
        /// Usuario que lee el chat.
        /// </summary>
        public int IdUsuarioLector { get; set; }

        /// <summary>
        /// Milisegundos entre dos actualizaciones (IniciaActualizacion).
        /// </summary>
        [DefaultValue(10000)]
        public int TiempoActualizacion { get; set; } = 10000;

        /// <summary>
        /// This hides the base property so the colour scheme also reaches the list and the message
        /// panel.
        /// </summary>
        public new TipoColorFondo TipoColorFondo
        {
            get => _tipoColorFondo;
            set
            {
                _tipoColorFondo = value;
                base.TipoColorFondo = value;
                _lista.TipoColorFondo = value;
                _panelMensajes.TipoColorFondo = value;
            }
        }

        public void AgregaMensajesAnteriores(List<Mensaje> mensajes)
        {
            _panelMensajes.AgregaMensajesAnteriores(mensajes);
        }

        /// <summary>
        /// Llama a la acción cada TiempoActualizacion milisegundos, fuera del hilo de la ventana.
        /// Una llamada no empieza mientras la anterior sigue en curso.
        /// </summary>
        public void IniciaActualizacion(Action actualiza)
        {
            // Disposing the previous timer first means a second call replaces the callback rather
            // than running two.
            _timer?.Dispose();
            _timer = new System.Threading.Timer(_ =>
            {
                // Exchange returns the old value, so 1 means a previous run is still going and
                // this tick is skipped, not queued. For example, with 10000 ms and a 25-second
                // callback, the ticks at 20 s and 30 s return at once and the one at 40 s runs.
                if (Interlocked.Exchange(ref _actualizando, 1) == 1) return;
                try
                {
                    // This runs on a thread-pool thread, so the action itself must marshal any
                    // access to controls.
                    actualiza();
                }
                finally
                {
                    // Kept in finally so that an exception in the action still clears the flag;
                    // otherwise every later tick would be skipped.
                    Interlocked.Exchange(ref _actualizando, 0);
                }
            }, null, TiempoActualizacion, TiempoActualizacion);
        }

        private void Usuario_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a replaced Mensajes list matters here; other property changes leave the panel
            // as it is.
            if (e.PropertyName != "Mensajes") return;
            if (InvokeRequired)
            {
                // Re-enters on the UI thread without waiting, because the change may come from
                // another thread such as the timer's.
                BeginInvoke((Action)(() => Usuario_PropertyChanged(sender, e)));
                return;
            }
            // Checked after marshalling: the open user may have changed while the call was queued,
            // and a late change from the old user must not overwrite the panel.
            if (sender != _usuario) return;
            _panelMensajes.Mensajes = _usuario.Mensajes;
            MarcaLeido();
        }

        private void MarcaLeido()
        {
            // Nothing is reported when no new messages were counted.
            if (_usuario == null || _usuario.MensajesNuevos == 0) return;
            // Takes the highest loaded id, raised to UltimoIdMensaje when that is larger. Loaded
            // ids 40 and 42 with UltimoIdMensaje 45 give 45; no messages and UltimoIdMensaje 0
            // give null.
            int? ultimo = _usuario.Mensajes.Count > 0 ? _usuario.Mensajes.Max(m => m.Id) : (int?)null;
            if (_usuario.UltimoIdMensaje > (ultimo ?? 0)) ultimo = _usuario.UltimoIdMensaje;
            // Zeroed before the event, so handlers already see the user as read.
            _usuario.MensajesNuevos = 0;
            UsuarioLeido?.Invoke(this, new UsuarioLeidoEventArgs(_usuario, ultimo));
        }

        private void Texto_KeyDown(object sender, KeyEventArgs e)
        {
            // Intro envía; Mayúsculas+Intro hace un salto de línea.
            if (e.KeyCode == Keys.Enter && !e.Shift)
            {
                // Keeps the Enter key from also inserting a line break in the multiline box.
                e.SuppressKeyPress = true;
                EnviaMensaje();
            }
        }

        public void EnviaMensaje()
        {
            // Sends nothing with no open user or with text that is empty or only whitespace.
            if (_usuario == null || string.IsNullOrWhiteSpace(_texto.Text)) return;
            var mensaje = new Mensaje
            {
                Fecha = DateTime.Now,
                Texto = _texto.Text.Trim(),
                Para = _usuario,
                Leido = true
            };
            // The text is trimmed and the message is flagged Leido. If a handler throws, it is not
            // appended and the box keeps its text.
            Enviar?.Invoke(this, mensaje);
            // Appended directly to the open user's list after Enviar returns.
            _usuario.Mensajes.Add(mensaje);
            _texto.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // No further ticks are scheduled after this, though a callback already running may
                // still finish.
                _timer?.Dispose();
                _timer = null;
                if (_usuario != null) _usuario.PropertyChanged -= Usuario_PropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
