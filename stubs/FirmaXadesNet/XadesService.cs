// Stand-in for FirmaXadesNet (XAdES-EPES signing of XML): an enveloped XML-DSig signature, RSA-SHA256,
// with the XAdES signed properties (signing time, signing certificate, policy, claimed role, data
// format), built on System.Security.Cryptography.Xml's canonicalization.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using FirmaXadesNet.Crypto;
using FirmaXadesNet.Signature;
using FirmaXadesNet.Signature.Parameters;

namespace FirmaXadesNet.Signature.Parameters
{
    public enum SignaturePackaging
    {
        ENVELOPED,
        ENVELOPING,
        DETACHED,
        INTERNALLY_DETACHED
    }

    public class SignaturePolicyInfo
    {
        public string PolicyIdentifier { get; set; }
        public string PolicyHash { get; set; }
    }

    public class SignerRole
    {
        public List<string> ClaimedRoles { get; } = new List<string>();
    }

    public class SignatureParameters
    {
        public SignaturePolicyInfo SignaturePolicyInfo { get; set; }
        public SignaturePackaging SignaturePackaging { get; set; }
        public string InputMimeType { get; set; }
        public SignerRole SignerRole { get; set; }
        public Signer Signer { get; set; }
    }
}

namespace FirmaXadesNet.Crypto
{
    public class Signer : IDisposable
    {
        public Signer(X509Certificate2 certificate)
        {
            Certificate = certificate;
            SigningKey = certificate.GetRSAPrivateKey();
            if (SigningKey == null) throw new CryptographicException("El certificado no tiene clave privada RSA");
        }

        public X509Certificate2 Certificate { get; }
        public RSA SigningKey { get; private set; }

        public void Dispose()
        {
            SigningKey?.Dispose();
            SigningKey = null;
        }
    }
}

namespace FirmaXadesNet.Signature
{
    public class SignatureDocument
    {
        internal SignatureDocument(XmlDocument document) { Document = document; }

        public XmlDocument Document { get; }

        public void Save(string fileName) => Document.Save(fileName);
    }
}

namespace FirmaXadesNet
{
    public class XadesService
    {
        const string Ds = SignedXml.XmlDsigNamespaceUrl;
        const string Xades = "http://uri.etsi.org/01903/v1.3.2#";
        const string Sha256 = "http://www.w3.org/2001/04/xmlenc#sha256";

        public SignatureDocument Sign(Stream input, SignatureParameters parameters)
        {
            // Only the enveloped form is built. FirmaXadesNet also produces enveloping and
            // detached signatures, which this stub refuses with NotSupportedException.
            if (parameters.SignaturePackaging != SignaturePackaging.ENVELOPED)
                throw new NotSupportedException("Solo se admite la firma ENVELOPED");
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(input);
            var cert = parameters.Signer.Certificate;
            string id = "Signature-" + Guid.NewGuid().ToString("D");
            string idPropiedades = id + "-SignedProperties";
            string idReferencia = "Reference-" + Guid.NewGuid().ToString("D");

            // Digest of the document before the signature goes in (the enveloped-signature transform).
            string digestoDocumento = Digesto(doc);

            XmlElement firma = Ds_(doc, "Signature");
            firma.SetAttribute("Id", id);
            firma.SetAttribute("xmlns:ds", Ds);
            XmlElement info = Ds_(doc, "SignedInfo");
            firma.AppendChild(info);
            info.AppendChild(Ds_(doc, "CanonicalizationMethod")).Attributes.Append(Atributo(doc, "Algorithm", SignedXml.XmlDsigC14NTransformUrl));
            info.AppendChild(Ds_(doc, "SignatureMethod")).Attributes.Append(Atributo(doc, "Algorithm", SignedXml.XmlDsigRSASHA256Url));
            XmlElement refDoc = Ds_(doc, "Reference");
            refDoc.SetAttribute("Id", idReferencia);
            refDoc.SetAttribute("URI", "");
            XmlElement transformas = Ds_(doc, "Transforms");
            transformas.AppendChild(Ds_(doc, "Transform")).Attributes.Append(Atributo(doc, "Algorithm", SignedXml.XmlDsigEnvelopedSignatureTransformUrl));
            refDoc.AppendChild(transformas);
            AgregaDigesto(doc, refDoc, digestoDocumento);
            info.AppendChild(refDoc);
            XmlElement refPropiedades = Ds_(doc, "Reference");
            refPropiedades.SetAttribute("Type", "http://uri.etsi.org/01903#SignedProperties");
            refPropiedades.SetAttribute("URI", "#" + idPropiedades);
            info.AppendChild(refPropiedades);
            XmlElement valor = Ds_(doc, "SignatureValue");
            firma.AppendChild(valor);
            XmlElement keyInfo = Ds_(doc, "KeyInfo");
            XmlElement x509Data = Ds_(doc, "X509Data");
            x509Data.AppendChild(Ds_(doc, "X509Certificate")).InnerText = Convert.ToBase64String(cert.RawData);
            keyInfo.AppendChild(x509Data);
            firma.AppendChild(keyInfo);

            // XAdES qualifying properties.
            XmlElement objeto = Ds_(doc, "Object");
            XmlElement calificadoras = Xa(doc, "QualifyingProperties");
            calificadoras.SetAttribute("xmlns:xades", Xades);
            calificadoras.SetAttribute("Target", "#" + id);
            XmlElement propiedades = Xa(doc, "SignedProperties");
            propiedades.SetAttribute("Id", idPropiedades);
            XmlElement firmaProps = Xa(doc, "SignedSignatureProperties");
            firmaProps.AppendChild(Xa(doc, "SigningTime")).InnerText = XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local);
            XmlElement certDigest = Xa(doc, "CertDigest");
            using (var sha = SHA256.Create())
                AgregaDigesto(doc, certDigest, Convert.ToBase64String(sha.ComputeHash(cert.RawData)));
            XmlElement emisorSerie = Xa(doc, "IssuerSerial");
            emisorSerie.AppendChild(Ds_(doc, "X509IssuerName")).InnerText = cert.Issuer;
            emisorSerie.AppendChild(Ds_(doc, "X509SerialNumber")).InnerText = new System.Numerics.BigInteger(SinSigno(cert.GetSerialNumber())).ToString();
            XmlElement certEl = Xa(doc, "Cert");
            certEl.AppendChild(certDigest);
            certEl.AppendChild(emisorSerie);
            firmaProps.AppendChild(Xa(doc, "SigningCertificate")).AppendChild(certEl);
            if (parameters.SignaturePolicyInfo != null)
            {
                XmlElement politica = Xa(doc, "SignaturePolicyId");
                politica.AppendChild(Xa(doc, "SigPolicyId")).AppendChild(Xa(doc, "Identifier")).InnerText = parameters.SignaturePolicyInfo.PolicyIdentifier;
                XmlElement hash = Xa(doc, "SigPolicyHash");
                AgregaDigesto(doc, hash, parameters.SignaturePolicyInfo.PolicyHash);
                politica.AppendChild(hash);
                firmaProps.AppendChild(Xa(doc, "SignaturePolicyIdentifier")).AppendChild(politica);
            }
            if (parameters.SignerRole != null && parameters.SignerRole.ClaimedRoles.Count > 0)
            {
                XmlElement roles = Xa(doc, "ClaimedRoles");
                foreach (string rol in parameters.SignerRole.ClaimedRoles)
                    roles.AppendChild(Xa(doc, "ClaimedRole")).InnerText = rol;
                firmaProps.AppendChild(Xa(doc, "SignerRole")).AppendChild(roles);
            }
            propiedades.AppendChild(firmaProps);
            if (!string.IsNullOrEmpty(parameters.InputMimeType))
            {
                XmlElement formato = Xa(doc, "DataObjectFormat");
                formato.SetAttribute("ObjectReference", "#" + idReferencia);
                formato.AppendChild(Xa(doc, "MimeType")).InnerText = parameters.InputMimeType;
                propiedades.AppendChild(Xa(doc, "SignedDataObjectProperties")).AppendChild(formato);
            }
            calificadoras.AppendChild(propiedades);
            objeto.AppendChild(calificadoras);
            firma.AppendChild(objeto);
            doc.DocumentElement.AppendChild(firma);

