/*
 * Collects the data needed to connect with AUES. On load, and again after Buscar picks a
 * certificate, it fills the certificate name and DNI from Comun.ConfigAues, or failing that from
 * Comun.certificado, and enables the DNI box only when no DNI was found. Accept stores the typed
 * DNI through the web service, on the certificate and in ConfigAues, then closes with OK.
 */
using RalriRia.Clases;
using RalriRia.Labels;
using RalriRia.TextBoxes;
using ObdeTro.Clases;
using System;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace ObdeTro.Utilidades {
    public partial class ConfigAues : RalriRia.Formularios.GnFormBase {
        public ConfigAues() {
            InitializeComponent();
        }

        private void gnToolStripButtonAceptar1_Click ( object sender, EventArgs e ) {
            // With no certificate selected, Accept does nothing and the dialog stays open.
            if (Comun.certificado == null) {
                return;
            }
            // NotAfter is parsed from text; a value DateTime.Parse cannot read throws here before
            // any DNI is stored.
            MyWSGeneral.SetCertificado ( Comun.certificado.SubjectName, Comun.certificado.IssuerName, DateTime.Parse ( Comun.certificado.NotAfter ), Comun.certificado.FriendlyName, Comun.certificado.SerialNumber, txtDni.Text );
            Comun.certificado.Dni = txtDni.Text;
            if (Comun.ConfigAues != null) {
                Comun.ConfigAues.Dni = txtDni.Text;
            }

            DialogResult = DialogResult.OK;
        }

        private void gnToolStripButtonCancelar1_Click ( object sender, EventArgs e ) {
            DialogResult = DialogResult.Cancel;
        }

        private void ConfigAues_Load ( object sender, EventArgs e ) {
            cargaDatos ();
        }

        private void cargaDatos () {

            // ConfigAues takes precedence over the certificate; when both are null the fields keep
            // their current contents.
            if (Comun.ConfigAues != null) {
                txtDni.Text = Comun.ConfigAues.Dni;
                txtDni.Enabled = string.IsNullOrEmpty ( Comun.ConfigAues.Dni );
                lblFaltaDni.Visible = txtDni.Enabled;
                txtCertificado.Text = Comun.ConfigAues.NombreCertificado;
            } else if (Comun.certificado != null) {
                txtCertificado.Text = Comun.certificado.SubjectName;
                string dni = Comun.certificado.GetDni ( false );
                if (dni != null) {
                    txtDni.Text = dni;
                    txtDni.Enabled = false;
                    lblFaltaDni.Visible = false;
                } else {
                    lblFaltaDni.Visible = true;
                    txtDni.Enabled = true;
                }
            }
        }

        private void gnButton1_Click ( object sender, EventArgs e ) {
            Certificados.SeleccionaCertificado ();
            // Reload so the selection shows; while ConfigAues is set, it is still read first.
            cargaDatos ();
        }
    }
}
