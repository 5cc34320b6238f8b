using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tests.addonADR;
using Xunit;

namespace Tests.ObdeTro
{
    [Collection("WsStandIn")]
    public class FotoAlumnoTests
    {
        [Fact]
        public void LaFotoTomadaDesdeLaFichaDelAlumnoQuedaGuardada()
        {
            WsStandIn.Almacen almacen = Sesion.Inicia();
            using (var foto = new global::ObdeTro.Componentes.GFoto { Prefijo = "Alu" })
            using (var reloj = new Timer { Interval = 100 })
            {
                DateTime limite = DateTime.Now.AddSeconds(20);
                // The photo dialog: the camera's picture is taken (once it gives one) and accepted.
                reloj.Tick += (s, e) =>
                {
                    // Each tick does nothing until a visible Fotos dialog exists.
                    var f = Application.OpenForms.OfType<global::ObdeTro.Utilidades.Fotos>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    // Presses capture on every tick until pictureBox2 has an image or 20 seconds
                    // have passed. The timer is stopped before Accept, so it is never pressed
                    // twice.
                    Pantalla.Llama(f, "gnButton1_Click");
                    if (Pantalla.Control<PictureBox>(f, "pictureBox2").Image == null && DateTime.Now < limite) return;
                    reloj.Stop();
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                    // Closes the dialog if Accept left it open, so CapturaImagen returns.
                    if (f.Visible) f.Close();
                };
                reloj.Start();
                // As a double-click on the student's photo does (Alumnos.gFoto1_DoubleClick).
                foto.CapturaImagen(7);
            }
            // Single fails on zero or duplicate rows, so exactly one image must have been saved
            // for this student.
            DataRow guardada = almacen.Tabla("Imagenes").Rows.Cast<DataRow>().Single(r => r["ImgIdRef"].ToString() == "7" && r["ImgPrefijo"].ToString() == "Alu");
            Assert.NotEmpty((byte[])guardada["ImgDatos"]);
        }
    }
}
