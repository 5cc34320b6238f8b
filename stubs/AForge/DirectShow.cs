// Stand-in for the webcam library AForge.Video.DirectShow: device list and capture device. The one "device" gives
// frames from AForge.Fotogramas (an image file named by a setting, or drawn frames) on its own thread.
using AForge.Video;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("6c2b4a1e-3a7f-4d3c-9e61-0a5b7c2d8f10");
    }

    public class FilterInfo
    {
        internal FilterInfo(string name, string monikerString)
        {
            Name = name;
            MonikerString = monikerString;
        }

        public string Name { get; }
        public string MonikerString { get; }
    }

    public class FilterInfoCollection : IEnumerable
    {
        private readonly List<FilterInfo> dispositivos = new List<FilterInfo>();

        /// <summary>One video device: the configured image file (if it exists) or the drawn frames (if none is set).</summary>
        public FilterInfoCollection(Guid category)
        {
            if (category != FilterCategory.VideoInputDevice) return;
            string ruta = Fotogramas.Ruta();
            if (string.IsNullOrEmpty(ruta))
            {
                dispositivos.Add(new FilterInfo(Fotogramas.NombreGenerada, ""));
            }
            else if (File.Exists(ruta))
            {
                dispositivos.Add(new FilterInfo(Path.GetFileName(ruta), ruta));
            }
        }

        public int Count { get { return dispositivos.Count; } }

        public FilterInfo this[int index] { get { return dispositivos[index]; } }

        public IEnumerator GetEnumerator()
        {
            return dispositivos.GetEnumerator();
        }
    }

    public class VideoCaptureDevice
    {
        private const int IntervaloFotograma = 66;
        private readonly string moniker;
        private volatile bool parar;
        private Thread hilo;

        public event NewFrameEventHandler NewFrame;

        public VideoCaptureDevice(string deviceMoniker)
        {
            moniker = deviceMoniker;
        }

        public bool IsRunning { get { return hilo != null && hilo.IsAlive; } }

        public void Start()
        {
            if (IsRunning) return;
            parar = false;
            hilo = new Thread(Emite) { IsBackground = true };
            hilo.Start();
        }

        public void SignalToStop()
        {
            parar = true;
        }

        public void Stop()
        {
            SignalToStop();
            if (hilo != null && hilo != Thread.CurrentThread) hilo.Join();
        }

        // About 15 frames a second until told to stop; each frame is disposed once the handlers have run.
        private void Emite()
        {
            using (Bitmap imagen = Fotogramas.Imagen(moniker))
            {
                for (int n = 0; !parar; n++)
                {
                    using (Bitmap fotograma = Fotogramas.Fotograma(imagen, n))
                    {
                        NewFrame?.Invoke(this, new NewFrameEventArgs(fotograma));
                    }
                    Thread.Sleep(IntervaloFotograma);
                }
            }
        }
    }
}
