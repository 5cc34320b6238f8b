namespace ValdaRio.ElneRen {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setOpcionTarifaIdiomas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setOpcionTarifaIdiomasRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.OpcionTarifa opcion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ValdaRio.ElneRen.Texto[] textos;
        
        public setOpcionTarifaIdiomasRequest() {
        }
        
        public setOpcionTarifaIdiomasRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.OpcionTarifa opcion, ValdaRio.ElneRen.Texto[] textos) {
            this.Authentication = Authentication;
            this.opcion = opcion;
            this.textos = textos;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPreciosAutoescuela", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPreciosAutoescuelaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int AutId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ValdaRio.ElneRen.TarifaPrecio[] precios;
        
        public setPreciosAutoescuelaRequest() {
        }
        
        public setPreciosAutoescuelaRequest(ValdaRio.ElneRen.Authentication Authentication, int AutId, ValdaRio.ElneRen.TarifaPrecio[] precios) {
            this.Authentication = Authentication;
            this.AutId = AutId;
            this.precios = precios;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getItemIdiomas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getItemIdiomasRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Categoria;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int Id;
        
        public getItemIdiomasRequest() {
        }
        
        public getItemIdiomasRequest(ValdaRio.ElneRen.Authentication Authentication, string Categoria, int Id) {
            this.Authentication = Authentication;
            this.Categoria = Categoria;
            this.Id = Id;
        }
    }
}
