#pragma warning disable 1591

namespace ValdaRio.ElneRen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPedidosTpv", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPedidosTpvRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.TPV tpv;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int offset;
        
        public getPedidosTpvRequest() {
        }
        
        public getPedidosTpvRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.TPV tpv, int offset) {
            this.Authentication = Authentication;
            this.tpv = tpv;
            this.offset = offset;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPermisoUsuario", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPermisoUsuarioRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Usuario usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int AccId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool estado;
        
        public setPermisoUsuarioRequest() {
        }
        
        public setPermisoUsuarioRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario, int AccId, bool estado) {
            this.Authentication = Authentication;
            this.usuario = usuario;
            this.AccId = AccId;
            this.estado = estado;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPermisosUsuario", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPermisosUsuarioRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Usuario usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int[] permisos;
        
        public setPermisosUsuarioRequest() {
        }
        
        public setPermisosUsuarioRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario, int[] permisos) {
            this.Authentication = Authentication;
            this.usuario = usuario;
            this.permisos = permisos;
        }
    }
}

#pragma warning restore 1591
