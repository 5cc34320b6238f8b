namespace WSCliente.WSExamenes {
    using System.Diagnostics;
    using System.Web.Services;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSExamenesSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Model))]
    public partial class WSExamenes : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthHeader authHeaderValueField;
        
        private System.Threading.SendOrPostCallback desasociarTasaIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTasasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportesProvinciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportesProvinciaProvinciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMinutosCapaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetAlumnosDoiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetProfesoresDoiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSolicitudAuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSolicitudTrasladoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCertificadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback QuitaCertificadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertificadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateExamenNotaAuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetExamenAuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConvocatoriasAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSolicitudExaIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSolicitudAuesExaidOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertLogsAuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertUsuariosSeccionAutorizadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsuariosSeccionAutorizadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback PreProcesaDatosConvocatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcesarDatosConvocatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExamenesFinalizadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsignarExaIdCargoTasasOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoExamenAuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SolicitudTramitadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GuardaConvocatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConvocatoriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAlumnosConvocatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback agregaListaConvocadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSolicitudesPendientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback necesitaSolicitudOperationCompleted;
        
        private System.Threading.SendOrPostCallback necesitaSolicitudFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPermisoDGTOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCamposSolicitudAuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUrlTasasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUrlConsultarResultadosDGTOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExamenesAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostSalesManagoResultadoExamenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetExamenProfesoresExportarOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetExamenExportarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExaIdFromOrigenOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteExamenesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaExamenGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaExamenTipoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaJefaturasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetExamenesDgtActualizaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetEvaluacionPuntosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetEvaluacionCodigosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetExAResultadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetResumenCitacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetBusquedaExamenesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenProfesoresDatosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetExamenesDatosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetExamenEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetExamenesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenProfesoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetExamenProfesoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback getJefaturaAlumnoOperationCompleted;

        private System.Threading.SendOrPostCallback setOrderExamenProfesoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenesConvocatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenesConvocatoriaFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenFechasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenFechasV1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenFechasV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenFechasHistoricoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNTasasExamenOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetExamenObsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenProfesoresMatriculasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenProfesoresSinMatriculasBCNOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenProfesoresProfesoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenAlumnosConvocatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenAlumnos2ConvocatoriaNoAuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOrdenAlumnosConvocatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCajExaIdNullOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertExamenAlumnosConvocatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteExamenAlumnosConvocatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteExamenCargosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetExamenAlumnosEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetBusquedaGruposExamenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGruposExamenDefectoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetBusquedaTipoExamenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoExamenDefectoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetExamenGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetExamenTipoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenGruposPermisosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetExamenGruposPermisosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenAlumnosFichaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenAlumnosFichaFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNombreJefaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenAlumnosConvocarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenAlumnosConvocarNuevoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenOtraAutoexcuelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetExamenOtraAutoexcuelaFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAdvertenciasConvocatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetFestivosNacionalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPruebasPermisoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPruebasPermisoFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPruebasPermisoSinAluOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetProfesorVehiculosAsigandosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetExamenRestriOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDataSetExamenRestriOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetExamenRestriConvocatoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetExamenRestriConvocatoriaFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClasesDiarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback UltimoExamenConvocadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStringEdadMinimaExamenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetCaducidadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTasasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetTasasLibresOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetExamenesLibresOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsignarTasaACajaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsignarExamenAAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LiberarTasaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTipoExpedientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetListadoSolicitudesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAsignaTasaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTasasLibresOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTasasInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTasasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getListaTasasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getListaTasasAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getListaTasasLibresOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidadTasasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarTasasOperationCompleted;
        
        private System.Threading.SendOrPostCallback desasociarTasaOperationCompleted;
        
        private System.Threading.SendOrPostCallback borrarTasaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public string ServerGeneral;

        public string ServerAlternativo;

        public WSExamenes() {
            this.Url = global::WSCliente.Properties.Settings.Default.WSCliente_WSExamenes_WSExamenes;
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
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event desasociarTasaIdCompletedEventHandler desasociarTasaIdCompleted;
        
        public event AddTasasCompletedEventHandler AddTasasCompleted;
        
        public event GetReportesProvinciaCompletedEventHandler GetReportesProvinciaCompleted;
        
        public event GetReportesProvinciaProvinciaCompletedEventHandler GetReportesProvinciaProvinciaCompleted;
        
        public event GetMinutosCapaCompletedEventHandler GetMinutosCapaCompleted;
        
        public event GetDataSetAlumnosDoiCompletedEventHandler GetDataSetAlumnosDoiCompleted;
        
        public event GetDataSetProfesoresDoiCompletedEventHandler GetDataSetProfesoresDoiCompleted;
        
        public event SetSolicitudAuesCompletedEventHandler SetSolicitudAuesCompleted;
        
        public event SetSolicitudTrasladoCompletedEventHandler SetSolicitudTrasladoCompleted;
        
        public event SetCertificadoCompletedEventHandler SetCertificadoCompleted;
        
        public event QuitaCertificadoCompletedEventHandler QuitaCertificadoCompleted;
        
        public event GetCertificadoCompletedEventHandler GetCertificadoCompleted;
        
        public event UpdateExamenNotaAuesCompletedEventHandler UpdateExamenNotaAuesCompleted;
        
        public event SetExamenAuesCompletedEventHandler SetExamenAuesCompleted;
        
        public event GetConvocatoriasAlumnoCompletedEventHandler GetConvocatoriasAlumnoCompleted;
        
        public event UpdateSolicitudExaIdCompletedEventHandler UpdateSolicitudExaIdCompleted;
        
        public event UpdateSolicitudAuesExaidCompletedEventHandler UpdateSolicitudAuesExaidCompleted;
        
        public event InsertLogsAuesCompletedEventHandler InsertLogsAuesCompleted;
        
        public event InsertUsuariosSeccionAutorizadosCompletedEventHandler InsertUsuariosSeccionAutorizadosCompleted;
        
        public event GetUsuariosSeccionAutorizadosCompletedEventHandler GetUsuariosSeccionAutorizadosCompleted;
        
        public event PreProcesaDatosConvocatoriaCompletedEventHandler PreProcesaDatosConvocatoriaCompleted;
        
        public event ProcesarDatosConvocatoriaCompletedEventHandler ProcesarDatosConvocatoriaCompleted;
        
        public event ExamenesFinalizadosCompletedEventHandler ExamenesFinalizadosCompleted;
        
        public event AsignarExaIdCargoTasasCompletedEventHandler AsignarExaIdCargoTasasCompleted;
        
        public event CargoExamenAuesCompletedEventHandler CargoExamenAuesCompleted;
        
        public event SolicitudTramitadaCompletedEventHandler SolicitudTramitadaCompleted;
        
        public event GuardaConvocatoriaCompletedEventHandler GuardaConvocatoriaCompleted;
        
        public event getConvocatoriasCompletedEventHandler getConvocatoriasCompleted;
        
        public event getAlumnosConvocatoriaCompletedEventHandler getAlumnosConvocatoriaCompleted;
        
        public event agregaListaConvocadosCompletedEventHandler agregaListaConvocadosCompleted;
        
        public event getSolicitudesPendientesCompletedEventHandler getSolicitudesPendientesCompleted;
        
        public event necesitaSolicitudCompletedEventHandler necesitaSolicitudCompleted;
        
        public event necesitaSolicitudFranquiciadoCompletedEventHandler necesitaSolicitudFranquiciadoCompleted;
        
        public event GetPermisoDGTCompletedEventHandler GetPermisoDGTCompleted;
        
        public event GetCamposSolicitudAuesCompletedEventHandler GetCamposSolicitudAuesCompleted;
        
        public event GetUrlTasasCompletedEventHandler GetUrlTasasCompleted;
        
        public event GetUrlConsultarResultadosDGTCompletedEventHandler GetUrlConsultarResultadosDGTCompleted;
        
        public event GetExamenesAlumnosCompletedEventHandler GetExamenesAlumnosCompleted;
        
        public event PostSalesManagoResultadoExamenCompletedEventHandler PostSalesManagoResultadoExamenCompleted;
        
        public event SetDataSetExamenProfesoresExportarCompletedEventHandler SetDataSetExamenProfesoresExportarCompleted;
        
        public event SetExamenExportarCompletedEventHandler SetExamenExportarCompleted;
        
        public event GetExaIdFromOrigenCompletedEventHandler GetExaIdFromOrigenCompleted;
        
        public event DeleteExamenesCompletedEventHandler DeleteExamenesCompleted;
        
        public event DesactivaExamenGrupoCompletedEventHandler DesactivaExamenGrupoCompleted;
        
        public event DesactivaExamenTipoCompletedEventHandler DesactivaExamenTipoCompleted;
        
        public event DesactivaJefaturasCompletedEventHandler DesactivaJefaturasCompleted;
        
        public event GetDataSetExamenesDgtActualizaCompletedEventHandler GetDataSetExamenesDgtActualizaCompleted;
        
        public event GetDataSetEvaluacionPuntosCompletedEventHandler GetDataSetEvaluacionPuntosCompleted;
        
        public event GetDataSetEvaluacionCodigosCompletedEventHandler GetDataSetEvaluacionCodigosCompleted;
        
        public event GetDataSetExAResultadoCompletedEventHandler GetDataSetExAResultadoCompleted;
        
        public event GetDataSetResumenCitacionCompletedEventHandler GetDataSetResumenCitacionCompleted;
        
        public event GetDataSetBusquedaExamenesCompletedEventHandler GetDataSetBusquedaExamenesCompleted;
        
        public event getDataSetExamenProfesoresDatosCompletedEventHandler getDataSetExamenProfesoresDatosCompleted;
        
        public event GetDataSetExamenesDatosCompletedEventHandler GetDataSetExamenesDatosCompleted;
        
        public event GetDataSetExamenEstadosCompletedEventHandler GetDataSetExamenEstadosCompleted;
        
        public event GetDataSetExamenesCompletedEventHandler GetDataSetExamenesCompleted;
        
        public event getDataSetExamenProfesoresCompletedEventHandler getDataSetExamenProfesoresCompleted;
        
        public event SetDataSetExamenProfesoresCompletedEventHandler SetDataSetExamenProfesoresCompleted;
        
        public event getJefaturaAlumnoCompletedEventHandler getJefaturaAlumnoCompleted;

        public event setOrderExamenProfesoresCompletedEventHandler setOrderExamenProfesoresCompleted;
        
        public event getDataSetExamenesConvocatoriaCompletedEventHandler getDataSetExamenesConvocatoriaCompleted;
        
        public event getDataSetExamenesConvocatoriaFranquiciadoCompletedEventHandler getDataSetExamenesConvocatoriaFranquiciadoCompleted;
        
        public event getDataSetExamenFechasCompletedEventHandler getDataSetExamenFechasCompleted;
        
        public event getDataSetExamenFechasV1CompletedEventHandler getDataSetExamenFechasV1Completed;
        
        public event getDataSetExamenFechasV2CompletedEventHandler getDataSetExamenFechasV2Completed;
        
        public event getDataSetExamenFechasHistoricoCompletedEventHandler getDataSetExamenFechasHistoricoCompleted;
        
        public event getNTasasExamenCompletedEventHandler getNTasasExamenCompleted;
        
        public event setDataSetExamenObsCompletedEventHandler setDataSetExamenObsCompleted;
        
        public event getDataSetExamenProfesoresMatriculasCompletedEventHandler getDataSetExamenProfesoresMatriculasCompleted;
        
        public event getDataSetExamenProfesoresSinMatriculasBCNCompletedEventHandler getDataSetExamenProfesoresSinMatriculasBCNCompleted;
        
        public event getDataSetExamenProfesoresProfesoresCompletedEventHandler getDataSetExamenProfesoresProfesoresCompleted;
        
        public event getDataSetExamenAlumnosCompletedEventHandler getDataSetExamenAlumnosCompleted;
        
        public event getDataSetExamenAlumnosConvocatoriaCompletedEventHandler getDataSetExamenAlumnosConvocatoriaCompleted;
        
        public event getDataSetExamenAlumnos2ConvocatoriaNoAuesCompletedEventHandler getDataSetExamenAlumnos2ConvocatoriaNoAuesCompleted;
        
        public event setOrdenAlumnosConvocatoriaCompletedEventHandler setOrdenAlumnosConvocatoriaCompleted;
        
        public event setCajExaIdNullCompletedEventHandler setCajExaIdNullCompleted;
        
        public event InsertExamenAlumnosConvocatoriaCompletedEventHandler InsertExamenAlumnosConvocatoriaCompleted;
        
        public event DeleteExamenAlumnosConvocatoriaCompletedEventHandler DeleteExamenAlumnosConvocatoriaCompleted;
        
        public event DeleteExamenCargosCompletedEventHandler DeleteExamenCargosCompleted;
        
        public event SetExamenAlumnosEstadoCompletedEventHandler SetExamenAlumnosEstadoCompleted;
        
        public event GetDataSetBusquedaGruposExamenCompletedEventHandler GetDataSetBusquedaGruposExamenCompleted;
        
        public event GetGruposExamenDefectoCompletedEventHandler GetGruposExamenDefectoCompleted;
        
        public event GetDataSetBusquedaTipoExamenCompletedEventHandler GetDataSetBusquedaTipoExamenCompleted;
        
        public event GetTipoExamenDefectoCompletedEventHandler GetTipoExamenDefectoCompleted;
        
        public event GetDataSetExamenGrupoCompletedEventHandler GetDataSetExamenGrupoCompleted;
        
        public event GetDataSetExamenTipoCompletedEventHandler GetDataSetExamenTipoCompleted;
        
        public event getDataSetExamenGruposPermisosCompletedEventHandler getDataSetExamenGruposPermisosCompleted;
        
        public event SetDataSetExamenGruposPermisosCompletedEventHandler SetDataSetExamenGruposPermisosCompleted;
        
        public event getDataSetExamenAlumnosFichaCompletedEventHandler getDataSetExamenAlumnosFichaCompleted;
        
        public event getDataSetExamenAlumnosFichaFranquiciadoCompletedEventHandler getDataSetExamenAlumnosFichaFranquiciadoCompleted;
        
        public event GetNombreJefaturaCompletedEventHandler GetNombreJefaturaCompleted;
        
        public event getDataSetExamenAlumnosConvocarCompletedEventHandler getDataSetExamenAlumnosConvocarCompleted;
        
        public event getDataSetExamenAlumnosConvocarNuevoCompletedEventHandler getDataSetExamenAlumnosConvocarNuevoCompleted;
        
        public event getDataSetExamenOtraAutoexcuelaCompletedEventHandler getDataSetExamenOtraAutoexcuelaCompleted;
        
        public event getDataSetExamenOtraAutoexcuelaFranquiciadoCompletedEventHandler getDataSetExamenOtraAutoexcuelaFranquiciadoCompleted;
        
        public event getAdvertenciasConvocatoriaCompletedEventHandler getAdvertenciasConvocatoriaCompleted;
        
        public event getDataSetFestivosNacionalesCompletedEventHandler getDataSetFestivosNacionalesCompleted;
        
        public event getDataSetPruebasPermisoCompletedEventHandler getDataSetPruebasPermisoCompleted;
        
        public event getDataSetPruebasPermisoFranquiciadoCompletedEventHandler getDataSetPruebasPermisoFranquiciadoCompleted;
        
        public event getDataSetPruebasPermisoSinAluCompletedEventHandler getDataSetPruebasPermisoSinAluCompleted;
        
        public event getDataSetProfesorVehiculosAsigandosCompletedEventHandler getDataSetProfesorVehiculosAsigandosCompleted;
        
        public event GetDataSetExamenRestriCompletedEventHandler GetDataSetExamenRestriCompleted;
        
        public event SetDataSetExamenRestriCompletedEventHandler SetDataSetExamenRestriCompleted;
        
        public event GetDataSetExamenRestriConvocatoriaCompletedEventHandler GetDataSetExamenRestriConvocatoriaCompleted;
        
        public event GetDataSetExamenRestriConvocatoriaFranquiciadoCompletedEventHandler GetDataSetExamenRestriConvocatoriaFranquiciadoCompleted;
        
        public event GetClasesDiarioCompletedEventHandler GetClasesDiarioCompleted;
        
        public event UltimoExamenConvocadoCompletedEventHandler UltimoExamenConvocadoCompleted;
        
        public event GetStringEdadMinimaExamenCompletedEventHandler GetStringEdadMinimaExamenCompleted;
        
        public event GetDataSetCaducidadesCompletedEventHandler GetDataSetCaducidadesCompleted;
        
        public event getDataSetTasasCompletedEventHandler getDataSetTasasCompleted;
        
        public event GetDataSetTasasLibresCompletedEventHandler GetDataSetTasasLibresCompleted;
        
        public event GetDataSetExamenesLibresCompletedEventHandler GetDataSetExamenesLibresCompleted;
        
        public event AsignarTasaACajaCompletedEventHandler AsignarTasaACajaCompleted;
        
        public event AsignarExamenAAlumnoCompletedEventHandler AsignarExamenAAlumnoCompleted;
        
        public event LiberarTasaCompletedEventHandler LiberarTasaCompleted;
        
        public event getDataSetTipoExpedientesCompletedEventHandler getDataSetTipoExpedientesCompleted;
        
        public event getDataSetListadoSolicitudesCompletedEventHandler getDataSetListadoSolicitudesCompleted;
        
        public event setAsignaTasaCompletedEventHandler setAsignaTasaCompleted;
        
        public event getTasasLibresCompletedEventHandler getTasasLibresCompleted;
        
        public event getTasasInfoCompletedEventHandler getTasasInfoCompleted;
        
        public event getTasasCompletedEventHandler getTasasCompleted;
        
        public event getListaTasasCompletedEventHandler getListaTasasCompleted;
        
        public event getListaTasasAlumnoCompletedEventHandler getListaTasasAlumnoCompleted;
        
        public event getListaTasasLibresCompletedEventHandler getListaTasasLibresCompleted;
        
        public event ValidadTasasCompletedEventHandler ValidadTasasCompleted;
        
        public event ValidarTasasCompletedEventHandler ValidarTasasCompleted;
        
        public event desasociarTasaCompletedEventHandler desasociarTasaCompleted;
        
        public event borrarTasaCompletedEventHandler borrarTasaCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/desasociarTasaId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool desasociarTasaId(long TasId) {
            object[] results = this.Invoke("desasociarTasaId", new object[] {
                        TasId});
            return ((bool)(results[0]));
        }
        
        public void desasociarTasaIdAsync(long TasId) {
            this.desasociarTasaIdAsync(TasId, null);
        }
        
        public void desasociarTasaIdAsync(long TasId, object userState) {
            if ((this.desasociarTasaIdOperationCompleted == null)) {
                this.desasociarTasaIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OndesasociarTasaIdOperationCompleted);
            }
            this.InvokeAsync("desasociarTasaId", new object[] {
                        TasId}, this.desasociarTasaIdOperationCompleted, userState);
        }
        
        private void OndesasociarTasaIdOperationCompleted(object arg) {
            if ((this.desasociarTasaIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.desasociarTasaIdCompleted(this, new desasociarTasaIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddTasas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddTasas(Tasa[] tasas, string Obs, int[] SecIds) {
            object[] results = this.Invoke("AddTasas", new object[] {
                        tasas,
                        Obs,
                        SecIds});
            return ((int)(results[0]));
        }
        
        public void AddTasasAsync(Tasa[] tasas, string Obs, int[] SecIds) {
            this.AddTasasAsync(tasas, Obs, SecIds, null);
        }
        
        public void AddTasasAsync(Tasa[] tasas, string Obs, int[] SecIds, object userState) {
            if ((this.AddTasasOperationCompleted == null)) {
                this.AddTasasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTasasOperationCompleted);
            }
            this.InvokeAsync("AddTasas", new object[] {
                        tasas,
                        Obs,
                        SecIds}, this.AddTasasOperationCompleted, userState);
        }
        
        private void OnAddTasasOperationCompleted(object arg) {
            if ((this.AddTasasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTasasCompleted(this, new AddTasasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReportesProvincia", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReportesProvincia(int provid) {
            object[] results = this.Invoke("GetReportesProvincia", new object[] {
                        provid});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetReportesProvinciaAsync(int provid) {
            this.GetReportesProvinciaAsync(provid, null);
        }
        
        public void GetReportesProvinciaAsync(int provid, object userState) {
            if ((this.GetReportesProvinciaOperationCompleted == null)) {
                this.GetReportesProvinciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportesProvinciaOperationCompleted);
            }
            this.InvokeAsync("GetReportesProvincia", new object[] {
                        provid}, this.GetReportesProvinciaOperationCompleted, userState);
        }
    }
}
