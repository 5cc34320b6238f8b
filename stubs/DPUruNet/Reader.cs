// Stand-in for the fingerprint reader SDK (DPUruNet): the reader and its enumeration. There is no device here:
// the "reader" takes its prints from an image file or a folder of images, named by the appSetting "LectorHuella"
// or else the environment variable LECTOR_HUELLA. Placing a finger = a file there that is new or was rewritten.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;

namespace DPUruNet
{
    public class ReaderCollection
    {
        private readonly List<Reader> lectores = new List<Reader>();

        /// <summary>Un lector si la ruta configurada existe; ninguno si no (lector desconectado).</summary>
        public static ReaderCollection GetReaders()
        {
            ReaderCollection coleccion = new ReaderCollection();
            string ruta = Reader.RutaOrigen();
            if (!string.IsNullOrEmpty(ruta) && (File.Exists(ruta) || Directory.Exists(ruta)))
            {
                coleccion.lectores.Add(new Reader(ruta));
            }
            return coleccion;
        }

        public int Count { get { return lectores.Count; } }

        public Reader this[int index] { get { return lectores[index]; } }
    }

    public class ReaderStatus
    {
        public Constants.ReaderStatuses Status { get; internal set; } = Constants.ReaderStatuses.DP_STATUS_FAILURE;
    }

    public class Capabilities
    {
        public int[] Resolutions { get; } = new int[] { 500 };
    }

    public class Reader : IDisposable
    {
        public delegate void CaptureCallback(CaptureResult result);

        public event CaptureCallback On_Captured;

        private const int IntervaloSondeo = 200;
        private readonly string ruta;
        private readonly Dictionary<string, DateTime> capturados = new Dictionary<string, DateTime>();
        private bool abierto;
        private volatile bool capturando;
        private Thread hilo;

        internal Reader(string ruta)
        {
            this.ruta = ruta;
        }

        internal static string RutaOrigen()
        {
            string ruta = ConfigurationManager.AppSettings["LectorHuella"];
            return string.IsNullOrEmpty(ruta) ? Environment.GetEnvironmentVariable("LECTOR_HUELLA") : ruta;
        }

        public ReaderStatus Status { get; } = new ReaderStatus();

        public Capabilities Capabilities { get; } = new Capabilities();

        public Constants.ResultCode Open(Constants.CapturePriority prioridad)
        {
            if (!File.Exists(ruta) && !Directory.Exists(ruta))
            {
                return Constants.ResultCode.DP_DEVICE_FAILURE;
            }
            abierto = true;
            Status.Status = Constants.ReaderStatuses.DP_STATUS_READY;
            return Constants.ResultCode.DP_SUCCESS;
        }

        public Constants.ResultCode GetStatus()
        {
            if (!abierto)
            {
                Status.Status = Constants.ReaderStatuses.DP_STATUS_FAILURE;
                return Constants.ResultCode.DP_DEVICE_FAILURE;
            }
            return Constants.ResultCode.DP_SUCCESS;
        }

        public Constants.ResultCode Calibrate()
        {
            Status.Status = Constants.ReaderStatuses.DP_STATUS_READY;
            return Constants.ResultCode.DP_SUCCESS;
        }

        /// <summary>
        /// Captura en segundo plano hasta CancelCapture: cada imagen nueva o reescrita en la ruta es un dedo
        /// puesto, y se entrega por On_Captured desde el hilo de captura.
        /// </summary>
        public Constants.ResultCode CaptureAsync(Constants.Formats.Fid formato, Constants.CaptureProcessing proceso, int resolucion)
        {
            if (!abierto) return Constants.ResultCode.DP_DEVICE_FAILURE;
            if (capturando) return Constants.ResultCode.DP_DEVICE_BUSY;
            if (Array.IndexOf(Capabilities.Resolutions, resolucion) < 0) return Constants.ResultCode.DP_INVALID_PARAMETER;
            capturando = true;
            hilo = new Thread(BucleCaptura) { IsBackground = true };
            hilo.Start();
            return Constants.ResultCode.DP_SUCCESS;
        }

        private void BucleCaptura()
        {
            // A capture cancelled and started again runs on a new thread; the old one ends at its next turn.
            while (capturando && hilo == Thread.CurrentThread)
            {
                Thread.Sleep(IntervaloSondeo);
                string fichero = SiguienteDedo();
                if (fichero == null || !capturando) continue;
                Fid fid;
                try
                {
                    fid = LeeImagen(fichero);
                }
                catch (Exception)
                {
                    // Not a readable image yet (still being written): tried again on the next poll.
                    capturados.Remove(fichero);
                    continue;
                }
                CaptureResult resultado = new CaptureResult
                {
                    ResultCode = Constants.ResultCode.DP_SUCCESS,
                    Quality = Constants.CaptureQuality.DP_QUALITY_GOOD,
                    Data = fid
                };
                On_Captured?.Invoke(resultado);
            }
        }

        // The first file (by name) that was not captured yet, or was rewritten since; null when none is.
        private string SiguienteDedo()
        {
            IEnumerable<string> ficheros = Directory.Exists(ruta)
                ? Directory.GetFiles(ruta).OrderBy(f => f, StringComparer.Ordinal)
                : File.Exists(ruta) ? new[] { ruta } : new string[0];
            foreach (string fichero in ficheros)
            {
                DateTime escrito = File.GetLastWriteTimeUtc(fichero);
                DateTime visto;
                if (!capturados.TryGetValue(fichero, out visto) || visto != escrito)
                {
                    capturados[fichero] = escrito;
                    return fichero;
                }
            }
            return null;
        }

        // Reads the image and turns it into one 8-bit grey view (luminance of each pixel).
        private static Fid LeeImagen(string fichero)
        {
            Fid fid = new Fid();
            using (FileStream fs = File.OpenRead(fichero))
            using (Bitmap bmp = new Bitmap(fs))
            {
                byte[] gris = new byte[bmp.Width * bmp.Height];
                for (int y = 0; y < bmp.Height; y++)
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        gris[y * bmp.Width + x] = (byte)((c.R * 299 + c.G * 587 + c.B * 114) / 1000);
                    }
                }
                fid.Views.Add(new Fid.Fiv { RawImage = gris, Width = bmp.Width, Height = bmp.Height });
            }
            return fid;
        }

        public Constants.ResultCode CancelCapture()
        {
            capturando = false;
            return Constants.ResultCode.DP_SUCCESS;
        }

        public Constants.ResultCode StopStreaming()
        {
            return abierto ? Constants.ResultCode.DP_SUCCESS : Constants.ResultCode.DP_DEVICE_FAILURE;
        }

        public Constants.ResultCode Reset()
        {
            if (!abierto) return Constants.ResultCode.DP_DEVICE_FAILURE;
            capturando = false;
            Status.Status = Constants.ReaderStatuses.DP_STATUS_READY;
            return Constants.ResultCode.DP_SUCCESS;
        }

        public void Dispose()
        {
            capturando = false;
            abierto = false;
            Status.Status = Constants.ReaderStatuses.DP_STATUS_FAILURE;
        }
    }
}
