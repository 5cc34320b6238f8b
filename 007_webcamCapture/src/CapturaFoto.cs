using AForge.Video;
using AForge.Video.DirectShow;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace webcamCapture
{
    /// <summary>
    /// Clase para crear control de captura
    /// </summary>
    public class CapturaFoto : Control
    {
        FilterInfoCollection videoDevices;
        VideoCaptureDevice videoSource;

        private float frameRatio = 16.0f / 9.0f;

        const float RatioCaptura = 13.0f / 16.0f;

        /// <summary>
        /// Dispositivos cargados. Debe de invocarse antes que StartVideoDevice
        /// </summary>
        public event EventHandler DispositivosCargados;
        /// <summary>
        /// Bitmap de la foto capturada
        /// </summary>
        public event EventHandler<Bitmap> Captura;
        /// <summary>
        /// Nuevo frame
        /// </summary>
        public event EventHandler<Image> NewFrame;
        /// <summary>
        /// Zoom aplicado
        /// </summary>
        public int Zoom { get { return _zoom; } }

        private Size imageSize;
        private object _lockImage = new object();
        private Rectangle frameRectangle;
        private Rectangle captureRectangle;
        private Rectangle maskLeft;
        private Rectangle maskRight;
        private Brush semitrans = new SolidBrush(Color.FromArgb(192, 0, 0, 0));
        private Point previousPosition;
        private int _zoom = 100;
        private Rectangle textRectangle;
        private Font _font = new Font("Microsoft Sans Serif", 8.25f);
        /// <summary>
        /// Fuente usada en el texto del control
        /// </summary>
        public Font Font
        {
            get { return _font; }
            set
            {
                // A null font is ignored; only a change of family, bold or italic triggers a
                // repaint.
                if (value == null) return;
                if (_font.FontFamily.Name != value.FontFamily.Name ||
                    _font.Bold != value.Bold || _font.Italic != value.Italic)
                {
                    _font = value;
                    Invalidate();
                }
            }
        }
        private bool _mascaras = true;
        /// <summary>
        /// Muestra o no las mascaras laterales
        /// </summary>
        public bool Mascaras
        {
            get { return _mascaras; }
            set
            {
                _mascaras = value;
                Invalidate();
            }
        }

        private Image imagen = null;
        private bool _movido;

        private bool _processing = false;

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public CapturaFoto()
        {
            // Double buffering and painting only in WM_PAINT avoid flicker when a new frame
            // arrives.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            frameRectangle = new Rectangle(0, 0, Width, Height);
            imageSize = new Size(Width, Height);
            textRectangle = new Rectangle(0, 0, 0, 0);
        }
        /// <summary>
        /// Se libera al destruirse el control
        /// </summary>
        /// <param name="disposing">true si disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Stopping the camera here halts frame delivery, so video_NewFrame no longer calls
            // Invalidate on a control that is going away.
            base.Dispose(disposing);
            if (videoSource != null)
            {
                if (videoSource.IsRunning)
                {
                    videoSource.Stop();
                }
            }
        }
        /// <summary>
        /// Obtiene una lista de dispositivos de video
        /// </summary>
        public List<string> GetDispositivos()
        {
            List<string> result = new List<string>();
            foreach (FilterInfo videoDevice in videoDevices)
            {
                result.Add(videoDevice.Name);
            }
            return result;
        }
        /// <summary>
        /// Inicia la captura de un dispositivo de video
        /// </summary>
        /// <param name="deviceName">The device name</param>
        public void StartVideoDevice(string deviceName)
        {
            if (videoDevices.Count == 0) return;
            FilterInfo device = null;
            foreach (FilterInfo videoDevice in videoDevices)
            {
                if (videoDevice.Name.Equals(deviceName))
                {
                    device = videoDevice;
                    break;
                }
            }
            if (device == null)
            {
                MessageBox.Show("No de puede localizar el dispositivo " + deviceName);
                return;
            }
            if (videoSource != null)
            {
                videoSource.NewFrame -= video_NewFrame;
                if (videoSource.IsRunning) videoSource.Stop();
            }
            videoSource = new VideoCaptureDevice(device.MonikerString);
            videoSource.NewFrame += video_NewFrame;
            videoSource.Start();
        }
        /// <summary>
        /// Deshabilita el dispositivo de video, borrando la imagen visualizada
        /// </summary>
        public void EndVideoSource()
        {
            if (videoSource != null)
            {
                if (videoSource.IsRunning)
                {
                    videoSource.Stop();
                }
            }
            // Clearing the image makes OnPaint draw the frame area in black.
            imagen = null;
            Invalidate();
        }

        /// <summary>
        /// Alias de capturaImagen, para ser llamado fuera del control
        /// </summary>
        /// <returns>null o el Bitmap de la imagen</returns>
        public Image CapturaImagen()
        {
            return capturaImagen();
        }

        /// <summary>
        /// Eventp de dispositivo de video. Se invalida el control Para su refresco
        /// </summary>
        /// <param name="sender">dispositvo de video</param>
        /// <param name="eventArgs">El frame capturado</param>
        private void video_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // Frames arrive on the capture thread, not the UI thread; a frame that comes in while
            // the previous one is still being stored is dropped.
            if (_processing == true) return;
            _processing = true;
            lock (_lockImage)
            {
                imagen?.Dispose();
                // The frame is cloned because the one in eventArgs belongs to the video source and
                // is not kept after this handler; the stored copy is replaced and disposed under
                // _lockImage, so painting and capture never see a disposed image.
                imagen = (Image)eventArgs.Frame.Clone();
                // Geometry is rebuilt only when the camera resolution changes; this also resets
                // the capture rectangle to the full image, dropping any zoom or pan.
                if (imagen.Size != imageSize)
                {
                    imageSize = imagen.Size;
                    getFrameSize(imageSize);
                    captureRectangle = new Rectangle(0, 0, imageSize.Width, imageSize.Height);
                }
                // Invalidate only queues a repaint, so it can be called from the capture thread;
                // the drawing itself happens later in OnPaint.
                Invalidate();
                _processing = false;
            }

            NewFrame?.Invoke(this, imagen);
        }
        /// <summary>
        /// Override de mouse tipo down
        /// </summary>
        /// <param name="e">parametros del evento</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Cursor = Cursors.Arrow;
                _movido = false;
            }
        }
        /// <summary>
        /// Override de mouse tipo up
        /// </summary>
        /// <param name="e">parametros del evento</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Cursor = Cursors.Default;
            // A release without dragging takes the photo, and only while the camera is running.
            if (!_movido && videoSource != null && videoSource.IsRunning)
            {
                Bitmap img = capturaImagen();
                Captura?.Invoke(this, img);
            }
        }
        /// <summary>
        /// Override del mouse MOVE para mover la imagen con el raton
        /// </summary>
        /// <param name="e">parametros del evento</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point newPosition = e.Location;
            if (newPosition == previousPosition) return;
            if (e.Button == MouseButtons.Left)
            {
                // Mouse movement is multiplied by 3, so a drag pans the source image three pixels
                // for each screen pixel, moving in the opposite direction to the cursor.
                int dif_x = (newPosition.X - previousPosition.X) * 3;
                int dif_y = (newPosition.Y - previousPosition.Y) * 3;
                // Each axis moves only while the rectangle stays strictly inside the image; a step
                // that would cross an edge is ignored for that axis.
                if (captureRectangle.X - dif_x > 0 &&
                    (captureRectangle.X + captureRectangle.Width - dif_x < imageSize.Width))
                {
                    captureRectangle.X = (captureRectangle.X - dif_x);
                }
                if (captureRectangle.Y - dif_y > 0 &&
                    (captureRectangle.Y + captureRectangle.Height - dif_y < imageSize.Height))
                {
                    captureRectangle.Y = (captureRectangle.Y - dif_y);
                }
                // Any drag marks the click as a pan, so the following button release takes no
                // photo.
                _movido = true;
            }
            previousPosition = newPosition;
        }
        /// <summary>
        /// Override del raton con rueda, se modifica el zoom de la imagen
        /// </summary>
        /// <param name="e">parametros del evento</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int lastValue = _zoom;

            // One wheel notch (usually a Delta of 120) changes the zoom by 10 percent; values
            // below 100 are rejected, so the view never shows more than the whole image.
            _zoom += e.Delta / SystemInformation.MouseWheelScrollDelta * 10;
            if (_zoom < 100)
            {
                _zoom = lastValue;
                return;
            }
            // The source area shrinks as the zoom grows: at 150 a 1280x720 image gives 853x480
            // source pixels.
            int captureWidth = (int)((float)(imageSize.Width) / _zoom * 100);
            int captureHeigth = (int)((float)(imageSize.Height) / _zoom * 100);
            // The zoom stops once the source area would be smaller than the on-screen frame, so
            // the picture is never enlarged beyond one source pixel per screen pixel.
            if (captureWidth < frameRectangle.Width || captureHeigth < frameRectangle.Height)
            {
                _zoom = lastValue;
                return;
            }
            captureRectangle.Width = captureWidth;
            captureRectangle.Height = captureHeigth;
            // After zooming out the rectangle is pushed back so its right and bottom edges stay
            // inside the image.
            if (captureRectangle.Right > imageSize.Width && captureRectangle.X > 0)
            {
                captureRectangle.X -= captureRectangle.Right - imageSize.Width;
            }
            if (captureRectangle.Bottom > imageSize.Height && captureRectangle.Y > 0)
            {
                captureRectangle.Y -= captureRectangle.Bottom - imageSize.Height;
            }
        }

        /// <summary>
        /// Crea el manejador de los distintos dispositivos de video
        /// </summary>
        protected override void CreateHandle()
        {
            base.CreateHandle();
            videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            DispositivosCargados?.Invoke(this, new EventArgs());
            if (this.DesignMode)
            {
                // In the designer the masks are painted opaque white instead of semi-transparent
                // black.
                semitrans = new SolidBrush(Color.FromArgb(255, 255, 255, 255));
            }
        }
        /// <summary>
        /// Destruye el manejador del control
        /// </summary>
        protected override void DestroyHandle()
        {
            base.DestroyHandle();
        }

        /// <summary>
        /// Override de la función Onpaint del control
        /// </summary>
        /// <param name="e">datos del evento de pintado</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle((Brushes.Black), e.ClipRectangle);
            // dibujar imagen si fuera necesario ampliar o reducirse
            if (imagen != null)
            {
                lock (_lockImage)
                {
                    // captureRectangle selects the zoomed and panned part of the source, which is
                    // scaled into frameRectangle on screen.
                    e.Graphics.DrawImage(imagen, frameRectangle, captureRectangle, GraphicsUnit.Pixel);
                }
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.Black, frameRectangle);
            }
            if (_mascaras)
            {
                e.Graphics.FillRectangle(semitrans, maskLeft);
                e.Graphics.FillRectangle(semitrans, maskRight);
            }
        }
        /// <summary>
        /// Override para controlar el cambio de tamaño del control
        /// </summary>
        /// <param name="e">parámetros del evento</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            getFrameSize(imageSize);
            textRectangle = new Rectangle(0, Height - 25, Width, 25);
        }

        private void dibujaPie(PaintEventArgs e)
        {
            string texto = "Utilize la rueda del ratón para cambiar el zoom, pinche en la imagen para tomar foto";
            e.Graphics.FillRectangle(Brushes.White, textRectangle);
            e.Graphics.DrawString(texto, _font, Brushes.Black, new PointF(20, textRectangle.Y + 5));
        }
        // obtiene el rectangulo ajustado al cambiar el tamaño del control
        private void getFrameSize(Size imageSize)
        {
            // The frame keeps the camera's aspect ratio and is centred in the control. With an
            // 800x600 control and a 1280x720 image, 800 / 1.78 = 450 fits within 600, so the frame
            // is 800x450 at y = 75.
            frameRatio = imageSize.Width / (float)imageSize.Height;
            Size newSize;
            int newHeight = (int)(Width / frameRatio);
            // When the width-based height would not fit, the frame is fitted to the height
            // instead, leaving side bars.
            if (newHeight > Height)
            {
                int nuevoWidth = (int)(Height * frameRatio);
                newSize = new Size(nuevoWidth, Height);
            }
            else
            {
                newSize = new Size(Width, newHeight);
            }
            int x = (Width - newSize.Width) / 2;
            int y = (Height - newSize.Height) / 2;
            frameRectangle = new Rectangle(x, y, newSize.Width, newSize.Height);
            if (_mascaras)
            {
                setMasks();
            }
        }
        // establece las mascaras
        private void setMasks()
        {
            // The photo area is 13/16 as wide as it is tall. For a 640x360 frame this is 292 px
            // wide, so each mask is (640 - 292) / 2 = 174 px.
            int anchoMask = (frameRectangle.Width - (int)(frameRectangle.Height * RatioCaptura)) / 2;
            // The masks use the control's full height rather than the frame height, so with
            // letterboxing they reach below the frame.
            maskLeft = new Rectangle(frameRectangle.X, frameRectangle.Y, anchoMask, Height);
            maskRight = new Rectangle(frameRectangle.X + frameRectangle.Width - anchoMask, frameRectangle.Y, anchoMask, Height);
        }
        // toma la capture de la imagen actual
        private Bitmap capturaImagen()
        {
            lock (_lockImage)
            {
                // Returns null when the camera is stopped or no frame has arrived yet; callers of
                // Captura and CapturaImagen must accept null.
                if (videoSource?.IsRunning == false) return null;
                if (imagen == null) return null;
                Rectangle captura = captureRectangle;
                if (_mascaras)
                {
                    captura = aplicaMascaraCaptura();
                }
                Bitmap bmp = imagen as Bitmap;
                // The crop is a new Bitmap in the frame's pixel format; the caller owns it and
                // must dispose it.
                return bmp.Clone(captura, bmp.PixelFormat);
            }
        }
        // esto es cosecha propia para recortar la captura de la imagen a lo que ves en las mascaras
        private Rectangle aplicaMascaraCaptura()
        {
            Rectangle captura;
            // The same 13:16 proportion is applied to the source rectangle so the photo matches
            // what is visible between the masks. With 1280x720 source pixels the result is
            // 585x720, starting 347 px in from the left.
            int anchoImagen = (int)(captureRectangle.Height * RatioCaptura);
            // If the area is too narrow for that width, the full width is kept and the height is
            // trimmed and centred instead.
            if (anchoImagen > captureRectangle.Width)
            {
                int altoImagen = (int)(captureRectangle.Width * RatioCaptura);
                int x = captureRectangle.X;
                int y = captureRectangle.Y + (captureRectangle.Height - altoImagen) / 2;
                captura = new Rectangle(x, y, captureRectangle.Width, altoImagen);
            }
            else
            {
                int x = captureRectangle.X + (captureRectangle.Width - anchoImagen) / 2;
                int y = captureRectangle.Y;
                captura = new Rectangle(x, y, anchoImagen, captureRectangle.Height);
            }

            return captura;
        }
    }
}
