/*
 * Checks that CapturaFoto crops a webcam frame when masks are on. A 256×192 PNG whose red channel
 * equals the column index is named by WEBCAM_IMAGEN. The control is hosted in a shown form, and
 * the first device is started as soon as devices load. The test pumps messages until a frame
 * arrives, captures the image, and uses the red values to locate the crop edges. The finally block
 * always clears the variable and deletes the file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using webcamCapture;
using Xunit;

namespace Tests.webcamCapture
{
    public class CapturaFotoTests
    {
        [Fact]
        public void FotoTomadaDeLaCamaraRecortadaEntreMascaras()
        {
            // The webcam stand-in shows the file named by WEBCAM_IMAGEN; its red channel is the column number.
            string fichero = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap bmp = new Bitmap(256, 192, PixelFormat.Format24bppRgb))
            {
                // Red runs from 0 at the left edge to 255 at the right, so any pixel's red value
                // gives its source column.
                for (int y = 0; y < 192; y++) for (int x = 0; x < 256; x++) bmp.SetPixel(x, y, Color.FromArgb(x, 90, 160));
                bmp.Save(fichero, ImageFormat.Png);
            }
            Environment.SetEnvironmentVariable("WEBCAM_IMAGEN", fichero);
            try
            {
                using (Form form = new Form())
                using (ManualResetEvent fotograma = new ManualResetEvent(false))
                {
                    CapturaFoto captura = new CapturaFoto { Size = new Size(332, 236), Mascaras = true };
                    // As the photo dialog does: the first device is started once the devices are loaded.
                    captura.DispositivosCargados += (s, e) => captura.StartVideoDevice(captura.GetDispositivos()[0]);
                    captura.NewFrame += (s, e) => fotograma.Set();
                    form.Controls.Add(captura);
                    form.Show();
                    DateTime limite = DateTime.Now.AddSeconds(10);
                    while (!fotograma.WaitOne(50) && DateTime.Now < limite) Application.DoEvents();

                    using (Bitmap foto = (Bitmap)captura.CapturaImagen())
                    {
                        // 13:16 of the 192 px height, centred: columns 50 to 205.
                        Assert.Equal(new Size(156, 192), foto.Size);
                        // A width of 156 centred in 256 leaves 50 columns on each side, so the
                        // first kept column is 50 and the last, index 155, is 50 + 155 = 205.
                        Assert.Equal(50, foto.GetPixel(0, 0).R);
                        Assert.Equal(205, foto.GetPixel(155, 191).R);
                    }
                    // The video source is ended while the form and the event still exist.
                    captura.EndVideoSource();
                }
            }
            finally
            {
                // Setting the variable to null removes it from the process environment.
                Environment.SetEnvironmentVariable("WEBCAM_IMAGEN", null);
                File.Delete(fichero);
            }
        }
    }
}
