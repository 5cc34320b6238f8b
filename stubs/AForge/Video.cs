// Stand-in for the webcam library AForge.Video: the new-frame event its callers handle.
using System;
using System.Drawing;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        /// <summary>The frame; it belongs to the video source and is disposed after the handlers return.</summary>
        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}
