using RalriRia.Clases;
using RalriRia.Paneles;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RalriRia.Formularios
{
    /// <summary>
    /// Base de los formularios con el tema: color de fondo y fuente del tema, Escape para cerrar,
    /// Intro para pasar al siguiente control, y una capa de carga que los formularios hijos
    /// muestran con showLoading.
    /// </summary>
    public class GnFormBase : Form
    {
        private GnPanel _panel;
        private PictureBox imgLoading1;
        private bool _cargando;
        private bool _cerrarAlCargar;
        private static readonly PropertyInfo EdicionDeUsuario = typeof(UpDownBase).GetProperty("UserEdit", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Con true (por defecto) la tecla Escape cierra el formulario con DialogResult.Cancel.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowEscKey { get; set; } = true;

        /// <summary>
        /// Con true la tecla Intro no pasa al siguiente control (la usa el control activo).
        /// </summary>
        [DefaultValue(false)]
        public bool DeshabilitarEnter { get; set; }

        /// <summary>
        /// Con true la tecla Intro no pulsa el botón AcceptButton del formulario.
        /// </summary>
        [DefaultValue(false)]
        public bool DeshabilitarEnterAceptar { get; set; }

        static GnFormBase()
        {
            if (Type.GetType("Mono.Runtime") != null)
                TypeDescriptor.AddAttributes(typeof(DBNull), new TypeConverterAttribute(typeof(ValorNuloConverter)));
        }

        public GnFormBase()
        {
            KeyPreview = true;
            SetTema();
            Theme.ThemeChanged += Theme_ThemeChanged;
        }

        private void Theme_ThemeChanged(object sender, Temas.Tema e)
        {
            SetTema();
            Invalidate(true);
        }

        private void SetTema()
        {
            BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            Font = Theme.GetWindowFont();
        }

        /// <summary>
        /// The bindings the form holds when it loads write empty values back as .NET does (see ValorNuloConverter).
        /// Mono's X11 driver leaves maximising to the window manager, and with none (Xvfb) a maximised window kept its
        /// design size: under Mono it takes the screen's working area. A Close() inside Load disposed the form under Mono
        /// while Show was still showing it, and Show threw ObjectDisposedException (.NET's form just closes): under Mono
        /// that Close waits until Load ends, and the form then closes without raising Shown. A number typed into a
        /// NumericUpDown was lost under Mono unless Enter was pressed: there every change of its text counts as the user's.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                NuloAlDevolver(this);
                if (WindowState == FormWindowState.Maximized)
                    Bounds = Screen.FromControl(this).WorkingArea;
                _cargando = true;
            }
            base.OnLoad(e);
            _cargando = false;
            if (_cerrarAlCargar)
                BeginInvoke(new Action(Close));
        }

        protected override void WndProc(ref Message m)
        {
            // WM_CLOSE
            if (_cargando && m.Msg == 0x10)
                _cerrarAlCargar = true;
            else
                base.WndProc(ref m);
        }

        protected override void OnShown(EventArgs e)
        {
            if (!_cerrarAlCargar)
                base.OnShown(e);
        }

        private static void NuloAlDevolver(Control control)
        {
            foreach (Binding enlace in control.DataBindings)
            {
                enlace.Parse -= ValorNuloConverter.AlDevolver;
                enlace.Parse += ValorNuloConverter.AlDevolver;
            }
            // Mono's UpDownBase keeps ChangingText set when the text it writes is already shown, and takes the next
            // edit for its own (UserEdit stays false), so neither Value nor leaving the box read the typed number.
            if (control is NumericUpDown numero)
                numero.TextChanged += (s, e) => EdicionDeUsuario.SetValue(s, true);
            foreach (Control hijo in control.Controls)
                NuloAlDevolver(hijo);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Sin este paso Intro pulsaría el AcceptButton antes de llegar a KeyDown.
            if (keyData == Keys.Enter && DeshabilitarEnterAceptar && AcceptButton != null)
            {
                return false;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Los manejadores de KeyDown del formulario van primero; si no marcan la tecla como
        /// tratada, Escape cierra y Intro pasa al siguiente control.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsDisposed || Disposing) return;
            if (e.KeyCode == Keys.Escape && AllowEscKey)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && !e.Control && !e.Alt && !DeshabilitarEnter && !UsaIntro(ActiveControlFinal()))
            {
                SelectNextControl(ActiveControlFinal() ?? this, !e.Shift, true, true, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private Control ActiveControlFinal()
        {
            Control activo = ActiveControl;
            while (activo is ContainerControl contenedor && contenedor.ActiveControl != null)
            {
                activo = contenedor.ActiveControl;
            }
            return activo;
        }

        /// <summary>
        /// Controles que usan la tecla Intro ellos mismos: cuadros de texto con varias líneas,
        /// botones y rejillas.
        /// </summary>
        private static bool UsaIntro(Control control)
        {
            return (control is TextBoxBase texto && texto.Multiline)
                || control is IButtonControl
                || control is DataGridView
                || control?.Parent is DataGridView;
        }

        /// <summary>
        /// Muestra u oculta la capa de carga que tapa el formulario; llamar dos veces con el mismo
        /// valor no hace nada.
        /// </summary>
        protected void showLoading(bool visible)
        {
            if (visible)
            {
                if (_panel != null) return;
                _panel = new GnPanel { Dock = DockStyle.Fill };
                imgLoading1 = new PictureBox
                {
                    BackColor = Color.Transparent,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Image = Properties.Resources.Loading_2
                };
                int size = (int)(Math.Min(ClientSize.Width, ClientSize.Height) * 0.7);
                imgLoading1.Size = new Size(size, size);
                imgLoading1.Left = ClientSize.Width / 2 - size / 2;
                imgLoading1.Top = ClientSize.Height / 2 - size / 2;
                _panel.Controls.Add(imgLoading1);
                Controls.Add(_panel);
                _panel.BringToFront();
            }
            else
            {
                if (_panel == null) return;
                Controls.Remove(_panel);
                _panel.Dispose();
                _panel = null;
                imgLoading1 = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Theme.ThemeChanged -= Theme_ThemeChanged;
            }
            base.Dispose(disposing);
        }
    }
}