            AgregaDigesto(doc, refPropiedades, Digesto(propiedades));
            byte[] c14nInfo = Canoniza(info);
            valor.InnerText = Convert.ToBase64String(parameters.Signer.SigningKey.SignData(c14nInfo, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            return new SignatureDocument(doc);
        }

        static byte[] SinSigno(byte[] b) { var r = new byte[b.Length + 1]; Array.Copy(b, r, b.Length); return r; }

        static XmlElement Ds_(XmlDocument doc, string nombre) => doc.CreateElement("ds", nombre, Ds);
        static XmlElement Xa(XmlDocument doc, string nombre) => doc.CreateElement("xades", nombre, Xades);

        static XmlAttribute Atributo(XmlDocument doc, string nombre, string valor)
        {
            var a = doc.CreateAttribute(nombre);
            a.Value = valor;
            return a;
        }

        static void AgregaDigesto(XmlDocument doc, XmlElement padre, string digesto)
        {
            padre.AppendChild(Ds_(doc, "DigestMethod")).Attributes.Append(Atributo(doc, "Algorithm", Sha256));
            padre.AppendChild(Ds_(doc, "DigestValue")).InnerText = digesto;
        }

        static string Digesto(XmlDocument doc)
        {
            var t = new XmlDsigC14NTransform();
            t.LoadInput(doc);
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash((Stream)t.GetOutput(typeof(Stream))));
        }

        static string Digesto(XmlElement elemento)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Canoniza(elemento)));
        }

        /// <summary>Inclusive C14N of an element as it stands in its document: the namespaces declared on its
        /// ancestors are carried onto a standalone copy first.</summary>
        static byte[] Canoniza(XmlElement elemento)
        {
            var copia = new XmlDocument { PreserveWhitespace = true };
            var raiz = (XmlElement)copia.ImportNode(elemento, true);
            copia.AppendChild(raiz);
            for (XmlNode n = elemento.ParentNode; n is XmlElement padre; n = n.ParentNode)
                foreach (XmlAttribute a in padre.Attributes)
                    if ((a.Prefix == "xmlns" || a.Name == "xmlns") && !raiz.HasAttribute(a.Name))
                        raiz.SetAttribute(a.Name, a.Value);
            var t = new XmlDsigC14NTransform();
            t.LoadInput(copia);
            using (var ms = new MemoryStream())
            {
                ((Stream)t.GetOutput(typeof(Stream))).CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
