/*
 * Gates an action on a numeric access id. The static checks pass at once for an ADMIN or SUPER
 * header or for a privilege the user already holds, and otherwise open this dialog. When the user
 * may request a grant, a one-second timer polls the web service with the id and description until
 * it reports the grant, which enables Aceptar. Closing the form by any route stops polling and
 * withdraws the request, and the caller gets true only when the dialog ends with OK.
 */
using System;
using System.Windows.Forms;

using DatosCompartidos;

namespace ObdeTro
{
    public partial class Privilegios : RalriRia.Formularios.GnFormBase
    {
        private int AccId;
        private string[] Descripcion;

        public Privilegios(int AccId, params string[] Descripcion)
        {            
            InitializeComponent();
            this.AccId = AccId;
            this.Descripcion = Descripcion;
            // Aceptar stays disabled until a tick reports the grant, so OK cannot be returned
            // before that.
            gnToolStripButtonAceptar1.Enabled = false;
            gnToolStripButtonCancelar1.Text = "Cancelar acción";
            textAcceso.Text = WSCliente.WS.Servicios.MyWSUtilidades.getAcceso(AccId);
            // Only users who pass this check get the polling request. For other users the cession
            // widgets are hidden, and the dialog can only be cancelled.
            if (WSCliente.WS.Servicios.MyWSUtilidades.getPrivilegios(46))
            {
                timer1.Start();
            }
            else
            {
                label3.Visible = false;
                textClaveCesion.Visible = false;
            }
         
        }


        public static bool GetPrivilegios(ePrivilegios privilegio)
        {
            return GetPrivilegios((int)privilegio);
        }

        public static bool GetPrivilegios(int AccId)
        {
            if (WSCliente.AuthHeader.IP != null && (WSCliente.AuthHeader.IP == "ADMIN" || WSCliente.AuthHeader.IP == "SUPER"))
            {
                return true;
            }
            return DatosCompartidos.DatosPrivilegios.CheckPrivilegio(AccId);
        }

        public static bool ShowPrivilegios(ePrivilegios privilegio, string descripcion)
        {
            return ShowPrivilegios((int)privilegio, descripcion);
        }

        public static bool ShowPrivilegios(int AccId, string descripcion)
        {
            if (WSCliente.AuthHeader.IP != null && (WSCliente.AuthHeader.IP == "ADMIN" || WSCliente.AuthHeader.IP == "SUPER"))
            {
                return true;
            }
            // Splits a multi-line description into one entry per line for the params overload, so
            // "a\nb" becomes ["a","b"].
            return ShowPrivilegios(AccId, descripcion.Split('\n'));
        }

        public static bool ShowPrivilegios(ePrivilegios privilegio, params string[] descripcion)
        {
            return ShowPrivilegios((int)privilegio, descripcion);
        }

        public static bool ShowPrivilegios(int AccId, params string[] descripcion)
        {
            if (GetPrivilegios(AccId))
            {
                return true;
            }
            Privilegios form = new Privilegios(AccId, descripcion);
            // Only toolStripAceptar_Click sets OK. Cancel or the window's close button leave
            // ShowDialog returning Cancel, so Check is false.
            bool Check = (form.ShowDialog() == DialogResult.OK);
            form.Close();
            form.Dispose();
            return Check;
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textAcceso_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            bool[] Estados = WSCliente.WS.Servicios.MyWSUtilidades.setConcesionPrivilegio(AccId, Descripcion);
            if (!Estados[0])
            {
                if (!Estados[1])
                {
                    // Animates the waiting text. With the tag text T, ticks produce T., T.., T...
                    // and T....; the next tick resets to T before appending, giving T. again.
                    if (textClaveCesion.Text.EndsWith("...."))
                    {
                        textClaveCesion.Text = (string)textClaveCesion.Tag;
                    }
                    textClaveCesion.Text += ".";
                }
                else
                {
                    textClaveCesion.Text = "Autorización concedida, pulse aceptar para continuar";
                    gnToolStripButtonAceptar1.Enabled = true;
                }
            }
            else
            {
                textClaveCesion.Text = "Otro usuario esta pidiendo autorización, espere a que finalice";
            }
        }

        private void Privilegios_Load(object sender, EventArgs e)
        {
        }

        private void Privilegios_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close path, so the pending request is withdrawn on the server
            // whether the dialog was accepted or cancelled.
            timer1.Stop();
            WSCliente.WS.Servicios.MyWSUtilidades.delConcesionPrivilegio(AccId);
        }
    }
}
