/*
 * A bordered panel that shows a photo as its zoomed background image, starting with the noFoto
 * resource. CargaFoto fetches the image for a record id and prefix from CacheImagenes on a
 * thread-pool task and hands it to the UI thread with BeginInvoke; each call cancels the previous
 * call's token, so an earlier load finishing late does not overwrite a newer one. AnteriorPos
 * holds the last requested id so repeats are skipped unless forced. CapturaImagen replaces the
 * photo through a dialog and writes it to the cache, and the background colour follows the current
 * theme.
 */
using DatosCompartidos;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Temas;
using log4net;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace ObdeTro.Componentes
{
    public class GFoto : Panel
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Chooses which theme colour SetTheme applies; the default takes the primary background.
        /// </summary>
        private RalriRia.Clases.TipoColorFondo _tipoColorFondo = RalriRia.Clases.TipoColorFondo.PaletaBackground;

        public Image Imagen
        {
            get
            {
                return this.BackgroundImage;
            }
        }

        /// <summary>
        /// Colours are reapplied only when the value actually changes.
        /// </summary>
        public RalriRia.Clases.TipoColorFondo TipoColorFondo
        {
            get
            {
                return _tipoColorFondo;
            }
            set
            {
                if (_tipoColorFondo != value)
                {
                    _tipoColorFondo = value;
                    SetTheme();
                }
            }
        }

        public GFoto()
        {
            InitializeComponent();
            this.BackgroundImageLayout = ImageLayout.Zoom;
            BorderStyle = BorderStyle.FixedSingle;
            this.Size = new Size(75, 100);
            this.MouseLeave += new EventHandler(this.GFoto_MouseLeave);
            this.MouseHover += new EventHandler(this.GFoto_MouseHover);

            // The static ThemeChanged event keeps a reference to this control until the handler is
            // removed, which both Dispose and the finalizer do.
            Theme.ThemeChanged += Theme_ThemeChanged;
            SetTheme();
        }
        ~GFoto()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void Theme_ThemeChanged(object sender, Tema e)
        {
            SetTheme();
        }

        /// <summary>
        /// Prefijo de los param: número de Foto de personal, asociaciones, colegiados
        /// </summary>
        private string _Prefijo = "";
        /// <summary>
        /// Passed with the id to the cache; while empty, CargaFoto loads nothing unless
        /// CargaSiempre is set.
        /// </summary>
        public string Prefijo
        {
            get
            {
                return _Prefijo;
            }
            set
            {
                _Prefijo = value;
            }
        }

        /// <summary>
        /// Hay que activar este valor.
        /// </summary>
        private bool _EditaFoto = false;
        /// <summary>
        /// Here it only changes the cursor: hand while on, default while off.
        /// </summary>
        public bool EditaFoto
        {
            get
            {
                return _EditaFoto;
            }
            set
            {
                if (value)
                {
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
                _EditaFoto = value;
            }
        }

        bool _FotoModificada;
        /// <summary>
        /// Becomes true once a photo is accepted in CapturaImagen; nothing here resets it.
        /// </summary>
        public bool FotoModificada
        {
            get { 
                return _FotoModificada;
            }
        }
        Form MyForm;
        object SizeOriginal;
        /// <summary>
        /// Restores SizeOriginal when one is set and the size differs, hiding the panel during the
        /// change; the hide and show also raise VisibleChanged.
        /// </summary>
        public void GFoto_MouseLeave(object sender, EventArgs e)
        {
            MyForm = this.FindForm();
            Panel Mypanel = this;
            //Cambiamos el size
            if (SizeOriginal != null)
            {
                if (Mypanel.Size != (Size)SizeOriginal)
                {
                    Mypanel.Visible = false;
                    Mypanel.Size = (Size)SizeOriginal;
                    Mypanel.Visible = true;
                }
            }
        }

        public void GFoto_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resetting AnteriorPos to 0 makes the next CargaFoto with any positive id load again,
        /// even the id shown before.
        /// </summary>
        public void BorraImagen()
        {
            BackgroundImage = null;
            AnteriorPos = 0;
        }

        int AnteriorPos = 0;

        /// <summary>
        /// A result of 0 or less clears the image through the overload below.
        /// </summary>
        public void CargaFoto(string Pos)
        {
            CargaFoto(Comun.StrToInt(Pos, 0));
        }

        CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Carga la foto de base de datos, indicando la ruta
        /// </summary>
        /// <param name="Pos"></param>
        public void CargaFoto(int Pos, bool FuerzaCarga = false, bool CargaSiempre = false, uint CRC = 0)
        {
            // Cancelling marks any task still running from the previous call; that task checks the
            // token after its cache read and returns without touching the control.
            _cts.Cancel();
            _cts = new CancellationTokenSource();
            var ct = _cts.Token;
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    log.Debug("Cargando imagen de Id " + Pos);

                    // Loads only when CargaSiempre is set, or when the panel is visible and has a
                    // prefix; otherwise AnteriorPos is left unchanged too.
                    if (CargaSiempre || ((Visible) && _Prefijo != string.Empty))
                    {
                        //solo se carga si no es el mismo número de registro, o si se debe forzar la carga
                        if (Pos != AnteriorPos || FuerzaCarga)
                        {

                            if (Pos > 0)
                            {
                                var imagen = CacheImagenes.CargaImagen(Pos, _Prefijo, CRC);

                                if (ct.IsCancellationRequested)
                                {
                                    // another task has been spawned. so do nothing
                                    return;
                                }
                                // Assigned through BeginInvoke because this code runs on a pool
                                // thread and the control must be changed on its UI thread.
                                this.BeginInvoke(new Action(() =>
                                {
                                    log.Debug("Asignando imagen al control");
                                    BackgroundImage = imagen;
                                }));
                            }
                            else
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    log.Debug("Quitando imagen del control");
                                    BackgroundImage = null;
                                }));
                            }
                        }
                        // Recorded even when no reload happened, so later calls compare against
                        // the id last requested.
                        AnteriorPos = Pos;
                    }


                }
                catch (Exception ex)
                {
                    log.Error("Error al cargar la imagen. " + ex.Message + " en "  + ex.StackTrace);
                }

            });
        }

        public void GFoto_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to location, size and visibility changes; finds the owning form once and attaches
        /// GFoto_Resize to its Resize event.
        /// </summary>
        private void GFoto_VisibleChanged(object sender, EventArgs e)
        {
            if (MyForm == null)
            {
                MyForm = this.FindForm();
            }
            if (MyForm != null)
            {
                MyForm.Resize += GFoto_Resize;
            }
        }

        /// <summary>
        /// The dialog starts from the current image; on OK the new one is cached under Id and
        /// Prefijo and shown at once without CargaFoto, so AnteriorPos keeps its old value.
        /// </summary>
        public void CapturaImagen(int Id)
        {
            ObdeTro.Utilidades.Fotos pho = new ObdeTro.Utilidades.Fotos(BackgroundImage);
            if (DialogResult.OK == pho.ShowDialog())
            {

                CacheImagenes.SetImage(Id, Prefijo, pho.Imagen);
                BackgroundImage = pho.Imagen;
                _FotoModificada = true;

                this.Invalidate();
            }
        }

        private void GFoto_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes BeginColor of the primary or secondary background of the current theme, then
        /// repaints.
        /// </summary>
        private void SetTheme()
        {
            if (_tipoColorFondo == TipoColorFondo.PaletaBackground)
            {
                this.BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            }
            else
            {
                this.BackColor = Theme.Tema.SecondaryBackgroundColor.BeginColor;
            }
            this.Invalidate();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GFoto
            // 
            this.BackgroundImage = global::ObdeTro.Properties.Resources.noFoto;
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.LocationChanged += new System.EventHandler(this.GFoto_VisibleChanged);
            this.SizeChanged += new System.EventHandler(this.GFoto_VisibleChanged);
            this.VisibleChanged += new System.EventHandler(this.GFoto_VisibleChanged);
            this.DoubleClick += new EventHandler(this.GFoto_DoubleClick);
            this.ResumeLayout(false);

        }
    }
}
