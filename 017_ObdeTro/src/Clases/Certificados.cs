/*
 * Describes one user certificate, built empty or from a stored data row. It lazily finds the
 * matching X509Certificate2 in the current user's personal store, by serial number or else by
 * subject name. Loading also parses the subject alternative names into extendedInfo, from which
 * GetDni takes the DNI. When only expired matches exist, the user picks another in a selector
 * dialog, and the shared Comun.certificado is copied in or cleared; onCambioCertificado announces
 * the change.
 */
using RalriRia.ShowControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace ObdeTro.Clases
{
    public class Certificados
    {
        /// <summary>
        /// Holds pairs parsed from the subject alternative name extension, keyed by the text left
        /// of '=' on each formatted line.
        /// </summary>
        private Dictionary<string, string> extendedInfo = new Dictionary<string, string>();
        public string SubjectName { get; set; }
        public string IssuerName { get; set; }
        public string NotAfter { get; set; }
        public string FriendlyName { get; set; }
        public string SerialNumber { get; set; }
        public StoreLocation StoreLocation { get; set; }
        public StoreName StoreName { get; set; }
        public static event EventHandler onCambioCertificado;

        public Certificados()
        {

        }

        /// <summary>
        /// Setting Dni from the row makes GetDni return the stored value without opening the store.
        /// A DBNull column gives "" rather than null, and that "" is returned as is.
        /// </summary>
        public Certificados(DataRow row)
        {
            SubjectName = row["CerSubjectName"].ToString();
            IssuerName = row["CerIssuerName"].ToString();
            NotAfter = row["CerNotAfter"].ToString();
            FriendlyName = row["CerFriendlyName"].ToString();
            SerialNumber = row["CerSerialNumber"].ToString();
            Dni = row["CerDNI"].ToString();
        }

        private X509Certificate2 _certificado = null;
        /// <summary>
        /// Loads on first read. If no valid certificate is found, the field stays null and every
        /// later read searches the store again.
        /// </summary>
        public X509Certificate2 Certificado
        {
            get
            {
                if (_certificado == null)
                    cargaX509Certificado();
                return _certificado;
            }
            // A null value also clears extendedInfo; a non-null one leaves extendedInfo as it was,
            // unparsed for the new certificate.
            set
            {
                _certificado = value;
                if (value == null)
                    extendedInfo = new Dictionary<string, string>();
            }
        }

        private string _dni = null;
        public string Dni
        {
            get
            {
                // Runs GetDni with reportFail on, so reading Dni can load the certificate and show
                // the missing-DNI warning.
                return GetDni();
            }
            set
            {
                _dni = value;
            }
        }

        /// <summary>
        /// Returns the cached _dni if set. Otherwise it loads the certificate if needed and takes
        /// the first of the two alternative-name keys that exists, the first taking precedence. The
        /// "IDCES-" prefix is dropped, so "IDCES-12345678Z" gives "12345678Z". A missing DNI leaves
        /// _dni null, so the next call searches and warns again.
        /// </summary>
        public string GetDni(bool reportFail = true)
        {
            if (_dni != null)
                return _dni;
            if (_certificado == null)
                cargaX509Certificado();
            string dni;
            if (extendedInfo.ContainsKey("OID.1.3.6.1.4.1.5734.1.4"))
                dni = extendedInfo["OID.1.3.6.1.4.1.5734.1.4"];
            else if (extendedInfo.ContainsKey("OID.0.9.2342.19200300.100.1.1"))
                dni = extendedInfo["OID.0.9.2342.19200300.100.1.1"];
            else
            {
                if (reportFail)
                    ShowWarning.Show("El certificado seleccionado no cumple con los requisitos necesarios. Falta el DNI/NIE en el nombre alternativo del titular.");
                dni = null;
            }
            _dni = dni?.Replace("IDCES-", "");
            return _dni;
        }

        /// <summary>
        /// Returns the text after the first "CN=" up to the next comma, so "CN=Root CA, O=Org"
        /// gives "Root CA". A CN at the very end, with no comma after it, gives no match and so "".
        /// </summary>
        public static string GetIssuerName(string Issuer)
        {
            Regex _Regex = new Regex("(?<=CN\\=)(.*?)(?=,)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            MatchCollection Matchs = _Regex.Matches(Issuer);
            if (Matchs.Count > 0)
                return Matchs[0].Value;
            else
                return "";
        }

        /// <summary>
        /// Searches by SerialNumber when set, otherwise by SubjectName, which Find matches as a
        /// substring and may return several certificates. The first match not yet expired becomes
        /// _certificado and has its alternative names parsed. If every match has expired, the user
        /// picks another; with no match at all, both _certificado and Comun.certificado are
        /// cleared.
        /// </summary>
        private void cargaX509Certificado()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser); ;
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection fcollection = new X509Certificate2Collection();
            if (!string.IsNullOrEmpty(SerialNumber))
                fcollection = store.Certificates.Find(X509FindType.FindBySerialNumber, SerialNumber, false);
            else
            {
                // DateTime.Parse uses the current culture and throws if NotAfter is not a date it
                // can read.
                fcollection = store.Certificates.Find(X509FindType.FindBySubjectName, SubjectName, false);
                if (fcollection.Count > 0)
                {
                    // Only a DNI already known is sent here. This happens before _certificado is
                    // set, so extendedInfo may still be empty.
                    MyWSGeneral.SetCertificado(SubjectName, IssuerName, DateTime.Parse(NotAfter), FriendlyName, fcollection[0].SerialNumber, _dni);
                }
            }

            foreach (X509Certificate2 x509Cert in fcollection)
            {
                // A certificate expiring exactly now still counts as valid.
                if (x509Cert.NotAfter >= DateTime.Now)
                {
                    _certificado = x509Cert;
                    // Añadimos la info extendida.
                    var exts = _certificado.Extensions.Cast<X509Extension>().Where(n => n.Oid.Value == "2.5.29.17")
                        .Select(n => new AsnEncodedData(n.Oid, n.RawData))
                        .Select(n => n.Format(true)).FirstOrDefault();
                    // Mono gives a directory name of the alternative name as "Unknown (164)=" and its DER in hex, .NET
                    // gives its attributes one a line: read the hex as the distinguished name it is.
                    if (exts != null)
                        exts = Regex.Replace(exts, @"Unknown \(164\)=([0-9A-Fa-f]+)", m => new X500DistinguishedName(
                            System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary.Parse(m.Groups[1].Value).Value).Format(true));
                    if (exts != null)
                    {
                        // Add throws if a key repeats, whether within this extension or from an
                        // earlier load that already filled extendedInfo.
                        foreach (string line in exts.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None))
                        {
                            // The greedy first group runs up to the last '=', so "a=b=c" gives key
                            // "a=b" and value "c". A line without '=' leaves group 2 empty and is
                            // skipped.
                            GroupCollection groups = Regex.Match(line, @"^(.*)=(.*)").Groups;
                            if (groups.Count > 0)
                                if (!string.IsNullOrEmpty(groups[2].Value))
                                    extendedInfo.Add(groups[1].Value.Trim(), groups[2].Value);
                        }
                    }
                    // Stops at the first valid certificate, so later matches are never examined.
                    return;
                }
            }

            if (fcollection.Count > 0)
            {
                ShowWarning.Show("Su certificado ha caducado, por favor seleccione uno válido");
                // Only an OK result copies fields from Comun.certificado; SerialNumber and _dni
                // keep their old values. Cancel calls QuitaCertificado and clears
                // Comun.certificado, leaving _certificado null.
                ObdeTro.Controles.Certificados.Certificados frmCertificados = new ObdeTro.Controles.Certificados.Certificados();
                if (DialogResult.OK == frmCertificados.ShowDialog())
                {
                    SubjectName = Comun.certificado.SubjectName;
                    IssuerName = Comun.certificado.IssuerName;
                    NotAfter = Comun.certificado.NotAfter;
                    FriendlyName = Comun.certificado.FriendlyName;
                    _certificado = Comun.certificado.Certificado;
                    extendedInfo = Comun.certificado.extendedInfo;
                    onCambioCertificado?.Invoke(this, System.EventArgs.Empty);
                }
                else
                {
                    MyWSGeneral.QuitaCertificado();
                    Comun.certificado = null;
                    return;
                }
            }
            else
            {
                _certificado = null;
                Comun.certificado = null;
            }
        }

        /// <summary>
        /// Shows the selector without loading anything itself. OK raises onCambioCertificado with a
        /// null sender and returns true; cancel clears the certificate as the reload path does and
        /// returns false.
        /// </summary>
        public static bool SeleccionaCertificado()
        {
            ObdeTro.Controles.Certificados.Certificados frmCertificados = new ObdeTro.Controles.Certificados.Certificados();
            if (DialogResult.OK == frmCertificados.ShowDialog())
            {
                onCambioCertificado?.Invoke(null, System.EventArgs.Empty);
                return true;
            }
            else
            {
                MyWSGeneral.QuitaCertificado();
                Comun.certificado = null;
                return false;
            }
        }

        /// <summary>
        /// Reads Dni and Certificado, so it can trigger the store search and its warnings. Every
        /// property, the certificate and its private key must be non-null, since each value is
        /// dereferenced.
        /// </summary>
        public override string ToString()
        {
            return System.DateTime.Now.ToString() + System.Environment.NewLine
                + "SerialNumber: " + SerialNumber.ToString() + System.Environment.NewLine
                + "DNI: " + Dni.ToString() + System.Environment.NewLine
                + "FriendlyName: " + FriendlyName.ToString() + System.Environment.NewLine
                + "IssuerName: " + IssuerName.ToString() + System.Environment.NewLine
                + "NotAfter: " + NotAfter.ToString() + System.Environment.NewLine
                + "SubjectName: " + SubjectName.ToString() + System.Environment.NewLine
                + "X509FriendlyName: " + Certificado.FriendlyName.ToString() + System.Environment.NewLine
                + "X509Issuer: " + Certificado.Issuer.ToString() + System.Environment.NewLine
                + "X509IssuerName: " + Certificado.IssuerName.Name.ToString() + System.Environment.NewLine
                + "X509NotAfter: " + Certificado.NotAfter.ToString() + System.Environment.NewLine
                + "X509NotBefore: " + Certificado.NotBefore.ToString() + System.Environment.NewLine
                + "X509PrivateKey: " + Certificado.PrivateKey.ToString() + System.Environment.NewLine
                + "X509PublicKey: " + Certificado.PublicKey.ToString() + System.Environment.NewLine
                + "X509SerialNumber: " + Certificado.SerialNumber.ToString() + System.Environment.NewLine
                + "X509SignatureAlgorithm: " + Certificado.SignatureAlgorithm.ToString() + System.Environment.NewLine
                + "X509Subject: " + Certificado.Subject.ToString() + System.Environment.NewLine
                + "X509SubjectName: " + Certificado.SubjectName.Name.ToString() + System.Environment.NewLine
                + "X509Version: " + Certificado.Version.ToString() + System.Environment.NewLine
                + System.Environment.NewLine + System.Environment.NewLine;
        }
    }
}
