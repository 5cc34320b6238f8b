using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.Chat
{
    [ToolboxItem(false)]
	public class CtlUsuario : UserControl
	{
    #region Eventos
    public event EventHandler OnSeleccionado;
    #endregion

    #region Variables privadas
    private Rectangle _rectTextoUsuario;
		private Rectangle _rectTextoMensaje;
    private Rectangle _rectMensajesNuevos;
    private Modelos.Usuario _usuario;
    private bool _mouseOver;
    private bool _seleccionado;
    private Brush _mouseOverBackground;
    private Brush _mouseOverForeColor;
    private Brush _selectedBackground;
    private Brush _selectedForeColor;
    private Brush _colorTexto;
    private Clases.TipoColorFondo _tipoColorFondo;
    private IContainer components;
		#endregion

		#region Propietarios
		public bool Seleccionado
		{
			get { return _seleccionado; }
			set
			{
				if(_seleccionado != value)
				{
					_seleccionado = value;
					this.Invalidate();
				}
			}
		}

    public Modelos.Usuario Usuario
    {
        get { return _usuario; }
        set
        {
            _usuario = value;
            this.Invalidate();
      }
    }

    public Clases.TipoColorFondo TipoColorFondo
    {
        get { return _tipoColorFondo; }
        set
        {
            if(_tipoColorFondo != value)
            {
                _tipoColorFondo = value;
                if (_tipoColorFondo == Clases.TipoColorFondo.Primario)
                    this.BackColor = Clases.Theme.Tema.PrimaryBackgroundColor.BeginColor;
                else
                    this.BackColor = Clases.Theme.Tema.SecondaryBackgroundColor.BeginColor;
            }            
        }
    }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        new public Padding Padding
        {
            get
            {
                return base.Padding;
            }

            protected set
            {
                base.Padding = value;
            }
        }
        #endregion

        private Rectangle _rectAvatar = new Rectangle(0, 0, 0, 0);

        public CtlUsuario()
		{
			InitializeComponent();
            SetTheme();
            this.DoubleBuffered = true;

            this.Padding = new Padding(3, 3, 3, 3);

            Clases.Theme.ThemeChanged += Theme_ThemeChanged;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }

        private void Theme_ThemeChanged(object sender, Temas.Tema e)
        {
            SetTheme();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var path = Clases.GnGraphics.GetRoundPath(ClientRectangle, 10);
            Color foreColor = Clases.Theme.Tema.GnChatUsuarioForeColor;

            if (_seleccionado)
            {
                e.Graphics.FillPath(_selectedBackground, path);
                foreColor = Clases.Theme.Tema.GnChatUsuarioSeleccionadoForeColor;
            }
            else if(_mouseOver)
            {
                foreColor = Clases.Theme.Tema.GnChatUsuarioRollOverForeColor;
                e.Graphics.FillPath(_mouseOverBackground, path);                
            }
            path.Dispose();

            if(_usuario != null)
            {
                e.Graphics.DrawImage(Clases.Avatar.GetAvatar(_rectAvatar.Size, _usuario.Nombre, _usuario.Imagen), _rectAvatar);

                TextRenderer.DrawText(e.Graphics, _usuario.Nombre, Clases.Theme.GetWindowFontH4(), _rectTextoUsuario, foreColor, TextFormatFlags.EndEllipsis);
                TextRenderer.DrawText(e.Graphics, _usuario.UltimoMensaje, Clases.Theme.GetWindowFont(), _rectTextoMensaje, foreColor, TextFormatFlags.EndEllipsis);
            }

            if (_usuario != null && _usuario.MensajesNuevos > 0)
                dibujaMensajesNuevos(e);
        }

        protected override void OnResize(System.EventArgs e)
      {
         base.OnResize(e);

            AjustaElementos();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            _mouseOver = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            _mouseOver = false;
            this.Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            Seleccionado = true;
            this.Invalidate();

            if (OnSeleccionado != null)
                OnSeleccionado(this, new EventArgs());
        }

        private void SetTheme()
        {
            _colorTexto = new SolidBrush(Clases.Theme.Tema.GnChatUsuarioForeColor);
            _mouseOverBackground = new SolidBrush(Clases.Theme.Tema.GnChatUsuarioRollOverBackGroundColor);
            _mouseOverForeColor = new SolidBrush(Clases.Theme.Tema.GnChatUsuarioRollOverForeColor);
            _selectedBackground = new SolidBrush(Clases.Theme.Tema.GnChatUsuarioSeleccionadoBackGroundColor);
            _selectedForeColor = new SolidBrush(Clases.Theme.Tema.GnChatUsuarioSeleccionadoForeColor);

            AjustaElementos();
        }

        private void AjustaElementos()
        {
            int alto = (this.Height - this.Padding.Top - this.Padding.Bottom);
            _rectAvatar = new Rectangle(this.Padding.Left, this.Padding.Top, alto, alto);

            var size = TextRenderer.MeasureText("A", Clases.Theme.GetWindowFontH4());

            _rectTextoUsuario = new Rectangle(_rectAvatar.Right, Padding.Top, this.Width - Padding.Right - _rectAvatar.Right, size.Height);
            _rectTextoMensaje = new Rectangle(_rectAvatar.Right, _rectTextoUsuario.Bottom, this.Width - Padding.Right - _rectAvatar.Right, this.Height - Padding.Bottom - _rectTextoUsuario.Bottom);

            _rectMensajesNuevos = new Rectangle(this.Padding.Left + _rectAvatar.Width / 2, this.Padding.Top + _rectAvatar.Height / 2, _rectAvatar.Width / 2, _rectAvatar.Height / 2);
        }

        private void dibujaMensajesNuevos(PaintEventArgs e)
        {
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddEllipse(_rectMensajesNuevos);
            e.Graphics.FillPath(Brushes.Red, path);            

            string valor = _usuario.MensajesNuevos.ToString();
            float tam = Clases.FontTools.GetFontSize(_rectMensajesNuevos, valor);
            Font fuente = new Font(Clases.Theme.Tema.FontName, tam, FontStyle.Bold);

            SizeF sizeF = e.Graphics.MeasureString(valor, fuente);
            RectangleF rct = new RectangleF(_rectMensajesNuevos.X + _rectMensajesNuevos.Width / 2 - sizeF.Width / 2, _rectMensajesNuevos.Y + _rectMensajesNuevos.Height / 2 - sizeF.Height / 2, sizeF.Width, sizeF.Height);
            e.Graphics.DrawString(_usuario.MensajesNuevos.ToString(), fuente, Brushes.White, rct);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // CtlUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Usuario";
            this.Size = new System.Drawing.Size(415, 102);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
