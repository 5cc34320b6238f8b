/*
 * Shows a vertical, scrolling list of chat users, one CtlUsuario row per active user, kept in step
 * with a BindingList<Usuario>. Assigning Usuarios subscribes to the list's ListChanged event and
 * builds the rows, newest last message first. Later list changes add, remove, repaint or rebuild
 * rows. Each row is named "ctlUsuario" + Id, so Select, cambiaElemento and ReordenaLista find rows
 * by name. Selecting a row clears the other rows and raises OnUsuarioSeleccionado.
 */
using RalriRia.Temas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Chat;
using RalriRia.Chat.Modelos;
using RalriRia.Clases;
using RalriRia.Properties;

namespace ObdeTro.Controles.Chat
{
    [ToolboxItem(false)]
    public class CtlListaUsuarios : FlowLayoutPanel
    {

        /// <summary>
        /// The initial empty list has no ListChanged handler, so changes are followed only for a
        /// list assigned through Usuarios.
        /// </summary>
        private BindingList<Usuario> _usuarios = new BindingList<Usuario>();
        private TipoColorFondo _tipoColorFondo;

        public event EventHandler<Usuario> OnUsuarioSeleccionado;
        public event EventHandler<Usuario> OnMensajesLeidos;


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public BindingList<Usuario> Usuarios
        {
            get => _usuarios;
            set
            {
                // Assigning the same instance again does nothing, so its handler is not attached a
                // second time.
                if (_usuarios != value)
                {
                    _usuarios = value;
                    _usuarios.ListChanged += _usuarios_ListChanged;
                    CargaUsuarios();
                }
            }
        }


        public TipoColorFondo TipoColorFondo
        {
            get => _tipoColorFondo;
            set
            {
                if (_tipoColorFondo != value)
                {
                    _tipoColorFondo = value;
                    // Any value other than Primary gets the secondary background.
                    if (_tipoColorFondo == TipoColorFondo.Primary)
                        BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
                    else
                        BackColor = Theme.Tema.SecondaryBackgroundColor.BeginColor;

                    // The cast holds because agregaNuevoElemento adds the only children this class
                    // creates.
                    foreach (Control control in Controls)
                    {
                        ((CtlUsuario)control).TipoColorFondo = value;
                    }
                }
            }
        }

        private void _usuarios_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    // The new row is appended at the bottom whatever its date, and ReordenaLista
                    // puts it in its place later.
                    agregaNuevoElemento(_usuarios[e.NewIndex]);
                    break;
                case ListChangedType.ItemDeleted:
                    // The list index does not give the row: an inactive user has no control and the
                    // controls are in date order, so the row taken is the one whose user left the list.
                    quitaElemento();
                    break;
                case ListChangedType.ItemChanged:
                    // A change only repaints the row and does not move it; reordering is left to
                    // ReordenaLista.
                    cambiaElemento(e.NewIndex);
                    break;
                case ListChangedType.Reset:
                    // Clear or ResetBindings: the rows are rebuilt from what the list holds now.
                    CargaUsuarios();
                    break;
            }
        }

        public CtlListaUsuarios()
        {

            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            // Scroll settings are changed while AutoScroll is off, then AutoScroll is turned back
            // on so the panel scrolls with the new settings.
            HorizontalScroll.Maximum = 0;
            AutoScroll = false;
            VerticalScroll.Visible = false;
            AutoScroll = true;

        }

        /// <inheritdoc />
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            foreach (Control control in Controls)
            {
                // Rows stay 30 px narrower than the panel, the same width agregaNuevoElemento
                // gives a new row.
                control.Width = Width - 30;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draws a one-pixel divider on the right edge in the theme's line color.
            e.Graphics.DrawLine(new Pen(Theme.Tema.IconoColorLineas), Width - 1, 0, Width - 1, Height);
        }

        private void CargaUsuarios()
        {
            Controls.Clear();
            // Rows are built newest first, so the user with the latest message sits at the top.
            foreach (var usuario in _usuarios.OrderByDescending((u) => u.FechaUltimoMensaje))
            {
                agregaNuevoElemento(usuario);
            }
        }

        private void agregaNuevoElemento(Usuario elemento)
        {

            // Inactive users get no row, so the name lookups in Select and cambiaElemento find
            // nothing for them.
            if (!elemento.Activo)
                return;
            var nuevoUsuario = new CtlUsuario
            {
                Name = "ctlUsuario" + elemento.Id,
                Usuario = elemento
            };

            Controls.Add(nuevoUsuario);
            nuevoUsuario.Width = Width - 30;
            nuevoUsuario.Height = 48;
            nuevoUsuario.Visible = true;
            nuevoUsuario.OnSeleccionado += CtlUsuario_OnSeleccionado;
        }

        private void CtlUsuario_OnSeleccionado(object sender, EventArgs e)
        {
            // The other rows are cleared first, so at most one row stays selected.
            foreach (CtlUsuario control in Controls)
            {
                if (control != sender)
                    control.Seleccionado = false;
            }

            CtlUsuario ctlUsuario = sender as CtlUsuario;
            OnUsuarioSeleccionado?.Invoke(this, ctlUsuario.Usuario);

        }

        public void Select(Usuario usuario)
        {
            // The row is found by name (cambiaElemento): the rows are in date order, not in list order.
            var control = (CtlUsuario)Controls["ctlUsuario" + usuario.Id];
            control.Seleccionado = true;
            // Select goes through the same path as a click, so OnUsuarioSeleccionado is raised as
            // well; the user must be active and have a row.
            CtlUsuario_OnSeleccionado(control, EventArgs.Empty);
        }

        private void quitaElemento()
        {
            // Takes the first row whose user is no longer in the list.
            Controls.Remove(Controls.Cast<CtlUsuario>().FirstOrDefault(c => !_usuarios.Contains(c.Usuario)));
        }
        private void cambiaElemento(int index)
        {
            // A row that is not found (an inactive user) is skipped.
            if (!(Controls["ctlUsuario" + Usuarios[index].Id] is CtlUsuario control))
                return;
            control.Invalidate();
        }

        public void ReordenaLista()
        {
            // The reorder is queued to run later on the control's UI thread instead of running
            // during the call.
            BeginInvoke(new Action(() =>
            {
                var indx = 0;
                SuspendLayout();
                // Walking oldest to newest and moving each row to index 0 leaves the newest at the
                // top: dates A=1, B=3, C=2 give the visits A, C, B and the final order B, C, A.
                foreach (Usuario usuario in Usuarios.Where(u => u.Activo).OrderBy((u) => u.FechaUltimoMensaje))
                {
                    if (Controls["ctlUsuario" + usuario.Id] is CtlUsuario control)
                    {
                        Controls.SetChildIndex(control, 0);
                        indx++;
                    }
                }

                ResumeLayout();
            }));

        }




    }
}
