/*
 * Wraps calls to the AUES SOAP service. Each request method first checks that a certificate
 * configuration is available, fills a generated request object with the shared identificacion
 * block and, in most cases, logs it. It then sends the request through SendRequest and turns the
 * reply into a bool, DataSet, array or response object, showing any AUES errors to the user.
 * SendRequest builds the envelope by hand in three ordered steps: creaDocumento makes the envelope
 * and WS-Security header, getBody adds the serialized request under an impl wrapper, and firmaXML
 * signs the Body; it then posts the envelope with HttpClient and deserializes the reply. The
 * header, body and security fields carry state between those steps, and every request reuses one
 * identificacion instance, so section and user DOI changes affect all later calls. Holding
 * Ctrl+Alt skips the network call.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using ObdeTro.Utilidades;
using ConsultaAUESService;
using static ConsultaAUESService.ConsultaAUESService;
using static WSCliente.WS;
using System.CodeDom;
using System.CodeDom.Compiler;
using RalriRia.ShowControl;
using DatosCompartidos;
using WSCliente.WSAlumnos;
using WSCliente;
using AuthHeader = WSCliente.AuthHeader;
using System.Xml.Serialization;
using Microsoft.Web.Services3.Security;
using System.Net.Http;
using System.Xml;
using System.ServiceModel.Channels;
using System.Net;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Crypto;
using System.Windows.Forms;
using System.IO;
using static WSCliente.WS.Servicios;
using System.ServiceModel.Security;
using System.Text;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.Pkcs;
using System.Xml.Linq;
using HtmlAgilityPack;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Globalization;

namespace ObdeTro.Clases.AUES
{
    /// <summary>
    /// Clase que actúa de envulotico para llamadas a AUES
    /// Hay diversas clases proporcionadas para hacer estas llamadas. Algunas son:
    /// ConsultaAUESService
    /// BusquedaAspirantesDestrezaExtensionMethods
    /// BusquedaAspirantesCirculacionExtensionMethods
    /// BusquedaAspirantesTeoricoExtensionMethods
    /// SolicitudCitaTeoricoExtensionMethods
    /// SolicitudCitaDestrezaExtensionMethods
    /// SolicitudCitaCirculacionExtensionMethods
    /// RespuestaBusquedaDestrezaExtension
    /// RespuestaBusquedaCirculacionExtension
    /// RespuestaBusquedaTeoricoExtension
    /// </summary>
    public class AUESWrapper
    {
        #region Variables miembros

        /// <summary>
        /// Certificate and user configuration resolved by GetCertificado at the start of each
        /// request; its Dni becomes the doiUsuario sent to AUES.
        /// </summary>
        ClsConfigAues _configAues = null;
        public string codMiAe { get; set; }

        /// <summary>
        /// SOAP 1.1 envelope namespace, used for the Envelope, Header and Body elements and to
        /// locate the Body and Fault in error replies.
        /// </summary>
        const string soapenv = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// Namespace of the AUES operations: the body wrapper element is created in it, and
        /// SendRequest deserializes replies with it as the default namespace.
        /// </summary>
        const string impl = "http://impl.webservices.comunicaciones.intra.aues.trafico.es/";
        /// <summary>
        /// WS-Security namespace for the Security header and the BinarySecurityToken element.
        /// </summary>
        const string wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        /// <summary>
        /// WS-Security utility namespace, declared on the Security element and used for the token's
        /// wsu:Id attribute.
        /// </summary>
        const string wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        const string ds = "http://www.w3.org/2000/09/xmldsig#";

        /// <summary>
        /// Set by creaDocumento and getBody while an envelope is built; they always point into the
        /// most recently built message.
        /// </summary>
        XmlElement header;
        XmlNode body;
        /// <summary>
        /// Security header of the envelope being built; firmaXML appends the signature here, so
        /// creaDocumento must have set it before signing.
        /// </summary>
        XmlElement security;

        /// <summary>
        /// Single identificacion shared by every request this instance builds: the constructors and
        /// SetSeccion fill the application and section codes, and GetCertificado fills doiUsuario.
        /// Requests hold a reference to this object, not a copy.
        /// </summary>
        identificacion _identificacion = new identificacion();

        #endregion

        #region Constructors
        /// <summary>
        /// Reads the application code from the AUA configuration entry; the section stays at the
        /// identificacion default until it is set.
        /// </summary>
        public AUESWrapper()
        {
            _identificacion.codigoAplicacion = ParametrosConfig.getStringConfig("AUA");
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the application code is always set. A
        /// SecId of 0 leaves the section untouched, whereas SetSeccion(0) writes an empty string.
        /// </summary>
        public AUESWrapper(int SecId) : this()
        {
            if (SecId != 0)
            {
                // Translates the internal section id into the official section number that AUES
                // expects.
                this._identificacion.codigoSecAutoescuela = Secciones.getNumSeccionOficial(SecId);
             }

        }
        #endregion
        #region Propiedades

        /// <summary>
        /// Raw access to the official section code, without the id translation that SetSeccion
        /// performs.
        /// </summary>
        public string Seccion { get { return _identificacion.codigoSecAutoescuela; } set { _identificacion.codigoSecAutoescuela = value; } }

        /// <summary>
        /// Changing the section here affects every later request from this instance, because all of
        /// them share _identificacion.
        /// </summary>
        public void SetSeccion(int SecId)
        {
            if (SecId.Equals(0))
                _identificacion.codigoSecAutoescuela = "";
            else
                _identificacion.codigoSecAutoescuela = Secciones.getNumSeccionOficial(SecId);

        }
        #endregion
        #region Funciones

        /// <summary>
        /// Makes sure a configuration with a DNI exists before any request. It uses
        /// Comun.ConfigAues when that already carries a DNI. Otherwise it imports the stored
        /// configuration and registers its certificate with the general web service, or shows the
        /// configuration dialog if nothing was stored. It returns false only when that dialog is
        /// not closed with OK; callers then stop without contacting AUES.
        /// </summary>
        private bool GetCertificado()
        {
            _configAues = Comun.ConfigAues;

            if (_configAues == null || String.IsNullOrEmpty(_configAues.Dni))
            {
                // Reached when there is no cached configuration or the cached one has no DNI.
                _configAues = ClsConfigAues.ImportaConfig();


                if (_configAues == null)
                {
                    // Nothing is stored, so the user has to configure the certificate
                    // interactively.
                    Utilidades.ConfigAues _cu = new Utilidades.ConfigAues();

                    if (_cu.ShowDialog() == DialogResult.OK)
                    {
                        // Comun.ConfigAues is read again after the dialog closes; on this path the
                        // certificate registration in the else branch below does not run.
                        _configAues = Comun.ConfigAues;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                    WSCliente.WS.Servicios.MyWSGeneral.SetCertificado(
                        _configAues.Certificado.SubjectName,
                        _configAues.Certificado.IssuerName,
                        DateTime.Parse(_configAues.Certificado.NotAfter),
                        _configAues.Certificado.FriendlyName,
                        _configAues.Certificado.SerialNumber,
                        _configAues.Certificado.Dni
                    );
            }
            // Every successful path ends here, so the DNI of the resolved configuration is what
            // AUES sees as the requesting user on this call and later ones.
            _identificacion.doiUsuario = _configAues.Dni;
            // Writes a trace to the remote AUES log on each successful check, not only the first.
            WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, "Certificado valido", "");
            return true;
        }
        /// <summary>
        /// Another way to set the user DOI, taking it from Comun.certificado instead of from the
        /// imported configuration.
        /// </summary>
        private void cargaX509Certificado()
        {
            _identificacion.doiUsuario = Comun.certificado.Dni;
        }



        #region PRUEBAS TEORICO
        /// <summary>
        /// Método para realizar la solicitud de citaciones a la prueba teórica
        /// </summary>
        /// <param name="aspirantes"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public Boolean SolicitudCitaTeorico(string[] aspirantes, DateTime fecha)
        {

            // Without a usable certificate configuration nothing is sent and false is returned.
            if (!GetCertificado()) return false;
            // Comma-joined DOIs, used only in log and error texts; for aspirantes {A, B} the
            // result is A,B.
            String sasp = String.Join(",", aspirantes);

            SolicitudCitaTeorico request = new SolicitudCitaTeorico();
            citacion cita = new citacion();
            // The citation window runs from midnight two years before the requested day up to
            // midnight of the following day. A fecha of 10:30 on day D gives the range D minus two
            // years at 00:00 to D+1 at 00:00.
            cita.fechaInicio = fecha.Date.AddYears(-2);
            cita.fechaFin = fecha.AddDays(1).Date;
            // The Specified flags make XmlSerializer write the two dates; without them the date
            // elements would be left out of the request.
            cita.fechaInicioSpecified = true;
            cita.fechaFinSpecified = true;
            // Shares the instance's identificacion object, including the section and user DOI set
            // earlier.
            request.identificacion = _identificacion;
            request.citacion = cita;
            request.aspirantes = aspirantes.ToArray();

            // The request object is serialized to JSON in the remote log before it is sent.
            guardaLogAues("Request: SolicitudCitaTeorico aspirantes:" + sasp + " fecha:" + fecha.ToString(), request);

            // A null reply means SendRequest hit an HTTP or parsing failure and has already shown
            // its own message.
            var response = SendRequest<respuestaCitaTeorico>(request);

            guardaLogAues("Response: SolicitudCitaTeorico aspirantes:" + sasp + " fecha:" + fecha.ToString(), response);

            if (response == null) return false;

            // Any reported error becomes a warning with one code and description per line, plus a
            // log entry, and the method returns false.
            if (response.numErrores > 0)
            {
                string sErrores = string.Empty;
                foreach (error error in response.errores)
                {
                    sErrores += error.codigo + ": " + error.descripcion + Environment.NewLine;
                }
                ShowWarning.Show("AUES informa: " + sErrores);
                WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, "SolicitudCitaTeorico aspirantes:" + sasp + " fecha:" + fecha.ToString() + "ERROR:" + sErrores, "");
            }
            else
            {
                // Success means only that the reply has no errors; no other field of the response
                // is read.
                ShowWarning.Show("Solicitud de cita a teórico enviada correctamente");
                return true;
            }

            return false;
        }


        /// <summary>
        /// Método para realizar la consulta de citaciones a la prueba de potestativa de destreza
        /// </summary>
        /// <param name="aspirantes"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public Boolean SolicitudCitaDestreza(string[] aspirantes, string dniProfesor, string matriculaVehiculo, DateTime fecha)
        {
            // Same flow as SolicitudCitaTeorico, with the teacher DNI and vehicle registration
            // added to the request; the error text lists descriptions only, without codes.
            if (!GetCertificado()) return false;
            String sasp = String.Join(",", aspirantes);

            SolicitudCitaDestreza request = new SolicitudCitaDestreza();
            citacion cita = new citacion();
            // Same window as the theory request: from two years before the day to midnight after
            // it.
            cita.fechaInicio = fecha.Date.AddYears(-2);
            cita.fechaFin = fecha.AddDays(1).Date;
            cita.fechaInicioSpecified = true;
            cita.fechaFinSpecified = true;
            request.identificacion = _identificacion;
            request.citacion = cita;
            request.aspirantes = aspirantes.ToArray();
            // Teacher and vehicle values are passed through as given; no format check happens
            // here.
            request.profesor = dniProfesor;
            request.vehiculo = matriculaVehiculo;

            guardaLogAues("Request: SolicitudCitaDestreza aspirantes:" + sasp + " fecha:" + fecha.ToString(), request);

            var response = SendRequest<respuestaCitaDestreza>(request);

            guardaLogAues("Response: SolicitudCitaDestreza aspirantes:" + sasp + " fecha:" + fecha.ToString(), response);

            if (response == null) return false;

            if (response.numErrores > 0)
            {
                string sErrores = string.Empty;
                foreach (error error in response.errores)
                {
                    sErrores += error.descripcion + Environment.NewLine;
                }
                ShowWarning.Show("AUES informa: " + sErrores);
                WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, "SolicitudCitaDestreza aspirantes:" + sasp + " fecha:" + fecha.ToString() + "ERROR:" + sErrores, "");
            }
            else
            {
                ShowWarning.Show("Solicitud de cita a destreza enviada correctamente");
                return true;
            }

            return false;
        }


        /// <summary>
        /// Método para realizar la consulta de citaciones a la prueba de circulación
        /// </summary>
        /// <param name="aspirantes"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public Boolean SolicitudCitaCirculacion(string[] aspirantes, string dniProfesor, string matriculaVehiculo, DateTime fecha)
        {

            // Same flow as SolicitudCitaDestreza, using the driving-test request and response
            // types.
            if (!GetCertificado()) return false;
            String sasp = String.Join(",", aspirantes);

            SolicitudCitaCirculacion request = new SolicitudCitaCirculacion();
            citacion cita = new citacion();
            cita.fechaInicio = fecha.Date.AddYears(-2);
            cita.fechaFin = fecha.AddDays(1).Date;
            cita.fechaInicioSpecified = true;
            cita.fechaFinSpecified = true;
            request.identificacion = _identificacion;
            request.citacion = cita;
            request.aspirantes = aspirantes.ToArray();
            request.profesor = dniProfesor;
            request.vehiculo = matriculaVehiculo;

            guardaLogAues("Request: SolicitudCitaCirculacion aspirantes:" + sasp + " fecha:" + fecha.ToString(), request);

            var response = SendRequest<respuestaCitaCirculacion>(request);

            guardaLogAues("Response: SolicitudCitaCirculacion aspirantes:" + sasp + " fecha:" + fecha.ToString(), response);

            if (response == null) return false;

            if (response.numErrores > 0)
            {
                string sErrores = string.Empty;
                foreach (error error in response.errores)
                {
                    sErrores += error.descripcion + Environment.NewLine;
                }
                ShowWarning.Show("AUES informa: " + sErrores);
                WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, "SolicitudCitaCirculacion aspirantes:" + sasp + " fecha:" + fecha.ToString() + "ERROR:" + sErrores, "");
            }
            else
            {
                ShowWarning.Show("Solicitud de cita a circulación enviada correctamente");
                return true;
            }

            return false;
        }


        /// <summary>
        /// Método para realizar la búsqueda de aspirantes para el test teórico entre dos fechas
        /// </summary>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        /// <returns></returns>

        public DataSet BusquedaAspirantesTeorico(DateTime fechaInicio, DateTime fechaFin)
        {
            // Returns null, not an empty DataSet, when no certificate is available; callers must
            // tell this apart from the empty results below.
            if (!GetCertificado()) return null;
            // Unlike the other two searches, this one also writes a plain log entry before
            // building the request.
            WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, "BusquedaAspirantesTeorico desde " + fechaInicio.ToString() + " hasta" + fechaFin.ToString(), "");

            BusquedaAspirantesTeorico request = new BusquedaAspirantesTeorico();
            citacion cita = new citacion();
            // Both bounds are cut to midnight, so the time parts of fechaInicio and fechaFin are
            // ignored.
            cita.fechaInicio = fechaInicio.Date;
            cita.fechaFin = fechaFin.Date;
            cita.fechaInicioSpecified = true;
            cita.fechaFinSpecified = true;
            request.identificacion = _identificacion;
            request.citacion = cita;

            guardaLogAues("Request: BusquedaAspirantesTeorico desde " + fechaInicio.ToString() + " hasta" + fechaFin.ToString(), request);

            var response = SendRequest<respuestaBusquedaTeorico>(request);

            guardaLogAues("Response: BusquedaAspirantesTeorico desde " + fechaInicio.ToString() + " hasta" + fechaFin.ToString(), response);

            // A missing reply is replaced by an empty one so the code below can run. Its
            // numErrores keeps the numeric default of zero, so it ends in the empty-table branch.
            if (response == null) response = new respuestaBusquedaTeorico() { doiAspirantes = new string[0] };
            // Stops String.Join from receiving null when AUES returns no DOI list.
            if (response.doiAspirantes == null) response.doiAspirantes = new string[0] { };

            // DOIs {X, Y} give X,Y, the list format passed to GetDataSetAlumnosDoi; an empty list
            // gives an empty string.
            String sAlum = String.Join(",", response.doiAspirantes);

            String sErrores = string.Empty;
            DataSet ds = new DataSet();

            // There are three outcomes: on AUES errors, a DataSet with no tables; with DOIs, the
            // student data from the local service; otherwise, a DataSet holding one empty table.
            if (response.numErrores > 0)
            {
                foreach (error error in response.errores)
                {
                    sErrores += error.descripcion + Environment.NewLine;
                }
                ShowWarning.Show("AUES informa: " + sErrores);
                WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, "BusquedaAspirantesTeorico desde " + fechaInicio.ToString() + " hasta" + fechaFin.ToString() + " ERROR:" + sErrores, "");
            }
            else
            if (sAlum != "")
            {
                // Student data comes from the school's own service for the DOIs that AUES
                // returned, not from AUES itself.
                ds = WSCliente.WS.Servicios.MyWSExamenes.GetDataSetAlumnosDoi(sAlum, 0);
            }
            else
            {
                // Gives callers a Tables[0] to bind to even when AUES found no candidates.
                ds.Tables.Add(new DataTable());
            }

            return ds;
        }



        /// <summary>
        /// Same flow as BusquedaAspirantesTeorico, using the skill-test request type and without
        /// the extra log entry before the request.
        /// </summary>
        public DataSet BusquedaAspirantesDestreza(DateTime fechaInicio, DateTime fechaFin)
        {
            if (!GetCertificado()) return null;
            BusquedaAspirantesDestreza request = new BusquedaAspirantesDestreza();
            citacion cita = new citacion();
            cita.fechaInicio = fechaInicio.Date;
            cita.fechaFin = fechaFin.Date;
            cita.fechaInicioSpecified = true;
            cita.fechaFinSpecified = true;
            request.identificacion = _identificacion;
            request.citacion = cita;

            guardaLogAues("Request: BusquedaAspirantesDestreza desde " + fechaInicio.ToString() + " hasta " + fechaFin.ToString(), request);

            var response = SendRequest<respuestaBusquedaDestreza>(request);

            guardaLogAues("Response: BusquedaAspirantesDestreza desde " + fechaInicio.ToString() + " hasta " + fechaFin.ToString(), response);

            // Same handling of a null reply and an empty DOI list as in the theory search.
            if (response == null) response = new respuestaBusquedaDestreza() { doiAspirantes = new string[0] };
            if (response.doiAspirantes == null) response.doiAspirantes = new string[0] { };

            String sAlum = String.Join(",", response.doiAspirantes);

            String sErrores = string.Empty;
            DataSet ds = new DataSet();

            // As in the theory search, the error branch returns a DataSet with no tables.
            if (response.numErrores > 0)
            {
                foreach (error error in response.errores)
                {
                    sErrores += error.descripcion + Environment.NewLine;
                }
                ShowWarning.Show("AUES informa: " + sErrores);
                WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, "BusquedaAspirantesDestreza desde " + fechaInicio.ToString() + " hasta" + fechaFin.ToString() + " ERROR:" + sErrores, "");
            }
            else
            if (sAlum != "")
            {
                ds = WSCliente.WS.Servicios.MyWSExamenes.GetDataSetAlumnosDoi(sAlum, 0);
            }
            else
            {
                ds.Tables.Add(new DataTable());
            }
            return ds;
        }

        /// <summary>
        /// Same flow as BusquedaAspirantesDestreza, using the driving-test request type.
        /// </summary>
        public DataSet BusquedaAspirantesCirculacion(DateTime fechaInicio, DateTime fechaFin)
        {
            if (!GetCertificado()) return null;
            BusquedaAspirantesCirculacion request = new BusquedaAspirantesCirculacion();
            citacion cita = new citacion();
            cita.fechaInicio = fechaInicio.Date;
            cita.fechaFin = fechaFin.Date;
            cita.fechaInicioSpecified = true;
            cita.fechaFinSpecified = true;
            request.identificacion = _identificacion;
            request.citacion = cita;

            guardaLogAues("Request: BusquedaAspirantesCirculacion desde " + fechaInicio.ToString() + " hasta " + fechaFin.ToString(), request);

            var response = SendRequest<respuestaBusquedaCirculacion>(request);

            guardaLogAues("Response: BusquedaAspirantesCirculacion desde " + fechaInicio.ToString() + " hasta " + fechaFin.ToString(), response);

            if (response == null) response = new respuestaBusquedaCirculacion() { doiAspirantes = new string[0] };
            if (response.doiAspirantes == null) response.doiAspirantes = new string[0] { };

            String sAlum = String.Join(",", response.doiAspirantes);

            String sErrores = string.Empty;
            DataSet ds = new DataSet();

            if (response.numErrores > 0)
            {
                foreach (error error in response.errores)
                {
                    sErrores += error.descripcion + Environment.NewLine;
                }
                ShowWarning.Show("AUES informa: " + sErrores);
                WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, "BusquedaAspirantesCirculacion desde " + fechaInicio.ToString() + " hasta" + fechaFin.ToString() + " ERROR:" + sErrores, "");
            }
            else
            if (sAlum != "")
            {
                ds = WSCliente.WS.Servicios.MyWSExamenes.GetDataSetAlumnosDoi(sAlum, 0);
            }
            else
            {
                ds.Tables.Add(new DataTable());
            }
            return ds;
        }
        #endregion

        /// <summary>
        /// Asks AUES whether the student can be processed for the permit type. It also hands back,
        /// through out parameters, the tramitabilidad block and the shared identificacion so that a
        /// later SolicitudPruebaAptitud can reuse them. It returns the response when there are no
        /// errors, or when AUD is on and the first error code is NORECONOCIMIENTO; otherwise it
        /// shows the errors and returns null.
        /// </summary>
        public respuestaTramitabilidad ComprobarTramitabilidad(Alumno alumno, out tramitabilidad _tram,
            out identificacion _ident, bool traslado = false)
        {
            // Out parameters must be assigned on every path, so they are set to null here together
            // with the result.
            if (!GetCertificado())
            {
                _tram = null;
                _ident = null;
                return null;
            }
            

            // The check is made on the student's DNI, birth date cut to midnight, and permit type.
            var tram = new tramitabilidad()
            {
                documento = alumno.AluDni.ToString(),
                fechaNacimiento = alumno.AluFNaci.Date,
                tipoPermiso = alumno.AluPermiso,
            };
            _tram = tram;
            // This is the object the instance keeps, not a copy, so later section changes show
            // through it.
            _ident = _identificacion;
            var request = new ComprobarTramitabilidad()
            {
                identificacion = _identificacion,
                tramitabilidad = tram,
                trasladoExpediente = traslado
            };

            // With Ctrl and Alt held, the request is neither logged nor sent, and a locally
            // populated response is returned instead.
            if (esForzado())
            {
                var fake = new respuestaTramitabilidad();
                fake.fakePopulation();
                return fake;
            }

            // The log description carries the student's full name, built from the three name
            // fields.
            guardaLogAues("Request: ComprobarTramitabilidad de " + alumno.AluNombre + " " + alumno.AluApellido1 + " " + alumno.AluApellido2, request);    

            var response = SendRequest < respuestaTramitabilidad >(request);

            guardaLogAues("Response: ComprobarTramitabilidad de " + alumno.AluNombre + " " + alumno.AluApellido1 + " " + alumno.AluApellido2, response);

            // Null comes from SendRequest, which has already reported the failure.
            if (response == null)
                return null;

            // Success is judged here by the error array, not by numErrores as in the other
            // methods.
            if (response.errores == null || response.errores.Length == 0)
            {
                return response;
            }
            else if (ParametrosConfig.getBoolConfig("AUD") && response.errores[0].codigo == "NORECONOCIMIENTO")
            {
                // Only the first error is inspected: with AUD on, a reply whose first error is
                // NORECONOCIMIENTO goes back to the caller as usable, whatever errors follow it.
                return response;
            }
            else
            {
                // All other error cases are shown and logged, and the method falls through to
                // return null.
                string sErrores = string.Empty;
                foreach (error error in response.errores)
                {
                    sErrores += error.descripcion + Environment.NewLine;
                }
                ShowWarning.Show("AUES informa: " + sErrores);
                WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, "ComprobarTramitabilidad de " + alumno.AluNombre + " " + alumno.AluApellido1 + " " + alumno.AluApellido2 + " ERROR:" + sErrores, "");
            }
            return null;
        }

        /// <summary>
        /// Files the aptitude test application using the solicitud returned by
        /// ComprobarTramitabilidad and the tramitabilidad block from the same call. On success it
        /// can save the PDF receipt and records the application locally with type T. It returns
        /// true once AUES has accepted the application, even if the local record is not written.
        /// </summary>
        public bool SolicitudPruebaAptitud(respuestaTramitabilidad rt, tramitabilidad tram, documento[] documentos, bool justificante, bool traslado)
        {

            if (!GetCertificado()) return false;
            // A tramitability reply without a solicitud cannot be turned into an application.
            if (rt == null || rt.solicitud == null)
            {
                ShowWarning.Show("Error: La solicitud está vacía o no es válida.");
                return false;
            }

            solicitudCompleta rSolicitud = rt.solicitud;
            // All three parts are copied into the new request below, so each one must be present.
            if (rSolicitud.datosDomicilio == null || rSolicitud.datosPersonales == null || rSolicitud.datosSolicitud == null)
            {
                ShowWarning.Show("Error: La solicitud está incompleta.");
                return false;
            }

            // Builds the outgoing solicitud from the domicile, personal and application data of
            // the solicitudCompleta that AUES returned.
            var solicitud = new solicitud()
            {
                datosDomicilio = rSolicitud.datosDomicilio,
                datosPersonales = rSolicitud.datosPersonales,
                datosSolicitud = rSolicitud.datosSolicitud,

            };

            // generaJustificanteSpecified is set so the receipt flag is serialized even when
            // justificante is false.
            var request = new SolicitudPruebaAptitud()
            {
                identificacion = _identificacion,
                tramitabilidad = tram,
                generaJustificante = justificante,
                generaJustificanteSpecified = true,
                solicitud = solicitud,
                documentos = documentos,
            };

            // Name parts are used only for log and error text; missing personal data gives a
            // placeholder name.
            var nombre = rSolicitud.datosPersonales?.nombre ?? "Desconocido";
            var apellido1 = rSolicitud.datosPersonales?.primerApellido ?? "";
            var apellido2 = rSolicitud.datosPersonales?.segundoApellido ?? "";

            guardaLogAues($"Request: SolicitudPruebaAptitud de {nombre} {apellido1} {apellido2}", request);

            var response = SendRequest<respuestaPruebaAptitud>(request);

            guardaLogAues($"Response: SolicitudPruebaAptitud de {nombre} {apellido1} {apellido2}", response);

            // Unlike the other methods, a null reply gets its own message here, in addition to any
            // message shown by SendRequest.
            if (response == null)
            {
                ShowWarning.Show("Error: No se recibió respuesta del servidor.");
                return false;
            }

            if (response.errores == null || response.errores.Length == 0)
            {
                ShowWarning.Show("Solicitud tramitada correctamente");
                // The receipt arrives as Base64 text. It is decoded and written only if the user
                // picks a file, and cancelling the dialog does not change the result.
                if (!string.IsNullOrEmpty(response.justificantePDF))
                {
                    using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
                    {
                        saveFileDialog.Title = "Indica donde quieres guardar el justificante";
                        saveFileDialog.Filter = @"Documento PDF (.pdf)|*.pdf";
                        // The default file name is the word Solicitud followed by the student's
                        // document number.
                        saveFileDialog.FileName = "Solicitud " + tram.documento;
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // WriteAllBytes creates the chosen file or overwrites it.
                            File.WriteAllBytes(saveFileDialog.FileName, Convert.FromBase64String(response.justificantePDF));
                        }
                    }
                }


                // The local record is tied to the id of the logged-in user.
                int userId = AuthHeader.UserId;
                double _tasa = 0;
                // The fee comes as text. If it does not parse, a warning is shown and the local
                // record is not written, but the method returns true because AUES has already
                // accepted the application. Parsing uses the invariant culture, and the value is
                // truncated to a whole number, so 94.05 is stored as 94.
                if (!Double.TryParse(request.solicitud.datosSolicitud?.tasa, NumberStyles.Float, CultureInfo.InvariantCulture, out _tasa))
                {
                    ShowWarning.Show("Error: El valor de la tasa no es válido.");
                    return true;
                }

                // Records the application locally with the current time, the document, the
                // truncated fee, a true flag and the instance's section, tagged with type T.
                WSCliente.WS.Servicios.MyWSExamenes.SetSolicitudAues(DateTime.Now, tram.documento, userId, (long)_tasa, true, _identificacion.codigoSecAutoescuela,
                    "T");

                return true;
            }
            else
            {
                // Joins the descriptions with line breaks, giving the same text as the loops used
                // elsewhere but without a trailing newline.
                string sErrores = string.Join(Environment.NewLine, response.errores.Select(err => err.descripcion));

                WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, $"SolicitudPruebaAptitud de {nombre} {apellido1} {apellido2} ERROR: {sErrores}", "");
                ShowWarning.Show("AUES informa: " + sErrores);

                return false;

            }
        }


        /// <summary>
        /// Lists citations of the given type between two instants; Estado filters by state only
        /// when it is not empty. Returns the citation array, or null when there is no certificate,
        /// no reply or any AUES error.
        /// </summary>
        public citaNuevaConsultaWS[] ConsultaCitas(DateTime desde, DateTime hasta, string Tipo, string Estado = null)
        {
            if (!GetCertificado()) return null;
            NuevaConsultaCitas request = new NuevaConsultaCitas();
            request.identificacion = _identificacion;
            request.tipoCita = Tipo;
            // Unlike the search methods, these bounds are sent with their time parts.
            request.fechaInicial = desde;
            request.fechaInicialSpecified = true;
            request.fechaFinal = hasta;
            request.fechaFinalSpecified = true;
            if (!String.IsNullOrEmpty(Estado)) request.estado = Estado;

            guardaLogAues("Request: NuevaConsultaCitas desde:" + desde.ToString() + " hasta:" + hasta.ToString(), request);

            var response = SendRequest<respuestaNuevaConsultaCitas>(request);

            guardaLogAues("Response: NuevaConsultaCitas desde:" + desde.ToString() + " hasta:" + hasta.ToString(), response);

            if (response == null) return null;

            if (response.numErrores > 0)
            {
                string sErrores = string.Empty;
                foreach (error error in response.errores)
                {
                    sErrores += error.descripcion + Environment.NewLine;
                }
                ShowWarning.Show("AUES informa: " + sErrores);

                return null;
            }
            else
            {
                // The array is returned as AUES sent it, without replacing null.
                return response.citaNuevaConsultaWS;
            }
         }

        /// <summary>
        /// Fetches the results for an exam date and passes each returned DOI and exam date to
        /// UpdateExamenNotaAues, showing one message per entry. The method returns false on every
        /// path, so the outcome is reported only through those messages.
        /// </summary>
        public bool ConsultarNotasAspirantes(DateTime fechaExamen)
        {
            if (!GetCertificado()) return false;
            // Reads the row of the logged-in section and strips hyphens and spaces from its
            // SecNAuto value; for example, A-12 3 becomes A123.
            var seccion = MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion));
            String nAuto = seccion.Tables[0].Rows[0]["SecNAuto"].ToString().Replace("-", "").Replace(" ", "");

            ConsultarNotasAspirantes request = new ConsultarNotasAspirantes();

            request.identificacion = _identificacion;
            request.fechaExamen = fechaExamen;
            // The DOI field is sent as an empty string rather than left null.
            request.doiAspirante = "";

            guardaLogAues("Request: ConsultarNotaAspirantes fechaExamen:" + fechaExamen.ToString(), request);

            var response = SendRequest<respuestaConsultaNotas>(request);

            guardaLogAues("Response: ConsultarNotaAspirantes fechaExamen:" + fechaExamen.ToString(), response);

            // With no reply or no result list, the method ends before any database update.
            if (response == null || response.listaNotas == null) return false;

            //Recorremos los resultados
            foreach (citaciones result in response.listaNotas) {
                string doi = result.doiAlumno;
                DateTime fecha = result.fechaExamen;
                //Actualizamos la base de datos con los resultados, notificando si la actualización fue correcta
                if(WSCliente.WS.Servicios.MyWSExamenes.UpdateExamenNotaAues(doi, fecha) > 0)
                {
                    ShowWarning.Show("Resultados actualizados correctamente");
                }
                else
                {
                    ShowWarning.Show("No se pudieron actualizar los resultados");
                }
            }

            return false;
        }

        /// <summary>
        /// Sends an operation on the school's list of authorized people and returns the sorted list
        /// from the reply. The default operacion is the literal text L,A,B,M. Only the exact value
        /// L leaves out datosAutorizado; every other value sends the given name and DOI. Unlike the
        /// other requests, neither the request nor the response is logged here.
        /// </summary>
        public datosAutorizado[] GestionAutorizados(string nombre, string apellido1, string apellido2, string doi,
            string operacion = "L,A,B,M")
        {
            if (!GetCertificado()) return null;

            datosAutorizado autorizado = null;

            if(operacion != "L")
                autorizado = new datosAutorizado()
                {
                    nombre = nombre,
                    apellido1 = apellido1,
                    apellido2 = apellido2,
                    doiAutorizado = doi,
                };

            var request = new GestionAutorizados()
            {
                identificacion = _identificacion,
                operacion = operacion,
                datosAutorizado = autorizado
            };

            var response = SendRequest<respuestaGestionAutorizados>(request);

            return RespuestaGestionAutorizados(response);
        }


        /// <summary>
        /// Turns a GestionAutorizados reply into a sorted array. A single AUES9006 error counts as
        /// an empty result, and the autorizado array is returned as received, possibly null. Any
        /// other errors are shown with code and description, and the result is null.
        /// </summary>
        public datosAutorizado[] RespuestaGestionAutorizados(respuestaGestionAutorizados rga)
        {
            if (rga == null)
                return null;

            var autorizados = rga.autorizado;

            var NoHayAutorizados = false;

            // Only exactly one error is treated this way; AUES9006 together with other errors
            // still goes to the error branch.
            if (rga.numErrores == 1 && rga.errores[0].codigo == "AUES9006")
            {
                NoHayAutorizados = true;
            }

            if (rga.numErrores > 0 && !NoHayAutorizados)
            {
                string sErrores = string.Empty;
                foreach (var error in rga.errores)
                {
                    sErrores += error.codigo + ": " + error.descripcion + Environment.NewLine;
                }
                ShowWarning.Show("AUES informa: " + Environment.NewLine + sErrores);
                return null;
            }


            // Array.Sort sorts in place, so the array inside the reply object is reordered as
            // well.
            if (autorizados != null)
                Array.Sort(autorizados, new AutorizadoComparer());

            return autorizados;

        }
        /// <summary>
        /// Orders authorized people by first surname, then second surname, then first name, each
        /// compared case-insensitively using the current culture; null entries sort before non-null
        /// ones.
        /// </summary>
        private class AutorizadoComparer : IComparer<datosAutorizado>
        {
            public int Compare(datosAutorizado x, datosAutorizado y)
            {
                if (x == null && y != null) return -1;
                if (x == null && y == null) return 0;
                if (x != null && y == null) return 1;

                // CaseInsensitiveComparer treats a null string as smaller than any other value, so
                // a person without apellido1 comes first.
                int result = new CaseInsensitiveComparer().Compare(x.apellido1, y.apellido1);
                if (result != 0) return result;

                result = new CaseInsensitiveComparer().Compare(x.apellido2, y.apellido2);
                if (result != 0) return result;

                return new CaseInsensitiveComparer().Compare(x.nombre, y.nombre);
            }
        }

        /// <summary>
        /// Requests the transfer of a student's file from the given tramitability, domicile and
        /// transfer data, always asking for a receipt. On success it logs and records the transfer
        /// locally with type X and returns the reply. With no certificate, no reply or AUES errors,
        /// it returns null.
        /// </summary>
        public respuestaTrasladoExpediente SolicitudTrasladoExpediente(tramitabilidad tramitabilidad, 
            datosDomicilio datosDomicilio, datosSolicitudTraslado datosSolicitudTraslado)
        {

            if (!GetCertificado()) return null;

            // Same section lookup and SecNAuto stripping as in ConsultarNotasAspirantes.
            var seccion = MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion));
            String nAuto = seccion.Tables[0].Rows[0]["SecNAuto"].ToString().Replace("-", "").Replace(" ", "");

            bool generaJustificante = true;

            var request = new SolicitudTrasladoExpediente()
            {
                identificacion = _identificacion,
                tramitabilidad = tramitabilidad,
                datosDomicilio = datosDomicilio,
                datosSolicitud = datosSolicitudTraslado,
                generaJustificante = generaJustificante
            };

            guardaLogAues("Request: SolicitudTrasladoExpediente de " + tramitabilidad.documento, request);

            var response = SendRequest<respuestaTrasladoExpediente>(request);

            guardaLogAues("Response: SolicitudTrasladoExpediente de " + tramitabilidad.documento, response);

            if (response == null) return null;

            // Success here means numErrores is zero.
            if (response.numErrores == 0)
            {

                WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, "SolicitudTrasladoExpediente de  CORRECTA", "");
                WSCliente.WS.Servicios.MyWSExamenes.SetSolicitudTraslado(DateTime.Now, 
                    tramitabilidad.documento, (long)Convert.ToDouble(request.datosSolicitud.tasa), generaJustificante, _identificacion.codigoSecAutoescuela, "X");

                return response;
            }
            else
            {
                string sErrores = string.Empty;
                foreach (error error in response.errores)
                {
                    sErrores += error.descripcion + Environment.NewLine;
                }
                ShowWarning.Show("AUES informa: " + sErrores);
                WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, "SolicitudTrasladoExpediente de  ERROR:" + sErrores, "");
                return null;
            }
        }

        #endregion

        #region Métodos privados


        /// <summary>
        /// Writes a description and a JSON rendering of body to the remote AUES log under the
        /// current user. Request and response objects become JSON objects, while the raw response
        /// strings from SendRequest become one JSON string with escaped quotes. A null body is
        /// written as the text null.
        /// </summary>
        void guardaLogAues(string descripcion, object body)
        {
            string _body = JsonConvert.SerializeObject(body);

            WSCliente.WS.Servicios.MyWSExamenes.InsertLogsAues(AuthHeader.UserId, descripcion, _body);
        }


        /// <summary>
        /// Starts a new SOAP envelope: an Envelope with the impl prefix declared, a Header holding
        /// a wsse:Security element, and an empty Body with a fixed Id. The Header and Security
        /// elements are kept in fields because firmaXML later appends the signature to Security.
        /// The Id value must stay identical to the reference URI in firmaXML, since that is how the
        /// signature points at the Body.
        /// </summary>
        private XmlDocument creaDocumento()
        {
            XmlDocument doc = new XmlDocument() { PreserveWhitespace = false };

            XmlElement eSoapenv = doc.CreateElement("soapenv", "Envelope", soapenv);
            // Declares the impl prefix at envelope level; impl is also the prefix named in the
            // inclusive-namespace lists used by firmaXML.
            eSoapenv.SetAttribute("xmlns:impl", impl);
            doc.AppendChild(eSoapenv);

            XmlElement eHeader = doc.CreateElement("soapenv", "Header", soapenv);
            eSoapenv.AppendChild(eHeader);
            header = eHeader;

            // CreateElement with a qualified name takes the wsse prefix from the text before the
            // colon.
            XmlElement eSecurity = doc.CreateElement("wsse:Security", wsse);
            eHeader.AppendChild(eSecurity);
            eSecurity.SetAttribute("xmlns:wsu", wsu);
            security= eSecurity;
            // The BinarySecurityToken is added only when a certificate is loaded; without it, the
            // KeyInfo reference built in firmaXML has no token in the message to point to.
            if (Comun.certificado.Certificado != null) agregaCertificado(eSecurity);

            XmlElement eBody = doc.CreateElement("soapenv", "Body", soapenv);
            // A plain unqualified Id attribute; SignedXml resolves a #fragment reference by
            // searching for Id, id or ID attributes, so this attribute ties the signature to the
            // Body.
            XmlAttribute abody = doc.CreateAttribute("Id");
            abody.Value = "id-B7B5CCF6DB6A8E4B88163292361677246";
            eBody.Attributes.Append(abody);

            eSoapenv.AppendChild(eBody);

            return doc;
        }

        /// <summary>
        /// Serializes the request with XmlSerializer, then moves the children of its root element
        /// under a new impl:wrapper element, dropping the serializer's own root. The wrapper name
        /// comes from getWrapperName, so a request type ComprobarTramitabilidad without a
        /// MessageContract attribute gives impl:ComprobarTramitabilidad. Must run after
        /// creaDocumento, because it looks up the Body that creaDocumento created.
        /// </summary>
        private XmlNode getBody(XmlDocument doc, object item)
        {
         
            XmlSerializer xSerializer = new XmlSerializer(item.GetType());
            StringWriter writer = new StringWriter();
            xSerializer.Serialize(writer, item);
            string sXml = writer.ToString();
            writer.Close();

            XmlDocument docBody = new XmlDocument();
            docBody.LoadXml(sXml);

            string wrapper = getWrapperName(item);
            XmlElement bodyContent = doc.CreateElement("impl", wrapper, impl);

            // ImportNode with a deep copy is needed because nodes owned by docBody cannot be
            // appended directly to another XmlDocument.
            foreach (XmlNode node in docBody.DocumentElement.ChildNodes)
            {
                var child = doc.ImportNode(node, true);
                bodyContent.AppendChild(child);
            }

            //el bodycontent ya está completo añadimos el Body en el documento
            XmlNode oNodeBody = doc.DocumentElement.GetElementsByTagName("Body", soapenv).Item(0);
            // Only the first Body in the SOAP namespace is used, and creaDocumento creates exactly
            // one.
            oNodeBody.AppendChild(bodyContent);
            doc.DocumentElement.AppendChild(oNodeBody);
            // Kept for the later steps; the returned node and the field are the same Body element.
            body = oNodeBody;
            return oNodeBody;


        }

        /// <summary>
        /// Adds a BinarySecurityToken holding the Base64 DER encoding of the loaded certificate.
        /// Its wsu:Id must equal the Reference set on the SecurityTokenReference in firmaXML, which
        /// is how the signature's KeyInfo names this token.
        /// </summary>
        private void agregaCertificado(XmlElement security)
        {
            XmlElement x509Token = security.OwnerDocument.CreateElement("wsse:BinarySecurityToken", wsse);
            x509Token.SetAttribute("EncodingType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary");
            x509Token.SetAttribute("ValueType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3");

            XmlAttribute attsecuritytoken = security.OwnerDocument.CreateAttribute("wsu:Id", wsu);
            attsecuritytoken.Value = "X509-B7B5CCF6DB6A8E4B881633023821931172";
            x509Token.Attributes.Append(attsecuritytoken);

         

            // RawData is the DER-encoded certificate, without the private key.
            x509Token.InnerText = Convert.ToBase64String(Comun.certificado.Certificado.RawData);
            security.AppendChild(x509Token);
        }


        /// <summary>
        /// Signs the Body with the private key of Comun.certificado and appends a ds:Signature to
        /// the Security header stored by creaDocumento. Must run after getBody, because the digest
        /// covers the Body as it stands, and any later change to the Body would no longer match. If
        /// any step throws, the catch leaves the envelope as it is and SendRequest still posts it.
        /// </summary>
        private void firmaXML(XmlDocument doc)
        {
            try
            {
                // Create a new signature with Id and signature value assinged
                SignedXml signedXml = new SignedXml(doc);

                signedXml.Signature.Id = "SIG-B7B5CCF6DB6A8E4B881633023822990175";
                // The signing key is the RSA private key of the certificate whose public part
                // agregaCertificado placed in the header.
                signedXml.SigningKey = Comun.certificado.Certificado.GetRSAPrivateKey();
                // KeyInfo points to the BinarySecurityToken by reference instead of embedding
                // certificate data.
                signedXml.KeyInfo = new KeyInfo();
                signedXml.KeyInfo.Id = "KI-B7B5CCF6DB6A8E4B881633023821934173";
                KeyInfoX509Data kiData = new KeyInfoX509Data(Comun.certificado.Certificado);
                Microsoft.Web.Services3.Security.SecurityTokenReference securityTokenReference = new Microsoft.Web.Services3.Security.SecurityTokenReference();
                securityTokenReference.Id = "STR-B7B5CCF6DB6A8E4B881633023821934174";
                // Must match the wsu:Id set in agregaCertificado.
                securityTokenReference.Reference = "X509-B7B5CCF6DB6A8E4B881633023821931172";
                securityTokenReference.ValueType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
                signedXml.KeyInfo.AddClause(securityTokenReference);

                Reference reference = new Reference();
                // Same Id as the Body attribute written in creaDocumento; this is the only
                // reference, so only the Body is signed.
                reference.Uri = "#id-B7B5CCF6DB6A8E4B88163292361677246";

                // add an XmlDsigExcC14NTransform to the reference
                XmlDsigExcC14NTransform tr = new XmlDsigExcC14NTransform("impl");
                // The reference transform is exclusive canonicalization with impl as an inclusive
                // prefix, so that namespace declaration stays in the digested form of the Body.
                reference.AddTransform(tr);
                signedXml.AddReference(reference);
                // SignedInfo itself is canonicalized with exclusive c14n, keeping impl and soapenv
                // as inclusive prefixes.
                signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
                ((XmlDsigExcC14NTransform)signedXml.SignedInfo.CanonicalizationMethodObject).InclusiveNamespacesPrefixList = "impl soapenv";

                signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
                // ComputeSignature resolves the reference, digests the Body and signs SignedInfo;
                // the results are read below through GetXml, DigestValue and SignatureValue.
                signedXml.ComputeSignature();
                // get the XML representation of the signature and save it to an XmlElement object
                XmlElement xmlDigitalSignature = signedXml.GetXml();

                #region firmatest
                // Text template of a signature element with the same Ids and algorithms; the
                // digest and signature values are substituted into it below.
                string firmaFake =
                    "<ds:Signature Id=\"SIG-B7B5CCF6DB6A8E4B881633023822990175\"" +
                    " xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\"" +
                    " xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"" +
                    " xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">" +
                        "<ds:SignedInfo>" +
                            "<ds:CanonicalizationMethod Algorithm=\"http://www.w3.org/2001/10/xml-exc-c14n#\">" +
                                "<ec:InclusiveNamespaces PrefixList=\"impl soapenv\"" +
                                    " xmlns:ec=\"http://www.w3.org/2001/10/xml-exc-c14n#\"/>" +
                            "</ds:CanonicalizationMethod>" +
                            "<ds:SignatureMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#rsa-sha1\"/>" +
                            "<ds:Reference URI=\"#id-B7B5CCF6DB6A8E4B88163292361677246\">" +
                                "<ds:Transforms>" +
                                    "<ds:Transform Algorithm=\"http://www.w3.org/2001/10/xml-exc-c14n#\">" +
                                        "<ec:InclusiveNamespaces PrefixList=\"impl\"" +
                                            " xmlns:ec=\"http://www.w3.org/2001/10/xml-exc-c14n#\"/>" +
                                    "</ds:Transform>" +
                                "</ds:Transforms>" +
                                "<ds:DigestMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#sha1\"/>" +
                                "<ds:DigestValue>%DIGEST%</ds:DigestValue>" +
                            "</ds:Reference>" +
                        "</ds:SignedInfo>" +
                        "<ds:SignatureValue>%SIGNATURE%</ds:SignatureValue>" +
                        "<ds:KeyInfo Id=\"KI-B7B5CCF6DB6A8E4B881633023821934173\">" +
                            "<wsse:SecurityTokenReference" +
                                " wsu:Id=\"STR-B7B5CCF6DB6A8E4B881633023821934174\">" +
                                "<wsse:Reference URI=\"#X509-B7B5CCF6DB6A8E4B881633023821931172\"" +
                                    " ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\"/>" +
                            "</wsse:SecurityTokenReference>" +
                        "</ds:KeyInfo>" +
                    "</ds:Signature>";


            
                // The digest and signature values are Base64-encoded into the template
                // placeholders.
                String digestValue = Convert.ToBase64String(((Reference)signedXml.SignedInfo.References[0]).DigestValue);
                firmaFake = firmaFake.Replace("%DIGEST%", digestValue);
                firmaFake = firmaFake.Replace("%SIGNATURE%", Convert.ToBase64String(signedXml.SignatureValue));

                // The filled template is parsed into its own document; the element appended to the
                // header is the GetXml output, not this one.
                XmlDocument docFake = new XmlDocument() { PreserveWhitespace = false };
                docFake.LoadXml(firmaFake);

                // ImportNode copies the signature into the envelope's document so it can be
                // appended to Security.
                security.AppendChild(doc.ImportNode(xmlDigitalSignature, true));

                signedXml.CheckSignature(Comun.certificado.Certificado.PrivateKey);

                #endregion
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Name used for the body wrapper element and in log text: the WrapperName of a
        /// MessageContract attribute declared directly on the request type, otherwise the type's
        /// own name. For example, a NuevaConsultaCitas request without the attribute gives
        /// NuevaConsultaCitas. Inherited attributes are ignored because of the false argument.
        /// </summary>
        string getWrapperName(object item)
        {
            var wrapper = (MessageContractAttribute)item.GetType()
                .GetCustomAttributes(typeof(MessageContractAttribute), false).FirstOrDefault();

            if (wrapper != null)
                return wrapper.WrapperName;

            return item.GetType().Name;
        }

        /// <summary>
        /// True while both Ctrl and Alt are held at the moment of the call; ComprobarTramitabilidad
        /// uses it to bypass AUES, and SendRequest repeats the same check.
        /// </summary>
        bool esForzado()
        {
            return (System.Windows.Forms.Control.ModifierKeys & Keys.Alt) == Keys.Alt
                && (System.Windows.Forms.Control.ModifierKeys & Keys.Control) == Keys.Control;
        }

        /// <summary>
        /// Builds, signs and posts one SOAP request and deserializes the reply as T. After showing
        /// a message, it returns default(T), null for these response classes, when the HTTP status
        /// is not successful or an exception occurs. The new() constraint lets the Ctrl+Alt branch
        /// return an empty T with default fields, so callers that check numErrores see zero.
        /// </summary>
        private T SendRequest<T>(Object inValue) where T : new()
        {
            if ((System.Windows.Forms.Control.ModifierKeys & Keys.Alt) == Keys.Alt
                && (System.Windows.Forms.Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                return new T();
            }

            // Order matters: the envelope must exist before the body is added, and the body must
            // be complete before it is signed.
            XmlDocument docSoapMessage = creaDocumento();
            getBody(docSoapMessage, inValue);
            firmaXML(docSoapMessage);
            
            try
            {
                HttpClient client = new HttpClient();
                // AUD selects the test address from Memoria; otherwise the AUU setting gives the
                // base address. The path below is appended to either one.
                if (ParametrosConfig.getBoolConfig("AUD"))
                    client.BaseAddress = new Uri(Memoria.UrlAuesTest);
                else
                    client.BaseAddress = new Uri(ParametrosConfig.getStringConfig("AUU"));
                // The signed envelope is posted as its OuterXml, encoded as UTF-8 with content
                // type text/xml.
                StringContent content = new StringContent(docSoapMessage.OuterXml, Encoding.UTF8, "text/xml");
                
                // A path starting with a slash replaces any path in the base address, so only the
                // scheme, host and port of the configured URL are used. Result waits
                // synchronously, so failures arrive as AggregateException.
                HttpResponseMessage response = client.PostAsync("/WS_AUES-6/ConsultaAuesService", content).Result;
                if (!response.IsSuccessStatusCode)
                {
                    // An error reply is expected to be a SOAP Fault; its raw text is logged first.
                    var respString = response.Content.ReadAsStringAsync().Result;
                    guardaLogAues("Response: " + getWrapperName(inValue) + ":",respString);
                    XmlDocument docResponseError = new XmlDocument();
                    // If the error body is not XML, LoadXml throws, and the general catch below
                    // shows that exception's message instead.
                    docResponseError.LoadXml(respString);

                     
                    // The manager maps only soapenv; faultcode and faultstring are matched without
                    // a namespace, which is where SOAP 1.1 places them.
                    XmlNamespaceManager manager = new XmlNamespaceManager(docSoapMessage.NameTable);
                    manager.AddNamespace("soapenv", soapenv);

                    // Extrae el código y la descripción
                    string statusCode = docResponseError.DocumentElement.SelectSingleNode("soapenv:Body/soapenv:Fault/faultcode", manager)?.InnerText;
                    string statusDescription = docResponseError.DocumentElement.SelectSingleNode("soapenv:Body/soapenv:Fault/faultstring", manager)?.InnerText;

                    // Missing fault elements give empty values in the message rather than an
                    // exception, because the reads above are null-conditional.
                    ShowWarning.Show("Error al enviar solicitud al servidor de AUES:" + Environment.NewLine + "Código: " +statusCode + Environment.NewLine +"Descripción: " + statusDescription);
                    return default(T);
                }

                var respBytes = response.Content.ReadAsByteArrayAsync().Result;

                // The body is decoded as UTF-8 whatever charset the response declares.
                string respString2 = Encoding.UTF8.GetString(respBytes);
                guardaLogAues("Response: " + getWrapperName(inValue) + ":", respString2);

                XmlDocument docResponse = new XmlDocument();
                docResponse.LoadXml(respString2);
                

                //seleccionar el body de la respuesta, eliminar namespaces
                string content2 = docResponse.DocumentElement.ChildNodes[0].ChildNodes[0].InnerXml;

                // The reply content is taken by position: the first child of the envelope, then
                // its first child, whose inner XML is deserialized, so the envelope must not hold
                // a Header before the Body. With impl as the default namespace, unqualified
                // elements in that fragment are read as impl elements.
                XmlSerializer serializer = new XmlSerializer(typeof(T), impl);
                using (StringReader reader = new StringReader(content2))
                {
                    return (T)serializer.Deserialize(reader);
                }
            }
            catch (AggregateException excAggregate)
            {
                // Only a refused connection gets the specific "cannot connect" message. Every
                // other AggregateException shows the inner error message, and the method returns
                // default(T).
                if (excAggregate.InnerException != null &&
                    excAggregate.InnerException.GetType() == typeof(System.Net.Http.HttpRequestException) &&
                    excAggregate.InnerException.InnerException != null &&
                    excAggregate.InnerException.InnerException.GetType() == typeof(System.Net.WebException) &&
                    ((WebException)excAggregate.InnerException.InnerException).Status == WebExceptionStatus.ConnectFailure)
                {
                    ShowWarning.Show("No se puede conectar con el servidor de DGT. Revisa tu conexión a internet y confirma que el servicio AUES esté funcionando.");
                   
                }
                else
                {
                    ShowWarning.Show("Se ha recibido el siguiente error desde el servidor de AUES: " + (excAggregate.InnerException ?? excAggregate).Message);
                }
               
            }
            catch (Exception excHttp)
            {
                // Any other failure lands here, such as XML parsing or deserialization errors from
                // the success path.
                ShowWarning.Show("Se ha recibido el siguiente error desde el servidor de AUES: " + excHttp.Message);
            }
            // Reached only after one of the catch blocks, so callers get null, with the message
            // already shown.
            return default(T);
        }


        #endregion
    }

}
