/*
 * Writes a TicketBAI invoice or cancellation document from tbai.docu to disk, signs it as an
 * enveloped XAdES signature with the certificate held in Comun.certificado, and records it through
 * MyWSConta.SetXMLDocCabTBAI1. GenerarXML and GenerarXMLAnulacion share one pattern: reject when
 * tbai.mensaje or tbai.path shows a problem, build a file name from the series and document
 * number, save the XML, call SignXml, delete the unsigned file and store the unsigned XML bytes
 * with the first 100 characters of the signature value. Every failure is reported as an empty
 * return string. When one application check passes, exception text is written to a sibling file
 * next to the XML. TicketBaiResponse is the serialization root for a response holding a Salida
 * element.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using FirmaXadesNet;
using FirmaXadesNet.Crypto;
using FirmaXadesNet.Signature;
using FirmaXadesNet.Signature.Parameters;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using static DatosCompartidos.Modelos.Factura;
using RalriRia.ShowControl;
using System.Windows.Forms;
using WSCliente.WSUtilidades;
using static WSCliente.WS.Servicios;
using DatosCompartidos;

namespace ObdeTro.Clases.TBAI
{
    public class TbaiXml
    {
        /// <summary>
        /// Genera y firma el Documento XML, de la factura para envìar a la diputaciòn
        /// </summary>
        /// <param name="tbai">Objeto que contiene los parametros de la factura a firmar</param>
        /// <returns>Devuelve la ruta del archivo Xml firmado y null en caso de no poder firmar</returns>
        public static string GenerarXML(TicketBai tbai, AccionEnum accion)
        {
            try
            {
                // A non-empty mensaje holds errors gathered earlier; it is overwritten with a
                // wrapped version, shown, and nothing is written to disk.
                if (tbai.mensaje != "")
                {
                    tbai.mensaje = "Se han detectado errores" + Environment.NewLine + tbai.mensaje + Environment.NewLine + "revise los campos y vuelva a generar la factura.";
                    ShowWarning.Show(tbai.mensaje);
                    return "";
                }

                string filePath = string.Empty;
                string pathXml = tbai.path;

                if (pathXml == "")
                {
                    ShowWarning.Show("Se ha cancelado la operación" + Environment.NewLine + "No se ha establecido una ruta para guardar los archivos TBAI");
                    return "";
                }

                int numeroFactura = tbai.factura.DocNum.Value;

                //Si es una factura rectificativa por abono hay que coger el numero de su factura anterior, que es uno superior del que esta en la base de datos
                if (tbai.factura.DocTipoFac.Equals("AR"))
                {
                    // For example, a stored DocNum of 41 on an AR invoice produces a file numbered
                    // 42.
                    numeroFactura++;
                }

                // With path C:\tbai, series A and number 42 this gives C:\tbai\TBAI_A_42.xml, or
                // TBAI_A_42_X.xml when accionZuzendu is X.
                if (string.IsNullOrEmpty(tbai.accionZuzendu))
                    filePath = pathXml + "\\TBAI_" + tbai.factura.serie.DoSNombre + "_" + numeroFactura.ToString() + ".xml";
                else
                    filePath = pathXml + "\\TBAI_" + tbai.factura.serie.DoSNombre + "_" + numeroFactura.ToString() + "_" + tbai.accionZuzendu + ".xml";

                // The writer creates or overwrites the file and, through UTF8Encoding(true),
                // writes a byte order mark; the document is reparsed from OuterXml before saving.
                using (XmlTextWriter mywrtr = new XmlTextWriter(filePath, new UTF8Encoding(true)))
                {
                    XmlDocument mydoc = new XmlDocument();
                    mydoc.LoadXml(tbai.docu.OuterXml);
                    mydoc.Save(mywrtr);
                }

                string rutaxml = string.Empty;
                string SignatureValue = string.Empty;

                // Only documents with no accionZuzendu are signed; for the others the unsigned
                // file is the result and SignatureValue stays empty, so an empty fingerprint is
                // stored.
                if (string.IsNullOrEmpty(tbai.accionZuzendu))
                {
                    // Firmar el fichero xml
                    SignXml(filePath, out rutaxml, out SignatureValue);

                    // Se borra el fichero sin firmar
                    System.IO.File.Delete(filePath);
                }
                else
                    rutaxml = filePath;

                // The bytes stored are those of the unsigned tbai.docu, not the signed file.
                byte[] xmlDocument = Encoding.UTF8.GetBytes(tbai.docu.OuterXml);
                byte[] xmlCodigoHuella = Encoding.UTF8.GetBytes(SignatureValue);

                // SignXml assigns rutaxml even when signing fails, in which case SignatureValue is
                // empty and the record is still stored with an empty fingerprint.
                if (!string.IsNullOrEmpty(rutaxml))
                {
                    // Insertar en XMlDocument y CodigoHuella en la base de datos
                    if (!MyWSConta.SetXMLDocCabTBAI1(xmlDocument, tbai.factura.DocId, xmlCodigoHuella, (int)accion))
                    {
                        ShowWarning.Show("No se pudo insertar el Xml en la tabla");
                        return string.Empty;
                    }
                    // The caller gets the path of the signed file, or of the unsigned file when
                    // accionZuzendu is set.
                    return rutaxml;
                }
                else
                    return string.Empty;

            }
            catch (Exception ex)
            {
                // The catch rebuilds the same file name as the try block so that the error text
                // lands beside it.
                int numeroFactura = tbai.factura.DocNum.Value;

                //Si es una factura rectificativa por abono hay que coger el numero de su factura anterior, que es uno superior del que esta en la base de datos
                if (tbai.factura.DocTipoFac.Equals("AR"))
                {
                    numeroFactura++;
                }

                string filePath = string.Empty;

                string pathXml = tbai.path;

                if (string.IsNullOrEmpty(tbai.accionZuzendu))
                    filePath = pathXml + "\\TBAI_" + tbai.factura.serie.DoSNombre + "_" + numeroFactura.ToString() + ".xml";
                else
                    filePath = pathXml + "\\TBAI_" + tbai.factura.serie.DoSNombre + "_" + numeroFactura.ToString() + "_" + tbai.accionZuzendu + ".xml";

                if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.academiasMelroza))
                {
                    // For TBAI_A_42.xml this writes TBAI_A_42_Error.xml, which holds plain
                    // exception text rather than XML.
                    System.IO.File.WriteAllText(filePath.Replace(".xml", "_Error.xml"), ex.Message + Environment.NewLine + ex.InnerException);
                }

                return string.Empty;
            }
        }

        public static string GenerarXMLAnulacion(TicketBai tbai)
        {
            // Built before the try so the catch can name its error file; unlike GenerarXML, the
            // number is not raised for AR invoices, and a null DocNum contributes no digits, as in
            // TBAI_ANULACION_A_.xml.
            string filePath = tbai.path + "\\TBAI_ANULACION_" + tbai.factura.serie.DoSNombre + "_" + tbai.factura.DocNum + ".xml";

            try
            {
                if (tbai.mensaje != "")
                {
                    tbai.mensaje = "Se han detectado errores" + Environment.NewLine + tbai.mensaje + Environment.NewLine + "revise los campos e intentelo de nuevo.";
                    ShowWarning.Show(tbai.mensaje);
                    return "";
                }

                if (tbai.path == "")
                {
                    ShowWarning.Show("Se ha cancelado la operación" + Environment.NewLine + "No se ha establecido una ruta para guardar los archivos TBAI");
                    return "";
                }

                using (XmlTextWriter mywrtr = new XmlTextWriter(filePath, new UTF8Encoding(true)))
                {
                    XmlDocument mydoc = new XmlDocument();
                    mydoc.LoadXml(tbai.docu.OuterXml);
                    mydoc.Save(mywrtr);
                }

                string rutaxml = string.Empty;

                // A cancellation is always signed, whatever accionZuzendu holds.
                string SignatureValue = string.Empty;
                //Firmar el fichero xml
                SignXml(filePath, out rutaxml, out SignatureValue);


                //Se borra el fichero sin firmar
                System.IO.File.Delete(filePath);


                // These bytes use UTF-8, as in GenerarXML.
                byte[] xmlDocument = Encoding.UTF8.GetBytes(tbai.docu.OuterXml);
                byte[] xmlCodigoHuella = Encoding.UTF8.GetBytes(SignatureValue);

                if (rutaxml != string.Empty)
                {
                    // Insertar en XMlDocument y CodigoHuella en la base de datos

                    if (string.IsNullOrEmpty(tbai.accionZuzendu))
                    {
                        // The record is written with the Anular action only when accionZuzendu is
                        // empty; otherwise the signed path is returned without storing anything.
                        if (!MyWSConta.SetXMLDocCabTBAI1(xmlDocument, tbai.factura.DocId, xmlCodigoHuella, (int)AccionEnum.Anular))
                        {
                            ShowWarning.Show("No se pudo insertar el Xml en la tabla");
                            return string.Empty;
                        }
                    }

                    return rutaxml;
                }
                return string.Empty;

            }
            catch (Exception ex)
            {
                if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.academiasMelroza))
                {
                    // For TBAI_ANULACION_A_42.xml this writes
                    // TBAI_ANULACION_A_42_AnuladoError.xml.
                    System.IO.File.WriteAllText(filePath.Replace(".xml", "_AnuladoError.xml"), ex.Message + Environment.NewLine + ex.InnerException);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Firma le fichero xml y lo salva en el formato correcto
        /// </summary>
        /// <param name="filePath">ruta del archivo que contiene la raiz del documento xml</param>
        /// <returns>retorna la ruta del archivo generado firmado</returns>
        private static void SignXml(string filePath, out string rutaXml, out string SignatureValue)
        {
            // Both out parameters are assigned on every path, which lets callers read them after a
            // failed signature.
            try
            {
                XadesService xadesService = new XadesService();

                SignatureParameters parameters = new SignatureParameters();
                // The Araba policy is the default, which any unknown territory name keeps, and the
                // "Pruebas" test territories use the same policy as production.
                parameters.SignaturePolicyInfo = new SignaturePolicyInfo();
                parameters.SignaturePolicyInfo.PolicyIdentifier = "https://ticketbai.araba.eus/tbai/sinadura/";
                parameters.SignaturePolicyInfo.PolicyHash = "4Vk3uExj7tGn9DyUCPDsV9HRmK6KZfYdRiW3StOjcQA=";

                // The territory name comes from the configuration key TBU, and the switch sets the
                // matching policy identifier and hash; any name it does not list falls to default
                // and keeps the values set above.
                string IdTerritorio = ParametrosConfig.getStringConfig("TBU");
                switch (IdTerritorio)
                {
                    case "Araba/Álava":
                    case "Pruebas Araba/Álava":
                        parameters.SignaturePolicyInfo.PolicyIdentifier = "https://ticketbai.araba.eus/tbai/sinadura/";
                        parameters.SignaturePolicyInfo.PolicyHash = "4Vk3uExj7tGn9DyUCPDsV9HRmK6KZfYdRiW3StOjcQA=";
                        break;
                    case "Gipuzkoa":
                    case "Pruebas Gipuzkoa":
                        parameters.SignaturePolicyInfo.PolicyIdentifier = "https://www.gipuzkoa.eus/ticketbai/sinadura";
                        parameters.SignaturePolicyInfo.PolicyHash = "vSe1CH7eAFVkGN0X2Y7Nl9XGUoBnziDA5BGUSsyt8mg=";
                        break;
                    case "Bizkaia":
                        parameters.SignaturePolicyInfo.PolicyIdentifier = "https://www.batuz.eus/fitxategiak/batuz/ticketbai/sinadura_elektronikoaren_zehaztapenak_especificaciones_de_la_firma_electronica_v1_0.pdf";
                        parameters.SignaturePolicyInfo.PolicyHash = "Quzn98x3PMbSHwbUzaj5f5KOpiH0u8bvmwbbbNkO9Es=";
                        break;
                    default:
                        break;
                }

                //type of the XML package
                parameters.SignaturePackaging = SignaturePackaging.ENVELOPED;
                // With enveloped packaging and a text/xml input, the signature element is placed
                // inside the signed document itself.
                parameters.InputMimeType = "text/xml";
                parameters.SignerRole = new SignerRole();
                // The signature claims the signer role emisor.
                parameters.SignerRole.ClaimedRoles.Add("emisor");

                // Set a signer with his certificate
                using (Signer signer = parameters.Signer = new Signer(Comun.certificado.Certificado))
                {
                    if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.academiasMelroza))
                    {
                        // Appends the certificate's text form to a diagnostic file, for example
                        // TBAI_A_42_FirmadoCertificado.xml.
                        File.AppendAllText(filePath.Replace(".xml", "_FirmadoCertificado.xml"), Comun.certificado.ToString());
                    }

                    // The using block closes the input stream before the callers delete the
                    // unsigned file; TBAI_A_42.xml is signed into TBAI_A_42_Firmado.xml.
                    using (var inputStream = new FileStream(filePath, FileMode.Open))
                    {
                        var signatureDocument = xadesService.Sign(inputStream, parameters);
                        rutaXml = filePath.Replace(".xml", "_Firmado.xml");
                        signatureDocument.Save(rutaXml);
                    }

                }

                XmlDocument doc = new XmlDocument();
                doc.Load(rutaXml);
                // Reads the first ds:SignatureValue element of the saved file and keeps its first
                // 100 characters; a value shorter than 100 characters makes Substring throw, which
                // lands in the catch below.
                SignatureValue = (doc.GetElementsByTagName("ds:SignatureValue").Item(0).InnerText).Substring(0, 100);
            }
            catch (Exception ex)
            {
                if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.academiasMelroza))
                {
                    // The error text is appended rather than overwritten, so repeated failures
                    // build up in the same _FirmadoError.xml file.
                    File.AppendAllText(filePath.Replace(".xml", "_FirmadoError.xml"), ex.Message + Environment.NewLine + ex.InnerException);
                }

                SignatureValue = string.Empty;
                // rutaXml gets the expected signed path whether or not that file was written,
                // while SignatureValue is cleared.
                rutaXml = filePath.Replace(".xml", "_Firmado.xml");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:ticketbai:emision", IsNullable = false)]
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:ticketbai:emision")]
    public class TicketBaiResponse
    {
        /// <summary>
        /// Backing field for Salida; it is null until a value is assigned or deserialized.
        /// </summary>
        private Salida salidaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "")]
        public Salida Salida
        {
            get
            {
                return this.salidaField;
            }
            set
            {
                this.salidaField = value;
            }
        }
    }
}
