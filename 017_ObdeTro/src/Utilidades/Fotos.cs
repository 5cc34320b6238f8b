/*
 * Lets the user get an image from a webcam or a file, preview it, save it to disk, or clear it,
 * and hands the result back through Imagen. pictureBox2 holds the image that is returned, and
 * pictureBox3 shows the same instance as a preview whose size is capped unless wide mode is on.
 * When the capture control reports its devices, the first one starts streaming, and closing the
 * form ends the video source. Accepting needs an image in pictureBox2, while the delete button
 * closes with OK and no image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeTro.Utilidades
{
    public partial class Fotos : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Returns a clone of pictureBox2's image, or null when there is none, so the caller gets
        /// its own copy.
        /// </summary>
        public Image Imagen => pictureBox2.Image?.Clone() as Image;

        public Fotos(Image Imagen)
        {
            InitializeComponent();
            Inicia(Imagen);
        }

        public Fotos(Image Imagen, bool EsWide)
        {
            InitializeComponent();
            Inicia(Imagen, EsWide);
        }

        bool _EsWide;
        /// <summary>
        /// Both picture boxes are given the same Image instance. In wide mode pictureBox2 is hidden
        /// and pictureBox3 becomes a fixed 350x198 zoomed box. _EsWide also switches off the size
        /// clamp in pictureBox3_Resize.
        /// </summary>
        private void Inicia(Image Imagen, bool EsWide = false)
        {
            _EsWide = EsWide;
            this.pictureBox2.Image = Imagen;
            this.pictureBox2.Refresh();
            this.pictureBox3.Image = this.pictureBox2.Image;
            this.pictureBox3.Refresh();
            if (EsWide) {
                this.pictureBox2.Visible = false;
                this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
                this.pictureBox3.Size = new Size(350, 198);
            }
        }

        /// <summary>
        /// pictureBox3 starts in AutoSize, so it grows with the image. Any width over 225 or height
        /// over 250 is clamped to that limit, and the mode switches to Zoom so the image scales
        /// into the smaller box.
        /// </summary>
        private void pictureBox3_Resize(object sender, EventArgs e)
        {
            if (_EsWide)
                return;
            if (pictureBox3.Width > 225)
            {
                this.pictureBox3.Size = new Size(225, pictureBox3.Height);
                pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            }
            if (pictureBox3.Height > 250)
            {
                this.pictureBox3.Size = new Size(pictureBox3.Width, 250);
                pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }

        private void Fotos_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Binds the device list to the combo. Only when the list is not empty is the first device
        /// selected and started, so with no devices nothing streams.
        /// </summary>
        private void capturaFoto11_DispositivosCargados(object sender, EventArgs e)
        {
            var Lista = capturaFoto1.GetDispositivos();
            cboCameras.DataSource = Lista;
            if (Lista.Count > 0)
            {
                cboCameras.SelectedIndex = 0;
                capturaFoto1.StartVideoDevice(Lista[0]);
            }
        }

        /// <summary>
        /// Keeps a clone of the event's bitmap, not the bitmap itself, and both boxes share that
        /// one copy. A null bitmap is ignored.
        /// </summary>
        private void capturaFoto11_Captura(object sender, Bitmap e)
        {
            if (e is null) return;
            var copia = (Bitmap)e.Clone();
            pictureBox3.Image = copia;
            pictureBox2.Image = copia;
        }

        /// <summary>
        /// The form closes with OK only when there is an image; otherwise it shows a warning and
        /// stays open.
        /// </summary>
        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            if (pictureBox2.Image != null)
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
                RalriRia.ShowControl.ShowWarning.Show("Debes capturar o cargar una imagen antes de continuar");
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes with OK but a null image, so a caller reading Imagen gets null.
        /// </summary>
        private void gnToolStripButton3_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            pictureBox2.Image = null;
            Close();
        }

        /// <summary>
        /// The file is scaled to fit 585x720, redrawn, and then measured as bytes. Over 1,000,000
        /// bytes it is rejected; over 200,000 the user must confirm. For example, 300,000 bytes is
        /// shown as 292 Kb, because 300000/1024 uses integer division.
        /// </summary>
        private void gnToolStripButtonCargar_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                var Imagen = new Bitmap(openFileDialog1.FileName);
                var Tamano = RalriRia.Clases.ImageTools.AjustaTamanoImagen(Imagen, new Rectangle(0, 0, 585, 720));
                // The using disposes the bitmap loaded from file once it has been redrawn, and
                // Imagen then refers to the resized copy.
                using (var Original = Imagen) Imagen = RedimensionarImagen(Original, Tamano.Width, Tamano.Height);
                var Largo = Comun.Image2Bytes(Imagen).Length;
                if (Largo > 1000000)
                {
                    RalriRia.ShowControl.ShowWarning.Show("El fichero que desee cargar es demasiado grande\nNo se permite un tamaño mayor de 1.000 Kb (1Mb) y su fichero tras convertirse tendria un tamaño de {0} Kb", (Largo / 1024).ToString("N0"));
                    Imagen.Dispose();
                    return;
                }
                if (Largo > 200000)
                    if (RalriRia.ShowControl.ShowWarning.Show("El fichero que desee cargar es muy grande, esto puede relantizar su sistema\nEs aconsejado un tamaño menor de 200 Kb y su fichero tras convertirse tendria un tamaño de {0} Kb\n¿Desea continuar igualmente?", true, (Largo / 1024).ToString ("N0")) != DialogResult.OK)
                    {
                        Imagen.Dispose();
                        return;
                    }
                pictureBox2.Image = Imagen;
                pictureBox2.Refresh();
                this.pictureBox3.Image = this.pictureBox2.Image;
                this.pictureBox3.Refresh();
                return;
            }
        }

        /// <summary>
        /// Stretches the whole source into a new bitmap of exactly ancho by alto, so the aspect
        /// ratio depends only on the size passed in.
        /// </summary>
        private Bitmap RedimensionarImagen(Image imagenOriginal, int ancho, int alto)
        {
            var bitmap = new Bitmap(ancho, alto);

            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.DrawImage(imagenOriginal, 0, 0, ancho, alto);
            }

            return bitmap;
        }

        private void gnToolStripButtonGrabar_Click(object sender, EventArgs e)
        {
            if (pictureBox2.Image != null && saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1-based, so 1 means Jpg and any other index saves as PNG.
                if (saveFileDialog1.FilterIndex == 1)
                    pictureBox2.Image.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                else
                    pictureBox2.Image.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        /// <summary>
        /// Runs on every close path, whether OK, Cancel, delete or the window's close button.
        /// </summary>
        private void Fotos_FormClosing(object sender, FormClosingEventArgs e)
        {
            capturaFoto1.EndVideoSource();
        }

        private void capturaFoto1_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void capturaFoto1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void gnButton1_Click(object sender, EventArgs e)
        {
            // Takes a frame on demand and puts that same instance in both boxes, so it becomes the
            // image that is returned.
            var captura = capturaFoto1.CapturaImagen();
            pictureBox3.Image = captura;
            pictureBox2.Image = captura;
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }
    }
}
