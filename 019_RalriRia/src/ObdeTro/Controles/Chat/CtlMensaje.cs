using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RalriRia.Chat.Modelos;
using RalriRia.Clases;
using RalriRia.Temas;

namespace ObdeTro.Controles.Chat
{
    /// <summary>
    /// Un mensaje del chat como bocadillo: los propios (sin remitente) a la derecha y los recibidos
    /// a la izquierda, con el remitente y la fecha encima del texto. El alto sigue al texto.
    /// </summary>
    [ToolboxItem(false)]
    public class CtlMensaje : UserControl
    {
        private const int Margen = 6;
        private Mensaje _mensaje;
        private TipoColorFondo _tipoColorFondo;
        private Rectangle _rectBocadillo;
        private Rectangle _rectCabecera;
        private Rectangle _rectTexto;

        public CtlMensaje()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Theme.ThemeChanged += Theme_ThemeChanged;
            SetTheme();
        }

        public Mensaje Mensaje
        {
            get => _mensaje;
            set
            {
                _mensaje = value;
                CalculaTamano();
            }
        }

        public TipoColorFondo TipoColorFondo
        {
            get => _tipoColorFondo;
            set
            {
                _tipoColorFondo = value;
                SetTheme();
            }
        }

        private bool EsMio => _mensaje != null && _mensaje.De == null;

        private string Cabecera => (EsMio ? "Yo" : _mensaje?.De?.Nombre) + "  " + _mensaje?.Fecha.ToString("g");

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            SetTheme();
        }

        private void SetTheme()
        {
            BackColor = _tipoColorFondo == TipoColorFondo.Primario
                ? Theme.Tema.PrimaryBackgroundColor.BeginColor
                : Theme.Tema.SecondaryBackgroundColor.BeginColor;
            CalculaTamano();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            CalculaTamano();
        }

        /// <summary>
        /// El bocadillo ocupa como mucho tres cuartos del ancho; el alto es el que pida el texto.
        /// </summary>
        private void CalculaTamano()
        {
            if (_mensaje == null || Width <= 0) return;
            int anchoMax = Math.Max(40, Width * 3 / 4 - 2 * Margen);
            Size cabecera = TextRenderer.MeasureText(Cabecera, Theme.GetWindowFontH4());
            Size texto = TextRenderer.MeasureText(_mensaje.Texto ?? "", Theme.GetWindowFont(), new Size(anchoMax, int.MaxValue), TextFormatFlags.WordBreak);
            int ancho = Math.Min(anchoMax, Math.Max(cabecera.Width, texto.Width)) + 2 * Margen;
            int alto = cabecera.Height + texto.Height + 3 * Margen;
            int x = EsMio ? Width - ancho - Margen : Margen;
            _rectBocadillo = new Rectangle(x, Margen / 2, ancho, alto - Margen);
            _rectCabecera = new Rectangle(x + Margen, _rectBocadillo.Top + Margen / 2, ancho - 2 * Margen, cabecera.Height);
            _rectTexto = new Rectangle(x + Margen, _rectCabecera.Bottom + Margen / 2, ancho - 2 * Margen, texto.Height);
            if (Height != alto) Height = alto;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_mensaje == null) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Color fondo = EsMio ? Theme.Tema.GnChatMensajeMioBackGroundColor : Theme.Tema.GnChatMensajeOtroBackGround;
            Color texto = EsMio ? Theme.Tema.GnChatMensajeMioForeColor : Theme.Tema.GnChatMensajeOtroForeColor;
            using (GraphicsPath path = GnGraphics.GetRoundPath(_rectBocadillo, 8))
            using (var brush = new SolidBrush(fondo))
            {
                e.Graphics.FillPath(brush, path);
            }
            TextRenderer.DrawText(e.Graphics, Cabecera, Theme.GetWindowFontH4(), _rectCabecera, Theme.Tema.GnChatMensajeForeColor, TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, _mensaje.Texto ?? "", Theme.GetWindowFont(), _rectTexto, texto, TextFormatFlags.WordBreak);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }
    }
}
