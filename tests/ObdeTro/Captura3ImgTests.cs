/*
 * Opens the camera capture form modally and waits for the camera to put an image into its private
 * pictureBox1, which is read through reflection. A WinForms timer runs inside ShowDialog's message
 * loop and closes the form as soon as an image appears, or after more than 100 ticks (about 10
 * seconds). The assertion then confirms that an image arrived.
 */
using System.Reflection;
using System.Windows.Forms;
using CapturaWebCam;
using Xunit;

namespace Tests.ObdeTro
{
    [Collection("WsStandIn")]
    public class Captura3ImgTests
    {
        [Fact]
        public void ElEscanerFacialMuestraLaImagenDeLaCamara()
        {
            using (var f = new Captura3Img(1, "Alu"))
            using (var t = new Timer { Interval = 100 })
            {
                var imagen = (PictureBox)typeof(Captura3Img).GetField("pictureBox1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                System.Threading.Thread.Sleep(1000);   // the window is shown a while after it is made, as Alumnos does after its checks
                int vueltas = 0;
                // At a 100 ms interval, more than 100 ticks is about 10 seconds. Closing the form
                // ends ShowDialog, so the test cannot hang.
                t.Tick += (s, e) => { if (imagen.Image != null || ++vueltas > 100) f.Close(); };
                t.Start();
                f.ShowDialog();
                Assert.NotNull(imagen.Image);
            }
        }
    }
}
