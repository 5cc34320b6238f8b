#pragma warning disable 1591

namespace WSCliente.WSCursosRenvoTec {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="WSCursosRenvoTecSoap", Namespace="http://tempuri.org/")]
    public partial class WSCursosRenvoTec : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthHeader authHeaderValueField;
        
        private System.Threading.SendOrPostCallback DelCalendarioCursoRenvoTecOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCalendarioCursoRenvoTecOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public string ServerGeneral;
        
        public string ServerAlternativo;
        
        /// <remarks/>
        public WSCursosRenvoTec() {
            this.Url = global::WSCliente.Properties.Settings.Default.WSCliente_WSCursosRenvoTec_WSCursosRenvoTec;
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
        public event DelCalendarioCursoRenvoTecCompletedEventHandler DelCalendarioCursoRenvoTecCompleted;
        
        /// <remarks/>
        public event SetCalendarioCursoRenvoTecCompletedEventHandler SetCalendarioCursoRenvoTecCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddAlumnoCursoRenvoTec", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CursoAlumno AddAlumnoCursoRenvoTec(CursoRenvoTec curso, global::WSCliente.WSCursosRenvoTec.CursoAlumno cursoAlumno) {
            object[] results = this.Invoke("AddAlumnoCursoRenvoTec", new object[] {
                        curso,
                        cursoAlumno});
            return ((CursoAlumno)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddProfesorCursoRenvoTec", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CursoProfesor AddProfesorCursoRenvoTec(CursoRenvoTec curso, CursoProfesor cursoProfesor) {
            object[] results = this.Invoke("AddProfesorCursoRenvoTec", new object[] {
                        curso,
                        cursoProfesor});
            return ((CursoProfesor)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelCalendarioCursoRenvoTec", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CursoRenvoTec DelCalendarioCursoRenvoTec(CursoRenvoTec curso, ClaseCursoRenvoTec cucpxp) {
            object[] results = this.Invoke("DelCalendarioCursoRenvoTec", new object[] {
                        curso,
                        cucpxp});
            return ((CursoRenvoTec)(results[0]));
        }
        
        /// <remarks/>
        public void DelCalendarioCursoRenvoTecAsync(CursoRenvoTec curso, ClaseCursoRenvoTec cucpxp) {
            this.DelCalendarioCursoRenvoTecAsync(curso, cucpxp, null);
        }
        
        /// <remarks/>
        public void DelCalendarioCursoRenvoTecAsync(CursoRenvoTec curso, ClaseCursoRenvoTec cucpxp, object userState) {
            if ((this.DelCalendarioCursoRenvoTecOperationCompleted == null)) {
                this.DelCalendarioCursoRenvoTecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelCalendarioCursoRenvoTecOperationCompleted);
            }
            this.InvokeAsync("DelCalendarioCursoRenvoTec", new object[] {
                        curso,
                        cucpxp}, this.DelCalendarioCursoRenvoTecOperationCompleted, userState);
        }
        
        private void OnDelCalendarioCursoRenvoTecOperationCompleted(object arg) {
            if ((this.DelCalendarioCursoRenvoTecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelCalendarioCursoRenvoTecCompleted(this, new DelCalendarioCursoRenvoTecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAccesoUsuariosCursoRenvoTec", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAccesoUsuariosCursoRenvoTec(ClaseCursoRenvoTec claseSeleccionada) {
            object[] results = this.Invoke("GetAccesoUsuariosCursoRenvoTec", new object[] {
                        claseSeleccionada});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClasesCurso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClaseCursoRenvoTec[] GetClasesCurso(System.DateTime Fecha, int CurId) {
            object[] results = this.Invoke("GetClasesCurso", new object[] {
                        Fecha,
                        CurId});
            return ((ClaseCursoRenvoTec[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetControlBiometrico", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetControlBiometrico(int AluId) {
            object[] results = this.Invoke("GetControlBiometrico", new object[] {
                        AluId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetCalendarioCursoRenvoTec", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CursoRenvoTec SetCalendarioCursoRenvoTec(CursoRenvoTec curso, ClaseCursoRenvoTec cc) {
            object[] results = this.Invoke("SetCalendarioCursoRenvoTec", new object[] {
                        curso,
                        cc});
            return ((CursoRenvoTec)(results[0]));
        }
        
        /// <remarks/>
        public void SetCalendarioCursoRenvoTecAsync(CursoRenvoTec curso, ClaseCursoRenvoTec cc) {
            this.SetCalendarioCursoRenvoTecAsync(curso, cc, null);
        }
        
        /// <remarks/>
        public void SetCalendarioCursoRenvoTecAsync(CursoRenvoTec curso, ClaseCursoRenvoTec cc, object userState) {
            if ((this.SetCalendarioCursoRenvoTecOperationCompleted == null)) {
                this.SetCalendarioCursoRenvoTecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCalendarioCursoRenvoTecOperationCompleted);
            }
            this.InvokeAsync("SetCalendarioCursoRenvoTec", new object[] {
                        curso,
                        cc}, this.SetCalendarioCursoRenvoTecOperationCompleted, userState);
        }
        
        private void OnSetCalendarioCursoRenvoTecOperationCompleted(object arg) {
            if ((this.SetCalendarioCursoRenvoTecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCalendarioCursoRenvoTecCompleted(this, new SetCalendarioCursoRenvoTecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetEstadoAlumno", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetEstadoAlumno(global::WSCliente.WSCursosRenvoTec.CursoAlumno cursoAlumno) {
            this.Invoke("SetEstadoAlumno", new object[] {
                        cursoAlumno});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getCursosRenvoTec", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CursoRenvoTec[] getCursosRenvoTec(string Texto, string Texto2, string Texto3, int Id, string Texto4, int Id2, int IdSeccion, int IdAula) {
            object[] results = this.Invoke("getCursosRenvoTec", new object[] {
                        Texto,
                        Texto2,
                        Texto3,
                        Id,
                        Texto4,
                        Id2,
                        IdSeccion,
                        IdAula});
            return ((CursoRenvoTec[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDetalleCurso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CursoRenvoTec getDetalleCurso(int CurId) {
            object[] results = this.Invoke("getDetalleCurso", new object[] {
                        CurId});
            return ((CursoRenvoTec)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updateCursoRenvoTec", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateCursoRenvoTec(CursoRenvoTec curso) {
            object[] results = this.Invoke("updateCursoRenvoTec", new object[] {
                        curso});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DelCalendarioCursoRenvoTecCompletedEventHandler(object sender, DelCalendarioCursoRenvoTecCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DelCalendarioCursoRenvoTecCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DelCalendarioCursoRenvoTecCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CursoRenvoTec Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CursoRenvoTec)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SetCalendarioCursoRenvoTecCompletedEventHandler(object sender, SetCalendarioCursoRenvoTecCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCalendarioCursoRenvoTecCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCalendarioCursoRenvoTecCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CursoRenvoTec Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CursoRenvoTec)(this.results[0]));
            }
        }
    }
    
}

#pragma warning restore 1591
