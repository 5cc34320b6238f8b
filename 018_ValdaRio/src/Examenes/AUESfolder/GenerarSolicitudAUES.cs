/*
 * Builds and submits a driving-exam application for one student from a tramitabilidad response, in
 * one of two modes chosen at construction: an aptitude-test request or a file transfer (traslado).
 * Once the window handle exists, it loads the student's database row and binds each section of the
 * response's solicitud to its BindingSource. It then fills blank fields from that row on a later
 * UI-thread pass and loads the fee list in the background. The Aceptar button checks required
 * fields recursively, copies combo selections into the response and calls the AUESWrapper. The
 * mode flag decides which required-field list applies, whether the teacher and vehicle combos
 * show, and which service call and fee label are used.
 */
using DatosCompartidos;
using RalriRia;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro.Clases;
using ObdeTro.Clases.AUES;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Examenes.AUESfolder
{
    public partial class GenerarSolicitudAUES : GnFormBase
    {
        private ConsultaAUESService.respuestaTramitabilidad _respuesta;
        public ConsultaAUESService.respuestaTramitabilidad respuestaTramitabilidad
        {
            get { return _respuesta; }
            set { _respuesta = value; }
        }

        private ConsultaAUESService.tramitabilidad _tramitabilidad;
        public ConsultaAUESService.tramitabilidad tramitabilidad
        {
            get
            {
                return _tramitabilidad;
            }

            // Rebinds only when a different reference is assigned. A null value is swapped for an
            // empty instance, so bSTramitabilidad always has an object for the DNI, birth date and
            // permit controls.
            set
            {
                if (value != _tramitabilidad)
                {
                    _tramitabilidad = value;
                    if (_tramitabilidad == null)
                        _tramitabilidad = new ConsultaAUESService.tramitabilidad();

                    bSTramitabilidad.DataSource = tramitabilidad;
                    bSTramitabilidad.ResetBindings(false);
                }
            }
        }

        private int _AluId;
        /// <summary>
        /// Student row loaded by cargaDatosAlumno. The fill-in methods read it column by column and
        /// Aceptar reads its AluSecId, so it must be loaded before either runs.
        /// </summary>
        private DataRow datosAlumno;

        public AUESWrapper awr;

        /// <summary>
        /// Control names that must be filled for an aptitude-test request. isRequerido matches a
        /// control's Name against this list by exact string.
        /// </summary>
        private string[] controlesRequeridosSolicitud = new string[]
        {   "txtAluDni",
            "txtAluFNac",
            "cboAluPermiso",
            "txtAluNombre",
            "txtAluApe1",
            "cboPaisNac",
            "cboNacionalidad",
            "cboTipoVia",
            "txtNombreVia",
            "txtNumero",
            "txtCPostal",
            "cboProvincia",
            "txtMunicipio",
            "txtPoblacion",            
            "cmbTasas",            
            "checkCambioAuto",
            "comboIdiomas" };

        /// <summary>
        /// Same as the request list without comboIdiomas, used when the form is opened for a file
        /// transfer.
        /// </summary>
        private string[] controlesRequeridosTraslado = new string[]
        {   "txtAluDni",
            "txtAluFNac",
            "cboAluPermiso",
            "txtAluNombre",
            "txtAluApe1",
            "cboPaisNac",
            "cboNacionalidad",
            "cboTipoVia",
            "txtNombreVia",
            "txtNumero",
            "txtCPostal",
            "cboProvincia",
            "txtMunicipio",
            "txtPoblacion",                        
            "cmbTasas",            
            "checkCambioAuto" };
        private bool _trasladoExpediente;

        public GenerarSolicitudAUES()
        {
            InitializeComponent();
            Tag = "SolicitudAUES";
            awr = new AUESWrapper();
        }

        /// <summary>
        /// rt supplies the solicitud sections that preparaRespuesta binds, so rt.solicitud and its
        /// sections must not be null. In transfer mode the teacher and vehicle combos are hidden.
        /// setRequeridos runs here, after the mode flag is set, because the list it consults
        /// depends on that flag.
        /// </summary>
        public GenerarSolicitudAUES(int AluId, ConsultaAUESService.respuestaTramitabilidad rt, bool traslado) : this()
        {
            _respuesta = rt;
            _AluId = AluId;
            _trasladoExpediente = traslado;
            cboProfesor.Visible = !traslado;
            cboVehiculo.Visible = !traslado;

            setRequeridos();
        }

        /// <summary>
        /// Runs the loads once a window handle exists, since preparaRespuesta and cargaTasas
        /// marshal work back with BeginInvoke, which needs a handle. cargaDatosAlumno must come
        /// first because the fill-in pass queued by preparaRespuesta reads datosAlumno.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            cargaDatosAlumno();

            preparaRespuesta();

            cargaTasas();
        }

        private void cargaDatosAlumno()
        {
            // Only the first row of the first table is used. An empty result table makes Rows[0]
            // throw, and the form cannot finish loading.
            DataSet ds = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetDatosSolicitud(_AluId);

            datosAlumno = ds.Tables[0].Rows[0];
        }

        private void preparaRespuesta()
        {
            // Each BindingSource gets one section of the response object itself, so edits made
            // through the bound controls land directly in _respuesta.solicitud, which Aceptar
            // later sends.
            bsDatosPersonales.DataSource = _respuesta.solicitud.datosPersonales;
            bsDatosPersonales.ResetBindings(false);

            bsDatosDireccion.DataSource = _respuesta.solicitud.datosDomicilio;
            bsDatosDireccion.ResetBindings(false);

            bSDatosSolicitud.DataSource = _respuesta.solicitud.datosSolicitud;
            bSDatosSolicitud.ResetBindings(false);

            bsDatosReconocimiento.DataSource = _respuesta.solicitud.reconocimientoMedico;
            bsDatosReconocimiento.ResetBindings(false);

            bsExenciones.DataSource = _respuesta.solicitud.exenciones;
            bsExenciones.ResetBindings(false);

            // The fill-in is queued back to the UI thread through BeginInvoke rather than run
            // inline, so it happens after the current handler returns. completaDatosAlumno sets
            // control properties and must run on the UI thread.
            Task.Run(() =>
            {
                BeginInvoke(new Action(() =>
                {
                    completaDatosAlumno();
                }));
            });
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Attachments added by toolStripButton1_Click, kept in the same order as the rows of
        /// listView1. Only the aptitude-test path sends them.
        /// </summary>
        List<ConsultaAUESService.documento> documentos = new List<ConsultaAUESService.documento>();

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Any failing required control stops the submission before anything is written to the
            // response.
            if (!compruebaCamposRequeridos(this))
            {
                ShowWarning.Show("Tienes que rellenar los campos necesarios");
                return;
            }

            var t = _tramitabilidad;

            awr.SetSeccion(Convert.ToInt32(datosAlumno["AluSecId"]));
            if (awr != null)
            {
                //Recogo los datos de los datos de la solicitud
                _respuesta.solicitud.datosSolicitud.idioma = comboIdiomas.SelectedValue?.ToString();

                // A selected teacher or vehicle is sent by DNI or plate. If the chosen record
                // lacks it, the user is warned and nothing is submitted, although the empty value
                // stays in the response.
                if (cboProfesor.Profesor != null)
                {
                    _respuesta.solicitud.datosSolicitud.profesor = cboProfesor.Profesor.Dni;

                    if (string.IsNullOrEmpty(_respuesta.solicitud.datosSolicitud.profesor))
                    {
                        ShowWarning.Show("El profesor especificacado no tiene DNI/NIE. No se puede incluir en las solicitudes de DGT");
                        return;
                    }
                }

                if (cboVehiculo.Vehiculo != null)
                {
                    _respuesta.solicitud.datosSolicitud.vehiculo = cboVehiculo.Vehiculo.Matricula;
                    if (string.IsNullOrEmpty(_respuesta.solicitud.datosSolicitud.vehiculo))
                    {
                        ShowWarning.Show("El vehículo especificado no tiene matrícula. No se puede incluir en las solicitudes de DGT");
                        return;
                    }
                }

                if (!_trasladoExpediente)
                {
                    _respuesta.solicitud.datosSolicitud.cambioMarchas = checkCambioAuto.Value;
                    // The form closes with OK only when the wrapper reports success. On false it
                    // stays open, so the user can correct the data and try again.
                    if (awr.SolicitudPruebaAptitud(_respuesta, t, documentos.ToArray(), chkJustificante.Checked, _trasladoExpediente))
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                {
                    long tasa;
                    // Fee text that does not parse as a long is sent as 0. For example, "123" is
                    // sent as "123" and "Cargando tasa libre ...." is sent as "0".
                    if (long.TryParse(cmbTasas.Text, out tasa))
                        tasa = Convert.ToInt64(cmbTasas.Text);
                    else
                        tasa = 0;

                    ConsultaAUESService.datosSolicitudTraslado datossol = new ConsultaAUESService.datosSolicitudTraslado
                    {
                        cambioMarchas = checkCambioAuto.Value,
                        idioma = comboIdiomas.SelectedValue?.ToString(),
                        tasa = tasa.ToString()
                    };
                    // The transfer call receives only the tramitabilidad, the address section and
                    // this small request object. Attachments and the justificante toggle are not
                    // passed.
                    ConsultaAUESService.respuestaTrasladoExpediente rte = awr.SolicitudTrasladoExpediente(t, _respuesta.solicitud.datosDomicilio, datossol);

                    //Respuesta de DGT cuando un traslado de expediente se hace correctamente
                    if (rte != null && rte.numErrores == 0)
                    {
                        // The receipt arrives as Base64 text and is decoded to bytes before
                        // saving. If the user cancels the dialog the receipt is discarded, and the
                        // form still closes with OK.
                        if (!string.IsNullOrEmpty(rte.justificantePDF))
                        {
                            SaveFileDialog sfd = new SaveFileDialog();
                            sfd.Title = "Indica donde quieres guardar el justificante";
                            sfd.Filter = "Documento PDF (.pdf)|*.pdf";
                            if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                File.WriteAllBytes(sfd.FileName, Convert.FromBase64String(rte.justificantePDF));
                            }
                        }

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
        }

        private void cargaTasas()
        {
            // Runs on a thread-pool thread so the web-service call does not block the UI. Each
            // control update is marshalled back with BeginInvoke.
            Task.Run(() =>
            {
                // With the "Tas" configuration off, the combo is left untouched, so its free text
                // stays as typed.
                if (!DatosCompartidos.ParametrosConfig.getBoolConfig("Tas"))
                    return;

                BeginInvoke(new Action(() =>
                {
                    cmbTasas.Text = "Cargando tasa libre ....";
                }));

                // The label sent to the service depends only on the mode: "4.1" for a transfer,
                // "2.1" otherwise.
                string etiqueta;
                if (_trasladoExpediente)
                    etiqueta = "4.1";
                else
                    etiqueta = "2.1";

                var lstTasasLibres = new List<WSCliente.WSExamenes.Tasa>();
                WSCliente.WSExamenes.Tasa[] tasas = WSCliente.WS.Servicios.MyWSExamenes.getListaTasasLibres(DatosCompartidos.Aplicacion.SeccionActiva.Id, etiqueta);
                // A null reply becomes an empty list, so the combo is still rebound and cleared.
                if (tasas != null)
                    lstTasasLibres = tasas.ToList();

                
                // Skips the update if no handle exists, since BeginInvoke would throw without one.
                if (!IsHandleCreated)
                {
                    return;
                }
                BeginInvoke(new Action(() =>
                {
                    // Items are cleared and the loading text removed before DataSource is set, and
                    // each Tasa is shown by its TasId.
                    cmbTasas.Items.Clear();
                    cmbTasas.Text = "";
                    cmbTasas.DataSource = lstTasasLibres;
                    cmbTasas.DisplayMember = "TasId";
                }));
            });
        }

        private class ComboItem
        {
            public string Display { get; set; }
            public string Value { get; set; }
        }

        private void setRequeridos()
        {
            // Only the form's direct child controls are visited; controls inside nested containers
            // are not reached by this loop.
            foreach (Control control in Controls)
            {
                if (String.IsNullOrEmpty(control.Name))
                    continue;

                setPropiedadRequerida(control, isRequerido(control));
            }
        }

        private void setPropiedadRequerida(Control control, bool requerido)
        {
            // Requerido is looked up by reflection, so any control type that exposes it can be
            // flagged. Controls without the property are skipped silently.
            PropertyInfo info = control.GetType().GetProperty("Requerido");
            if (info != null)
                info.SetValue(control, requerido);
        }

        /// <summary>
        /// Unnamed controls are never required. Otherwise the answer is whether the control's Name
        /// is in the list for the current mode.
        /// </summary>
        private bool isRequerido(Control control)
        {
            if (String.IsNullOrEmpty(control.Name))
                return false;

            if (_trasladoExpediente)
            {
                return controlesRequeridosTraslado.Contains(control.Name);
            }
            else
            {
                return controlesRequeridosSolicitud.Contains(control.Name);
            }
        }

        /// <summary>
        /// Depth-first walk over the whole control tree that returns false at the first failure. A
        /// control counts only if it implements IRequerido and its name is in the current list;
        /// then its EsValido decides. cmbTasas is also checked separately by empty Text in both
        /// modes.
        /// </summary>
        private bool compruebaCamposRequeridos(Control control)
        {
            foreach (Control controlInterno in control.Controls)
            {
                if (String.IsNullOrEmpty(controlInterno.Name))
                    continue;

                if (controlInterno is RalriRia.Clases.IRequerido &&
                    isRequerido(controlInterno))
                {
                    if (!((RalriRia.Clases.IRequerido)controlInterno).EsValido)
                        return false;
                }

                //Esto lo pasamos aquí, que es mas genérico
                if((controlInterno.Name.Equals("cmbTasas")) && (String.IsNullOrEmpty(cmbTasas.Text)))
                    return false;

                // The recursion brings nested containers, such as the accordion boxes and table
                // layouts, into the check.
                if (!compruebaCamposRequeridos(controlInterno))
                    return false;

            }

            return true;
        }

        private void txtCPostal_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtCPostal_Validated(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Caps attachments at four. The count comes from listView1 rows, which track
            // documentos one to one.
            if (listView1.Items.Count >= 4)
            {
                ShowWarning.Show("Solo se pueden adjuntar 4 ficheros");
                return;
            }

            AdjuntarFichero dlg = new AdjuntarFichero();
            if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
            {
                FileInfo fi = new FileInfo(dlg.Fichero);

                // The whole file is read into memory, and its MIME type is derived from the
                // extension of the file name; a .pdf name, for instance, maps to application/pdf.
                documentos.Add(
                    new ConsultaAUESService.documento
                    {
                        tipoDocumento = dlg.TipoFichero,
                        nombreArchivo = fi.Name,
                        tipoArchivo = System.Web.MimeMapping.GetMimeMapping(fi.Name),
                        contenido = File.ReadAllBytes(dlg.Fichero)
                    });

                // The row shows the full path chosen, while the document sent carries only the
                // file name.
                var li = listView1.Items.Add(dlg.Fichero);
                li.SubItems.Add(dlg.TipoFichero);
            }
        }

        private void txtCentroMedico_TextChanged(object sender, EventArgs e)
        {

        }

        private void cboPaisNac_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void GenerarSolicitudAUES_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills blank fields of the response from the student row. Each part ends by resetting its
        /// bindings so the controls show the new values.
        /// </summary>
        private void completaDatosAlumno()
        {
            completaDatosPersonales();
            completaDatosDireccion();
            completaDatosSolicitud();
        }

        private void completaDatosPersonales()
        {
            // Values already present in the response are kept; only null or empty ones take the
            // database column. A DBNull column becomes an empty string through ToString.
            if (String.IsNullOrEmpty(_respuesta.solicitud.datosPersonales.nombre))
                _respuesta.solicitud.datosPersonales.nombre = datosAlumno["AluNombre"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosPersonales.primerApellido))
                _respuesta.solicitud.datosPersonales.primerApellido = datosAlumno["AluApellido1"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosPersonales.segundoApellido))
                _respuesta.solicitud.datosPersonales.segundoApellido = datosAlumno["AluApellido2"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosPersonales.sexo))
                _respuesta.solicitud.datosPersonales.sexo = datosAlumno["AluSexo"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosPersonales.pais))
                _respuesta.solicitud.datosPersonales.pais = datosAlumno["AluCodPais"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosPersonales.nacionalidad))
                _respuesta.solicitud.datosPersonales.nacionalidad = datosAlumno["AluCodNacional"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosPersonales.numeroTelefono))
                _respuesta.solicitud.datosPersonales.numeroTelefono = datosAlumno["AluTelefono1"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosPersonales.correoElectronico))
                _respuesta.solicitud.datosPersonales.correoElectronico = datosAlumno["AluEmail"].ToString();

            //Empiezo a actualizar en aquellos cuadros que dependan de datos de otros que yo he actualizado a posteriori
            bsDatosPersonales.ResetBindings(false);
        }

        private void completaDatosDireccion()
        {
            // The street type goes in through the combo's IdTipoVia rather than by writing
            // tipoViaINE directly.
            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.tipoViaINE))
                cboTipoVia.IdTipoVia = datosAlumno["AluTViId"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.nombreVia))
                _respuesta.solicitud.datosDomicilio.nombreVia = datosAlumno["AluDomicilio"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.numero))
                _respuesta.solicitud.datosDomicilio.numero = datosAlumno["AluNDomicilio"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.km))
                _respuesta.solicitud.datosDomicilio.km = datosAlumno["AluKm"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.hm))
                _respuesta.solicitud.datosDomicilio.hm = datosAlumno["AluHm"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.bloque))
                _respuesta.solicitud.datosDomicilio.bloque = datosAlumno["AluBloque"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.portal))
                _respuesta.solicitud.datosDomicilio.portal = datosAlumno["AluPortal"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.escalera))
                _respuesta.solicitud.datosDomicilio.escalera = datosAlumno["AluEscalera"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.planta))
                _respuesta.solicitud.datosDomicilio.planta = datosAlumno["AluPiso"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.puerta))
                _respuesta.solicitud.datosDomicilio.puerta = datosAlumno["AluLetra"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.codigoPostal))
                _respuesta.solicitud.datosDomicilio.codigoPostal = datosAlumno["AluCodPos"].ToString();

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.provincia))
            {
                // A DBNull province is left empty instead of being turned into an empty string.
                if (datosAlumno["AluProId"] != DBNull.Value)
                    _respuesta.solicitud.datosDomicilio.provincia = datosAlumno["AluProId"].ToString();
            }

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.municipio))
            {
                // The municipality is set through cpProvMunPobl1 with surrounding spaces trimmed;
                // the population below is trimmed the same way.
                cpProvMunPobl1.Municipio = datosAlumno["AluPueblo"].ToString().Trim();
            }

            if (String.IsNullOrEmpty(_respuesta.solicitud.datosDomicilio.poblacion))
            {
                _respuesta.solicitud.datosDomicilio.poblacion =  datosAlumno["AluLocalidad"].ToString().Trim(); ;
            }

            bsDatosDireccion.ResetBindings(false);
        }

        private void completaDatosSolicitud()
        {
            // The language is applied through the combo's Value, which the designer binds to
            // datosSolicitud.idioma.
            if (String.IsNullOrEmpty(_respuesta.solicitud.datosSolicitud.idioma))
                comboIdiomas.Value = datosAlumno["AluIdiId"].ToString();            
            
        }
    }
}
