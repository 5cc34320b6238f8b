/*
 * Tests fingerprint enrolment and identification. Each of three students first gets a fingerprint
 * captured from a synthetic image of their own finger. Then student 1102's finger is captured
 * again for class 1101 and must be identified among the three, with an entry recorded. Captura
 * points LECTOR_HUELLA at a new folder before creating the form. A timer then drops PonDedo's
 * image into that folder once the form asks for a finger, and presses Aceptar when the given
 * condition holds or after 30 s. PonDedo keeps the shape of each finger fixed and varies only the
 * noise per take, so the two captures of 1102 resemble each other without being identical.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LectorHuellas;
using WSCliente;
using Xunit;

namespace Tests.addonLectorHuellas
{
    /// <summary>
    /// El formulario de captura con el lector de stubs/DPUruNet (cada imagen que aparece en la carpeta de
    /// LECTOR_HUELLA es un dedo puesto) y el servidor de stubs/WsStandIn.
    /// </summary>
    [Collection("WsStandIn")]
    public class CapturaHuellaTests
    {
        /// <summary>
        /// The class and course share id 1101.
        /// </summary>
        private const int CucId = 1101, CurId = 1101;
        private static readonly int[] Alumnos = { 1101, 1102, 1103 };

        private static WsStandIn.Almacen Prepara()
        {
            WsStandIn.Almacen almacen = Tests.DatosCompartidos.Servidor.Arranca();
            // Seeding is guarded by the class row, so the three students and their enrolments are
            // added only once per shared store.
            if (!WsStandIn.Almacen.PorClave(almacen.Tabla("CursosClases"), CucId.ToString()).Any())
            {
                almacen.Agrega("CursosClases", "CucId", CucId, "CucCurId", CurId);
                foreach (int aluId in Alumnos)
                {
                    almacen.Agrega("Alumnos", "AluId", aluId, "AluNombre", "Alumno" + aluId, "AluApellido1", "Uno", "AluApellido2", "Dos", "AluActivo", true);
                    // CuaId reuses the student id, e.g. 1102.
                    almacen.Agrega("CursosAlumnos", "CuaId", aluId, "CuaCurId", CurId, "CuaAluId", aluId);
                }
            }
            AuthHeader.UserId = 1;
            return almacen;
        }

        /// <summary>
        /// Abre el formulario con un lector nuevo (su propia carpeta), pone el dedo cuando ya espera la
        /// huella y lo cierra (Aceptar suelta el lector) cuando 'hecho' se cumple.
        /// </summary>
        private static void Captura(int cucId, Action<CapturaHuella> prepara, int dedo, int toma, Func<bool> hecho)
        {
            // Each capture gets its own folder so an image left by the previous capture cannot
            // count as the new finger.
            string carpeta = Path.Combine(Path.GetTempPath(), "lector_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            Environment.SetEnvironmentVariable("LECTOR_HUELLA", carpeta);
            bool puesto = false;
            using (var form = new CapturaHuella(cucId, true))
            using (var reloj = new Timer { Interval = 100 })
            {
                prepara(form);
                // Sin respuesta en 30 s se cierra igualmente y fallan las comprobaciones.
                DateTime limite = DateTime.Now.AddSeconds(30);
                reloj.Tick += (s, e) =>
                {
                    // The image is placed only after label1 starts with "COLOQUE SU DEDO", and the
                    // puesto flag ensures it is placed just once.
                    if (!puesto && form.Controls.Find("label1", true)[0].Text.StartsWith("COLOQUE SU DEDO"))
                    {
                        puesto = true;
                        PonDedo(carpeta, dedo, toma);
                    }
                    else if ((puesto && hecho()) || DateTime.Now > limite)
                    {
                        reloj.Stop();
                        ((ToolStrip)form.Controls.Find("gnToolStrip1", true)[0]).Items["gnToolStripButtonAceptar1"].PerformClick();
                        form.Close();
                    }
                };
                // Ticks start only once the dialog is shown, so the first label check never runs
                // on a form that is not yet visible.
                form.Shown += (s, e) => reloj.Start();
                form.ShowDialog();
            }
            Environment.SetEnvironmentVariable("LECTOR_HUELLA", null);
            Directory.Delete(carpeta, true);
        }

        [Fact]
        public void HuellaRegistradaSeIdentificaEntreOtrasYAnotaLaEntrada()
        {
            WsStandIn.Almacen almacen = Prepara();
            DataTable huellas = almacen.Tabla("HuellasAlumnos");
            foreach (int aluId in Alumnos)
            {
                // In these captures the class is 0 and AluId is set to the student. The finger
                // number equals the student id, the take is 0, and a capture counts as done once
                // HuellasAlumnos has a row for that student.
                Captura(0, alta => alta.AluId = aluId, aluId, 0, () => huellas.Select("HuuAluId = " + aluId).Any());
            }

            ResultadoHuella resultado = null;
            int identificado = 0;
            // Captures finger 1102 with take 1: the same ridges and shape as its enrolment, with
            // new noise. Both events are recorded, and the capture ends once a result arrives.
            Captura(CucId, asistencia =>
            {
                asistencia.onAluIdResult += (s, aluId) => identificado = aluId;
                asistencia.onHuellaCapturada += (s, r) => resultado = r;
            }, Alumnos[1], 1, () => resultado != null);

            Assert.True(resultado.Correcto);
            Assert.Equal(Alumnos[1], resultado.AluId);
            Assert.Equal(Alumnos[1], identificado);
            // Exactly one access row must exist for the class, belonging to 1102 and typed "HA".
            DataRow acceso = almacen.Tabla("AccesosCursos").Select("AcuCucId = " + CucId).Single();
            Assert.Equal(Alumnos[1], acceso["AcuAluId"]);
            Assert.Equal("HA", acceso["AcuTipo"]);
        }

        // Una huella del dedo 'dedo' (mismas crestas y forma para el mismo dedo, ruido nuevo en cada 'toma').
        private static void PonDedo(string carpeta, int dedo, int toma)
        {
            // Seeding forma with the finger makes the 6x6 grid and the angle repeat for the same
            // finger, while seeding ruido with 1000+take changes only the noise.
            Random forma = new Random(dedo), ruido = new Random(1000 + toma);
            double[,] base6 = new double[6, 6];
            for (int i = 0; i < 6; i++) for (int j = 0; j < 6; j++) base6[i, j] = forma.NextDouble();
            double angulo = forma.NextDouble() * Math.PI;
            using (Bitmap bmp = new Bitmap(200, 250, PixelFormat.Format24bppRgb))
            {
                for (int y = 0; y < 250; y++)
                {
                    for (int x = 0; x < 200; x++)
                    {
                        // Maps x in 0..199 to fx in [0,5). For example, x=199 gives fx=4.975 and
                        // ix=4, so ix+1 is at most 5 and stays inside the 6x6 grid.
                        double fx = x / 200.0 * 5, fy = y / 250.0 * 5;
                        int ix = (int)fx, iy = (int)fy;
                        double tx = fx - ix, ty = fy - iy;
                        // Bilinear blend of the four surrounding grid values. At tx=ty=0.5 it is
                        // their average.
                        double suave = base6[iy, ix] * (1 - tx) * (1 - ty) + base6[iy, ix + 1] * tx * (1 - ty)
                            + base6[iy + 1, ix] * (1 - tx) * ty + base6[iy + 1, ix + 1] * tx * ty;
                        // Ridges are a sine wave across the direction angulo, repeating about
                        // every 9.4 px (2π·1.5).
                        double cresta = Math.Sin((x * Math.Cos(angulo) + y * Math.Sin(angulo)) / 1.5);
                        // Gray level is suave·180 + cresta·30 + noise in [-20,20] + 20, clamped to
                        // 0..255. For example, suave 0.5, cresta 0 and noise 0 give 110.
                        int g = Math.Max(0, Math.Min(255, (int)(suave * 180 + cresta * 30 + ruido.Next(-20, 21) + 20)));
                        bmp.SetPixel(x, y, Color.FromArgb(g, g, g));
                    }
                }
                // The image is written elsewhere and then moved in as dedo.png, so the watched
                // folder never holds a partly written file.
                string temporal = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
                bmp.Save(temporal, ImageFormat.Png);
                File.Move(temporal, Path.Combine(carpeta, "dedo.png"));
            }
        }
    }
}
