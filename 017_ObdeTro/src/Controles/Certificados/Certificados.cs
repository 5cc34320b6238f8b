/*
 * Lets the user pick a personal certificate. On load and on every combo change, GetCertificados
 * reads the My store of the chosen location and binds the unexpired certificates to the grid as
 * Clases.Certificados rows. Accepting takes the first selected row and reloads its
 * X509Certificate2 from the CurrentUser store by serial number. It then keeps the row in
 * Comun.certificado and the certificado field, saves the DNI and friendly name into
 * Comun.ConfigAues, and registers the certificate through MyWSGeneral.SetCertificado. Each button
 * closes the form, with OK or Cancel as the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using RalriRia;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro.Clases;
using static WSCliente.WS.Servicios;

namespace ObdeTro.Controles.Certificados
{
    public partial class Certificados : GnFormBase
    {
        public int UsuId;
        /// <summary>
        /// Set by the accept handler to the chosen row; it stays null if the form closes with
        /// Cancel or with no row selected.
        /// </summary>
        public Clases.Certificados certificado;
        public String subjectName = string.Empty;

        public Certificados()
        {
            InitializeComponent();
            // CurrentUser is the only location offered, and GetCertificados parses the combo text
            // back with Enum.Parse, so the text must stay a StoreLocation name.
            cmbCertificados.Items.Add(StoreLocation.CurrentUser.ToString());
            cmbCertificados.Text = StoreLocation.CurrentUser.ToString();
            gnGrid1.AutoGenerateColumns = false;
        }

        private void ToolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            Certificados loader = new Certificados();
            // With no row selected nothing is saved, yet the form still closes with OK below.
            if (gnGrid1.SelectedRows.Count > 0)
            {
                Comun.certificado = gnGrid1.SelectedRows[0].DataBoundItem as Clases.Certificados;
                Comun.certificado.Certificado = null;

                // Looked up again by serial number in the CurrentUser store, regardless of the
                // location in the combo. Named "My" as the list reads it (Mono's stores are case-sensitive; alone it opens "MY").
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);

                X509Certificate2Collection CS = store.Certificates.Find(X509FindType.FindBySerialNumber, Comun.certificado.SerialNumber, false);

                // A serial-number search can match several certificates, and the first one is
                // taken; no match throws out of the click handler before Close, so the form stays
                // open.
                if (CS.Count > 0)
                    Comun.certificado.Certificado = CS[0];
                else
                    throw new ArgumentException("No se puede recuperar el certificado.");

                certificado = Comun.certificado;
                certificado.Dni = null;
                // Cleared so that GetDni loads it by its serial number and reads its alternative name (set directly, that stays unread).
                certificado.Certificado = null;



                var dni = certificado.GetDni(false);
                    //Guardamos el dni de quien utilice el certificado.

                    Comun.ConfigAues.Dni = dni;
                Comun.ConfigAues.NombreCertificado = certificado.FriendlyName;
                
                // NotAfter holds the short date string written by GetCertificados and is parsed
                // back to a DateTime here; a result of zero or less only shows a warning, and the
                // form still closes with OK.
                if (MyWSGeneral.SetCertificado(Comun.certificado.SubjectName, Comun.certificado.IssuerName, Convert.ToDateTime(Comun.certificado.NotAfter), Comun.certificado.FriendlyName, Comun.certificado.SerialNumber, dni) <= 0)
                {
                    ShowWarning.Show("Ocurrió un error al guardar el certificado");
                }
            }



            DialogResult = DialogResult.OK;
            Close();
        }

        private void GetCertificados()
        {
            List<Clases.Certificados> listcer = new List<Clases.Certificados>();
            // Enum.Parse throws if the combo text is not a StoreLocation name.
            StoreLocation storeLocation = (StoreLocation)Enum.Parse(typeof(StoreLocation), cmbCertificados.Text);
            X509Store store = new X509Store(StoreName.My, storeLocation);
            store.Open(OpenFlags.ReadOnly);

            var colecion = store.Certificates.GetEnumerator();
            while (colecion.MoveNext())
            {
                X509Certificate2 cer = colecion.Current;
                // Expired certificates are skipped; NotAfter is compared with the local current
                // time.
                if (cer.NotAfter >= DateTime.Now)
                {
                    Clases.Certificados newcer = new Clases.Certificados();
                    newcer.SubjectName = cer.GetNameInfo(X509NameType.SimpleName, false);
                    // The location is recorded as CurrentUser whatever store was read, matching
                    // the CurrentUser lookup done on accept.
                    newcer.StoreLocation = StoreLocation.CurrentUser;
                    newcer.StoreName = StoreName.My;
                    newcer.IssuerName = cer.IssuerName.Name;
                    newcer.SerialNumber = cer.SerialNumber;
                    try
                    {
                        // Keeps only the issuer's common name: for "CN=Test CA, O=Org" the text
                        // from CN= is cut at the first comma and the prefix removed, giving "Test
                        // CA". Without CN=, IndexOf returns -1, Substring throws, and the empty
                        // catch leaves the full distinguished name set above.
                        var index = cer.IssuerName.Name.IndexOf("CN=");
                        var nombre = (cer.IssuerName.Name.Substring(index)).Split(',')[0];
                        nombre = nombre.Replace("CN=", "");

                        newcer.IssuerName = nombre;
                    }
                    catch { }
                    newcer.FriendlyName = cer.FriendlyName;
                    newcer.NotAfter = cer.NotAfter.ToShortDateString();

                    listcer.Add(newcer);
                }
            }

            // AutoGenerateColumns is off, so only the three designer columns bound to SubjectName,
            // NotAfter and IssuerName are shown.
            gnGrid1.DataSource = listcer;


        }

        private void Certificados_Load(object sender, EventArgs e)
        {
            GetCertificados();
        }

        private void cmbCertificados_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetCertificados();
        }
    }
}
