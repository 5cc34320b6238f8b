namespace ValdaRio.ElneRen {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPedidos", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPedidosRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Filtro[] filtros;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int offset;
        
        public getPedidosRequest() {
        }
        
        public getPedidosRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Filtro[] filtros, int offset) {
            this.Authentication = Authentication;
            this.filtros = filtros;
            this.offset = offset;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPermisosAutoescuela", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPermisosAutoescuelaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int PPuAutId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ValdaRio.ElneRen.AutoescuelaPermiso[] permisos;
        
        public setPermisosAutoescuelaRequest() {
        }
        
        public setPermisosAutoescuelaRequest(ValdaRio.ElneRen.Authentication Authentication, int PPuAutId, ValdaRio.ElneRen.AutoescuelaPermiso[] permisos) {
            this.Authentication = Authentication;
            this.PPuAutId = PPuAutId;
            this.permisos = permisos;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCuponesAutoescuela", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setCuponesAutoescuelaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int AutId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ValdaRio.ElneRen.Cupon[] cupones;
        
        public setCuponesAutoescuelaRequest() {
        }
        
        public setCuponesAutoescuelaRequest(ValdaRio.ElneRen.Authentication Authentication, int AutId, ValdaRio.ElneRen.Cupon[] cupones) {
            this.Authentication = Authentication;
            this.AutId = AutId;
            this.cupones = cupones;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setAutoescuelasCupon", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setAutoescuelasCuponRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CupId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ValdaRio.ElneRen.Autoescuela[] autoescuelas;
        
        public setAutoescuelasCuponRequest() {
        }
        
        public setAutoescuelasCuponRequest(ValdaRio.ElneRen.Authentication Authentication, int CupId, ValdaRio.ElneRen.Autoescuela[] autoescuelas) {
            this.Authentication = Authentication;
            this.CupId = CupId;
            this.autoescuelas = autoescuelas;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTarifaPrecio", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getTarifaPrecioRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string BBDD;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int TaLId;
        
        public getTarifaPrecioRequest() {
        }
        
        public getTarifaPrecioRequest(ValdaRio.ElneRen.Authentication Authentication, string BBDD, int TaLId) {
            this.Authentication = Authentication;
            this.BBDD = BBDD;
            this.TaLId = TaLId;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setTarifaPrecio", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setTarifaPrecioRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string BBDD;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ValdaRio.ElneRen.TarifaPrecio tarPrecio;
        
        public setTarifaPrecioRequest() {
        }
        
        public setTarifaPrecioRequest(ValdaRio.ElneRen.Authentication Authentication, string BBDD, ValdaRio.ElneRen.TarifaPrecio tarPrecio) {
            this.Authentication = Authentication;
            this.BBDD = BBDD;
            this.tarPrecio = tarPrecio;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setTarifaPrecioSeccion", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setTarifaPrecioSeccionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string BBDD;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ValdaRio.ElneRen.TarifaPrecio tarPrecio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AutSeccion;
        
        public setTarifaPrecioSeccionRequest() {
        }
        
        public setTarifaPrecioSeccionRequest(ValdaRio.ElneRen.Authentication Authentication, string BBDD, ValdaRio.ElneRen.TarifaPrecio tarPrecio, int AutSeccion) {
            this.Authentication = Authentication;
            this.BBDD = BBDD;
            this.tarPrecio = tarPrecio;
            this.AutSeccion = AutSeccion;
        }
    }
}
