/*
 * Wraps one DigitalPersona fingerprint reader and its asynchronous capture cycle. Start picks the
 * first connected reader through ReaderSelect, which writes it back into CurrentReader, then hands
 * control to an Identify instance that calls OpenReader and StartCaptureAsync here. Captured
 * results arrive through the reader's On_Captured event. Reset is shared state: failed open,
 * status, capture-start and capture-result calls set it, as does Identify after a failed match,
 * and OpenReader clears it. CreateBitmap turns raw grayscale capture views into 24-bit images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using DPUruNet;


namespace UareUsdk
{
    public class FingerPrint
    {
        private Dictionary<int, Fmd> fmds = new Dictionary<int, Fmd>();
        private Identify ident = new Identify();
        public Dictionary<int, Fmd> Fmds
        {
            get { return fmds; }
            set { fmds = value; }
        }

        /// <summary>
        /// Cleared only at the start of OpenReader. CancelCaptureAndCloseReader reads it to decide
        /// whether to drop the disposed reader.
        /// </summary>
        private bool reset;
        public bool Reset
        {
            get { return reset; }
            set { reset = value; }
        }
        private Reader currentReader;
        public Reader CurrentReader
        {
            get { return currentReader; }
            set { currentReader = value; }
        }

        ReaderSelect _readerSelection;
        /// <summary>
        /// The helper lives only for this call. StartReaderOne stores the chosen reader in
        /// CurrentReader through Sender, then the field is cleared, so the next call builds a fresh
        /// helper and rescans the devices.
        /// </summary>
        private void ReaderSelect()
        {
            if (this._readerSelection == null)
            {
                this._readerSelection = new ReaderSelect();
                this._readerSelection.Sender = this;
                this._readerSelection.StartReaderOne();
            }

            this._readerSelection = null;
        }

        /// <summary>
        /// The back-reference must be set before Identification_Load, because that method calls
        /// OpenReader and StartCaptureAsync on this instance. Returns false if either of those
        /// fails.
        /// </summary>
        public bool Start()
        {
            this.ReaderSelect();

            this.ident._sender = this;
            if (!ident.Identification_Load())
            { return false; }

            return true;
        }


        /// <summary>
        /// Throws when no reader was selected instead of returning false.
        /// </summary>
        public bool OpenReader()
        {
            if (currentReader is null)
            {
                throw new Exception("No se ha podido encontrar lector de huella");
            }

            Reset = false;
            Constants.ResultCode resultado = currentReader.Open(Constants.CapturePriority.DP_PRIORITY_COOPERATIVE);

            if (resultado != Constants.ResultCode.DP_SUCCESS)
            {
                reset = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each call adds another subscription to the reader event. Calling it twice without
        /// unsubscribing runs the handler twice per capture.
        /// </summary>
        public bool StartCaptureAsync(Reader.CaptureCallback OnCaptured)
        {

            this.currentReader.On_Captured += OnCaptured;
            if (!CaptureFingerAsync())
            {
                return false;
            }
            return true;
        }

        private void OnReaded(CaptureResult result)
        {
            try
            {
                //recibir datos
                List<Bitmap> img = new List<Bitmap>();

                if (result.Data == null) { return; }
                foreach (Fid.Fiv fiv in result.Data.Views)
                {
                    img.Add(this.CreateBitmap(fiv.RawImage, fiv.Width, fiv.Height));
                }

            }
            catch (Exception)
            {
                throw;
            }

        }

        public void CancelCaptureAndCloseReader(Reader.CaptureCallback OnCaptured)
        {
            if (this.currentReader != null)
            {
                this.currentReader.CancelCapture();
                this.currentReader.Dispose();
                if (Reset) { CurrentReader = null; }
            }

        }

        /// <summary>
        /// With no reader it returns DP_STATUS_FAILURE without touching a device. Otherwise it
        /// refreshes the status, waits 50 ms if busy or calibrates if requested, and returns
        /// Status.Status as read after those steps.
        /// </summary>
        public Constants.ReaderStatuses GetStatus()
        {
            if (CurrentReader == null)
            {
                return Constants.ReaderStatuses.DP_STATUS_FAILURE;
            }

            if (CurrentReader.GetStatus() != Constants.ResultCode.DP_SUCCESS)
            {
                Reset = true;
            }
            if (CurrentReader.Status.Status == Constants.ReaderStatuses.DP_STATUS_BUSY)
            {
                System.Threading.Thread.Sleep(50);    // Reader is waiting for finger removal
            }
            else if (CurrentReader.Status.Status == Constants.ReaderStatuses.DP_STATUS_NEED_CALIBRATION)
            {
                CurrentReader.Calibrate();
            }
            return CurrentReader.Status.Status;

        }

        public bool CheckCaptureResult(CaptureResult captureResult)
        {
            // Data present with DP_SUCCESS gives true. Any other result code sets Reset and throws
            // with the code name. Success without data throws with the quality unless the quality
            // is DP_QUALITY_CANCELED, which gives false.
            if (captureResult.Data is null || captureResult.ResultCode != Constants.ResultCode.DP_SUCCESS)
            { //Send message if check capture fails (is null or timeout...)

                if (captureResult.ResultCode != Constants.ResultCode.DP_SUCCESS)
                {
                    Reset = true;
                    throw new Exception(captureResult.ResultCode.ToString());
                }

                if (captureResult.Quality != Constants.CaptureQuality.DP_QUALITY_CANCELED)
                {
                    // Send message with quality
                    throw new Exception("Quality - " + captureResult.Quality);
                }

                //De otra manera devolvemos falso
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Queries status first, so a busy reader gets its pause and a calibration request is
        /// handled before capturing. Every exception, including a null reader, becomes false.
        /// </summary>
        public bool CaptureFingerAsync()
        {

            try
            {
                GetStatus();

                Constants.ResultCode captureResult;

                captureResult = this.currentReader.CaptureAsync(Constants.Formats.Fid.ANSI, Constants.CaptureProcessing.DP_IMG_PROC_DEFAULT, currentReader.Capabilities.Resolutions[0]);
                if (captureResult != Constants.ResultCode.DP_SUCCESS)
                {
                    Reset = true;
                    throw new Exception("" + captureResult);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Expects one byte per pixel, so width times height bytes. Each gray byte is written three
        /// times to fill blue, green and red.
        /// </summary>
        public Bitmap CreateBitmap(byte[] bytes, int width, int height)
        {
            byte[] rgbBytes = new byte[bytes.Length * 3];

            for (int i = 0; i <= bytes.Length - 1; i++)
            {
                rgbBytes[(i * 3)] = bytes[i];
                rgbBytes[(i * 3) + 1] = bytes[i];
                rgbBytes[(i * 3) + 2] = bytes[i];
            }
            Bitmap bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            System.Drawing.Imaging.BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            // Rows are copied one at a time because Stride is padded to a multiple of four bytes.
            // With width 3 a row holds 9 data bytes but Stride is 12, so one block copy would
            // shift every later row.
            for (int i = 0; i <= bmp.Height - 1; i++)
            {
                IntPtr p = new IntPtr(data.Scan0.ToInt64() + (data.Stride * i));
                System.Runtime.InteropServices.Marshal.Copy(rgbBytes, i * bmp.Width * 3, p, bmp.Width * 3);
            }

            bmp.UnlockBits(data);
            return bmp;
        }

        public void CloseIdentification()
        {
            ident.Identification_Closed();
        }
    }



}
