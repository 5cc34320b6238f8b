using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.PictureBoxes
{
    /// <summary>
    /// Control derivado de pictureBox
    /// Se le pueden aplicar temas y seleccionar si usa o no borde.
    /// </summary>
    public partial class GnPictureBox : PictureBox
    {
        /// <summary>
        /// When true, a black rectangle is drawn around the area the image occupies.
        /// </summary>
        private bool _borde;

        public GnPictureBox()
        {
            // The constructor applies the current theme and then follows ThemeChanged events.
            InitializeComponent();
            setTheme();
            Theme.ThemeChanged += Theme_ThemeChanged;
            this.Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        // Evento para liberar recursos del suscriptor.
        ~GnPictureBox()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;  // Desuscribirse para evitar fugas de memoria
        }

        // Capturamos el evento donde se cambia el tema para actualizar
        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();  // Reaccionar al cambio de tema
        }

        // Metodo para actualizar el control segun el tema actual
        private void setTheme()
        {
            this.BackColor = Theme.Tema.GnPictureBoxBackgroundColor;
        }
        #region Propiedades
        /// <summary>
        /// Propiedad para añadir o eliminar el fondo
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color BackColor { get => base.BackColor; protected set => base.BackColor = value; }

        /// <summary>
        /// Propiedad para añadir un borde
        /// </summary>
        public bool Borde
        {
            get
            {
                return _borde;
            }
            set
            {
                _borde = value;
                // Repaints so the border appears or disappears at once.
                this.Invalidate();
            }
        }
        #endregion

        #region Handlers
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // The border needs an image, since its size comes from the image's aspect ratio.
            if (_borde && this.Image != null)
            {
                // This fitting assumes the image is scaled to fit while keeping its aspect ratio
                // and centred; other SizeMode values draw the border in the wrong place.
                Size scalesize = getScaledImageSize();
                // A new Pen is created on every paint and never disposed.
                Pen p = new Pen(Color.Black);
                // Centres the rectangle on the client area, for example an area of 200x100 holding
                // a 100x100 image starts at (50, 0).
                Point location = new Point(this.Width / 2 - scalesize.Width / 2,
                                           this.Height / 2 - scalesize.Height / 2);
                Rectangle r = new Rectangle(location, new Size(scalesize.Width, scalesize.Height));
                pe.Graphics.DrawRectangle(p, r);
            }
        }
        #endregion

        #region métodos
        private Size getScaledImageSize()
        {
            Size area = this.ClientSize;
            // Height divided by width; a zero-width control divides by zero here, giving infinity
            // rather than an exception.
            float factorpictureBox = area.Height / (float)area.Width;
            Size imageSize = this.Image.Size;
            float factorImage = imageSize.Height / (float)imageSize.Width;
            Size scaledSize;
            scaledSize = new Size();
            // A taller box than the image means the width fills completely: a 100x200 box with a
            // 200x100 image gives 100x50.
            if (factorpictureBox > factorImage)
            {
                scaledSize.Width = area.Width;
                scaledSize.Height = (int)(factorImage * area.Width);
            }
            else
            {
                scaledSize.Height = area.Height;
                // Otherwise the height fills completely: a 200x100 box with a 100x100 image gives
                // 100x100.
                scaledSize.Width = (int)((1 / factorImage) * area.Height);
            }

            return scaledSize;
        }
        #endregion

    }
}
