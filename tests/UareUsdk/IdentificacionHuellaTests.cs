/*
 * Identifies fingerprints end to end through FingerPrint and Identify, using synthetic grey-scale
 * prints that are dropped into a folder the reader watches. Each test enrols templates into a
 * DataTable of student id and template bytes. It then drops a fresh take of some finger and checks
 * that CheckFingerPrintAluId returns the matching id, or -1. The reader raises On_Captured on its
 * own schedule. The handler pushes each result into a BlockingCollection, which PonDedo waits on,
 * so every drop is paired with exactly one capture. The counter puestos names the dropped files
 * 000.png, 001.png, and so on, in the order they were placed.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DPUruNet;
using UareUsdk;
using Xunit;

namespace Tests.UareUsdk
{
    /// <summary>
    /// The reader stand-in captures from the folder named by LECTOR_HUELLA; each image dropped there is a finger
    /// placed. Enrolment stores the template as the capture form does (FeatureExtraction + FmdExtension.GetBytes).
    /// </summary>
    public class IdentificacionHuellaTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own folder, reader
        /// and table of templates.
        /// </summary>
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "lector_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captures arrive from the reader's event handler and are taken by the test thread, so a
        /// thread-safe blocking queue sits between them.
        /// </summary>
        private readonly BlockingCollection<CaptureResult> capturas = new BlockingCollection<CaptureResult>();
        private readonly FingerPrint fp = new FingerPrint();
        private readonly DataTable huellas = new DataTable();
        private int puestos;

        public IdentificacionHuellaTests()
        {
            Directory.CreateDirectory(carpeta);
            // Set before fp.Start(), so the reader starts on this test's folder.
            Environment.SetEnvironmentVariable("LECTOR_HUELLA", carpeta);
            huellas.Columns.Add("HuuAluId", typeof(int));
            huellas.Columns.Add("HuuFmd", typeof(byte[]));
            Assert.True(fp.Start());
            // Every capture is queued. Nothing else takes from the queue, so the next TryTake gets
            // the print that was dropped last.
            fp.CurrentReader.On_Captured += r => capturas.Add(r);
        }

        public void Dispose()
        {
            // Clears the variable so no later reader uses a folder that is about to be deleted.
            // The recursive delete removes any images still there.
            fp.CloseIdentification();
            Environment.SetEnvironmentVariable("LECTOR_HUELLA", null);
            Directory.Delete(carpeta, true);
        }

        [Fact]
        public void HuellaRegistradaSeIdentificaEntreOtras()
        {
            // Enrols fingers 1 to 3 from take 0. Finger 2 is then looked up with take 1, which has
            // the same shape as its enrolled take but different noise.
            for (int aluId = 1; aluId <= 3; aluId++)
            {
                Registra(aluId, PonDedo(aluId, 0));
            }

            Assert.Equal(2, new Identify { _sender = fp }.CheckFingerPrintAluId(PonDedo(2, 1), huellas));
        }

        [Fact]
        public void HuellaNoRegistradaDevuelveMenosUno()
        {
            Registra(1, PonDedo(1, 0));
            Registra(2, PonDedo(2, 0));

            // Finger 7 was never enrolled, so no template matches and the result is -1.
            Assert.Equal(-1, new Identify { _sender = fp }.CheckFingerPrintAluId(PonDedo(7, 1), huellas));
        }

        [Fact]
        public void HuellaGuardadaComoMyFmdSeIdentifica()
        {
            Registra(1, PonDedo(1, 0));
            // This row is stored as a BinaryFormatter-serialized MyFmd instead of FmdExtension
            // bytes. The same table therefore holds both storage forms, and the lookup has to read
            // each one.
            Fmd fmd = FeatureExtraction.CreateFmdFromFid(PonDedo(4, 0).Data, Constants.Formats.Fmd.ANSI).Data;
            using (MemoryStream ms = new MemoryStream())
            {
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(ms, new MyFmd(fmd));
                huellas.Rows.Add(4, ms.ToArray());
            }

            Assert.Equal(4, new Identify { _sender = fp }.CheckFingerPrintAluId(PonDedo(4, 1), huellas));
        }

        [Fact]
        public void HuellaSinPlantillaDevuelveMenosUno()
        {
            Registra(1, PonDedo(1, 0));
            // An image too small for a template: the extraction fails and gives no Fmd.
            using (Bitmap bmp = new Bitmap(8, 8, PixelFormat.Format24bppRgb))
            {
                string temporal = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
                bmp.Save(temporal, ImageFormat.Png);
                // The file is written under a temporary name and then moved, so the reader's
                // folder only ever receives a complete image.
                File.Move(temporal, Path.Combine(carpeta, (puestos++).ToString("D3") + ".png"));
            }
            CaptureResult captura;
            // Waits up to 10 seconds. The assertion fails with the message if no capture arrives.
            Assert.True(capturas.TryTake(out captura, 10000), "el lector no capturó la huella");

            Assert.Equal(-1, new Identify { _sender = fp }.CheckFingerPrintAluId(captura, huellas));
        }

        private void Registra(int aluId, CaptureResult captura)
        {
            // Builds an ANSI template from the captured image, as enrolment does, and stores it
            // with the student id.
            Fmd fmd = FeatureExtraction.CreateFmdFromFid(captura.Data, Constants.Formats.Fmd.ANSI).Data;
            huellas.Rows.Add(aluId, FmdExtension.GetBytes(fmd));
        }

        // Drops a print of finger 'dedo' (the same ridges and shape for the same finger, with fresh noise for each
        // 'toma') into the reader's folder and waits for the capture.
        private CaptureResult PonDedo(int dedo, int toma)
        {
            // forma is seeded by the finger, so a given finger always gets the same shape and
            // ridge angle. ruido is seeded by the take, so PonDedo(2,0) and PonDedo(2,1) differ
            // only in noise.
            Random forma = new Random(dedo), ruido = new Random(1000 + toma);
            // The grid is 6x6 because fx runs from 0 to just under 5. For x=199, fx=4.975, so ix=4
            // and ix+1=5, the last index.
            double[,] base6 = new double[6, 6];
            for (int i = 0; i < 6; i++) for (int j = 0; j < 6; j++) base6[i, j] = forma.NextDouble();
            double angulo = forma.NextDouble() * Math.PI;
            using (Bitmap bmp = new Bitmap(200, 250, PixelFormat.Format24bppRgb))
            {
                for (int y = 0; y < 250; y++)
                {
                    for (int x = 0; x < 200; x++)
                    {
                        double fx = x / 200.0 * 5, fy = y / 250.0 * 5;
                        int ix = (int)fx, iy = (int)fy;
                        double tx = fx - ix, ty = fy - iy;
                        // Bilinear blend of the four grid points around the pixel, weighted by tx
                        // and ty. This gives a smooth shade that depends only on the finger.
                        double suave = base6[iy, ix] * (1 - tx) * (1 - ty) + base6[iy, ix + 1] * tx * (1 - ty)
                            + base6[iy + 1, ix] * (1 - tx) * ty + base6[iy + 1, ix + 1] * tx * ty;
                        // Parallel sine stripes across the angle. The sine goes through a full
                        // cycle every 2π·1.5, about 9.4 pixels, which stands in for the ridges.
                        double cresta = Math.Sin((x * Math.Cos(angulo) + y * Math.Sin(angulo)) / 1.5);
                        // Before clamping, the shade lies between -30 and 250: 0 to 180 from the
                        // shape, ±30 from the ridges, -20 to 20 of noise, plus 20. The next line
                        // clamps it to 0..255.
                        int g = (int)(suave * 180 + cresta * 30 + ruido.Next(-20, 21) + 20);
                        g = Math.Max(0, Math.Min(255, g));
                        bmp.SetPixel(x, y, Color.FromArgb(g, g, g));
                    }
                }
                string temporal = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
                bmp.Save(temporal, ImageFormat.Png);
                File.Move(temporal, Path.Combine(carpeta, (puestos++).ToString("D3") + ".png"));
            }
            CaptureResult captura;
            Assert.True(capturas.TryTake(out captura, 10000), "el lector no capturó la huella");
            return captura;
        }
    }
}
