/*
 * Measures one round trip to the utilities web service. The constructor records a start time and
 * sends a 32-byte ping asynchronously, and the completion handler writes the elapsed milliseconds
 * or the error message into the given text box and counts successful replies in the numeric
 * control.
 */
using System;
using System.Windows.Forms;
using ObdeTro;

namespace ValdaRio.Clases
{
    class WSPing

    {
        public double Tiempo;

        WSCliente.WSUtilidades.WSUtilidades MyWS;
        private TimeSpan Start;
        public TextBox MyTextBox;
        public NumericUpDown numericUpDown1;

        public WSPing(TextBox MyTextBox, NumericUpDown numericUpDown1)
        {
            this.numericUpDown1 = numericUpDown1;
            this.MyTextBox = MyTextBox;
            MyWS = new WSCliente.WSUtilidades.WSUtilidades
            {
                Url = Comun.WsUrl + "/WSUtilidades.asmx"
            };
            MyWS.PingCompleted += MetodoPingCompleted;
            // Start and the end time are built the same way from the clock's day, hour, minute,
            // second and millisecond, so their difference gives the elapsed milliseconds.
            Start = new TimeSpan(DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second,
                DateTime.Now.Millisecond);

            Byte[] Envio = new Byte[32];
            // The payload holds the bytes 0 to 31.
            for (int i = 0; i < Envio.Length; i++)
            {
                Envio[i] = Convert.ToByte(i);
            }

            MyWS.PingAsync(Envio);
        }

        public void MetodoPingCompleted(object sender, WSCliente.WSUtilidades.PingCompletedEventArgs e)
        {
            // A failed ping shows its error message instead of a time.
            if (e.Error != null)
            {
                MyTextBox.Text = e.Error.Message;
                return;
            }

            // The counter rises only for successful replies.
            numericUpDown1.Value++;
            TimeSpan fin = new TimeSpan(DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second,
                DateTime.Now.Millisecond);
            Tiempo = fin.Subtract(Start).TotalMilliseconds;
            MyTextBox.Text = Tiempo.ToString();
        }
    }
}
