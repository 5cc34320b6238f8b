namespace WSCliente.WSAlumnos {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSAlumnosSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Model))]
    public partial class WSAlumnos : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthHeader authHeaderValueField;
        
        private System.Threading.SendOrPostCallback GetDataSetAptosConFechaExamenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataTableGrupoAlumnosOperationCompleted;
    
        private System.Threading.SendOrPostCallback GetDataTableGrupoAlumnosActivosOperationCompleted;
    
        private System.Threading.SendOrPostCallback GetDataTableGruposAlumnosOperationCompleted;
    
        private System.Threading.SendOrPostCallback SetGrupoAlumnosOperationCompleted;
    
        private System.Threading.SendOrPostCallback SetGruposAlumnosOperationCompleted;
    
        private System.Threading.SendOrPostCallback DeleteGrupoAlumnosOperationCompleted;
    
        private System.Threading.SendOrPostCallback SetNotaGrupoAlumnosOperationCompleted;
    
        private System.Threading.SendOrPostCallback PostSalesManagoNotificarClasesOperationCompleted;
    
        private System.Threading.SendOrPostCallback PostSalesManagoExportacionOperationCompleted;
    
        private System.Threading.SendOrPostCallback GetNotaGrupoAlumnosOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetBuscarAlumnosFranquiciadoOperationCompleted;
    
        private System.Threading.SendOrPostCallback getAlumnoFranquiciadoOperationCompleted;
    
        private System.Threading.SendOrPostCallback getBBDDAutoescuelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaginatedAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTotalAlumnosCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSaldosAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlumnoDefectoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteReportePersonalOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDisponibilidadOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteEsperaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaAgendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaGruposOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaGruposAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesactivaTipoAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCajaPagoWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCajaPagoFechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCajaNombreOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCajaCargoFechaOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCajaCargoFechaFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCajaCargoFechaModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCajaPagoFechaModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback TasaCargadaOAutomaticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoAltaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoAltaSerieOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoAltaSerieDtoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnulaAltaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnulaCompraOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoExamenOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoSolicitudOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoSolicitud1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoConvocatoriaPendienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoPrimerExamenOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoPrimeraClaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoAltaClaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoConfirmarClaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCargoAltaClaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCargoAltaClaseV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CargoV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback soloCargosAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarNumeroAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NumeroClienteAutoDescontarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetProfesoresAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDirectorProfesorOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPracticasProfesorAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTeoricaProfesorAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetProfesoresAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPresupuestosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPresupuestosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetPresupuestosV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetCargosPendientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStringRecibosCajIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompruebaAnulacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getApunteCajaOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAbonoV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getImporteAbonoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAbonoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetAlumnosTuPermisoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetAlumnosNovaOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAlumnosTuPermisoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAlumnosTuPermisoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAlumnosNovaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAlumnosNovaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetLicenciasDispositivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNovaAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNovaLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelNovaLicenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDataSetNovaAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CuentaLibreOperationCompleted;
        
        private System.Threading.SendOrPostCallback getModulosLanrizoAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setModulosLanrizoAlumnoAnuladosOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNovaAlumnoClaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNovaPruebasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNovaPruebasV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNovaIdiomasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPagosRelacionadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelCajasRelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetCajasRelConOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTasaExamenLibreOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTasaOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertUpdatePermisosAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback deletePermisosAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertUpdateProgramacionCursosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPermisosAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConceptosAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetDatosSolicitudOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetEsperaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClienteincluirDiarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClienteincluirDiarioV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getClienteEnEsperaOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertDataSetEsperaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObsDataSetEsperaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetCodigoPostalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetPoblacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataTableDatosPersonalesObligatoriosOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAlumnosAluComercialOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAlumnosAluLibElectOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAlumnosFBajaOperationCompleted;
        
        private System.Threading.SendOrPostCallback NuevoAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModificaAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetClasesEvaluacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAlumnosAccesoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBuscarAlumnosIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBuscarAlumnosDniOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAlumnosByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBuscarAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBuscarAlumnosV2GZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBuscarAlumnosV2SZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBuscarAlumnosV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBuscarAlumnoV2OperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetAlumnosCabeceraOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetAlumnosTarifaOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetAlumnosTarifaFranquiciadoOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetProgramacionCursosAlumnoOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetProgramacionCursosFechaOperationCompleted;
    
        private System.Threading.SendOrPostCallback setRepresentanteOperationCompleted;
        
        private System.Threading.SendOrPostCallback setRepresentanteNullableOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDatosFacturacionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDatosFacturacionNullableOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAlumnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetAlumnoNovaOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetAlumnosCompletoOperationCompleted;
    
        private System.Threading.SendOrPostCallback delDataSetAlumnosOperationCompleted;
    
        private System.Threading.SendOrPostCallback AlumnosObtencionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaTipoAlumnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaTipoAlumnosFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTipoAlumnosOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetcontratoOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetContratoPermisosOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetContratoCamposOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaNumeracionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaNumeracionesSeccionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNumeracionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetNumSeccionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaConceptosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetConceptosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetConceptosMinutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBoolConceptosExisteNombreOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaTarifasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTarifasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTarifasActivasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaGruposOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetGruposOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetBusquedaCargosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTarifasLineasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetTarifasLineasWEBOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetTarifasLineasDatosOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetTarifasLineasDatosDtoOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetTarifasLineasDatosAlumnoOperationCompleted;
    
        private System.Threading.SendOrPostCallback delDataSetTarifasLineasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesAdquiridosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesAdquiridosFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesImpresionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesImpresionV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesResumenOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesResumenFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesResumenTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesResumenTotalFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesClasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesClasesFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesAdquirirOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataSetValesAdquirirFranquiciadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setValesImpresionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setValesOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetDisponibilidadOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetDisponibilidadAlumnoOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetDisponibilidadProfesoresOperationCompleted;
    
        private System.Threading.SendOrPostCallback SetDataSetDisponibilidadProfesoresOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetCajaResumenOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetCajaResumenFranquiciadoOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetCajaDetalleOperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetCajaDetalleV2OperationCompleted;
    
        private System.Threading.SendOrPostCallback getDataSetCajaDetalleV2FranquiciadoOperationCompleted;
    
        private System.Threading.SendOrPostCallback getCajaRelOperationCompleted;
    
        private System.Threading.SendOrPostCallback SetCajasRelOperationCompleted;
    
        private System.Threading.SendOrPostCallback ProcesoCajasRelOperationCompleted;
    
        private System.Threading.SendOrPostCallback getPosiblesHermanosOperationCompleted;
    
        private System.Threading.SendOrPostCallback setCajaPagoOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public string ServerGeneral;
        public string ServerAlternativo;

        /// <remarks/>
        public WSAlumnos() {
            this.Url = global::WSCliente.Properties.Settings.Default.WSCliente_WSAlumnos_WSAlumnos;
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
        public event GetDataSetAptosConFechaExamenCompletedEventHandler GetDataSetAptosConFechaExamenCompleted;
        
        /// <remarks/>
        public event GetDataTableGrupoAlumnosCompletedEventHandler GetDataTableGrupoAlumnosCompleted;
    
        /// <remarks/>
        public event GetDataTableGrupoAlumnosActivosCompletedEventHandler GetDataTableGrupoAlumnosActivosCompleted;
        
        /// <remarks/>
        public event GetDataTableGruposAlumnosCompletedEventHandler GetDataTableGruposAlumnosCompleted;
    
        /// <remarks/>
        public event SetGrupoAlumnosCompletedEventHandler SetGrupoAlumnosCompleted;
        
        /// <remarks/>
        public event SetGruposAlumnosCompletedEventHandler SetGruposAlumnosCompleted;
        
        /// <remarks/>
        public event DeleteGrupoAlumnosCompletedEventHandler DeleteGrupoAlumnosCompleted;
        
        /// <remarks/>
        public event SetNotaGrupoAlumnosCompletedEventHandler SetNotaGrupoAlumnosCompleted;

        /// <remarks/>
        public event PostSalesManagoNotificarClasesCompletedEventHandler PostSalesManagoNotificarClasesCompleted;
    
        /// <remarks/>
        public event PostSalesManagoExportacionCompletedEventHandler PostSalesManagoExportacionCompleted;
    
        /// <remarks/>
        public event GetNotaGrupoAlumnosCompletedEventHandler GetNotaGrupoAlumnosCompleted;

        /// <remarks/>
        public event getDataSetBuscarAlumnosFranquiciadoCompletedEventHandler getDataSetBuscarAlumnosFranquiciadoCompleted;
    
        /// <remarks/>
        public event getAlumnoFranquiciadoCompletedEventHandler getAlumnoFranquiciadoCompleted;

        /// <remarks/>
        public event getBBDDAutoescuelaCompletedEventHandler getBBDDAutoescuelaCompleted;

        /// <remarks/>
        public event getPaginatedAlumnosCompletedEventHandler getPaginatedAlumnosCompleted;
        
        /// <remarks/>
        public event getTotalAlumnosCountCompletedEventHandler getTotalAlumnosCountCompleted;
    
        /// <remarks/>
        public event GetSaldosAlumnosCompletedEventHandler GetSaldosAlumnosCompleted;
        
        /// <remarks/>
        public event GetAlumnoDefectoCompletedEventHandler GetAlumnoDefectoCompleted;
        
        /// <remarks/>
        public event DeleteReportePersonalCompletedEventHandler DeleteReportePersonalCompleted;
        
        /// <remarks/>
        public event DeleteDisponibilidadCompletedEventHandler DeleteDisponibilidadCompleted;
        
        /// <remarks/>
        public event DeleteEsperaCompletedEventHandler DeleteEsperaCompleted;
        
        /// <remarks/>
        public event DesactivaAgendaCompletedEventHandler DesactivaAgendaCompleted;
        
        /// <remarks/>
        public event DesactivaGruposCompletedEventHandler DesactivaGruposCompleted;
        
        /// <remarks/>
        public event DesactivaGruposAlumnosCompletedEventHandler DesactivaGruposAlumnosCompleted;
        
        /// <remarks/>
        public event DesactivaTipoAlumnosCompletedEventHandler DesactivaTipoAlumnosCompleted;
        
        /// <remarks/>
        public event setCajaPagoWebCompletedEventHandler setCajaPagoWebCompleted;
        
        /// <remarks/>
        public event setCajaPagoFechaCompletedEventHandler setCajaPagoFechaCompleted;
        
        /// <remarks/>
        public event setCajaNombreCompletedEventHandler setCajaNombreCompleted;
        
        /// <remarks/>
        public event setCajaCargoFechaCompletedEventHandler setCajaCargoFechaCompleted;
        
        /// <remarks/>
        public event setCajaCargoFechaFacturaCompletedEventHandler setCajaCargoFechaFacturaCompleted;
        
        /// <remarks/>
        public event setCajaCargoFechaModelCompletedEventHandler setCajaCargoFechaModelCompleted;
        
        /// <remarks/>
        public event setCajaPagoFechaModelCompletedEventHandler setCajaPagoFechaModelCompleted;
        
        /// <remarks/>
        public event TasaCargadaOAutomaticaCompletedEventHandler TasaCargadaOAutomaticaCompleted;
        
        /// <remarks/>
        public event CargoAltaCompletedEventHandler CargoAltaCompleted;
        
        /// <remarks/>
        public event CargoAltaSerieCompletedEventHandler CargoAltaSerieCompleted;
        
        /// <remarks/>
        public event CargoAltaSerieDtoCompletedEventHandler CargoAltaSerieDtoCompleted;
        
        /// <remarks/>
        public event AnulaAltaCompletedEventHandler AnulaAltaCompleted;
        
        /// <remarks/>
        public event AnulaCompraCompletedEventHandler AnulaCompraCompleted;
        
        /// <remarks/>
        public event CargoExamenCompletedEventHandler CargoExamenCompleted;
        
        /// <remarks/>
        public event CargoSolicitudCompletedEventHandler CargoSolicitudCompleted;

        /// <remarks/>
        public event CargoSolicitud1CompletedEventHandler CargoSolicitud1Completed;
        
        /// <remarks/>
        public event CargoConvocatoriaPendienteCompletedEventHandler CargoConvocatoriaPendienteCompleted;
        
        /// <remarks/>
        public event CargoPrimerExamenCompletedEventHandler CargoPrimerExamenCompleted;
        
        /// <remarks/>
        public event CargoPrimeraClaseCompletedEventHandler CargoPrimeraClaseCompleted;
        
        /// <remarks/>
        public event CargoAltaClaseCompletedEventHandler CargoAltaClaseCompleted;
        
        /// <remarks/>
        public event CargoConfirmarClaseCompletedEventHandler CargoConfirmarClaseCompleted;
        
        /// <remarks/>
        public event UpdateCargoAltaClaseCompletedEventHandler UpdateCargoAltaClaseCompleted;
        
        /// <remarks/>
        public event UpdateCargoAltaClaseV2CompletedEventHandler UpdateCargoAltaClaseV2Completed;
        
        /// <remarks/>
        public event CargoV2CompletedEventHandler CargoV2Completed;
        
        /// <remarks/>
        public event soloCargosAlumnoCompletedEventHandler soloCargosAlumnoCompleted;
        
        /// <remarks/>
        public event ValidarNumeroAlumnoCompletedEventHandler ValidarNumeroAlumnoCompleted;
        
        /// <remarks/>
        public event NumeroClienteAutoDescontarCompletedEventHandler NumeroClienteAutoDescontarCompleted;
        
        /// <remarks/>
        public event getDataSetProfesoresAlumnoCompletedEventHandler getDataSetProfesoresAlumnoCompleted;
        
        /// <remarks/>
        public event getDataSetDirectorProfesorCompletedEventHandler getDataSetDirectorProfesorCompleted;
        
        /// <remarks/>
        public event getDataSetPracticasProfesorAlumnoCompletedEventHandler getDataSetPracticasProfesorAlumnoCompleted;
        
        /// <remarks/>
        public event getDataSetTeoricaProfesorAlumnoCompletedEventHandler getDataSetTeoricaProfesorAlumnoCompleted;
        
        /// <remarks/>
        public event setDataSetProfesoresAlumnoCompletedEventHandler setDataSetProfesoresAlumnoCompleted;
        
        /// <remarks/>
        public event insertPresupuestosCompletedEventHandler insertPresupuestosCompleted;
        
        /// <remarks/>
        public event getDataSetPresupuestosCompletedEventHandler getDataSetPresupuestosCompleted;

        /// <remarks/>
        public event getDataSetPresupuestosV2CompletedEventHandler getDataSetPresupuestosV2Completed;

        /// <remarks/>
        public event getDataSetCargosPendientesCompletedEventHandler getDataSetCargosPendientesCompleted;
        
        /// <remarks/>
        public event getStringRecibosCajIdCompletedEventHandler getStringRecibosCajIdCompleted;
        
        /// <remarks/>
        public event CompruebaAnulacionCompletedEventHandler CompruebaAnulacionCompleted;
        
        /// <remarks/>
        public event getApunteCajaCompletedEventHandler getApunteCajaCompleted;
        
        /// <remarks/>
        public event setAbonoV2CompletedEventHandler setAbonoV2Completed;
        
        /// <remarks/>
        public event getImporteAbonoCompletedEventHandler getImporteAbonoCompleted;
        
        /// <remarks/>
        public event setAbonoCompletedEventHandler setAbonoCompleted;
        
        /// <remarks/>
        public event getDataSetAlumnosTuPermisoCompletedEventHandler getDataSetAlumnosTuPermisoCompleted;
        
        /// <remarks/>
        public event getDataSetAlumnosNovaCompletedEventHandler getDataSetAlumnosNovaCompleted;
        
        /// <remarks/>
        public event setAlumnosTuPermisoCompletedEventHandler setAlumnosTuPermisoCompleted;
        
        /// <remarks/>
        public event getAlumnosTuPermisoCompletedEventHandler getAlumnosTuPermisoCompleted;
        
        /// <remarks/>
        public event setAlumnosNovaCompletedEventHandler setAlumnosNovaCompleted;
        
        /// <remarks/>
        public event getAlumnosNovaCompletedEventHandler getAlumnosNovaCompleted;
        
        /// <remarks/>
        public event getDataSetLicenciasDispositivosCompletedEventHandler getDataSetLicenciasDispositivosCompleted;
        
        /// <remarks/>
        public event getDataSetNovaAlumnoCompletedEventHandler getDataSetNovaAlumnoCompleted;
        
        /// <remarks/>
        public event setNovaLicenciaCompletedEventHandler setNovaLicenciaCompleted;
        
        /// <remarks/>
        public event cancelNovaLicenciaCompletedEventHandler cancelNovaLicenciaCompleted;
        
        /// <remarks/>
        public event setDataSetNovaAlumnoCompletedEventHandler setDataSetNovaAlumnoCompleted;
        
        /// <remarks/>
        public event CuentaLibreCompletedEventHandler CuentaLibreCompleted;
        
        /// <remarks/>
        public event getModulosLanrizoAlumnoCompletedEventHandler getModulosLanrizoAlumnoCompleted;
        
        /// <remarks/>
        public event setModulosLanrizoAlumnoAnuladosCompletedEventHandler setModulosLanrizoAlumnoAnuladosCompleted;
        
        /// <remarks/>
        public event setNovaAlumnoClaveCompletedEventHandler setNovaAlumnoClaveCompleted;
        
        /// <remarks/>
        public event getDataSetNovaPruebasCompletedEventHandler getDataSetNovaPruebasCompleted;
        
        /// <remarks/>
        public event getDataSetNovaPruebasV2CompletedEventHandler getDataSetNovaPruebasV2Completed;
        
        /// <remarks/>
        public event getDataSetNovaIdiomasCompletedEventHandler getDataSetNovaIdiomasCompleted;
        
        /// <remarks/>
        public event getPagosRelacionadosCompletedEventHandler getPagosRelacionadosCompleted;
        
        /// <remarks/>
        public event DelCajasRelCompletedEventHandler DelCajasRelCompleted;
        
        /// <remarks/>
        public event GetDataSetCajasRelConCompletedEventHandler GetDataSetCajasRelConCompleted;

        /// <remarks/>
        public event getTasaExamenLibreCompletedEventHandler getTasaExamenLibreCompleted;

        /// <remarks/>
        public event getTasaCompletedEventHandler getTasaCompleted;

        /// <remarks/>
        public event insertUpdatePermisosAlumnosCompletedEventHandler insertUpdatePermisosAlumnosCompleted;
        
        /// <remarks/>
        public event deletePermisosAlumnosCompletedEventHandler deletePermisosAlumnosCompleted;
        
        /// <remarks/>
        public event insertUpdateProgramacionCursosCompletedEventHandler insertUpdateProgramacionCursosCompleted;
        
        /// <remarks/>
        public event getPermisosAlumnosCompletedEventHandler getPermisosAlumnosCompleted;

        /// <remarks/>
        public event getConceptosAlumnoCompletedEventHandler getConceptosAlumnoCompleted;

        /// <remarks/>
        public event getDataSetDatosSolicitudCompletedEventHandler getDataSetDatosSolicitudCompleted;

        /// <remarks/>
        public event getDataSetEsperaCompletedEventHandler getDataSetEsperaCompleted;

        /// <remarks/>
        public event getClienteincluirDiarioCompletedEventHandler getClienteincluirDiarioCompleted;
        
        /// <remarks/>
        public event getClienteincluirDiarioV2CompletedEventHandler getClienteincluirDiarioV2Completed;

        /// <remarks/>
        public event getClienteEnEsperaCompletedEventHandler getClienteEnEsperaCompleted;
        
        /// <remarks/>
        public event insertDataSetEsperaCompletedEventHandler insertDataSetEsperaCompleted;
        
        /// <remarks/>
        public event ObsDataSetEsperaCompletedEventHandler ObsDataSetEsperaCompleted;
        
        /// <remarks/>
        public event GetDataSetCodigoPostalCompletedEventHandler GetDataSetCodigoPostalCompleted;
        
        /// <remarks/>
        public event GetDataSetPoblacionCompletedEventHandler GetDataSetPoblacionCompleted;
        
        /// <remarks/>
        public event GetDataTableDatosPersonalesObligatoriosCompletedEventHandler GetDataTableDatosPersonalesObligatoriosCompleted;
        
        /// <remarks/>
        public event UpdateAlumnosAluComercialCompletedEventHandler UpdateAlumnosAluComercialCompleted;
        
        /// <remarks/>
        public event UpdateAlumnosAluLibElectCompletedEventHandler UpdateAlumnosAluLibElectCompleted;
        
        /// <remarks/>
        public event UpdateAlumnosFBajaCompletedEventHandler UpdateAlumnosFBajaCompleted;
        
        /// <remarks/>
        public event NuevoAlumnoCompletedEventHandler NuevoAlumnoCompleted;
        
        /// <remarks/>
        public event ModificaAlumnoCompletedEventHandler ModificaAlumnoCompleted;
        
        /// <remarks/>
        public event getDataSetClasesEvaluacionCompletedEventHandler getDataSetClasesEvaluacionCompleted;
        
        /// <remarks/>
        public event setAlumnosAccesoCompletedEventHandler setAlumnosAccesoCompleted;
        
        /// <remarks/>
        public event getDataSetBuscarAlumnosIdCompletedEventHandler getDataSetBuscarAlumnosIdCompleted;
        
        /// <remarks/>
        public event getDataSetBuscarAlumnosDniCompletedEventHandler getDataSetBuscarAlumnosDniCompleted;
        
        /// <remarks/>
        public event getAlumnosByIdCompletedEventHandler getAlumnosByIdCompleted;
        
        /// <remarks/>
        public event getDataSetBuscarAlumnosCompletedEventHandler getDataSetBuscarAlumnosCompleted;
        
        /// <remarks/>
        public event getDataSetBuscarAlumnosV2GZipCompletedEventHandler getDataSetBuscarAlumnosV2GZipCompleted;
        
        /// <remarks/>
        public event getDataSetBuscarAlumnosV2SZipCompletedEventHandler getDataSetBuscarAlumnosV2SZipCompleted;
        
        /// <remarks/>
        public event getDataSetBuscarAlumnosV2CompletedEventHandler getDataSetBuscarAlumnosV2Completed;
        
        /// <remarks/>
        public event getDataSetBuscarAlumnoV2CompletedEventHandler getDataSetBuscarAlumnoV2Completed;

        /// <remarks/>
        public event getDataSetAlumnosCabeceraCompletedEventHandler getDataSetAlumnosCabeceraCompleted;

        /// <remarks/>
        public event getDataSetAlumnosTarifaCompletedEventHandler getDataSetAlumnosTarifaCompleted;

        /// <remarks/>
        public event getDataSetAlumnosTarifaFranquiciadoCompletedEventHandler getDataSetAlumnosTarifaFranquiciadoCompleted;

        /// <remarks/>
        public event getDataSetProgramacionCursosAlumnoCompletedEventHandler getDataSetProgramacionCursosAlumnoCompleted;

        /// <remarks/>
        public event getDataSetProgramacionCursosFechaCompletedEventHandler getDataSetProgramacionCursosFechaCompleted;

        /// <remarks/>
        public event setRepresentanteCompletedEventHandler setRepresentanteCompleted;
    }
}
