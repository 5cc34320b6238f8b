/*
 * Wraps an AForge DirectShow capture device. InitializeVideoDevices finds the video inputs and
 * binds the first one, Start and Stop run it, and each frame is copied into the public image field
 * before imagenCapturada is raised. InitializeVideoDevices must be called before Start or Stop,
 * because they read videoDevices, which is null until then.
 */
using AForge;
using AForge.Video;
using AForge.Video.DirectShow;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ObdeTro.Clases
{
    public class AforgeWebCam
    {
        public Image image;
        public event EventHandler imagenCapturada;
        /// <summary>
        /// Holds the names of every detected input and is appended to on each
        /// InitializeVideoDevices call. The device that is opened is always videoDevices[0].
        /// </summary>
        List<string> lstCameraDevices = new List<string>();
        FilterInfoCollection videoDevices = null;
        VideoCaptureDevice videoSource = null;

        public AforgeWebCam()
        {
        }

        public void InitializeVideoDevices()
        {
            videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            if (videoDevices.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No se han detectado dispositivos de captura" + Environment.NewLine + "Asegurese de que esta encendido, conectado y vuelva a acceder");
                return;
            }

            foreach (FilterInfo cameraDevice in videoDevices)
            {
                lstCameraDevices.Add(cameraDevice.Name);
            }
            videoSource = new VideoCaptureDevice(videoDevices[0].MonikerString);
            videoSource.NewFrame += video_NewFrame;
        }

        private void video_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // Copies the frame through a BMP stream into a new Image, so image does not share the
            // bitmap that AForge passes in. Subscribers read the result from image.
            var imagenPestana = eventArgs.Frame;
            MemoryStream ms = new MemoryStream();
            imagenPestana.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            image = Image.FromStream(ms);
            if (imagenCapturada != null)
            {
                imagenCapturada(this, new EventArgs());
            }
        }

        public void Start()
        {
            // With no devices, videoSource was never created, so this check keeps Start and Stop
            // from touching it.
            if (videoDevices.Count > 0)
            {
                // Inicio de la cámara.
                videoSource.Start();
            }
        }
        public void Stop()
        {
            if (videoDevices.Count > 0)
            {
                // Paro de la cámara.
                videoSource.SignalToStop();
            }
        }
    }
}
