/*
 * Webcam dialog that collects three face frames and then either stores them or matches them
 * against the stored faces of the class's students. Camera frames arrive through imagenCapturada
 * and are posted to the UI thread into pictureBox1. Each click keeps the frame currently shown in
 * capturas, which the frame handler checks so that kept frames are never disposed. After the third
 * click the camera stops and Identifica or Registra runs; matching reduces every image to 256 grey
 * values with Huella and compares them with Distancia.
 */
using ObdeTro.Clases;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace CapturaWebCam
{
    /// <summary>
    /// Reconocimiento facial con la webcam: se toman tres imágenes de la cara.
    /// Sin clase (CucId 0) se guardan como imágenes de referencia del alumno (SetImgAlu, orden 1 a 3).
    /// Con una clase del curso se comparan con las imágenes de referencia de los alumnos de la clase y se registra
    /// la entrada o la salida del alumno reconocido (SetAccesoUsuariosCurso, tipo "FA"), que se avisa con onFacialAluIdResult.
    /// </summary>
    public class Captura3Img : GnFormBase
    {
        public const int NumImagenes = 3;

        // Diferencia media por píxel (0-255, en miniaturas de 16x16 en grises) por debajo de la cual dos caras coinciden.
        public const double Umbral = 30;

        /// <summary>
        /// Raised with the recognised student's id only after the access was registered without
        /// error.
        /// </summary>
        public event EventHandler<int> onFacialAluIdResult;

        private readonly int AluId;
        private readonly string Prefijo;
        private readonly int CurId;
        private readonly int CucId;
        private readonly bool Entrada;
        private readonly List<Image> capturas = new List<Image>();
        private AforgeWebCam webCam;

        private PictureBox pictureBox1;
        private Label lblEstado;
        private Button btnCapturar;

        public Captura3Img(int _aluId, string _prefijo, int _curId = 0, int _cucId = 0, bool _entrada = true)
        {
            AluId = _aluId;
            Prefijo = _prefijo;
            CurId = _curId;
            CucId = _cucId;
            Entrada = _entrada;
            InitializeComponent();
            // A CucId above zero selects recognition mode; otherwise the images are stored for
            // AluId.
            lblEstado.Text = CucId > 0 ? (Entrada ? "Reconocimiento facial: entrada" : "Reconocimiento facial: salida") : "Registro de la cara del alumno";

            webCam = new AforgeWebCam();
            webCam.InitializeVideoDevices();
            webCam.imagenCapturada += webCam_imagenCapturada;
        }

        // The camera starts once the window has a handle: its frames are handed to the window with BeginInvoke.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            webCam.Start();
        }

        private void webCam_imagenCapturada(object sender, EventArgs e)
        {
            Image imagen = webCam.image;
            // BeginInvoke needs a window handle, so frames that arrive before the handle exists or
            // after disposal are dropped.
            if (IsDisposed || !IsHandleCreated || imagen == null) return;
            BeginInvoke(new Action(() =>
            {
                // Checked again because the form may close between posting and running.
                if (IsDisposed) return;
                Image anterior = pictureBox1.Image;
                pictureBox1.Image = imagen;
                // Kept frames must stay alive for matching and saving; any other replaced frame is
                // disposed.
                if (anterior != null && !capturas.Contains(anterior)) anterior.Dispose();
            }));
        }

        private void btnCapturar_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image == null)
            {
                ShowWarning.Show("No se recibe imagen de la cámara");
                return;
            }
            // Each click keeps the exact frame on screen, and the picture box goes on showing it
            // until the next frame arrives.
            capturas.Add(pictureBox1.Image);
            lblEstado.Text = "Imagen " + capturas.Count + " de " + NumImagenes;
            if (capturas.Count < NumImagenes) return;

            webCam.Stop();
            if (CucId > 0)
            {
                int aluId = Identifica(capturas);
                if (aluId <= 0)
                {
                    ShowWarning.Show("No se ha reconocido al alumno");
                    // On no match all three captures are discarded and the camera restarts, so the
                    // user takes a fresh set.
                    capturas.Clear();
                    webCam.Start();
                    return;
                }
                int res = MyWSCursos.SetAccesoUsuariosCurso(aluId, DateTime.Now, CucId, Entrada, DatosCompartidos.Aplicacion.UsuId, "FA");
                if (res != 0)
                {
                    // Any non-zero answer gets this same message, and the dialog still closes with
                    // OK below.
                    ShowWarning.Show(Entrada ? "El alumno ya tiene registrada la entrada o no pertenece al curso" : "El alumno no tiene registrada la entrada o ya registró la salida");
                }
                else if (onFacialAluIdResult != null)
                {
                    onFacialAluIdResult(this, aluId);
                }
            }
            else
            {
                Registra(AluId, capturas);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Guarda las imágenes como referencia de la cara del alumno.</summary>
        public static void Registra(int aluId, IList<Image> imagenes)
        {
            for (int n = 0; n < imagenes.Count; n++)
            {
                // Reference images are stored in capture order, numbered 1 to 3.
                MyWSCursos.SetImgAlu(Bytes(imagenes[n]), aluId, "", n + 1);
            }
        }

        /// <summary>
        /// El alumno de la clase cuyas imágenes de referencia más se parecen a las capturadas, o 0 si ninguno baja del umbral.
        /// </summary>
        public int Identifica(IList<Image> imagenes)
        {
            List<double[]> capturadas = new List<double[]>();
            foreach (Image img in imagenes) capturadas.Add(Huella(img));

            int mejor = 0;
            // Starting at Umbral means only a distance below 30 counts. Only a strictly smaller
            // distance replaces a match, so on a tie the student read first keeps it.
            double distanciaMejor = Umbral;
            foreach (DataRow alumno in MyWSCursos.GetAccesoUsuariosCurso(CucId).Rows)
            {
                int aluId = Convert.ToInt32(alumno["CuaAluId"]);
                // Every stored image of every listed student is compared with every capture, and
                // the single closest pair decides; rows without image bytes are skipped.
                foreach (DataRow referencia in MyWSCursos.GetImgAlu(aluId).Rows)
                {
                    if (!(referencia["IalImagen"] is byte[] datos) || datos.Length == 0) continue;
                    double[] huella;
                    using (MemoryStream ms = new MemoryStream(datos))
                    using (Image img = Image.FromStream(ms))
                    {
                        huella = Huella(img);
                    }
                    foreach (double[] c in capturadas)
                    {
                        double d = Distancia(c, huella);
                        if (d < distanciaMejor)
                        {
                            distanciaMejor = d;
                            mejor = aluId;
                        }
                    }
                }
            }
            return mejor;
        }

        /// <summary>Miniatura de 16x16 en grises de la imagen.</summary>
        private static double[] Huella(Image imagen)
        {
            double[] res = new double[256];
            using (Bitmap mini = new Bitmap(imagen, new Size(16, 16)))
            {
                for (int y = 0; y < 16; y++)
                    for (int x = 0; x < 16; x++)
                    {
                        Color c = mini.GetPixel(x, y);
                        // Grey value from the usual luma weights: a pure red pixel (255,0,0) gives
                        // 0.299 × 255 ≈ 76.2.
                        res[y * 16 + x] = 0.299 * c.R + 0.587 * c.G + 0.114 * c.B;
                    }
            }
            return res;
        }

        private static double Distancia(double[] a, double[] b)
        {
            double suma = 0;
            for (int n = 0; n < a.Length; n++) suma += Math.Abs(a[n] - b[n]);
            // Mean absolute difference per pixel: if every grey value differs by 20, the result is
            // 20, which is below the 30 threshold.
            return suma / a.Length;
        }

        private static byte[] Bytes(Image imagen)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new Bitmap(imagen).Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Unsubscribed before stopping so that no further frame is posted to a closing form.
            webCam.imagenCapturada -= webCam_imagenCapturada;
            webCam.Stop();
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.lblEstado = new Label();
            this.btnCapturar = new Button();
            this.SuspendLayout();
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Size = new Size(480, 360);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.Name = "pictureBox1";
            this.lblEstado.Location = new Point(12, 384);
            this.lblEstado.Size = new Size(360, 30);
            this.lblEstado.Name = "lblEstado";
            this.btnCapturar.Location = new Point(380, 380);
            this.btnCapturar.Size = new Size(112, 34);
            this.btnCapturar.Name = "btnCapturar";
            this.btnCapturar.Text = "Capturar";
            this.btnCapturar.Click += new EventHandler(this.btnCapturar_Click);
            this.ClientSize = new Size(504, 426);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.btnCapturar);
            this.Name = "Captura3Img";
            this.Text = "Reconocimiento facial";
            this.ResumeLayout(false);
        }
    }
}
