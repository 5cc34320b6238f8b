namespace WSCliente.WSUtilidades {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSUtilidadesSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Model))]
    public partial class WSUtilidades : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private AuthHeader authHeaderValueField;
        
        private System.Threading.SendOrPostCallback GetCursosLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback MandarCorreoLicenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUrlApiImportCPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUrlApiImportCPALLOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTokenAEOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTokenAEOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIdAEOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFraAsocOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAsociacionFranquiciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTarifasPropagacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTiposAlumnoPropagacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateReportesPersonalizadosPropagacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback PropagacionesAeOperationCompleted;
        
        private System.Threading.SendOrPostCallback PropagacionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGrupoPrincipalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGrupoLocalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGrupoAEOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGrupoNombreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrupoLocalEsPrincipalOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLoginGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelLoginGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckLoginGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback MandarCorreosAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistroAluComercialOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlataformasTPVOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCountFirmaTbaiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlertasOperationCompleted;
        
        private System.Threading.SendOrPostCallback NuevaAlertaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModificarAlertaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivarAlertaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlertasYCaducidadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlertasYCaducidadesFiltradoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetCaducidadesExactasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFiltrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServidorNotificacionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteNumSeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaNumeracionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSeguimientosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaConceptosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaGrpSeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaZonasOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaUsuariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrabaFiltroExpertoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargaFiltroExpertoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetFiltroAluIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetFiltroListadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetFiltroListadoV2GzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetFiltroListadoV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetFiltroListadoV2QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetFiltroListadoV3OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetResultEstadisticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetResultEstadisticaV2GzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetResultEstadisticaV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetResultEstadisticaV3GzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetResultEstadisticaV3OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetEstadisticasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetEstadisticasFranquiciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetCombosEstadisticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDocSeriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setModiBloqueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTarifaDefectoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoAlumnoDefectoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetMatriculasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetClasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArrayGestionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArrayConIdAsistenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArrayConNombresAsistenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetPermisosAsistenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTarifaAsistenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback IniciaaeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirardOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTraduccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertLiteralOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetIdiomasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSmsContratadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSmsContratadosAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLicenciasZenvomexAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLicenciasNovaWebAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSmsContratadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback incSmsContratadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNovaWebProhiColeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetNovaWebProhiColeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNovaColeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetNovaColeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNovaColeccionesPersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenciasNovaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenciasZenvomexOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDatasetEstadisticaAptosAEOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetRankingOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompruebaReportesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetInformesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetInformesv2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetInformesPersonalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetInformesSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetInformesQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetInformesQuerySOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetInformesProgramadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetInformesLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertInformesPersonalOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertInformesProgramadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateInformesProgramadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteInformesProgramadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetInformesEnviosOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFicheroInformesPersonalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSeccionesMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAutoescuelasInformesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetLibreriasPermisosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFileInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTarifaWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoescuelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBolsaLicenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBotonesLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBotonesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPruebasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPruebasLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManualesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManualesLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCursosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetVivoSeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetVivoPermisosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetVivoPermisosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetZonasProfesoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetZonasProfesoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTarifasUsuariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetTarifasUsuariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPresupuestoTarifasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetPresupuestoTarifasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrivilegiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrivilegiosUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback setConcesionPrivilegioOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAutorizaConcesionPrivilegioOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConcesionPrivilegioOperationCompleted;
        
        private System.Threading.SendOrPostCallback delConcesionPrivilegioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetCesionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAccesoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetReportesPersonalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetReportesPersonalFrOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetReportesGeneralOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetReportesPersonalSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFicheroReportesGeneralOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFicheroReportesPersonalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFicheroReportesPersonalSOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFicheroReportesPersonalOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertReportesPersonalOperationCompleted;
        
        private System.Threading.SendOrPostCallback renameReportesPersonalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetReportesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetReportesSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetInformesGeneralOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetReportesComboOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetReportesOperationCompleted;
        
        private System.Threading.SendOrPostCallback EsperaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNoticiasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNotasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNotasFiltroOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCategoriasNotasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNoticiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetErroresOperationCompleted;
        
        private System.Threading.SendOrPostCallback getComboAppErroresOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntErroresOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBoolConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStringConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStringConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIntConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrdenConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetConfigGruposOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetConfigLANRIZOOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTdatosGzipOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTdatosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTnameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaTableStatsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataBackupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetSeguimientosCombosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetSeguimientosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetSeguimientoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetSeguimientoVistaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AliveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AliveWithTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntDatosFacturacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDatosFacturacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNumAlumnosAsignadosAgendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetAgendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClienteTBAIOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTicketTBAIOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTicketTBAI1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocCabTbaiLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetAgendaCompletoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaAgendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetLogBackupOperationCompleted;
        
        private System.Threading.SendOrPostCallback UrlZenvomexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CmdsGPSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetZenvomexSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetZenvomexSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback delZenvomexSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetZenvomexUltSincronizacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetGPSUltSincronizacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZenvomexPLSPeticionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZenvomexPLSResultadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetAutGPSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetColorBaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFondosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFondoOperationCompleted;
        
        private System.Threading.SendOrPostCallback addFondoOperationCompleted;
        
        private System.Threading.SendOrPostCallback delFondoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNovaCssOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizacionesV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CompruebaActualizacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompruebaActualizacionGestionNetUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizacionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setBorrarMemoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getImagenZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback getImagenGZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback getImagenOperationCompleted;
        
        private System.Threading.SendOrPostCallback setImagenZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback setImagenBuscadorAeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getImagenBuscadorAeOperationCompleted;
        
        private System.Threading.SendOrPostCallback delImagenBuscadorAeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setImagenGZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback setImagenOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetCacheNovaFotosGestionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyImagenOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCrcImagenOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompruebaVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback HayActualizacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFicheroOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFicheroZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFicheroZipv2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFicheroActualizacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFicheroAdministracionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCrcAdministracionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataSetCrc32sOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataSetCrc32sv2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DataSetCrc32UpdaterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaZonasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaVivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaJefaturasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaPagosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetZonasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetVivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetJefaturasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPagosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetSeccionesPagoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetSeccionesPagoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPagosSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetPagosSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaTarifasOpcionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTarifasOpcionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopiaTarifaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopiaHorariosProfesorOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreaUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetUsuariosAccesosDatosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetAccesosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetUsuariosAccesosOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDefectoUsuariosAccesosOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetUsuariosAccesosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetUsuariosSeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetUsuariosSeccionesDescripcionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetUsuariosSeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetUsuariosTarifasDatosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetUsuariosTarifasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetUsuariosTarifasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetVivoSeccionesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public string ServerGeneral;
        public string ServerAlternativo;
    /// <remarks/>
        public WSUtilidades()
        {
            this.Url = global::WSCliente.Properties.Settings.Default.WSCliente_WSUtilidades_WSUtilidades;
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

    /// <remarks/>
        public AuthHeader AuthHeaderValue
        {
            get
            {
                return this.authHeaderValueField;
            }
            set
            {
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
        public event GetCursosLicenciaCompletedEventHandler GetCursosLicenciaCompleted;
        
    /// <remarks/>
        public event MandarCorreoLicenciasCompletedEventHandler MandarCorreoLicenciasCompleted;
        
    /// <remarks/>
        public event GetUrlApiImportCPCompletedEventHandler GetUrlApiImportCPCompleted;
        
    /// <remarks/>
        public event GetUrlApiImportCPALLCompletedEventHandler GetUrlApiImportCPALLCompleted;
        
    /// <remarks/>
        public event AddTokenAECompletedEventHandler AddTokenAECompleted;
        
    /// <remarks/>
        public event GetTokenAECompletedEventHandler GetTokenAECompleted;
        
    /// <remarks/>
        public event GetIdAECompletedEventHandler GetIdAECompleted;
        
    /// <remarks/>
        public event GetFraAsocCompletedEventHandler GetFraAsocCompleted;
        
    /// <remarks/>
        public event AddAsociacionFranquiciaCompletedEventHandler AddAsociacionFranquiciaCompleted;
        
    /// <remarks/>
        public event UpdateTarifasPropagacionCompletedEventHandler UpdateTarifasPropagacionCompleted;
        
    /// <remarks/>
        public event UpdateTiposAlumnoPropagacionCompletedEventHandler UpdateTiposAlumnoPropagacionCompleted;
        
    /// <remarks/>
        public event UpdateReportesPersonalizadosPropagacionCompletedEventHandler UpdateReportesPersonalizadosPropagacionCompleted;
        
    /// <remarks/>
        public event PropagacionesAeCompletedEventHandler PropagacionesAeCompleted;
        
    /// <remarks/>
        public event PropagacionesCompletedEventHandler PropagacionesCompleted;
        
    /// <remarks/>
        public event GetGrupoPrincipalCompletedEventHandler GetGrupoPrincipalCompleted;
        
    /// <remarks/>
        public event GetGrupoLocalCompletedEventHandler GetGrupoLocalCompleted;
        
    /// <remarks/>
        public event GetGrupoAECompletedEventHandler GetGrupoAECompleted;
        
    /// <remarks/>
        public event GetGrupoCompletedEventHandler GetGrupoCompleted;
        
    /// <remarks/>
        public event GetGrupoNombreCompletedEventHandler GetGrupoNombreCompleted;
        
    /// <remarks/>
        public event GrupoLocalEsPrincipalCompletedEventHandler GrupoLocalEsPrincipalCompleted;
        
    /// <remarks/>
        public event SetLoginGrupoCompletedEventHandler SetLoginGrupoCompleted;
        
    /// <remarks/>
        public event DelLoginGrupoCompletedEventHandler DelLoginGrupoCompleted;
        
    /// <remarks/>
        public event CheckLoginGrupoCompletedEventHandler CheckLoginGrupoCompleted;
        
    /// <remarks/>
        public event MandarCorreosAlumnoCompletedEventHandler MandarCorreosAlumnoCompleted;
        
    /// <remarks/>
        public event RegistroAluComercialCompletedEventHandler RegistroAluComercialCompleted;
        
    /// <remarks/>
        public event GetPlataformasTPVCompletedEventHandler GetPlataformasTPVCompleted;
        
    /// <remarks/>
        public event GetCountFirmaTbaiCompletedEventHandler GetCountFirmaTbaiCompleted;
        
    /// <remarks/>
        public event GetAlertasCompletedEventHandler GetAlertasCompleted;
        
    /// <remarks/>
        public event NuevaAlertaCompletedEventHandler NuevaAlertaCompleted;
        
    /// <remarks/>
        public event ModificarAlertaCompletedEventHandler ModificarAlertaCompleted;
        
    /// <remarks/>
        public event DesactivarAlertaCompletedEventHandler DesactivarAlertaCompleted;
        
    /// <remarks/>
        public event GetAlertasYCaducidadesCompletedEventHandler GetAlertasYCaducidadesCompleted;
        
    /// <remarks/>
        public event GetAlertasYCaducidadesFiltradoCompletedEventHandler GetAlertasYCaducidadesFiltradoCompleted;
        
    /// <remarks/>
        public event GetDataSetCaducidadesExactasCompletedEventHandler GetDataSetCaducidadesExactasCompleted;
        
    /// <remarks/>
        public event GetFiltrosCompletedEventHandler GetFiltrosCompleted;
        
    /// <remarks/>
        public event GetServidorNotificacionesCompletedEventHandler GetServidorNotificacionesCompleted;
        
    /// <remarks/>
        public event DeleteNumSeccionesCompletedEventHandler DeleteNumSeccionesCompleted;
        
    /// <remarks/>
        public event DesactivaNumeracionesCompletedEventHandler DesactivaNumeracionesCompleted;
        
    /// <remarks/>
        public event DeleteSeguimientosCompletedEventHandler DeleteSeguimientosCompleted;
        
    /// <remarks/>
        public event DesactivaConceptosCompletedEventHandler DesactivaConceptosCompleted;
        
    /// <remarks/>
        public event DesactivaGrpSeccionesCompletedEventHandler DesactivaGrpSeccionesCompleted;
        
    /// <remarks/>
        public event DesactivaZonasCompletedEventHandler DesactivaZonasCompleted;
        
    /// <remarks/>
        public event DesactivaUsuariosCompletedEventHandler DesactivaUsuariosCompleted;
        
    /// <remarks/>
        public event GetLocationCompletedEventHandler GetLocationCompleted;
        
    /// <remarks/>
        public event GrabaFiltroExpertoCompletedEventHandler GrabaFiltroExpertoCompleted;
        
    /// <remarks/>
        public event CargaFiltroExpertoCompletedEventHandler CargaFiltroExpertoCompleted;
        
    /// <remarks/>
        public event getDataSetFiltroAluIdCompletedEventHandler getDataSetFiltroAluIdCompleted;
        
    /// <remarks/>
        public event getDataSetFiltroListadoCompletedEventHandler getDataSetFiltroListadoCompleted;
        
    /// <remarks/>
        public event getDataSetFiltroListadoV2GzipCompletedEventHandler getDataSetFiltroListadoV2GzipCompleted;
        
    /// <remarks/>
        public event getDataSetFiltroListadoV2CompletedEventHandler getDataSetFiltroListadoV2Completed;
        
    /// <remarks/>
        public event getDataSetFiltroListadoV2QueryCompletedEventHandler getDataSetFiltroListadoV2QueryCompleted;
        
    /// <remarks/>
        public event getDataSetFiltroListadoV3CompletedEventHandler getDataSetFiltroListadoV3Completed;
        
    /// <remarks/>
        public event getDataSetResultEstadisticaCompletedEventHandler getDataSetResultEstadisticaCompleted;
        
    /// <remarks/>
        public event getDataSetResultEstadisticaV2GzipCompletedEventHandler getDataSetResultEstadisticaV2GzipCompleted;
        
    /// <remarks/>
        public event getDataSetResultEstadisticaV2CompletedEventHandler getDataSetResultEstadisticaV2Completed;
        
    /// <remarks/>
        public event getDataSetResultEstadisticaV3GzipCompletedEventHandler getDataSetResultEstadisticaV3GzipCompleted;
        
    /// <remarks/>
        public event getDataSetResultEstadisticaV3CompletedEventHandler getDataSetResultEstadisticaV3Completed;
        
    /// <remarks/>
        public event getDataSetEstadisticasCompletedEventHandler getDataSetEstadisticasCompleted;
        
    /// <remarks/>
        public event getDataSetEstadisticasFranquiciasCompletedEventHandler getDataSetEstadisticasFranquiciasCompleted;
        
    /// <remarks/>
        public event getDataSetCombosEstadisticaCompletedEventHandler getDataSetCombosEstadisticaCompleted;
        
    /// <remarks/>
        public event getDataSetDocSeriesCompletedEventHandler getDataSetDocSeriesCompleted;
        
    /// <remarks/>
        public event setModiBloqueCompletedEventHandler setModiBloqueCompleted;
        
    /// <remarks/>
        public event GetTarifaDefectoCompletedEventHandler GetTarifaDefectoCompleted;
        
    /// <remarks/>
        public event GetTipoAlumnoDefectoCompletedEventHandler GetTipoAlumnoDefectoCompleted;
        
    /// <remarks/>
        public event getDataSetMatriculasCompletedEventHandler getDataSetMatriculasCompleted;
        
    /// <remarks/>
        public event getDataSetClasesCompletedEventHandler getDataSetClasesCompleted;
    }
}
