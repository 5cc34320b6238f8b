/*
 * Builds a form that loads the pending privilege request from the web service at construction,
 * shows the requested access, requesting user and details, and enables Accept only when the
 * current user holds that privilege. Accept sends the stored ids back to the service and closes;
 * Cancel just closes.
 */
using RalriRia.Formularios;
using RalriRia.ShowControl;
using System;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Utilidades
{
    public partial class ConcederPrivilegio : GnFormBase
    {
        /// <summary>
        /// Copied from the request in the constructor; they stay zero when there is no request, and
        /// Accept is then disabled.
        /// </summary>
        private int AccId;
        private int UserId;
        

        public ConcederPrivilegio()
        {


            InitializeComponent();

            var datos = MyWSUtilidades.getConcesionPrivilegio();
            if (datos == null)
            {
                toolStripAceptar.Enabled = false;
                this.textAcceso.Text = "Nadie solicita privilegio";
                return;
            }

            this.textAcceso.Text = MyWSUtilidades.getAcceso(datos.AccId); ;
            this.textDescripcion.Lines = datos.Descripcion;
            this.textUsuario.Text = MyWSGeneral.getNombreUsuario(datos.UserID);
            AccId = datos.AccId;
            UserId = datos.UserID;
            // On this branch, Accept stays disabled and the access text turns red, so nobody can
            // grant a privilege they lack.
            if (!ObdeTro.Privilegios.GetPrivilegios(datos.AccId))
            {
                toolStripAceptar.Enabled = false;
                this.textAcceso.Text = $"{this.textAcceso.Text} (No tiene este privilegio, por lo tanto no puede concederlo)";
                textAcceso.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Rojo;
                return;
            }
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // The form closes whatever the result, so a failed authorization cannot be retried
            // from this instance.
            if (MyWSUtilidades.setAutorizaConcesionPrivilegio(AccId, UserId))
            {
                ShowWarning.Show("Acción autorizada");
            }
            else
            {
                ShowWarning.Show("No se ha podido autorizar, posiblemente el usuario ya salió de la petición de autorización");
            }

            this.Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
