/*
 * A dialog in which the signed-in user changes their own password. The typed current password must
 * equal Memoria.UsuPPPOriginal. The new one must differ from it and pass
 * GestionPassPolicy.Usuarios.ValidatePass together with its repetition. Only then does setUsuPPPV2
 * receive both, encrypted. On success the password held in memory, AuthHeader.Password and the
 * service headers are updated in that order. The public constructor opens it as optional;
 * PoliticaPassword opens it with a reason.
 */
using System;
using System.Windows.Forms;
using ObdeTro;
using RalriRia.ShowControl;
using WSCliente;

namespace ValdaRio.Usuarios
{
    /// <summary>
    /// Change of the signed-in user's own password (Utilidades › Cambiar contraseña), checked against the users'
    /// password policy that the server sends (GestionPassPolicy.Usuarios). PoliticaPassword, run by Acceso after
    /// a login, opens it when the password the user logged in with does not meet that policy, and the session
    /// does not go on until it is changed.
    /// </summary>
    public class Password : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// True only when a reason was passed, which only PoliticaPassword does. Here it only
        /// decides whether lblMotivo shows.
        /// </summary>
        private readonly bool _obligatorio;

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Labels.GnLabelMultiLine lblMotivo;
        private RalriRia.Labels.GnLabelMultiLine lblPolitica;
        private RalriRia.TextBoxes.GnTextBox txtActual;
        private RalriRia.TextBoxes.GnTextBox txtNueva;
        private RalriRia.TextBoxes.GnTextBox txtRepetir;
        private RalriRia.Labels.GnLabelMultiLine lblError;

        public Password() : this(null)
        {
        }

        private Password(string motivo)
        {
            _obligatorio = motivo != null;
            InitializeComponent();
            lblMotivo.Text = motivo ?? "";
            lblMotivo.Visible = _obligatorio;
            lblPolitica.Text = GestionPassPolicy.Usuarios.Descripcion;
        }

        /// <summary>
        /// Checks the password the user has just logged in with against the users' policy; when it fails, the
        /// change is required before the session starts, and leaving the window closes the program.
        /// </summary>
        public static void PoliticaPassword(IWin32Window owner)
        {
            string motivo = GestionPassPolicy.Usuarios.ValidatePass(Memoria.UsuPPPOriginal);
            // An empty result means the login password meets the policy, so no dialog opens.
            if (motivo == string.Empty)
                return;

            using (var f = new Password("Debe cambiar su contraseña antes de continuar:" + Environment.NewLine + motivo))
            {
                if (f.ShowDialog(owner) != DialogResult.OK)
                {
                    // Any result other than OK, including Cancel or closing the window, ends the
                    // process with code 0.
                    Environment.Exit(0);
                }
            }
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            // The error is hidden before the checks run, so only the latest failure shows.
            lblError.Visible = false;
            if (txtActual.Text != Memoria.UsuPPPOriginal)
            {
                MuestraError("La contraseña actual no es correcta");
                return;
            }
            if (txtNueva.Text == txtActual.Text)
            {
                MuestraError("La nueva contraseña no puede ser igual que la antigua");
                return;
            }
            // The new password and its repetition are checked together. Any non-empty text is
            // shown as the error.
            string validacion = GestionPassPolicy.Usuarios.ValidatePass(txtNueva.Text, txtRepetir.Text);
            if (validacion != string.Empty)
            {
                MuestraError(validacion);
                return;
            }

            string resultado = WS.Servicios.MyWSGeneral.setUsuPPPV2(Dal.Encryption.Encryption.EncryptData(txtActual.Text), Dal.Encryption.Encryption.EncryptData(txtNueva.Text));
            // A non-empty reply from the server is shown as the error, and nothing held locally
            // changes.
            if (!string.IsNullOrEmpty(resultado))
            {
                MuestraError(resultado);
                return;
            }

            // The session goes on with the new password in the headers of every later call.
            Memoria.UsuPPPOriginal = txtNueva.Text;
            AuthHeader.Password = Dal.Encryption.Encryption.EncryptData(txtNueva.Text);
            // This runs only after AuthHeader.Password holds the encrypted new password.
            WS.Servicios.SetAuthHeaders();

            ShowWarning.Show("La contraseña se ha cambiado correctamente");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            // When the dialog comes from PoliticaPassword, this result ends the program.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void MuestraError(string mensaje)
        {
            lblError.Text = mensaje;
            lblError.Visible = true;
        }

        private void InitializeComponent()
        {
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.lblMotivo = new RalriRia.Labels.GnLabelMultiLine();
            this.lblPolitica = new RalriRia.Labels.GnLabelMultiLine();
            this.txtActual = new RalriRia.TextBoxes.GnTextBox();
            this.txtNueva = new RalriRia.TextBoxes.GnTextBox();
            this.txtRepetir = new RalriRia.TextBoxes.GnTextBox();
            this.lblError = new RalriRia.Labels.GnLabelMultiLine();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(486, 48);
            this.gnToolStrip1.Text = "gnToolStrip1";
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.gnToolStripButtonCancelar1_Click);
            // 
            // lblMotivo
            // 
            this.lblMotivo.Location = new System.Drawing.Point(19, 56);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(448, 44);
            this.lblMotivo.Estado = RalriRia.Labels.EstadoLabel.Error;
            // 
            // lblPolitica
            // 
            this.lblPolitica.Location = new System.Drawing.Point(19, 104);
            this.lblPolitica.Name = "lblPolitica";
            this.lblPolitica.Size = new System.Drawing.Size(448, 96);
            // 
            // txtActual
            // 
            this.txtActual.Label = "Contraseña actual";
            this.txtActual.Location = new System.Drawing.Point(19, 206);
            this.txtActual.Name = "txtActual";
            this.txtActual.PasswordChar = '*';
            this.txtActual.Size = new System.Drawing.Size(448, 39);
            this.txtActual.TabIndex = 0;
            // 
            // txtNueva
            // 
            this.txtNueva.Label = "Nueva contraseña";
            this.txtNueva.Location = new System.Drawing.Point(19, 254);
            this.txtNueva.Name = "txtNueva";
            this.txtNueva.PasswordChar = '*';
            this.txtNueva.Size = new System.Drawing.Size(448, 39);
            this.txtNueva.TabIndex = 1;
            // 
            // txtRepetir
            // 
            this.txtRepetir.Label = "Repita la nueva contraseña";
            this.txtRepetir.Location = new System.Drawing.Point(19, 302);
            this.txtRepetir.Name = "txtRepetir";
            this.txtRepetir.PasswordChar = '*';
            this.txtRepetir.Size = new System.Drawing.Size(448, 39);
            this.txtRepetir.TabIndex = 2;
            // 
            // lblError
            // 
            this.lblError.Estado = RalriRia.Labels.EstadoLabel.Error;
            this.lblError.Location = new System.Drawing.Point(19, 350);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(448, 60);
            this.lblError.Visible = false;
            // 
            // Password
            // 
            this.ClientSize = new System.Drawing.Size(486, 420);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.txtRepetir);
            this.Controls.Add(this.txtNueva);
            this.Controls.Add(this.txtActual);
            this.Controls.Add(this.lblPolitica);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "Password";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cambiar contraseña";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
