using System.Drawing;
using System.Text;
using QRCoder;

namespace ObdeTro.Clases.TBAI
{
    public static class TBAI
    {
        /// <summary>
        /// Identificativo TicketBAI y código QR de una factura.
        /// </summary>
        public class QR
        {
            /// <summary>
            /// "TBAI-" NIF "-" fecha ddMMyy "-" 13 primeros caracteres de la firma "-", seguido del
            /// CRC-8 de todo lo anterior.
            /// </summary>
            public string IdentificativoTBAI(string nif, string fecha, string firma13)
            {
                string id = "TBAI-" + nif + "-" + fecha + "-" + firma13 + "-";
                return id + CodigoCrc(id);
            }

            /// <summary>
            /// CRC-8 (polinomio 0x07, valor inicial 0) del texto en UTF-8, con tres cifras.
            /// </summary>
            public string CodigoCrc(string texto)
            {
                byte crc = 0;
                foreach (byte b in Encoding.UTF8.GetBytes(texto))
                {
                    crc ^= b;
                    for (int i = 0; i < 8; i++)
                        crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
                }
                return crc.ToString("000");
            }

            public Bitmap GenerarQr(string url)
            {
                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                QRCodeData qrCodeData = qrGenerator.CreateQrCode(url, QRCodeGenerator.ECCLevel.M);
                QRCode qrCode = new QRCode(qrCodeData);
                return qrCode.GetGraphic(2);
            }
        }
    }
}
