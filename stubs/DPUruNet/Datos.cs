// Stand-in for the fingerprint reader SDK (DPUruNet): captured image (Fid), template (Fmd) and result types.
using System.Collections.Generic;

namespace DPUruNet
{
    /// <summary>Imagen capturada: una vista en gris de 8 bits por píxel.</summary>
    public class Fid
    {
        public class Fiv
        {
            public byte[] RawImage { get; set; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public List<Fiv> Views { get; } = new List<Fiv>();
    }

    /// <summary>Plantilla de huella: los bytes de la firma, su formato y versión.</summary>
    public class Fmd
    {
        public Fmd(byte[] bytes, int format, string version)
        {
            Bytes = bytes;
            Format = (Constants.Formats.Fmd)format;
            Version = version;
        }

        public byte[] Bytes { get; }
        public Constants.Formats.Fmd Format { get; }
        public string Version { get; }
    }

    public class CaptureResult
    {
        public Constants.ResultCode ResultCode { get; set; }
        public Constants.CaptureQuality Quality { get; set; }
        public Fid Data { get; set; }
    }

    public class DataResult<T>
    {
        public Constants.ResultCode ResultCode { get; set; }
        public T Data { get; set; }
    }

    public class IdentifyResult
    {
        public Constants.ResultCode ResultCode { get; set; }
        /// <summary>Una entrada por candidato aceptado, de mejor a peor: { índice del candidato }.</summary>
        public int[][] Indexes { get; set; }
    }
}
