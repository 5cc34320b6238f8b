/*
 * Runs fingerprint identification on top of a FingerPrint instance that owns the reader.
 * Identification_Load opens the reader and starts asynchronous capture with OnCaptured as the
 * callback, and Identification_Closed cancels the capture and disposes the reader; _sender must be
 * set before either. CheckFingerPrintAluId takes a capture and a table of stored templates,
 * rebuilds each template from one of two stored forms, and returns the id of the first match or
 * -1, sounding a tone for each outcome.
 */
using System;
using DPUruNet;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace UareUsdk
{
    public class Identify
    {
        /// <summary>
        /// Set by FingerPrint.Start. Load, callback and close dereference it directly; only the
        /// matching path checks for null.
        /// </summary>
        public FingerPrint _sender;
        public const int DPFJ_PROBABILITY_ONE = 0x7fffffff; /**< Certainty that two fingerprint readings are from the same finger. */

        private delegate void SendMessageCallback(Action action, object payload);

        private enum Action
        {
            SendBitmap,
            SendMessage,
            SendMessageL,
            SendMessageNombre,
            SendMessageApellidos
        }

        //Huella derecha
        private Fmd rightIndex; // Variable No Cambiar
        private Fmd rightThumb; // Variable No Cambiar

        //Huella vuelta
        private Fmd anyFinger; // Variable No Cambiar

        int count = 0;
        public int aluid;
        public int curid;

        /// <summary>
        /// Public fields for callers. This class uses only aluid, which holds the last matched
        /// id; curid and img are not read here.
        /// </summary>
        public byte[] img;

        //Carga el proceso de verificacion de huella
        public bool Identification_Load()
        { //Parte 1

            if (!_sender.OpenReader())
            { return false; }

            if (!_sender.StartCaptureAsync(new Reader.CaptureCallback(this.OnCaptured)))
            { return false; }

            return true;
        }

        /// <summary>
        /// Only validates the result. Exceptions from CheckCaptureResult are swallowed so they
        /// never reach the reader's callback, while Reset still records failures.
        /// </summary>
        private void OnCaptured(CaptureResult captureResult)
        { //Parte 3

            try
            {
                _sender.CheckCaptureResult(captureResult);
            }
            catch(Exception ex)
            {

            }
        }

        public int CheckFingerPrintAluId(CaptureResult captureResult, DataTable dt)
        {
            if(dt == null)
            {
                return -1;
            }

            // Extracts an ANSI template from the captured image. A failed or empty extraction
            // returns -1 before any row is read.
            DataResult<Fmd> resultConversion = FeatureExtraction.CreateFmdFromFid(captureResult.Data, Constants.Formats.Fmd.ANSI);

            if (resultConversion.ResultCode != Constants.ResultCode.DP_SUCCESS || resultConversion.Data == null)
            {
                return -1;
            }

            anyFinger = resultConversion.Data;

            FmdExtension.GetFmdFromBytes(FmdExtension.GetBytes(resultConversion.Data));
            Dictionary<int, Fmd> dictTemp = new Dictionary<int, Fmd>();

            // Rows with a null template are skipped. Bytes with the marker go through
            // GetFmdFromBytes, and anything else is read as a MyFmd through BinaryFormatter with
            // MyFmdBinder. A repeated HuuAluId makes Dictionary.Add throw.
            foreach (DataRow dr in dt.Rows)
            {
                if(dr["HuuFmd"] != DBNull.Value)
                {
                    byte[] fmdbytes = (byte[])dr["HuuFmd"];
                    if (fmdbytes != null)
                    {
                        if (fmdbytes[0] == 201 && fmdbytes[1] == 0 && fmdbytes[2] == 0 && fmdbytes[3] == 0)
                        {
                            dictTemp.Add(Convert.ToInt32(dr["HuuAluId"]), FmdExtension.GetFmdFromBytes(fmdbytes));
                        }
                        else
                        {
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            binaryFormatter.Binder = new MyFmdBinder();
                            MyFmd mfmd = new MyFmd();
                            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(fmdbytes))
                            {
                                mfmd = (MyFmd)binaryFormatter.Deserialize(memoryStream);
                            }
                            dictTemp.Add(Convert.ToInt32(dr["HuuAluId"]), new Fmd(mfmd.bytes, mfmd.format, mfmd.version));
                        }
                    }
                }
            }

            int sensevalue = 21474;



            // Compares the capture against every rebuilt template and asks for up to as many
            // candidates as the table has rows. sensevalue is the threshold passed to
            // Comparison.Identify.
            IdentifyResult resultIdentification = Comparison.Identify(anyFinger, 0, dictTemp.Values, sensevalue, dt.Rows.Count);

            if (resultIdentification.ResultCode != Constants.ResultCode.DP_SUCCESS)
            {
                if (_sender != null)
                {
                    _sender.Reset = true;
                }
            }

            if (resultIdentification.Indexes.Length > 0)
            {
                // Indexes positions refer to dictTemp.Values, and Keys enumerates in the same
                // order, so the position picks the matching id. With keys 7, 12 and 30 and a first
                // match at position 1, the result is 12.
                int index = Convert.ToInt16(resultIdentification.Indexes[0][0]);
                List<int> aluids = new List<int>(dictTemp.Keys);
                aluid = aluids[index];
                // Two short high beeps signal a match; the single long lower beep below signals no
                // match.
                Console.Beep(4200, 300);
                Console.Beep(4200, 300);
                return aluid;
            }
            else
            {
                Console.Beep(2200, 1000);
                return -1;
            }
            
        }

        //Cierra y detiene el proceso de verificacion de huella
        //cancela la captura actual
        //Usar esta funcion para detener el proceso
        public void Identification_Closed()
        { //Parte 2

            _sender.CancelCaptureAndCloseReader(this.OnCaptured);
        }
    }
}
