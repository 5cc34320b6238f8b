#pragma warning disable 1591

namespace WSCliente.WSGeneral {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSGeneralSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Model))]
    public partial class WSGeneral : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthHeader authHeaderValueField;
        
        private System.Threading.SendOrPostCallback getComboProfesoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDiasSemanaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetProfesoresPermisoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetProfesoresZonaAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboNumeracionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboExamenTExpedienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTablasPrefijosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTablasPrefijos1OperationCompleted;
        
        private System.Threading.SendOrPostCallback delWSDalOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetWSDalGZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetWSDalOperationCompleted;
        
        private System.Threading.SendOrPostCallback PoblacionesCodPosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetCodPosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CambiaOrdenOperationCompleted;
        
        private System.Threading.SendOrPostCallback CambiaOrdenStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback CambiaOrdenStringFiltradoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReiniciarOrdenOperationCompleted;
        
        private System.Threading.SendOrPostCallback CambiaDefectoConWhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback CambiaDefectoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CambiaDefectoStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback setValorActivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setActivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setActivoStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaPermisosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPaisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaisAlpha2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPermisoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetPermisoOperationCompleted;
        
        private System.Threading.SendOrPostCallback delDataSetPermisoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNombreUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsuPPPOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsuPPPDefectoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsuPPPV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getApAutoescuelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SincronizaProfesorConUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetLiveStreamOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLiveStreamOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetCaducidadesVehiculosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetCaducidadesCAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEntornoAEOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUrlLanrizoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAUESTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSuperAccesosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGoogleDriveClientAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLogsGDriveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoogleDriveClearDataStoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoogleDriveDeleteDataStoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoogleDriveGetDataStoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoogleDriveStoreDataStoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAUESTestUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCertificadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUrlsHaciendasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertificadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback QuitaCertificadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAluIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdenarConceptosOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdenarFormasPagoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEstadoDatosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPoblacionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthAutoescuelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutGetServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutGetServerV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthAutoescuelaV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback PassPolicityStringPolicityOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthUsuarioV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback MensajeAutoescuelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback NoticiasAutoescuelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTipoExpedientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboGpsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTipoGpsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboLicenciasLanrizoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboLicenciasLanrizoGruposOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenciaLanrizoParaLanzarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboZonasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboLiveStreamOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboLiveStreamClasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTiempoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboIdiomasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTipoViaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboJefaturasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTuPermisoTipoTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback TuPermisoIdAutoescuelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback TraduccionAutoescuelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback PruebaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboUsuariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ErrorControlOperationCompleted;
        
        private System.Threading.SendOrPostCallback ErrorControlV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback PruebadeErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTipoAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTipoExamenesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboGrupoExamenesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboDocSeriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboDocSeriesTipoFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTipoIvaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTarifasOpcionesOperationCompleted;

        private System.Threading.SendOrPostCallback getComboTarifasOpcionesSollelinOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTarifasOpcionesWEBOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTMCOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboConceptosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboConceptosV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboConceptosPagosTarifaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboConceptosCargosTarifaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboPagosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboGruposOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboCargosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboPermisosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboPermisosEstadisticaAptosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTiposEstadisticaAptosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboProvinciasEstadisticaAptosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboVehiculosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTasasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboContaplusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCamposTablaContaplusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboSeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboGrpSeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboGrpContablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboSeccionesAccesoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboSeccionesDoSIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboSeccionesAutorizadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNovaPruebasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNovaPruebasPermisoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNovaPruebasPermisoV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNovaIdiomasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetAplicaccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetSeccionesUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAutorizacionSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAutorizacionSeccionAccesoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAutorizacionSeccionLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTarifasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboTarifasFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetAccesosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetAccesosAEOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboProvinciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetProvinciaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public string ServerGeneral;
        
        public string ServerAlternativo;
        
        /// <remarks/>
        public WSGeneral() {
            this.Url = global::WSCliente.Properties.Settings.Default.WSCliente_WSGeneral_WSGeneral;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public AuthHeader AuthHeaderValue {
            get {
                return this.authHeaderValueField;
            }
            set {
                this.authHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event getComboProfesoresCompletedEventHandler getComboProfesoresCompleted;
        
        /// <remarks/>
        public event getDataSetDiasSemanaCompletedEventHandler getDataSetDiasSemanaCompleted;
        
        /// <remarks/>
        public event getDataSetProfesoresPermisoCompletedEventHandler getDataSetProfesoresPermisoCompleted;
        
        /// <remarks/>
        public event getDataSetProfesoresZonaAlumnoCompletedEventHandler getDataSetProfesoresZonaAlumnoCompleted;
        
        /// <remarks/>
        public event getComboNumeracionesCompletedEventHandler getComboNumeracionesCompleted;
        
        /// <remarks/>
        public event getComboExamenTExpedienteCompletedEventHandler getComboExamenTExpedienteCompleted;
        
        /// <remarks/>
        public event getDataSetTablasPrefijosCompletedEventHandler getDataSetTablasPrefijosCompleted;
        
        /// <remarks/>
        public event getDataSetTablasPrefijos1CompletedEventHandler getDataSetTablasPrefijos1Completed;
        
        /// <remarks/>
        public event delWSDalCompletedEventHandler delWSDalCompleted;
        
        /// <remarks/>
        public event setDataSetWSDalGZipCompletedEventHandler setDataSetWSDalGZipCompleted;
        
        /// <remarks/>
        public event setDataSetWSDalCompletedEventHandler setDataSetWSDalCompleted;
        
        /// <remarks/>
        public event PoblacionesCodPosCompletedEventHandler PoblacionesCodPosCompleted;
        
        /// <remarks/>
        public event getDataSetCodPosCompletedEventHandler getDataSetCodPosCompleted;
        
        /// <remarks/>
        public event CambiaOrdenCompletedEventHandler CambiaOrdenCompleted;
        
        /// <remarks/>
        public event CambiaOrdenStringCompletedEventHandler CambiaOrdenStringCompleted;
        
        /// <remarks/>
        public event CambiaOrdenStringFiltradoCompletedEventHandler CambiaOrdenStringFiltradoCompleted;
        
        /// <remarks/>
        public event ReiniciarOrdenCompletedEventHandler ReiniciarOrdenCompleted;
        
        /// <remarks/>
        public event CambiaDefectoConWhereCompletedEventHandler CambiaDefectoConWhereCompleted;
        
        /// <remarks/>
        public event CambiaDefectoCompletedEventHandler CambiaDefectoCompleted;
        
        /// <remarks/>
        public event CambiaDefectoStringCompletedEventHandler CambiaDefectoStringCompleted;
        
        /// <remarks/>
        public event setValorActivoCompletedEventHandler setValorActivoCompleted;
        
        /// <remarks/>
        public event setActivoCompletedEventHandler setActivoCompleted;
        
        /// <remarks/>
        public event setActivoStringCompletedEventHandler setActivoStringCompleted;
        
        /// <remarks/>
        public event getDataSetBusquedaPermisosCompletedEventHandler getDataSetBusquedaPermisosCompleted;
        
        /// <remarks/>
        public event getDataSetPaisesCompletedEventHandler getDataSetPaisesCompleted;
        
        /// <remarks/>
        public event GetPaisAlpha2CompletedEventHandler GetPaisAlpha2Completed;
        
        /// <remarks/>
        public event getDataSetPermisoCompletedEventHandler getDataSetPermisoCompleted;
        
        /// <remarks/>
        public event setDataSetPermisoCompletedEventHandler setDataSetPermisoCompleted;
        
        /// <remarks/>
        public event delDataSetPermisoCompletedEventHandler delDataSetPermisoCompleted;
        
        /// <remarks/>
        public event getNombreUsuarioCompletedEventHandler getNombreUsuarioCompleted;
        
        /// <remarks/>
        public event setUsuPPPCompletedEventHandler setUsuPPPCompleted;
        
        /// <remarks/>
        public event setUsuPPPDefectoCompletedEventHandler setUsuPPPDefectoCompleted;
        
        /// <remarks/>
        public event setUsuPPPV2CompletedEventHandler setUsuPPPV2Completed;
        
        /// <remarks/>
        public event getApAutoescuelaCompletedEventHandler getApAutoescuelaCompleted;
        
        /// <remarks/>
        public event SincronizaProfesorConUsuarioCompletedEventHandler SincronizaProfesorConUsuarioCompleted;
        
        /// <remarks/>
        public event getDataSetLiveStreamCompletedEventHandler getDataSetLiveStreamCompleted;
        
        /// <remarks/>
        public event setLiveStreamCompletedEventHandler setLiveStreamCompleted;
        
        /// <remarks/>
        public event getDataSetCaducidadesVehiculosCompletedEventHandler getDataSetCaducidadesVehiculosCompleted;
        
        /// <remarks/>
        public event getDataSetCaducidadesCAPCompletedEventHandler getDataSetCaducidadesCAPCompleted;
        
        /// <remarks/>
        public event getEntornoAECompletedEventHandler getEntornoAECompleted;
        
        /// <remarks/>
        public event getUrlLanrizoCompletedEventHandler getUrlLanrizoCompleted;
        
        /// <remarks/>
        public event getAUESTokenCompletedEventHandler getAUESTokenCompleted;
        
        /// <remarks/>
        public event getSuperAccesosCompletedEventHandler getSuperAccesosCompleted;
        
        /// <remarks/>
        public event getGoogleDriveClientAuthCompletedEventHandler getGoogleDriveClientAuthCompleted;
        
        /// <remarks/>
        public event setLogsGDriveCompletedEventHandler setLogsGDriveCompleted;
        
        /// <remarks/>
        public event GoogleDriveClearDataStoreCompletedEventHandler GoogleDriveClearDataStoreCompleted;
        
        /// <remarks/>
        public event GoogleDriveDeleteDataStoreCompletedEventHandler GoogleDriveDeleteDataStoreCompleted;
        
        /// <remarks/>
        public event GoogleDriveGetDataStoreCompletedEventHandler GoogleDriveGetDataStoreCompleted;
        
        /// <remarks/>
        public event GoogleDriveStoreDataStoreCompletedEventHandler GoogleDriveStoreDataStoreCompleted;
        
        /// <remarks/>
        public event getAUESTestUrlCompletedEventHandler getAUESTestUrlCompleted;
        
        /// <remarks/>
        public event SetCertificadoCompletedEventHandler SetCertificadoCompleted;
        
        /// <remarks/>
        public event GetUrlsHaciendasCompletedEventHandler GetUrlsHaciendasCompleted;
        
        /// <remarks/>
        public event GetCertificadoCompletedEventHandler GetCertificadoCompleted;
        
        /// <remarks/>
        public event QuitaCertificadoCompletedEventHandler QuitaCertificadoCompleted;

        public event GetAluIdCompletedEventHandler GetAluIdCompleted;

        public event OrdenarConceptosCompletedEventHandler OrdenarConceptosCompleted;

        public event OrdenarFormasPagoCompletedEventHandler OrdenarFormasPagoCompleted;

        public event getTimeCompletedEventHandler getTimeCompleted;

        public event getVersionCompletedEventHandler getVersionCompleted;

        /// <remarks/>
        public event insertLogsCompletedEventHandler insertLogsCompleted;
        
        /// <remarks/>
        public event getEstadoDatosCompletedEventHandler getEstadoDatosCompleted;
        
        /// <remarks/>
        public event getDataSetPoblacionesCompletedEventHandler getDataSetPoblacionesCompleted;
        
        /// <remarks/>
        public event AuthAutoescuelaCompletedEventHandler AuthAutoescuelaCompleted;
        
        /// <remarks/>
        public event AutGetServerCompletedEventHandler AutGetServerCompleted;
        
        /// <remarks/>
        public event AutGetServerV2CompletedEventHandler AutGetServerV2Completed;
        
        /// <remarks/>
        public event AuthAutoescuelaV2CompletedEventHandler AuthAutoescuelaV2Completed;
        
        /// <remarks/>
        public event AuthUsuarioCompletedEventHandler AuthUsuarioCompleted;
        
        /// <remarks/>
        public event PassPolicityStringPolicityCompletedEventHandler PassPolicityStringPolicityCompleted;
        
        /// <remarks/>
        public event AuthUsuarioV2CompletedEventHandler AuthUsuarioV2Completed;
        
        /// <remarks/>
        public event MensajeAutoescuelaCompletedEventHandler MensajeAutoescuelaCompleted;
        
        /// <remarks/>
        public event NoticiasAutoescuelaCompletedEventHandler NoticiasAutoescuelaCompleted;
        
        /// <remarks/>
        public event getComboTipoExpedientesCompletedEventHandler getComboTipoExpedientesCompleted;
        
        /// <remarks/>
        public event getComboGpsCompletedEventHandler getComboGpsCompleted;
        
        /// <remarks/>
        public event getComboTipoGpsCompletedEventHandler getComboTipoGpsCompleted;
        
        /// <remarks/>
        public event getComboLicenciasLanrizoCompletedEventHandler getComboLicenciasLanrizoCompleted;
        
        /// <remarks/>
        public event getComboLicenciasLanrizoGruposCompletedEventHandler getComboLicenciasLanrizoGruposCompleted;
        
        /// <remarks/>
        public event LicenciaLanrizoParaLanzarCompletedEventHandler LicenciaLanrizoParaLanzarCompleted;
        
        /// <remarks/>
        public event getComboZonasCompletedEventHandler getComboZonasCompleted;
        
        /// <remarks/>
        public event getComboLiveStreamCompletedEventHandler getComboLiveStreamCompleted;
        
        /// <remarks/>
        public event getComboLiveStreamClasesCompletedEventHandler getComboLiveStreamClasesCompleted;
        
        /// <remarks/>
        public event getComboTiempoCompletedEventHandler getComboTiempoCompleted;
        
        /// <remarks/>
        public event getComboIdiomasCompletedEventHandler getComboIdiomasCompleted;
        
        /// <remarks/>
        public event getComboTipoViaCompletedEventHandler getComboTipoViaCompleted;
        
        /// <remarks/>
        public event getComboJefaturasCompletedEventHandler getComboJefaturasCompleted;
        
        /// <remarks/>
        public event getComboTuPermisoTipoTestCompletedEventHandler getComboTuPermisoTipoTestCompleted;
        
        /// <remarks/>
        public event TuPermisoIdAutoescuelaCompletedEventHandler TuPermisoIdAutoescuelaCompleted;
        
        /// <remarks/>
        public event TraduccionAutoescuelaCompletedEventHandler TraduccionAutoescuelaCompleted;
        
        /// <remarks/>
        public event LoginUsuarioCompletedEventHandler LoginUsuarioCompleted;
        
        /// <remarks/>
        public event PruebaCompletedEventHandler PruebaCompleted;
        
        /// <remarks/>
        public event getComboUsuariosCompletedEventHandler getComboUsuariosCompleted;
        
        /// <remarks/>
        public event LogoutUsuarioCompletedEventHandler LogoutUsuarioCompleted;
        
        /// <remarks/>
        public event ErrorControlCompletedEventHandler ErrorControlCompleted;
        
        /// <remarks/>
        public event ErrorControlV2CompletedEventHandler ErrorControlV2Completed;
        
        /// <remarks/>
        public event PruebadeErrorCompletedEventHandler PruebadeErrorCompleted;
        
        /// <remarks/>
        public event getComboTipoAlumnosCompletedEventHandler getComboTipoAlumnosCompleted;
        
        /// <remarks/>
        public event getComboTipoExamenesCompletedEventHandler getComboTipoExamenesCompleted;
        
        /// <remarks/>
        public event getComboGrupoExamenesCompletedEventHandler getComboGrupoExamenesCompleted;
        
        /// <remarks/>
        public event getComboDocSeriesCompletedEventHandler getComboDocSeriesCompleted;
        
        /// <remarks/>
        public event getComboDocSeriesTipoFacturaCompletedEventHandler getComboDocSeriesTipoFacturaCompleted;
        
        /// <remarks/>
        public event getComboTipoIvaCompletedEventHandler getComboTipoIvaCompleted;
        
        /// <remarks/>
        public event getComboTarifasOpcionesCompletedEventHandler getComboTarifasOpcionesCompleted;
        
        /// <remarks/>
        public event getComboTarifasOpcionesSollelinCompletedEventHandler getComboTarifasOpcionesSollelinCompleted;
        
        /// <remarks/>
        public event getComboTarifasOpcionesWEBCompletedEventHandler getComboTarifasOpcionesWEBCompleted;
        
        /// <remarks/>
        public event getComboTMCCompletedEventHandler getComboTMCCompleted;
        
        /// <remarks/>
        public event getComboConceptosCompletedEventHandler getComboConceptosCompleted;
        
        /// <remarks/>
        public event getComboConceptosV2CompletedEventHandler getComboConceptosV2Completed;
        
        /// <remarks/>
        public event getComboConceptosPagosTarifaCompletedEventHandler getComboConceptosPagosTarifaCompleted;
        
        /// <remarks/>
        public event getComboConceptosCargosTarifaCompletedEventHandler getComboConceptosCargosTarifaCompleted;
        
        /// <remarks/>
        public event getComboPagosCompletedEventHandler getComboPagosCompleted;
        
        /// <remarks/>
        public event getComboGruposCompletedEventHandler getComboGruposCompleted;
        
        /// <remarks/>
        public event getComboCargosCompletedEventHandler getComboCargosCompleted;
        
        /// <remarks/>
        public event getComboPermisosCompletedEventHandler getComboPermisosCompleted;
        
        /// <remarks/>
        public event getComboPermisosEstadisticaAptosCompletedEventHandler getComboPermisosEstadisticaAptosCompleted;
        
        /// <remarks/>
        public event getComboTiposEstadisticaAptosCompletedEventHandler getComboTiposEstadisticaAptosCompleted;
        
        /// <remarks/>
        public event getComboProvinciasEstadisticaAptosCompletedEventHandler getComboProvinciasEstadisticaAptosCompleted;
        
        /// <remarks/>
        public event getComboVehiculosCompletedEventHandler getComboVehiculosCompleted;
        
        /// <remarks/>
        public event getComboTasasCompletedEventHandler getComboTasasCompleted;
        
        /// <remarks/>
        public event getComboContaplusCompletedEventHandler getComboContaplusCompleted;
        
        /// <remarks/>
        public event getCamposTablaContaplusCompletedEventHandler getCamposTablaContaplusCompleted;
        
        /// <remarks/>
        public event getComboSeccionesCompletedEventHandler getComboSeccionesCompleted;
        
        /// <remarks/>
        public event getComboGrpSeccionesCompletedEventHandler getComboGrpSeccionesCompleted;
        
        /// <remarks/>
        public event getComboGrpContablesCompletedEventHandler getComboGrpContablesCompleted;
        
        /// <remarks/>
        public event getComboSeccionesAccesoCompletedEventHandler getComboSeccionesAccesoCompleted;
        
        /// <remarks/>
        public event getComboSeccionesDoSIdCompletedEventHandler getComboSeccionesDoSIdCompleted;
        
        /// <remarks/>
        public event getComboSeccionesAutorizadasCompletedEventHandler getComboSeccionesAutorizadasCompleted;
        
        /// <remarks/>
        public event getDataSetNovaPruebasCompletedEventHandler getDataSetNovaPruebasCompleted;
        
        /// <remarks/>
        public event getDataSetNovaPruebasPermisoCompletedEventHandler getDataSetNovaPruebasPermisoCompleted;
        
        /// <remarks/>
        public event getDataSetNovaPruebasPermisoV2CompletedEventHandler getDataSetNovaPruebasPermisoV2Completed;
        
        /// <remarks/>
        public event getDataSetNovaIdiomasCompletedEventHandler getDataSetNovaIdiomasCompleted;
        
        /// <remarks/>
        public event getDataSetAplicaccionesCompletedEventHandler getDataSetAplicaccionesCompleted;
        
        /// <remarks/>
        public event getDataSetSeccionesUsuarioCompletedEventHandler getDataSetSeccionesUsuarioCompleted;
        
        /// <remarks/>
        public event getAutorizacionSeccionCompletedEventHandler getAutorizacionSeccionCompleted;
        
        /// <remarks/>
        public event getAutorizacionSeccionAccesoCompletedEventHandler getAutorizacionSeccionAccesoCompleted;
        
        /// <remarks/>
        public event getAutorizacionSeccionLoginCompletedEventHandler getAutorizacionSeccionLoginCompleted;
        
        /// <remarks/>
        public event getComboTarifasCompletedEventHandler getComboTarifasCompleted;

        /// <remarks/>
        public event getComboTarifasFranquiciadoCompletedEventHandler getComboTarifasFranquiciadoCompleted;

        /// <remarks/>
        public event getDataSetAccesosCompletedEventHandler getDataSetAccesosCompleted;
        
        /// <remarks/>
        public event getDataSetAccesosAECompletedEventHandler getDataSetAccesosAECompleted;
        
        /// <remarks/>
        public event getComboProvinciasCompletedEventHandler getComboProvinciasCompleted;
        
        /// <remarks/>
        public event getDataSetProvinciaCompletedEventHandler getDataSetProvinciaCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getComboProfesores", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getComboProfesores(int Zona, bool Activo) {
            object[] results = this.Invoke("getComboProfesores", new object[] {
                        Zona,
                        Activo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getComboProfesoresAsync(int Zona, bool Activo) {
            this.getComboProfesoresAsync(Zona, Activo, null);
        }
        
        /// <remarks/>
        public void getComboProfesoresAsync(int Zona, bool Activo, object userState) {
            if ((this.getComboProfesoresOperationCompleted == null)) {
                this.getComboProfesoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetComboProfesoresOperationCompleted);
            }
            this.InvokeAsync("getComboProfesores", new object[] {
                        Zona,
                        Activo}, this.getComboProfesoresOperationCompleted, userState);
        }
        
        private void OngetComboProfesoresOperationCompleted(object arg) {
            if ((this.getComboProfesoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getComboProfesoresCompleted(this, new getComboProfesoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetDiasSemana", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getDataSetDiasSemana(bool IdLetra) {
            object[] results = this.Invoke("getDataSetDiasSemana", new object[] {
                        IdLetra});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetDiasSemanaAsync(bool IdLetra) {
            this.getDataSetDiasSemanaAsync(IdLetra, null);
        }
        
        /// <remarks/>
        public void getDataSetDiasSemanaAsync(bool IdLetra, object userState) {
            if ((this.getDataSetDiasSemanaOperationCompleted == null)) {
                this.getDataSetDiasSemanaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetDiasSemanaOperationCompleted);
            }
            this.InvokeAsync("getDataSetDiasSemana", new object[] {
                        IdLetra}, this.getDataSetDiasSemanaOperationCompleted, userState);
        }
        
        private void OngetDataSetDiasSemanaOperationCompleted(object arg) {
            if ((this.getDataSetDiasSemanaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataSetDiasSemanaCompleted(this, new getDataSetDiasSemanaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetProfesoresPermiso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getDataSetProfesoresPermiso(string Permiso, int Zona, bool Activo) {
            object[] results = this.Invoke("getDataSetProfesoresPermiso", new object[] {
                        Permiso,
                        Zona,
                        Activo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetProfesoresPermisoAsync(string Permiso, int Zona, bool Activo) {
            this.getDataSetProfesoresPermisoAsync(Permiso, Zona, Activo, null);
        }
        
        /// <remarks/>
        public void getDataSetProfesoresPermisoAsync(string Permiso, int Zona, bool Activo, object userState) {
            if ((this.getDataSetProfesoresPermisoOperationCompleted == null)) {
                this.getDataSetProfesoresPermisoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetProfesoresPermisoOperationCompleted);
            }
            this.InvokeAsync("getDataSetProfesoresPermiso", new object[] {
                        Permiso,
                        Zona,
                        Activo}, this.getDataSetProfesoresPermisoOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
