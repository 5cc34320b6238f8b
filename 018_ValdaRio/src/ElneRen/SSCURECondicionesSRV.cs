namespace ValdaRio.ElneRen {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getAlumnos", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAlumnosRequest {
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Filtro[] filtros;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int offset;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Autoescuela autoescuela;
        
        public getAlumnosRequest() {
        }
        
        public getAlumnosRequest(Authentication Authentication, Filtro[] filtros, int offset, Autoescuela autoescuela) {
            this.Authentication = Authentication;
            this.filtros = filtros;
            this.offset = offset;
            this.autoescuela = autoescuela;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="enviaNotaCargo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class enviaNotaCargoRequest {
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int pedId;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string tipo;
        
        public enviaNotaCargoRequest() {
        }
        
        public enviaNotaCargoRequest(Authentication Authentication, int pedId, string tipo) {
            this.Authentication = Authentication;
            this.pedId = pedId;
            this.tipo = tipo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="enviaFacturaComision", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class enviaFacturaComisionRequest {
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int pedId;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string tipo;
        
        public enviaFacturaComisionRequest() {
        }
        
        public enviaFacturaComisionRequest(Authentication Authentication, int pedId, string tipo) {
            this.Authentication = Authentication;
            this.pedId = pedId;
            this.tipo = tipo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getPlantilla", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPlantillaRequest {
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string PlaTipo;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PlaIdiId;
        
        public getPlantillaRequest() {
        }
        
        public getPlantillaRequest(Authentication Authentication, string PlaTipo, string PlaIdiId) {
            this.Authentication = Authentication;
            this.PlaTipo = PlaTipo;
            this.PlaIdiId = PlaIdiId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getEmailNotaCargo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getEmailNotaCargoRequest {
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int pedId;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string tipoNota;
        
        public getEmailNotaCargoRequest() {
        }
        
        public getEmailNotaCargoRequest(Authentication Authentication, int pedId, string tipoNota) {
            this.Authentication = Authentication;
            this.pedId = pedId;
            this.tipoNota = tipoNota;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getEmailFacturaComision", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getEmailFacturaComisionRequest {
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int pedId;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string tipoFactura;
        
        public getEmailFacturaComisionRequest() {
        }
        
        public getEmailFacturaComisionRequest(Authentication Authentication, int pedId, string tipoFactura) {
            this.Authentication = Authentication;
            this.pedId = pedId;
            this.tipoFactura = tipoFactura;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="setUsuarioFree", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setUsuarioFreeRequest {
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Autoescuela autoescuela;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string usuario;
        
        public setUsuarioFreeRequest() {
        }
        
        public setUsuarioFreeRequest(Authentication Authentication, Autoescuela autoescuela, string usuario) {
            this.Authentication = Authentication;
            this.autoescuela = autoescuela;
            this.usuario = usuario;
        }
    }
}
