using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Properties;
using RalriRia.Temas;
using System;
using System.Windows.Forms;

namespace RalriRia.ShowControl
{
    /// <summary>
    /// Sirve para los errores no críticos (los que se puede seguir trabajando aún después de 
    /// un fallo en la aplicación )
    /// </summary>
    public partial class ShowError : GnFormBase
    {
        public event EventHandler OnCerrar;

        public ShowError(ShowErrorInfo info)
        {
            InitializeComponent();

            // A zero NumError means the error could not be reported, so the label text changes to
            // say so and no code is shown.
            if (info.NumError != 0)
            {
                labelError.Text = info.NumError.ToString();
            }
            else
            {
                labelDesError.Text = "No ha sido posible notificar el error al servidor central, posiblemente por problemas de comunicación";
            }

            Message.Text = info.MyStackTrace;

            string MsgAmostrar = "";
            // Splits on "--->", the arrow that marks where an inner exception's message starts.
            string[] splMsg = info.MyMessage.Split(new string[] { "--->" }, StringSplitOptions.None);
            if (splMsg.Length == 1)
            {
                // Without a marker the whole message is shown. With one (below), only the text
                // after the first arrow is shown; text after any later arrow is also dropped.
                MsgAmostrar = splMsg[0];
            }
            else if (splMsg.Length > 1)
            {
                MsgAmostrar = splMsg[1];
            }
            textError.Text = MsgAmostrar;
           
        }

        private void btnAceptar_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

       

        private void btnCerrar_Click(object sender, EventArgs e) {
            // Ends the whole process at once with code 0; OnCerrar is not raised and no other
            // forms get a chance to close.
            Environment.Exit(0);
        }

        private void ShowError_Shown(object sender, EventArgs e) {
           
        }
    }


    /// <summary>
    /// Esta clase almancena los datos para mostrar los errores en todos los proyectos
    /// </summary>
    public class ShowErrorInfo
    {
        public int NumError;
        public string MyMessage;
        public string MyStackTrace;
        public string strSysInfo;
        public string Autoescuela;
        public string Seccion;
        public string Usuario;
    }

    public static class ShowFormat
    {
        //! Transforma los parámetros en su mensajes final
        public static string MyFormat(string Mensaje, params string[] Parametros)
        {
            string Texto = "";
            try
            {
                // string.Format throws FormatException when the text is malformed or refers to
                // more parameters than given; the catch then returns the raw text with the
                // parameters joined by commas.
                Texto = string.Format(Mensaje, Parametros);
            }
            catch
            {
                string sParametros = string.Join(",", Parametros);
                Texto = Mensaje + "|Parámetros: " + sParametros;
            }
            return Texto;
        }
    }


}
