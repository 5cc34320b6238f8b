namespace WSCliente.WSConta {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSContaSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Model))]
    public partial class WSConta : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for AuthHeaderValue. It is null until a caller assigns it. Its value at
        /// the moment a call starts is what gets serialized into that request's SOAP header.
        /// </summary>
        private AuthHeader authHeaderValueField;
        
        /// <summary>
        /// Each SendOrPostCallback field stays null until the first XxxAsync call of its operation.
        /// That call creates a delegate to the matching On...OperationCompleted handler and stores
        /// it, so later async calls of the same operation reuse that one delegate.
        /// </summary>
        private System.Threading.SendOrPostCallback DeleteFraExpertoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaGrpContablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaPagosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaDocSeriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaTarifasOpcionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaTarifasOperationCompleted;
        
        /// <summary>
        /// Callback for the operation that returns a Guid array. It is created and reused lazily
        /// like the others, but its completion carries a result as well as error and cancellation
        /// state.
        /// </summary>
        private System.Threading.SendOrPostCallback NovaSincInicialGzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincInicialOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincgetDataSetAlumnosGzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincgetDataSetAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaDesactivaAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaFuerzaSincronismoAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincronizadoVersionBBDDOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincronizadoInicialOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincronizadoGzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincronizadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincronizadoTestsGzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincronizadoTestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincronizadoNuevaFechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincronizadoGrabaGzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincronizadoGrabaOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincronizadoDesbloqueoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincSetPreguntasEstGzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaSincSetPreguntasEstOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovaDatosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetVentasCajaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetVentasCajaV2GzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetVentasCajaV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetArqueoLineasGzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetArqueoLineasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetArqueoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setArqueoRevisadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArqueoUltFechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaArqueoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaArqueoV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback insertArqueoCajasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDocsAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback facturaValesConsumidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback getObjectsMaxDocCabSecOperationCompleted;
        
        private System.Threading.SendOrPostCallback getObjectsMaxDocCabOperationCompleted;
        
        private System.Threading.SendOrPostCallback getintSecDoSTipoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getintSecDoSTipoSecOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStringSecDoSIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStringSecDoSIdSecOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNumeroFraOperationCompleted;
        
        private System.Threading.SendOrPostCallback NumeroFraAutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarNumeroFraOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetFraExpertoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaFraExpertoOperationCompleted;
        
        private System.Threading.SendOrPostCallback FraMaxivaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResumenFacturaMasivaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDocsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDocs1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDocsDetalleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDocsSeriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDocsSeriesIVAOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDoLContaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetIvaContaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetSubCtaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetIvasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSubCtaOperationCompleted;
        
        private System.Threading.SendOrPostCallback copiaDoSdesdeSecOperationCompleted;
        
        private System.Threading.SendOrPostCallback FraMaxivaV2PrepareOperationCompleted;
        
        private System.Threading.SendOrPostCallback FraMaxivaV2FacturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback FraMasivaV3FacturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEstadoFraMasivaV3FacturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaGrpContablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetGrpContablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetGrpContablesConceptosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetCajasRelTasasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetGrpContablesConceptosOperationCompleted;
        
        private System.Threading.SendOrPostCallback generaCargosFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback generaCargosFactura1OperationCompleted;
        
        private System.Threading.SendOrPostCallback FacturarCargosDiariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSeriesFacturasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTiposIvaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFormasPagoOperationCompleted;
        
        private System.Threading.SendOrPostCallback esRectificadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFacturaByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getJsonFacturaByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFacturasByIdRectOperationCompleted;
        
        private System.Threading.SendOrPostCallback guardaFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback anulaFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RectificaFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTBAIurlOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTBAIUltimaFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFirmaTBAIOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocSeriesByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetXMLDocCabTBAIOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetXMLDocCabTBAI1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocCabOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetXMLDocCabTBAIOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocCabImprimidoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocCabEnviadoTBAIOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocCabEnviadoTBAI1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocCabEnviadasHaciendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTBAIurlQrOperationCompleted;
        
        private System.Threading.SendOrPostCallback borraFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback borradoMasivoFacturasOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompruebaDocNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCajasRelOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTarifasLineasOperationCompleted;
        
        /// <summary>
        /// False only while default credentials were switched on implicitly, that is, by the
        /// constructor because the initial URL was local. It becomes true when the constructor
        /// finds a non-local URL or when a caller assigns UseDefaultCredentials. The Url setter
        /// reads it to decide whether to revoke those implicit credentials.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        public string ServerGeneral;
        
        public string ServerAlternativo;
        
        /// <summary>
        /// The endpoint comes from the application settings entry. The assignment goes through the
        /// Url property declared below, not straight to the base class, so the credential check in
        /// that setter runs here too.
        /// </summary>
        public WSConta() {
            this.Url = global::WSCliente.Properties.Settings.Default.WSCliente_WSConta_WSConta;
            // For a local endpoint, default credentials (the identity the process runs under) are
            // turned on. The flag is then reset to false, and that reset must come after the
            // assignment, because the UseDefaultCredentials setter below always sets the flag to
            // true. Reversing the two lines would make the implicit choice look explicit, and it
            // would never be undone when Url changes.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local endpoint, default credentials are left at the base class's
                // setting, but the flag is still set to true. As a result, the condition in the
                // Url setter can never hold for this instance later, whatever URL is assigned.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute on each shown operation names this member. Whatever object it
        /// holds when Invoke or InvokeAsync starts is written into the request's SOAP header. The
        /// one value is shared by every operation and every pending async call on this instance, so
        /// changing it mid-flight affects only calls started afterwards.
        /// </summary>
        public AuthHeader AuthHeaderValue {
            get {
                return this.authHeaderValueField;
            }
            set {
                this.authHeaderValueField = value;
            }
        }
        
        /// <summary>
        /// Hides the base Url so that credentials enabled implicitly for a local endpoint are not
        /// kept when the proxy is pointed somewhere else. Example: after construction with a local
        /// URL (UseDefaultCredentials true, flag false), assigning a non-local URL clears
        /// UseDefaultCredentials. If the caller had assigned UseDefaultCredentials themselves, the
        /// flag is true and the value is kept.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three tests must hold: the current URL is local, the credentials were not
                // chosen explicitly, and the new URL is not local. A local-to-local change, or a
                // change on an instance whose flag is true, leaves the credentials untouched.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes the base property directly rather than this class's
                    // UseDefaultCredentials, so the flag stays false. The revocation does not
                    // count as an explicit choice by the caller.
                    base.UseDefaultCredentials = false;
                }
                // The new URL is stored only after the check, because the check needs the old URL
                // still in base.Url to tell whether the proxy is leaving a local endpoint.
                base.Url = value;
            }
        }

        /// <summary>
        /// Hides the base property so that any assignment, whether true or false, marks the choice
        /// as explicit. After that, Url changes never alter the credentials, because the Url
        /// setter's flag test fails from then on.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // The base value is set first and the flag second. Both happen on every
                // assignment, even one that repeats the current value.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event DeleteFraExpertoCompletedEventHandler DeleteFraExpertoCompleted;

        public event DesactivaGrpContablesCompletedEventHandler DesactivaGrpContablesCompleted;

        public event DesactivaPagosCompletedEventHandler DesactivaPagosCompleted;

        public event DesactivaDocSeriesCompletedEventHandler DesactivaDocSeriesCompleted;

        public event DesactivaTarifasOpcionesCompletedEventHandler DesactivaTarifasOpcionesCompleted;

        public event DesactivaTarifasCompletedEventHandler DesactivaTarifasCompleted;

        /// <summary>
        /// Raised when NovaSincInicialGzipAsync finishes. Unlike the void operations, its outcome
        /// includes the Guid array returned by the service.
        /// </summary>
        public event NovaSincInicialGzipCompletedEventHandler NovaSincInicialGzipCompleted;

        public event NovaSincInicialCompletedEventHandler NovaSincInicialCompleted;

        public event NovaSincgetDataSetAlumnosGzipCompletedEventHandler NovaSincgetDataSetAlumnosGzipCompleted;

        public event NovaSincgetDataSetAlumnosCompletedEventHandler NovaSincgetDataSetAlumnosCompleted;

        public event NovaDesactivaAlumnoCompletedEventHandler NovaDesactivaAlumnoCompleted;

        public event NovaFuerzaSincronismoAlumnoCompletedEventHandler NovaFuerzaSincronismoAlumnoCompleted;

        public event NovaSincronizadoVersionBBDDCompletedEventHandler NovaSincronizadoVersionBBDDCompleted;

        public event NovaSincronizadoInicialCompletedEventHandler NovaSincronizadoInicialCompleted;

        public event NovaSincronizadoGzipCompletedEventHandler NovaSincronizadoGzipCompleted;

        public event NovaSincronizadoCompletedEventHandler NovaSincronizadoCompleted;

        public event NovaSincronizadoTestsGzipCompletedEventHandler NovaSincronizadoTestsGzipCompleted;

        public event NovaSincronizadoTestsCompletedEventHandler NovaSincronizadoTestsCompleted;

        public event NovaSincronizadoNuevaFechaCompletedEventHandler NovaSincronizadoNuevaFechaCompleted;

        public event NovaSincronizadoGrabaGzipCompletedEventHandler NovaSincronizadoGrabaGzipCompleted;

        public event NovaSincronizadoGrabaCompletedEventHandler NovaSincronizadoGrabaCompleted;

        public event NovaSincronizadoDesbloqueoCompletedEventHandler NovaSincronizadoDesbloqueoCompleted;

        public event NovaSincSetPreguntasEstGzipCompletedEventHandler NovaSincSetPreguntasEstGzipCompleted;

        public event NovaSincSetPreguntasEstCompletedEventHandler NovaSincSetPreguntasEstCompleted;

        public event NovaDatosCompletedEventHandler NovaDatosCompleted;

        public event getDataSetVentasCajaCompletedEventHandler getDataSetVentasCajaCompleted;

        public event getDataSetVentasCajaV2GzipCompletedEventHandler getDataSetVentasCajaV2GzipCompleted;

        public event getDataSetVentasCajaV2CompletedEventHandler getDataSetVentasCajaV2Completed;

        public event getDataSetArqueoLineasGzipCompletedEventHandler getDataSetArqueoLineasGzipCompleted;

        public event getDataSetArqueoLineasCompletedEventHandler getDataSetArqueoLineasCompleted;

        public event getDataSetArqueoCompletedEventHandler getDataSetArqueoCompleted;

        public event setArqueoRevisadoCompletedEventHandler setArqueoRevisadoCompleted;

        public event getArqueoUltFechaCompletedEventHandler getArqueoUltFechaCompleted;

        public event getDataSetBusquedaArqueoCompletedEventHandler getDataSetBusquedaArqueoCompleted;

        public event getDataSetBusquedaArqueoV2CompletedEventHandler getDataSetBusquedaArqueoV2Completed;

        public event insertArqueoCajasCompletedEventHandler insertArqueoCajasCompleted;

        public event getDataSetDocsAlumnosCompletedEventHandler getDataSetDocsAlumnosCompleted;

        public event facturaValesConsumidosCompletedEventHandler facturaValesConsumidosCompleted;

        public event getDataSetDocCompletedEventHandler getDataSetDocCompleted;

        public event getObjectsMaxDocCabSecCompletedEventHandler getObjectsMaxDocCabSecCompleted;

        public event getObjectsMaxDocCabCompletedEventHandler getObjectsMaxDocCabCompleted;

        public event getintSecDoSTipoCompletedEventHandler getintSecDoSTipoCompleted;

        public event getintSecDoSTipoSecCompletedEventHandler getintSecDoSTipoSecCompleted;

        public event getStringSecDoSIdCompletedEventHandler getStringSecDoSIdCompleted;

        public event getStringSecDoSIdSecCompletedEventHandler getStringSecDoSIdSecCompleted;

        public event setNumeroFraCompletedEventHandler setNumeroFraCompleted;

        public event NumeroFraAutoCompletedEventHandler NumeroFraAutoCompleted;

        public event ValidarNumeroFraCompletedEventHandler ValidarNumeroFraCompleted;

        public event getDataSetFraExpertoCompletedEventHandler getDataSetFraExpertoCompleted;

        public event getDataSetBusquedaFraExpertoCompletedEventHandler getDataSetBusquedaFraExpertoCompleted;

        public event FraMaxivaCompletedEventHandler FraMaxivaCompleted;

        public event ResumenFacturaMasivaCompletedEventHandler ResumenFacturaMasivaCompleted;

        public event getDataSetDocsCompletedEventHandler getDataSetDocsCompleted;

        public event getDataSetDocs1CompletedEventHandler getDataSetDocs1Completed;

        public event getDataSetDocsDetalleCompletedEventHandler getDataSetDocsDetalleCompleted;

        public event getDataSetDocsSeriesCompletedEventHandler getDataSetDocsSeriesCompleted;

        public event getDataSetDocsSeriesIVACompletedEventHandler getDataSetDocsSeriesIVACompleted;

        public event getDataSetDoLContaCompletedEventHandler getDataSetDoLContaCompleted;

        public event getDataSetIvaContaCompletedEventHandler getDataSetIvaContaCompleted;

        public event getDataSetSubCtaCompletedEventHandler getDataSetSubCtaCompleted;

        public event getDataSetIvasCompletedEventHandler getDataSetIvasCompleted;

        public event SetSubCtaCompletedEventHandler SetSubCtaCompleted;

        public event copiaDoSdesdeSecCompletedEventHandler copiaDoSdesdeSecCompleted;

        public event FraMaxivaV2PrepareCompletedEventHandler FraMaxivaV2PrepareCompleted;

        public event FraMaxivaV2FacturarCompletedEventHandler FraMaxivaV2FacturarCompleted;

        public event FraMasivaV3FacturarCompletedEventHandler FraMasivaV3FacturarCompleted;

        public event GetEstadoFraMasivaV3FacturarCompletedEventHandler GetEstadoFraMasivaV3FacturarCompleted;

        public event getDataSetBusquedaGrpContablesCompletedEventHandler getDataSetBusquedaGrpContablesCompleted;

        public event getDataSetGrpContablesCompletedEventHandler getDataSetGrpContablesCompleted;

        public event getDataSetGrpContablesConceptosCompletedEventHandler getDataSetGrpContablesConceptosCompleted;

        public event getDataSetCajasRelTasasCompletedEventHandler getDataSetCajasRelTasasCompleted;

        public event SetDataSetGrpContablesConceptosCompletedEventHandler SetDataSetGrpContablesConceptosCompleted;

        public event generaCargosFacturaCompletedEventHandler generaCargosFacturaCompleted;

        public event generaCargosFactura1CompletedEventHandler generaCargosFactura1Completed;

        public event FacturarCargosDiariosCompletedEventHandler FacturarCargosDiariosCompleted;

        public event getSeriesFacturasCompletedEventHandler getSeriesFacturasCompleted;

        public event getTiposIvaCompletedEventHandler getTiposIvaCompleted;

        public event getFormasPagoCompletedEventHandler getFormasPagoCompleted;

        public event esRectificadaCompletedEventHandler esRectificadaCompleted;

        public event getFacturaByIdCompletedEventHandler getFacturaByIdCompleted;

        public event getJsonFacturaByIdCompletedEventHandler getJsonFacturaByIdCompleted;

        public event getFacturasByIdRectCompletedEventHandler getFacturasByIdRectCompleted;

        public event guardaFacturaCompletedEventHandler guardaFacturaCompleted;

        public event anulaFacturaCompletedEventHandler anulaFacturaCompleted;

        public event RectificaFacturaCompletedEventHandler RectificaFacturaCompleted;

        public event getDataSetTBAIurlCompletedEventHandler getDataSetTBAIurlCompleted;

        public event getDataSetTBAIUltimaFacturaCompletedEventHandler getDataSetTBAIUltimaFacturaCompleted;

        public event GetFirmaTBAICompletedEventHandler GetFirmaTBAICompleted;

        public event getDocSeriesByIdCompletedEventHandler getDocSeriesByIdCompleted;

        public event SetXMLDocCabTBAICompletedEventHandler SetXMLDocCabTBAICompleted;

        public event SetXMLDocCabTBAI1CompletedEventHandler SetXMLDocCabTBAI1Completed;

        public event DeleteDocCabCompletedEventHandler DeleteDocCabCompleted;

        public event GetXMLDocCabTBAICompletedEventHandler GetXMLDocCabTBAICompleted;

        public event SetDocCabImprimidoCompletedEventHandler SetDocCabImprimidoCompleted;

        public event SetDocCabEnviadoTBAICompletedEventHandler SetDocCabEnviadoTBAICompleted;

        public event SetDocCabEnviadoTBAI1CompletedEventHandler SetDocCabEnviadoTBAI1Completed;

        public event SetDocCabEnviadasHaciendaCompletedEventHandler SetDocCabEnviadasHaciendaCompleted;

        public event getDataSetTBAIurlQrCompletedEventHandler getDataSetTBAIurlQrCompleted;

        public event borraFacturaCompletedEventHandler borraFacturaCompleted;

        public event borradoMasivoFacturasCompletedEventHandler borradoMasivoFacturasCompleted;

        public event CompruebaDocNumCompletedEventHandler CompruebaDocNumCompleted;

        public event DeleteCajasRelCompletedEventHandler DeleteCajasRelCompleted;

        public event DeleteTarifasLineasCompletedEventHandler DeleteTarifasLineasCompleted;
        
        /// <summary>
        /// The SoapHeader attribute makes the framework attach AuthHeaderValue to this request. The
        /// document/literal wrapped style sends one element named after the operation, in the
        /// service namespace, holding a single child element for FExId. The action string is sent
        /// as the SOAPAction HTTP header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFraExperto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFraExperto(int FExId) {
            // Invoke serializes the arguments, posts the request and blocks the calling thread
            // until the response arrives. A fault returned by the service surfaces as a
            // SoapException, and transport failures as WebException. The returned array is ignored
            // because this operation has no result.
            this.Invoke("DeleteFraExperto", new object[] {
                        FExId});
        }
        
        /// <summary>
        /// Convenience overload: it forwards with a null userState, so the completion event cannot
        /// tell apart several of these calls that are pending at once.
        /// </summary>
        public void DeleteFraExpertoAsync(int FExId) {
            this.DeleteFraExpertoAsync(FExId, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. InvokeAsync captures the current
        /// SynchronizationContext through an AsyncOperation and later posts the stored callback to
        /// it. In a UI application, therefore, the completion event is raised on the thread that
        /// started the call.
        /// </summary>
        public void DeleteFraExpertoAsync(int FExId, object userState) {
            // Lazy creation: the delegate is built on the first async call only. This is the sole
            // writer of this field.
            if ((this.DeleteFraExpertoOperationCompleted == null)) {
                this.DeleteFraExpertoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFraExpertoOperationCompleted);
            }
            // The object array must list the arguments in the same order as the method's
            // parameters, because the base class matches them by position to the operation's
            // parameter list.
            this.InvokeAsync("DeleteFraExperto", new object[] {
                        FExId}, this.DeleteFraExpertoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class passes an InvokeCompletedEventArgs. Since the operation returns nothing,
        /// only Error, Cancelled and UserState are copied into a plain AsyncCompletedEventArgs.
        /// When the event has no subscriber, the cast is skipped and any error stored in the
        /// arguments is lost.
        /// </summary>
        private void OnDeleteFraExpertoOperationCompleted(object arg) {
            if ((this.DeleteFraExpertoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy instance is the sender, so one handler subscribed to several proxies
                // can tell which one completed. UserState is passed through unchanged from the
                // XxxAsync call.
                this.DeleteFraExpertoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is built like DeleteFraExperto's, with GrCId as the single wrapped
        /// parameter. The same AuthHeaderValue header goes with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DesactivaGrpContables", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DesactivaGrpContables(int GrCId) {
            // Blocks until the service answers. A SOAP fault raises an exception here instead of
            // returning.
            this.Invoke("DesactivaGrpContables", new object[] {
                        GrCId});
        }
        
        public void DesactivaGrpContablesAsync(int GrCId) {
            this.DesactivaGrpContablesAsync(GrCId, null);
        }
        
        /// <summary>
        /// It shares no callback with other operations. Completions of this operation are routed
        /// only to DesactivaGrpContablesCompleted.
        /// </summary>
        public void DesactivaGrpContablesAsync(int GrCId, object userState) {
            if ((this.DesactivaGrpContablesOperationCompleted == null)) {
                this.DesactivaGrpContablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesactivaGrpContablesOperationCompleted);
            }
            this.InvokeAsync("DesactivaGrpContables", new object[] {
                        GrCId}, this.DesactivaGrpContablesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same translation as the other void operations. No result is read from the
        /// InvokeCompletedEventArgs because the call returns nothing.
        /// </summary>
        private void OnDesactivaGrpContablesOperationCompleted(object arg) {
            if ((this.DesactivaGrpContablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DesactivaGrpContablesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One integer parameter, PagId, is wrapped in the operation element. The empty response
        /// body is discarded.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DesactivaPagos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DesactivaPagos(int PagId) {
            this.Invoke("DesactivaPagos", new object[] {
                        PagId});
        }
        
        public void DesactivaPagosAsync(int PagId) {
            this.DesactivaPagosAsync(PagId, null);
        }
        
        /// <summary>
        /// Creates the delegate on first use, then queues the call. Exceptions from the request are
        /// reported through the event's Error property, not thrown here.
        /// </summary>
        public void DesactivaPagosAsync(int PagId, object userState) {
            if ((this.DesactivaPagosOperationCompleted == null)) {
                this.DesactivaPagosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesactivaPagosOperationCompleted);
            }
            this.InvokeAsync("DesactivaPagos", new object[] {
                        PagId}, this.DesactivaPagosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DesactivaPagosCompleted only if a handler is attached. Otherwise the completion,
        /// including any failure, has no effect.
        /// </summary>
        private void OnDesactivaPagosOperationCompleted(object arg) {
            if ((this.DesactivaPagosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DesactivaPagosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DoSId is the only argument. Like every shown operation, the call carries the shared
        /// authentication header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DesactivaDocSeries", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DesactivaDocSeries(int DoSId) {
            this.Invoke("DesactivaDocSeries", new object[] {
                        DoSId});
        }
        
        public void DesactivaDocSeriesAsync(int DoSId) {
            this.DesactivaDocSeriesAsync(DoSId, null);
        }
        
        /// <summary>
        /// userState, which may be null, travels with the request and comes back unchanged in the
        /// completion arguments.
        /// </summary>
        public void DesactivaDocSeriesAsync(int DoSId, object userState) {
            if ((this.DesactivaDocSeriesOperationCompleted == null)) {
                this.DesactivaDocSeriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesactivaDocSeriesOperationCompleted);
            }
            this.InvokeAsync("DesactivaDocSeries", new object[] {
                        DoSId}, this.DesactivaDocSeriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Error is non-null when the request or the service failed. Cancelled reports a call
        /// cancelled before it completed. Handlers should check both before treating the operation
        /// as done.
        /// </summary>
        private void OnDesactivaDocSeriesOperationCompleted(object arg) {
            if ((this.DesactivaDocSeriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DesactivaDocSeriesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// TaOId is serialized as the single child of the operation element. The call has no return
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DesactivaTarifasOpciones", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DesactivaTarifasOpciones(int TaOId) {
            this.Invoke("DesactivaTarifasOpciones", new object[] {
                        TaOId});
        }
        
        public void DesactivaTarifasOpcionesAsync(int TaOId) {
            this.DesactivaTarifasOpcionesAsync(TaOId, null);
        }
        
        /// <summary>
        /// The lazy delegate and the InvokeAsync call follow the same order as the other async
        /// methods: the callback must exist before it is handed to InvokeAsync.
        /// </summary>
        public void DesactivaTarifasOpcionesAsync(int TaOId, object userState) {
            if ((this.DesactivaTarifasOpcionesOperationCompleted == null)) {
                this.DesactivaTarifasOpcionesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesactivaTarifasOpcionesOperationCompleted);
            }
            this.InvokeAsync("DesactivaTarifasOpciones", new object[] {
                        TaOId}, this.DesactivaTarifasOpcionesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies only the error, cancellation and state fields, since the operation returns no
        /// data.
        /// </summary>
        private void OnDesactivaTarifasOpcionesOperationCompleted(object arg) {
            if ((this.DesactivaTarifasOpcionesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DesactivaTarifasOpcionesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// TarId is sent as the single parameter. A fault from the service becomes an exception in
        /// this blocking call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DesactivaTarifas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DesactivaTarifas(int TarId) {
            this.Invoke("DesactivaTarifas", new object[] {
                        TarId});
        }
        
        public void DesactivaTarifasAsync(int TarId) {
            this.DesactivaTarifasAsync(TarId, null);
        }
        
        /// <summary>
        /// Starts the request without blocking. The outcome arrives later through
        /// DesactivaTarifasCompleted on the captured synchronization context.
        /// </summary>
        public void DesactivaTarifasAsync(int TarId, object userState) {
            if ((this.DesactivaTarifasOperationCompleted == null)) {
                this.DesactivaTarifasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesactivaTarifasOperationCompleted);
            }
            this.InvokeAsync("DesactivaTarifas", new object[] {
                        TarId}, this.DesactivaTarifasOperationCompleted, userState);
        }
        
        /// <summary>
        /// The last void-operation handler in this class. It is raised only when
        /// DesactivaTarifasCompleted has at least one subscriber.
        /// </summary>
        private void OnDesactivaTarifasOperationCompleted(object arg) {
            if ((this.DesactivaTarifasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DesactivaTarifasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only shown operation that returns data. The byte array parameter is written into the
        /// XML as base64 text, as its XmlElement DataType requires, and the bytes are sent
        /// unchanged. The response element is deserialized into an array of Guid values.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NovaSincInicialGzip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] NovaSincInicialGzip([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] ds) {
            // Invoke returns the deserialized response values in an object array. For this
            // operation, element 0 holds the return value.
            object[] results = this.Invoke("NovaSincInicialGzip", new object[] {
                        ds});
            // The cast only unboxes the array the serializer already produced as Guid[]. It
            // performs no conversion of individual values.
            return ((System.Guid[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, the same as the other single-argument async overloads.
        /// </summary>
        public void NovaSincInicialGzipAsync(byte[] ds) {
            this.NovaSincInicialGzipAsync(ds, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once. The Guid array reaches the caller only through
        /// NovaSincInicialGzipCompleted, never as a return value.
        /// </summary>
        public void NovaSincInicialGzipAsync(byte[] ds, object userState) {
            // The delegate is created on the first call and points at
            // OnNovaSincInicialGzipOperationCompleted. It is reused on every later call.
            if ((this.NovaSincInicialGzipOperationCompleted == null)) {
                this.NovaSincInicialGzipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNovaSincInicialGzipOperationCompleted);
            }
            // The byte array is captured in the argument array when the call starts. Modifying it
            // before the request is serialized can change what is sent, so callers should leave it
            // alone until completion.
            this.InvokeAsync("NovaSincInicialGzip", new object[] {
                        ds}, this.NovaSincInicialGzipOperationCompleted, userState);
        }
    }
}
