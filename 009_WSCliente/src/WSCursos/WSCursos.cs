namespace WSCliente.WSCursos {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSCursosSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Model))]
    public partial class WSCursos : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public string ServerGeneral;
        public string ServerAlternativo;
        private AuthHeader authHeaderValueField;

        private System.Threading.SendOrPostCallback CheckFingerPrintIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetFingerPrintBitmapOperationCompleted;

        private System.Threading.SendOrPostCallback GetFingerPrintBitmapFmdOperationCompleted;

        private System.Threading.SendOrPostCallback DelFingerPrintOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllFingerPrintCurIdOperationCompleted;

        private System.Threading.SendOrPostCallback SetImgAluOperationCompleted;

        private System.Threading.SendOrPostCallback GetImgAluOperationCompleted;

        private System.Threading.SendOrPostCallback GetImgCurIdOperationCompleted;

        private System.Threading.SendOrPostCallback DelImgAluOperationCompleted;

        private System.Threading.SendOrPostCallback GetCurPersonalGroupOperationCompleted;

        private System.Threading.SendOrPostCallback EnrollInPersonGroupOperationCompleted;

        private System.Threading.SendOrPostCallback IdentifyInPersonGroupOperationCompleted;

        private System.Threading.SendOrPostCallback CheckIfFaceOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetCursosTipoCursosBOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetProfesoresCursoBOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetCursoAlumnosBOperationCompleted;

        private System.Threading.SendOrPostCallback GetAulasOperationCompleted;

        private System.Threading.SendOrPostCallback SetAulaOperationCompleted;

        private System.Threading.SendOrPostCallback SetAccesoUsuariosCursoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAccesoUsuariosCursoOperationCompleted;

        private System.Threading.SendOrPostCallback GetAccesoUsuariosCursoOperationCompleted;

        private System.Threading.SendOrPostCallback GetAccesoUsuariosCursoReporteDiaOperationCompleted;

        private System.Threading.SendOrPostCallback GetAccesoUsuariosCursoReporteOperationCompleted;

        private System.Threading.SendOrPostCallback SetCalendarioCursoOperationCompleted;

        private System.Threading.SendOrPostCallback GetCalendarioCursoOperationCompleted;

        private System.Threading.SendOrPostCallback GetCalendarioTotalCursoOperationCompleted;

        private System.Threading.SendOrPostCallback DelCalendarioCursoOperationCompleted;

        private System.Threading.SendOrPostCallback GetCursosOperationCompleted;

        private System.Threading.SendOrPostCallback SetCursosADROperationCompleted;

        private System.Threading.SendOrPostCallback GetCursosIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetCursosAlumnosOperationCompleted;

        private System.Threading.SendOrPostCallback GetCursosProfesoresOperationCompleted;

        private System.Threading.SendOrPostCallback DelCursosProfesoresOperationCompleted;

        private System.Threading.SendOrPostCallback SetCursosADRProfesoresOperationCompleted;

        private System.Threading.SendOrPostCallback DelCursosAlumnosOperationCompleted;

        private System.Threading.SendOrPostCallback SetCursosADRAlumnosOperationCompleted;

        private System.Threading.SendOrPostCallback SetCursoActivoOperationCompleted;

        private System.Threading.SendOrPostCallback SetCursosAOperationCompleted;

        private System.Threading.SendOrPostCallback SetCursosAProfesoresOperationCompleted;

        private System.Threading.SendOrPostCallback SetCursosAAlumnosOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetCursosTiposOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetComboCursosTiposOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetTiposCursosOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetTiposCursosHomologadosOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetTiposCursosComboOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetCursosTipoCursosCAPOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetCursoReporteOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetTipoCursoModulosOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetCursoModulosOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetEspecialidadesOperationCompleted;

        private System.Threading.SendOrPostCallback setDataSetProfesoresEspecialidadesV1OperationCompleted;

        private System.Threading.SendOrPostCallback DelProfesoresEspecialidadesOperationCompleted;

        private System.Threading.SendOrPostCallback setDataSetProfesoresEspecialidadesOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetModuloHorasCursoOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetModuloHorasTipoCursoOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetProfesorEspecialidadesOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetEspecialidadesProfesoresOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetEspecialidadesProfesoresV2OperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetProfesorConEspecialidadesOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetModuloEspecialidadesOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetProfesorModuloHorasCursoOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetProfesoresCursoModulosOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetMateriaModuloHorasCursoOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSeProfesorModulosHorasCursoOperationCompleted;

        private System.Threading.SendOrPostCallback setDataSetProfesorModuloHorasCursoOperationCompleted;

        private System.Threading.SendOrPostCallback deleteProfesorModuloHorasCursoOperationCompleted;

        private System.Threading.SendOrPostCallback setDataSetProfesorModuloHorasCursov2OperationCompleted;

        private System.Threading.SendOrPostCallback deleteProfesorModuloHorasCursov2OperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetEspecialidadesProfesorOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetCAPProfesorModuloHorasCursoOperationCompleted;

        private System.Threading.SendOrPostCallback SetCursosOperationCompleted;

        private System.Threading.SendOrPostCallback insertModuloHorasCursoOperationCompleted;

        private System.Threading.SendOrPostCallback insertCursosModulosOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetCursoAlumnosOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetCursosAlumnosOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetCursosAlumnosFranquiciadoOperationCompleted;

        private System.Threading.SendOrPostCallback getDataSetCursoAlumnosXMLOperationCompleted;

        private System.Threading.SendOrPostCallback SetCursoCapAlumnosOperationCompleted;

        private System.Threading.SendOrPostCallback SetCursoCapProfesoresOperationCompleted;

        private System.Threading.SendOrPostCallback DelCursoCapProfesoresOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCursoAlumnosOperationCompleted;

        private System.Threading.SendOrPostCallback updateCursoTipoOperationCompleted;

        private System.Threading.SendOrPostCallback updateProgramacionCursoOperationCompleted;

        private System.Threading.SendOrPostCallback updateActivoCursoOperationCompleted;

        private System.Threading.SendOrPostCallback updateCursoModulosOperationCompleted;

        private System.Threading.SendOrPostCallback updateEstadoCursoOperationCompleted;

        private System.Threading.SendOrPostCallback updateTipoCursoOperationCompleted;

        private System.Threading.SendOrPostCallback insertTipoCursoHomologacionOperationCompleted;

        private System.Threading.SendOrPostCallback updateHomologacionTipoCursoOperationCompleted;

        private System.Threading.SendOrPostCallback GetCursosAlumnoOperationCompleted;

        private System.Threading.SendOrPostCallback getCursosLanrizoOperationCompleted;

        private System.Threading.SendOrPostCallback getProfesoresCursoLanrizoOperationCompleted;

        private System.Threading.SendOrPostCallback DesasignarProfesorCursoLanrizoOperationCompleted;

        private System.Threading.SendOrPostCallback getProfesorCursoLanrizoOperationCompleted;

        private System.Threading.SendOrPostCallback ComprobarProfesorAsignableCursoLanrizoOperationCompleted;

        private System.Threading.SendOrPostCallback setProfesorCursoLanrizoOperationCompleted;

        private System.Threading.SendOrPostCallback HayVideoconferenciasCursoOperationCompleted;

        private System.Threading.SendOrPostCallback CreaLinkInspeccionCursoOperationCompleted;

        private System.Threading.SendOrPostCallback getCursoPermitidoOperationCompleted;

        private System.Threading.SendOrPostCallback SetFingerPrintBitmapOperationCompleted;

        private System.Threading.SendOrPostCallback SetFingerPrintBitmapFmdOperationCompleted;

        private System.Threading.SendOrPostCallback CheckFingerPrintBitmapOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public WSCursos() {
            this.Url = global::WSCliente.Properties.Settings.Default.WSCliente_WSCursos_WSCursos;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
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
        public event CheckFingerPrintIdCompletedEventHandler CheckFingerPrintIdCompleted;

        /// <remarks/>
        public event GetFingerPrintBitmapCompletedEventHandler GetFingerPrintBitmapCompleted;

        /// <remarks/>
        public event GetFingerPrintBitmapFmdCompletedEventHandler GetFingerPrintBitmapFmdCompleted;

        /// <remarks/>
        public event DelFingerPrintCompletedEventHandler DelFingerPrintCompleted;

        /// <remarks/>
        public event GetAllFingerPrintCurIdCompletedEventHandler GetAllFingerPrintCurIdCompleted;

        /// <remarks/>
        public event SetImgAluCompletedEventHandler SetImgAluCompleted;

        /// <remarks/>
        public event GetImgAluCompletedEventHandler GetImgAluCompleted;

        /// <remarks/>
        public event GetImgCurIdCompletedEventHandler GetImgCurIdCompleted;

        /// <remarks/>
        public event DelImgAluCompletedEventHandler DelImgAluCompleted;

        /// <remarks/>
        public event GetCurPersonalGroupCompletedEventHandler GetCurPersonalGroupCompleted;

        /// <remarks/>
        public event EnrollInPersonGroupCompletedEventHandler EnrollInPersonGroupCompleted;

        /// <remarks/>
        public event IdentifyInPersonGroupCompletedEventHandler IdentifyInPersonGroupCompleted;

        /// <remarks/>
        public event CheckIfFaceCompletedEventHandler CheckIfFaceCompleted;

        /// <remarks/>
        public event getDataSetCursosTipoCursosBCompletedEventHandler getDataSetCursosTipoCursosBCompleted;

        /// <remarks/>
        public event getDataSetProfesoresCursoBCompletedEventHandler getDataSetProfesoresCursoBCompleted;

        /// <remarks/>
        public event getDataSetCursoAlumnosBCompletedEventHandler getDataSetCursoAlumnosBCompleted;

        /// <remarks/>
        public event GetAulasCompletedEventHandler GetAulasCompleted;

        /// <remarks/>
        public event SetAulaCompletedEventHandler SetAulaCompleted;

        /// <remarks/>
        public event SetAccesoUsuariosCursoCompletedEventHandler SetAccesoUsuariosCursoCompleted;

        /// <remarks/>
        public event UpdateAccesoUsuariosCursoCompletedEventHandler UpdateAccesoUsuariosCursoCompleted;

        /// <remarks/>
        public event GetAccesoUsuariosCursoCompletedEventHandler GetAccesoUsuariosCursoCompleted;

        /// <remarks/>
        public event GetAccesoUsuariosCursoReporteDiaCompletedEventHandler GetAccesoUsuariosCursoReporteDiaCompleted;

        /// <remarks/>
        public event GetAccesoUsuariosCursoReporteCompletedEventHandler GetAccesoUsuariosCursoReporteCompleted;

        /// <remarks/>
        public event SetCalendarioCursoCompletedEventHandler SetCalendarioCursoCompleted;

        /// <remarks/>
        public event GetCalendarioCursoCompletedEventHandler GetCalendarioCursoCompleted;

        /// <remarks/>
        public event GetCalendarioTotalCursoCompletedEventHandler GetCalendarioTotalCursoCompleted;

        /// <remarks/>
        public event DelCalendarioCursoCompletedEventHandler DelCalendarioCursoCompleted;

        /// <remarks/>
        public event GetCursosCompletedEventHandler GetCursosCompleted;

        /// <remarks/>
        public event SetCursosADRCompletedEventHandler SetCursosADRCompleted;

        /// <remarks/>
        public event GetCursosIdCompletedEventHandler GetCursosIdCompleted;

        /// <remarks/>
        public event GetCursosAlumnosCompletedEventHandler GetCursosAlumnosCompleted;

        /// <remarks/>
        public event GetCursosProfesoresCompletedEventHandler GetCursosProfesoresCompleted;

        /// <remarks/>
        public event DelCursosProfesoresCompletedEventHandler DelCursosProfesoresCompleted;

        /// <remarks/>
        public event SetCursosADRProfesoresCompletedEventHandler SetCursosADRProfesoresCompleted;

        /// <remarks/>
        public event DelCursosAlumnosCompletedEventHandler DelCursosAlumnosCompleted;

        /// <remarks/>
        public event SetCursosADRAlumnosCompletedEventHandler SetCursosADRAlumnosCompleted;

        /// <remarks/>
        public event SetCursoActivoCompletedEventHandler SetCursoActivoCompleted;

        /// <remarks/>
        public event SetCursosACompletedEventHandler SetCursosACompleted;

        /// <remarks/>
        public event SetCursosAProfesoresCompletedEventHandler SetCursosAProfesoresCompleted;

        /// <remarks/>
        public event SetCursosAAlumnosCompletedEventHandler SetCursosAAlumnosCompleted;

        /// <remarks/>
        public event getDataSetCursosTiposCompletedEventHandler getDataSetCursosTiposCompleted;

        /// <remarks/>
        public event getDataSetComboCursosTiposCompletedEventHandler getDataSetComboCursosTiposCompleted;

        /// <remarks/>
        public event getDataSetTiposCursosCompletedEventHandler getDataSetTiposCursosCompleted;

        /// <remarks/>
        public event getDataSetTiposCursosHomologadosCompletedEventHandler getDataSetTiposCursosHomologadosCompleted;

        /// <remarks/>
        public event getDataSetTiposCursosComboCompletedEventHandler getDataSetTiposCursosComboCompleted;

        /// <remarks/>
        public event getDataSetCursosTipoCursosCAPCompletedEventHandler getDataSetCursosTipoCursosCAPCompleted;

        /// <remarks/>
        public event getDataSetCursoReporteCompletedEventHandler getDataSetCursoReporteCompleted;

        /// <remarks/>
        public event getDataSetTipoCursoModulosCompletedEventHandler getDataSetTipoCursoModulosCompleted;

        /// <remarks/>
        public event getDataSetCursoModulosCompletedEventHandler getDataSetCursoModulosCompleted;

        /// <remarks/>
        public event getDataSetEspecialidadesCompletedEventHandler getDataSetEspecialidadesCompleted;

        /// <remarks/>
        public event setDataSetProfesoresEspecialidadesV1CompletedEventHandler setDataSetProfesoresEspecialidadesV1Completed;

        /// <remarks/>
        public event DelProfesoresEspecialidadesCompletedEventHandler DelProfesoresEspecialidadesCompleted;

        /// <remarks/>
        public event setDataSetProfesoresEspecialidadesCompletedEventHandler setDataSetProfesoresEspecialidadesCompleted;

        /// <remarks/>
        public event getDataSetModuloHorasCursoCompletedEventHandler getDataSetModuloHorasCursoCompleted;

        /// <remarks/>
        public event getDataSetModuloHorasTipoCursoCompletedEventHandler getDataSetModuloHorasTipoCursoCompleted;

        /// <remarks/>
        public event getDataSetProfesorEspecialidadesCompletedEventHandler getDataSetProfesorEspecialidadesCompleted;

        /// <remarks/>
        public event getDataSetEspecialidadesProfesoresCompletedEventHandler getDataSetEspecialidadesProfesoresCompleted;

        /// <remarks/>
        public event getDataSetEspecialidadesProfesoresV2CompletedEventHandler getDataSetEspecialidadesProfesoresV2Completed;

        /// <remarks/>
        public event getDataSetProfesorConEspecialidadesCompletedEventHandler getDataSetProfesorConEspecialidadesCompleted;

        /// <remarks/>
        public event getDataSetModuloEspecialidadesCompletedEventHandler getDataSetModuloEspecialidadesCompleted;

        /// <remarks/>
        public event getDataSetProfesorModuloHorasCursoCompletedEventHandler getDataSetProfesorModuloHorasCursoCompleted;

        /// <remarks/>
        public event getDataSetProfesoresCursoModulosCompletedEventHandler getDataSetProfesoresCursoModulosCompleted;

        /// <remarks/>
        public event getDataSetMateriaModuloHorasCursoCompletedEventHandler getDataSetMateriaModuloHorasCursoCompleted;

        /// <remarks/>
        public event getDataSeProfesorModulosHorasCursoCompletedEventHandler getDataSeProfesorModulosHorasCursoCompleted;

        /// <remarks/>
        public event setDataSetProfesorModuloHorasCursoCompletedEventHandler setDataSetProfesorModuloHorasCursoCompleted;

        /// <remarks/>
        public event deleteProfesorModuloHorasCursoCompletedEventHandler deleteProfesorModuloHorasCursoCompleted;

        /// <remarks/>
        public event setDataSetProfesorModuloHorasCursov2CompletedEventHandler setDataSetProfesorModuloHorasCursov2Completed;

        /// <remarks/>
        public event deleteProfesorModuloHorasCursov2CompletedEventHandler deleteProfesorModuloHorasCursov2Completed;

        /// <remarks/>
        public event getDataSetEspecialidadesProfesorCompletedEventHandler getDataSetEspecialidadesProfesorCompleted;

        /// <remarks/>
        public event getDataSetCAPProfesorModuloHorasCursoCompletedEventHandler getDataSetCAPProfesorModuloHorasCursoCompleted;

        /// <remarks/>
        public event SetCursosCompletedEventHandler SetCursosCompleted;

        /// <remarks/>
        public event insertModuloHorasCursoCompletedEventHandler insertModuloHorasCursoCompleted;

        /// <remarks/>
        public event insertCursosModulosCompletedEventHandler insertCursosModulosCompleted;

        /// <remarks/>
        public event getDataSetCursoAlumnosCompletedEventHandler getDataSetCursoAlumnosCompleted;

        /// <remarks/>
        public event getDataSetCursosAlumnosCompletedEventHandler getDataSetCursosAlumnosCompleted;

        /// <remarks/>
        public event getDataSetCursosAlumnosFranquiciadoCompletedEventHandler getDataSetCursosAlumnosFranquiciadoCompleted;

        /// <remarks/>
        public event getDataSetCursoAlumnosXMLCompletedEventHandler getDataSetCursoAlumnosXMLCompleted;

        /// <remarks/>
        public event SetCursoCapAlumnosCompletedEventHandler SetCursoCapAlumnosCompleted;

        /// <remarks/>
        public event SetCursoCapProfesoresCompletedEventHandler SetCursoCapProfesoresCompleted;

        /// <remarks/>
        public event DelCursoCapProfesoresCompletedEventHandler DelCursoCapProfesoresCompleted;

        /// <remarks/>
        public event UpdateCursoAlumnosCompletedEventHandler UpdateCursoAlumnosCompleted;

        /// <remarks/>
        public event updateCursoTipoCompletedEventHandler updateCursoTipoCompleted;

        /// <remarks/>
        public event updateProgramacionCursoCompletedEventHandler updateProgramacionCursoCompleted;

        /// <remarks/>
        public event updateActivoCursoCompletedEventHandler updateActivoCursoCompleted;

        /// <remarks/>
        public event updateCursoModulosCompletedEventHandler updateCursoModulosCompleted;

        /// <remarks/>
        public event updateEstadoCursoCompletedEventHandler updateEstadoCursoCompleted;

        /// <remarks/>
        public event updateTipoCursoCompletedEventHandler updateTipoCursoCompleted;

        /// <remarks/>
        public event insertTipoCursoHomologacionCompletedEventHandler insertTipoCursoHomologacionCompleted;

        /// <remarks/>
        public event updateHomologacionTipoCursoCompletedEventHandler updateHomologacionTipoCursoCompleted;

        /// <remarks/>
        public event GetCursosAlumnoCompletedEventHandler GetCursosAlumnoCompleted;

        /// <remarks/>
        public event getCursosLanrizoCompletedEventHandler getCursosLanrizoCompleted;

        /// <remarks/>
        public event getProfesoresCursoLanrizoCompletedEventHandler getProfesoresCursoLanrizoCompleted;

        /// <remarks/>
        public event DesasignarProfesorCursoLanrizoCompletedEventHandler DesasignarProfesorCursoLanrizoCompleted;

        /// <remarks/>
        public event getProfesorCursoLanrizoCompletedEventHandler getProfesorCursoLanrizoCompleted;

        /// <remarks/>
        public event ComprobarProfesorAsignableCursoLanrizoCompletedEventHandler ComprobarProfesorAsignableCursoLanrizoCompleted;

        /// <remarks/>
        public event setProfesorCursoLanrizoCompletedEventHandler setProfesorCursoLanrizoCompleted;

        /// <remarks/>
        public event HayVideoconferenciasCursoCompletedEventHandler HayVideoconferenciasCursoCompleted;

        /// <remarks/>
        public event CreaLinkInspeccionCursoCompletedEventHandler CreaLinkInspeccionCursoCompleted;

        /// <remarks/>
        public event getCursoPermitidoCompletedEventHandler getCursoPermitidoCompleted;

        /// <remarks/>
        public event SetFingerPrintBitmapCompletedEventHandler SetFingerPrintBitmapCompleted;

        /// <remarks/>
        public event SetFingerPrintBitmapFmdCompletedEventHandler SetFingerPrintBitmapFmdCompleted;

        /// <remarks/>
        public event CheckFingerPrintBitmapCompletedEventHandler CheckFingerPrintBitmapCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckFingerPrintId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckFingerPrintId(int AluId) {
            object[] results = this.Invoke("CheckFingerPrintId", new object[] {
                        AluId});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void CheckFingerPrintIdAsync(int AluId) {
            this.CheckFingerPrintIdAsync(AluId, null);
        }

        /// <remarks/>
        public void CheckFingerPrintIdAsync(int AluId, object userState) {
            if ((this.CheckFingerPrintIdOperationCompleted == null)) {
                this.CheckFingerPrintIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckFingerPrintIdOperationCompleted);
            }
            this.InvokeAsync("CheckFingerPrintId", new object[] {
                        AluId}, this.CheckFingerPrintIdOperationCompleted, userState);
        }

        private void OnCheckFingerPrintIdOperationCompleted(object arg) {
            if ((this.CheckFingerPrintIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckFingerPrintIdCompleted(this, new CheckFingerPrintIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFingerPrintBitmap", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetFingerPrintBitmap(int aluId) {
            object[] results = this.Invoke("GetFingerPrintBitmap", new object[] {
                        aluId});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetFingerPrintBitmapAsync(int aluId) {
            this.GetFingerPrintBitmapAsync(aluId, null);
        }

        /// <remarks/>
        public void GetFingerPrintBitmapAsync(int aluId, object userState) {
            if ((this.GetFingerPrintBitmapOperationCompleted == null)) {
                this.GetFingerPrintBitmapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFingerPrintBitmapOperationCompleted);
            }
            this.InvokeAsync("GetFingerPrintBitmap", new object[] {
                        aluId}, this.GetFingerPrintBitmapOperationCompleted, userState);
        }

        private void OnGetFingerPrintBitmapOperationCompleted(object arg) {
            if ((this.GetFingerPrintBitmapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFingerPrintBitmapCompleted(this, new GetFingerPrintBitmapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFingerPrintBitmapFmd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetFingerPrintBitmapFmd(int aluId) {
            object[] results = this.Invoke("GetFingerPrintBitmapFmd", new object[] {
                        aluId});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetFingerPrintBitmapFmdAsync(int aluId) {
            this.GetFingerPrintBitmapFmdAsync(aluId, null);
        }

        /// <remarks/>
        public void GetFingerPrintBitmapFmdAsync(int aluId, object userState) {
            if ((this.GetFingerPrintBitmapFmdOperationCompleted == null)) {
                this.GetFingerPrintBitmapFmdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFingerPrintBitmapFmdOperationCompleted);
            }
            this.InvokeAsync("GetFingerPrintBitmapFmd", new object[] {
                        aluId}, this.GetFingerPrintBitmapFmdOperationCompleted, userState);
        }

        private void OnGetFingerPrintBitmapFmdOperationCompleted(object arg) {
            if ((this.GetFingerPrintBitmapFmdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFingerPrintBitmapFmdCompleted(this, new GetFingerPrintBitmapFmdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelFingerPrint", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DelFingerPrint(int aluId) {
            this.Invoke("DelFingerPrint", new object[] {
                        aluId});
        }

        /// <remarks/>
        public void DelFingerPrintAsync(int aluId) {
            this.DelFingerPrintAsync(aluId, null);
        }

        /// <remarks/>
        public void DelFingerPrintAsync(int aluId, object userState) {
            if ((this.DelFingerPrintOperationCompleted == null)) {
                this.DelFingerPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelFingerPrintOperationCompleted);
            }
            this.InvokeAsync("DelFingerPrint", new object[] {
                        aluId}, this.DelFingerPrintOperationCompleted, userState);
        }

        private void OnDelFingerPrintOperationCompleted(object arg) {
            if ((this.DelFingerPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelFingerPrintCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllFingerPrintCurId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAllFingerPrintCurId(int CucId) {
            object[] results = this.Invoke("GetAllFingerPrintCurId", new object[] {
                        CucId});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetAllFingerPrintCurIdAsync(int CucId) {
            this.GetAllFingerPrintCurIdAsync(CucId, null);
        }

        /// <remarks/>
        public void GetAllFingerPrintCurIdAsync(int CucId, object userState) {
            if ((this.GetAllFingerPrintCurIdOperationCompleted == null)) {
                this.GetAllFingerPrintCurIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllFingerPrintCurIdOperationCompleted);
            }
            this.InvokeAsync("GetAllFingerPrintCurId", new object[] {
                        CucId}, this.GetAllFingerPrintCurIdOperationCompleted, userState);
        }

        private void OnGetAllFingerPrintCurIdOperationCompleted(object arg) {
            if ((this.GetAllFingerPrintCurIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllFingerPrintCurIdCompleted(this, new GetAllFingerPrintCurIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetImgAlu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetImgAlu([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] image, int AluId, string xml, int orden) {
            object[] results = this.Invoke("SetImgAlu", new object[] {
                        image,
                        AluId,
                        xml,
                        orden});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void SetImgAluAsync(byte[] image, int AluId, string xml, int orden) {
            this.SetImgAluAsync(image, AluId, xml, orden, null);
        }

        /// <remarks/>
        public void SetImgAluAsync(byte[] image, int AluId, string xml, int orden, object userState) {
            if ((this.SetImgAluOperationCompleted == null)) {
                this.SetImgAluOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetImgAluOperationCompleted);
            }
            this.InvokeAsync("SetImgAlu", new object[] {
                        image,
                        AluId,
                        xml,
                        orden}, this.SetImgAluOperationCompleted, userState);
        }

        private void OnSetImgAluOperationCompleted(object arg) {
            if ((this.SetImgAluCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetImgAluCompleted(this, new SetImgAluCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
