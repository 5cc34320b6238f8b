using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Chat;
using RalriRia.Chat.Modelos;
using RalriRia.Clases;
using RalriRia.Temas;
using RalriRia.Properties;

namespace ObdeTro.Controles.Chat
{
    [ToolboxItem(false)]
    public class PanelMensajes : FlowLayoutPanel
    {

        public event EventHandler GetMasMensajes;
        /// <summary>
        /// Set while AgregaMensajesAnteriores fills _mensajes, so the ListChanged handler does not
        /// add a second control for the same message.
        /// </summary>
        private bool _programmaticallyAdded;

        #region TipoColorFondo

        private TipoColorFondo _tipoColorFondo;
        public TipoColorFondo TipoColorFondo
        {
            get => _tipoColorFondo;
            set
            {
                if (_tipoColorFondo != value)
                {
                    _tipoColorFondo = value;
                    foreach (Control control in Controls)
                    {
                        ((CtlMensaje)control).TipoColorFondo = value;
                    }
                    SetTheme();
                }
            }
        }

        #endregion

        #region MensajesBinding

        private BindingList<Mensaje> _mensajes = new BindingList<Mensaje>();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public BindingList<Mensaje> Mensajes
        {
            get => _mensajes;
            set
            {
                if (_mensajes != value)
                {
                    // The handler is unhooked from the old list and hooked to the new one only
                    // after the controls are rebuilt, so a rebuild never sees its own list events.
                    if (_mensajes != null)
                        _mensajes.ListChanged -= _mensajes_ListChanged;
                    _mensajes = value;
                   
                    MuestraMensajes();
                    _mensajes.ListChanged += _mensajes_ListChanged;
                }
            }
        }

        private void _mensajes_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_programmaticallyAdded)
                return;

            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                var mensaje = _mensajes[e.NewIndex];
                // A new message is appended at the bottom whatever its date, then the view jumps
                // to the first unread message.
                Controls.Add(CreaControlMensaje(mensaje));
                MoverAPrimerMensajeNoLeido();
            }


        }

        #endregion

        public PanelMensajes()
        {

            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            HorizontalScroll.Maximum = 0;
            AutoScroll = false;
            VerticalScroll.Visible = false;
            AutoScroll = true;

            Theme.ThemeChanged += Theme_ThemeChanged;
        }


        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // Theme is static, so without unsubscribing it would keep the disposed panel alive and
            // keep calling SetTheme on it.
            base.Dispose(disposing);
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            SetTheme();
        }

        private Size _antSize = new Size(0, 0);
        private bool _verticalScrollVisible;

        /// <inheritdoc />
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // Widths are recalculated only when the size or scroll-bar visibility really changes,
            // which avoids a loop when the width change itself resizes the panel.
            if (_antSize != Size || VerticalScroll.Visible != _verticalScrollVisible)
            {
                _antSize = Size;
                _verticalScrollVisible = VerticalScroll.Visible;
                AjustaMensajes();
            }

        }


        #region private functions

        private void MuestraMensajes()
        {
            Controls.Clear();
            // Controls follow Fecha order, not the order of the bound list.
            foreach (var mensaje in _mensajes.OrderBy(m => m.Fecha))
            {
               
                var ctlMensaje = CreaControlMensaje(mensaje);

                Controls.Add(ctlMensaje);
            }
            MoverAPrimerMensajeNoLeido();
        }

        public void AgregaMensajesAnteriores(List<Mensaje> mensajes)
        {
            SuspendLayout();
            _programmaticallyAdded = true;
            foreach (var mensaje in mensajes)
            {
                var ctlMensaje = CreaControlMensaje(mensaje);
                Controls.Add(ctlMensaje);
                // Moving each control to index 0 inserts it above the current top, so the input
                // list must run newest to oldest to finish in date order.
                Controls.SetChildIndex(ctlMensaje, 0);
                _mensajes.Add(mensaje);
            }
            _programmaticallyAdded = false;
            ResumeLayout();
        }

        private CtlMensaje CreaControlMensaje(Mensaje mensaje)
        {
            var ctlMensaje = new CtlMensaje();
            ctlMensaje.Click += CtlMensaje_Click;
            ctlMensaje.TipoColorFondo = _tipoColorFondo;
            // Leaves 20 px for a visible scroll bar, 5 px otherwise; AjustaMensajes uses 40 and 1
            // for the same case.
            ctlMensaje.Width = Width - Padding.Left - Padding.Right - (VerticalScroll.Visible ? 20 : 5);
            ctlMensaje.Mensaje = mensaje;
            ctlMensaje.Visible = true;
            return ctlMensaje;
        }

        private void CtlMensaje_Click(object sender, EventArgs e)
        {
            // Passes a click on a message on to the panel's own Click event.
            InvokeOnClick(this, EventArgs.Empty);
        }

        private void MoverAPrimerMensajeNoLeido()
        {
            var mensajeNoLeido = _mensajes.FirstOrDefault(m => m.Leido == false);
            IrAMensaje(mensajeNoLeido);
        }

        public void IrAMensaje(Mensaje mensaje)
        {
            if (mensaje == null)
            {
                // With no unread message, the view scrolls to the bottom to show the newest
                // message.
                AutoScrollPosition = new Point(AutoScrollPosition.X, VerticalScroll.Maximum);
                return;
            }
            // First throws if no control holds a message with that Id.
            var mensajeControl = Controls.Cast<CtlMensaje>().First((c) => c.Mensaje.Id == mensaje.Id);
            ScrollControlIntoView(mensajeControl);
            ScrollToControl(mensajeControl);
            // Once far enough from the top, the view moves down one more panel height if that
            // stays within range; e.g. Height 300, Value 700 becomes 1000 when Maximum is at least
            // 1000.
            if (VerticalScroll.Value > 2 * Height && VerticalScroll.Value + Height <= VerticalScroll.Maximum)
                VerticalScroll.Value = VerticalScroll.Value + Height;
        }


        #endregion
        /// <inheritdoc />
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

        }


        /// <inheritdoc />
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            // Any scroll ending within two panel heights of the top asks for older messages, so
            // the event can fire many times in a row.
            if (se.NewValue < Height * 2)
                GetMasMensajes?.Invoke(this, EventArgs.Empty);
        }

        /// <inheritdoc />
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // The mouse wheel asks for more messages only when the view is exactly at the top.
            if (VerticalScroll.Value == 0)
                GetMasMensajes?.Invoke(this, EventArgs.Empty);
        }

        private void SetTheme()
        {
            if (_tipoColorFondo == TipoColorFondo.Primary)
                BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            else
                BackColor = Theme.Tema.SecondaryBackgroundColor.BeginColor;
            Invalidate();
        }
        
        private void AjustaMensajes()
        {
            SuspendLayout();
            foreach (CtlMensaje control in Controls)
            {                
                control.Width = Width - Padding.Left - Padding.Right - (VerticalScroll.Visible ? 40 : 1);
            }
            ResumeLayout();
            PerformLayout();
            Invalidate();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanelMensajes
            // 
          
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         
            this.ResumeLayout(false);

        }
    }
}
