namespace ValdaRio.ElneRen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ElneRenSoapClient : System.ServiceModel.ClientBase<ValdaRio.ElneRen.ElneRenSoap>, ValdaRio.ElneRen.ElneRenSoap {
        
        public ElneRenSoapClient() {
        }
        
        public ElneRenSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ElneRenSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ElneRenSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ElneRenSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string getPermisosAe() {
            return base.Channel.getPermisosAe();
        }
        
        public string getProvinciasAe(int idPermiso) {
            return base.Channel.getProvinciasAe(idPermiso);
        }
        
        public string getPoblacionesAe(string idPermiso, int id) {
            return base.Channel.getPoblacionesAe(idPermiso, id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getPermisosResponse ValdaRio.ElneRen.ElneRenSoap.getPermisos(ValdaRio.ElneRen.getPermisosRequest request) {
            return base.Channel.getPermisos(request);
        }
        
        public ValdaRio.ElneRen.Permiso[] getPermisos(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getPermisosRequest inValue = new ValdaRio.ElneRen.getPermisosRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getPermisosResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getPermisos(inValue);
            return retVal.getPermisosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setPermisoResponse ValdaRio.ElneRen.ElneRenSoap.setPermiso(ValdaRio.ElneRen.setPermisoRequest request) {
            return base.Channel.setPermiso(request);
        }
        
        public int setPermiso(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Permiso permiso) {
            ValdaRio.ElneRen.setPermisoRequest inValue = new ValdaRio.ElneRen.setPermisoRequest();
            inValue.Authentication = Authentication;
            inValue.permiso = permiso;
            ValdaRio.ElneRen.setPermisoResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setPermiso(inValue);
            return retVal.setPermisoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.delPermisoResponse ValdaRio.ElneRen.ElneRenSoap.delPermiso(ValdaRio.ElneRen.delPermisoRequest request) {
            return base.Channel.delPermiso(request);
        }
        
        public bool delPermiso(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Permiso permiso) {
            ValdaRio.ElneRen.delPermisoRequest inValue = new ValdaRio.ElneRen.delPermisoRequest();
            inValue.Authentication = Authentication;
            inValue.permiso = permiso;
            ValdaRio.ElneRen.delPermisoResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).delPermiso(inValue);
            return retVal.delPermisoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setIdiomaResponse ValdaRio.ElneRen.ElneRenSoap.setIdioma(ValdaRio.ElneRen.setIdiomaRequest request) {
            return base.Channel.setIdioma(request);
        }
        
        public void setIdioma(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Idioma idioma) {
            ValdaRio.ElneRen.setIdiomaRequest inValue = new ValdaRio.ElneRen.setIdiomaRequest();
            inValue.Authentication = Authentication;
            inValue.idioma = idioma;
            ValdaRio.ElneRen.setIdiomaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setIdioma(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.delIdiomaResponse ValdaRio.ElneRen.ElneRenSoap.delIdioma(ValdaRio.ElneRen.delIdiomaRequest request) {
            return base.Channel.delIdioma(request);
        }
        
        public bool delIdioma(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Idioma idioma) {
            ValdaRio.ElneRen.delIdiomaRequest inValue = new ValdaRio.ElneRen.delIdiomaRequest();
            inValue.Authentication = Authentication;
            inValue.idioma = idioma;
            ValdaRio.ElneRen.delIdiomaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).delIdioma(inValue);
            return retVal.delIdiomaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getTarifasResponse ValdaRio.ElneRen.ElneRenSoap.getTarifas(ValdaRio.ElneRen.getTarifasRequest request) {
            return base.Channel.getTarifas(request);
        }
        
        public ValdaRio.ElneRen.Tarifa[] getTarifas(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getTarifasRequest inValue = new ValdaRio.ElneRen.getTarifasRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getTarifasResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getTarifas(inValue);
            return retVal.getTarifasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getConceptosResponse ValdaRio.ElneRen.ElneRenSoap.getConceptos(ValdaRio.ElneRen.getConceptosRequest request) {
            return base.Channel.getConceptos(request);
        }
        
        public ValdaRio.ElneRen.Concepto[] getConceptos(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getConceptosRequest inValue = new ValdaRio.ElneRen.getConceptosRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getConceptosResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getConceptos(inValue);
            return retVal.getConceptosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setConceptoResponse ValdaRio.ElneRen.ElneRenSoap.setConcepto(ValdaRio.ElneRen.setConceptoRequest request) {
            return base.Channel.setConcepto(request);
        }
        
        public int setConcepto(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Concepto concepto) {
            ValdaRio.ElneRen.setConceptoRequest inValue = new ValdaRio.ElneRen.setConceptoRequest();
            inValue.Authentication = Authentication;
            inValue.concepto = concepto;
            ValdaRio.ElneRen.setConceptoResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setConcepto(inValue);
            return retVal.setConceptoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.actualizaTarifasResponse ValdaRio.ElneRen.ElneRenSoap.actualizaTarifas(ValdaRio.ElneRen.actualizaTarifasRequest request) {
            return base.Channel.actualizaTarifas(request);
        }
        
        public void actualizaTarifas(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.actualizaTarifasRequest inValue = new ValdaRio.ElneRen.actualizaTarifasRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.actualizaTarifasResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).actualizaTarifas(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.delConceptoResponse ValdaRio.ElneRen.ElneRenSoap.delConcepto(ValdaRio.ElneRen.delConceptoRequest request) {
            return base.Channel.delConcepto(request);
        }
        
        public bool delConcepto(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Concepto concepto) {
            ValdaRio.ElneRen.delConceptoRequest inValue = new ValdaRio.ElneRen.delConceptoRequest();
            inValue.Authentication = Authentication;
            inValue.concepto = concepto;
            ValdaRio.ElneRen.delConceptoResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).delConcepto(inValue);
            return retVal.delConceptoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getCargosResponse ValdaRio.ElneRen.ElneRenSoap.getCargos(ValdaRio.ElneRen.getCargosRequest request) {
            return base.Channel.getCargos(request);
        }
        
        public ValdaRio.ElneRen.Cargo[] getCargos(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getCargosRequest inValue = new ValdaRio.ElneRen.getCargosRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getCargosResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getCargos(inValue);
            return retVal.getCargosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getIvasResponse ValdaRio.ElneRen.ElneRenSoap.getIvas(ValdaRio.ElneRen.getIvasRequest request) {
            return base.Channel.getIvas(request);
        }
        
        public ValdaRio.ElneRen.Iva[] getIvas(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getIvasRequest inValue = new ValdaRio.ElneRen.getIvasRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getIvasResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getIvas(inValue);
            return retVal.getIvasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getConceptosTarifasResponse ValdaRio.ElneRen.ElneRenSoap.getConceptosTarifas(ValdaRio.ElneRen.getConceptosTarifasRequest request) {
            return base.Channel.getConceptosTarifas(request);
        }
        
        public ValdaRio.ElneRen.ConceptoTarifa[] getConceptosTarifas(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getConceptosTarifasRequest inValue = new ValdaRio.ElneRen.getConceptosTarifasRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getConceptosTarifasResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getConceptosTarifas(inValue);
            return retVal.getConceptosTarifasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setConceptoTarifaResponse ValdaRio.ElneRen.ElneRenSoap.setConceptoTarifa(ValdaRio.ElneRen.setConceptoTarifaRequest request) {
            return base.Channel.setConceptoTarifa(request);
        }
        
        public int setConceptoTarifa(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.ConceptoTarifa concepto) {
            ValdaRio.ElneRen.setConceptoTarifaRequest inValue = new ValdaRio.ElneRen.setConceptoTarifaRequest();
            inValue.Authentication = Authentication;
            inValue.concepto = concepto;
            ValdaRio.ElneRen.setConceptoTarifaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setConceptoTarifa(inValue);
            return retVal.setConceptoTarifaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.delConceptoTarifaResponse ValdaRio.ElneRen.ElneRenSoap.delConceptoTarifa(ValdaRio.ElneRen.delConceptoTarifaRequest request) {
            return base.Channel.delConceptoTarifa(request);
        }
        
        public void delConceptoTarifa(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.ConceptoTarifa concepto) {
            ValdaRio.ElneRen.delConceptoTarifaRequest inValue = new ValdaRio.ElneRen.delConceptoTarifaRequest();
            inValue.Authentication = Authentication;
            inValue.concepto = concepto;
            ValdaRio.ElneRen.delConceptoTarifaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).delConceptoTarifa(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getOpcionesTarifaResponse ValdaRio.ElneRen.ElneRenSoap.getOpcionesTarifa(ValdaRio.ElneRen.getOpcionesTarifaRequest request) {
            return base.Channel.getOpcionesTarifa(request);
        }
        
        public ValdaRio.ElneRen.OpcionTarifa[] getOpcionesTarifa(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Permiso permiso) {
            ValdaRio.ElneRen.getOpcionesTarifaRequest inValue = new ValdaRio.ElneRen.getOpcionesTarifaRequest();
            inValue.Authentication = Authentication;
            inValue.permiso = permiso;
            ValdaRio.ElneRen.getOpcionesTarifaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getOpcionesTarifa(inValue);
            return retVal.getOpcionesTarifaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getOpcionTarifaIdiomasResponse ValdaRio.ElneRen.ElneRenSoap.getOpcionTarifaIdiomas(ValdaRio.ElneRen.getOpcionTarifaIdiomasRequest request) {
            return base.Channel.getOpcionTarifaIdiomas(request);
        }
        
        public ValdaRio.ElneRen.Texto[] getOpcionTarifaIdiomas(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.OpcionTarifa opcion) {
            ValdaRio.ElneRen.getOpcionTarifaIdiomasRequest inValue = new ValdaRio.ElneRen.getOpcionTarifaIdiomasRequest();
            inValue.Authentication = Authentication;
            inValue.opcion = opcion;
            ValdaRio.ElneRen.getOpcionTarifaIdiomasResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getOpcionTarifaIdiomas(inValue);
            return retVal.getOpcionTarifaIdiomasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setOpcionTarifaIdiomasResponse ValdaRio.ElneRen.ElneRenSoap.setOpcionTarifaIdiomas(ValdaRio.ElneRen.setOpcionTarifaIdiomasRequest request) {
            return base.Channel.setOpcionTarifaIdiomas(request);
        }
        
        public ValdaRio.ElneRen.Texto[] setOpcionTarifaIdiomas(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.OpcionTarifa opcion, ValdaRio.ElneRen.Texto[] textos) {
            ValdaRio.ElneRen.setOpcionTarifaIdiomasRequest inValue = new ValdaRio.ElneRen.setOpcionTarifaIdiomasRequest();
            inValue.Authentication = Authentication;
            inValue.opcion = opcion;
            inValue.textos = textos;
            ValdaRio.ElneRen.setOpcionTarifaIdiomasResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setOpcionTarifaIdiomas(inValue);
            return retVal.setOpcionTarifaIdiomasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getPreciosTarifaResponse ValdaRio.ElneRen.ElneRenSoap.getPreciosTarifa(ValdaRio.ElneRen.getPreciosTarifaRequest request) {
            return base.Channel.getPreciosTarifa(request);
        }
        
        public ValdaRio.ElneRen.TarifaPrecio[] getPreciosTarifa(ValdaRio.ElneRen.Authentication Authentication, int AutId) {
            ValdaRio.ElneRen.getPreciosTarifaRequest inValue = new ValdaRio.ElneRen.getPreciosTarifaRequest();
            inValue.Authentication = Authentication;
            inValue.AutId = AutId;
            ValdaRio.ElneRen.getPreciosTarifaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getPreciosTarifa(inValue);
            return retVal.getPreciosTarifaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setPreciosAutoescuelaResponse ValdaRio.ElneRen.ElneRenSoap.setPreciosAutoescuela(ValdaRio.ElneRen.setPreciosAutoescuelaRequest request) {
            return base.Channel.setPreciosAutoescuela(request);
        }
        
        public void setPreciosAutoescuela(ValdaRio.ElneRen.Authentication Authentication, int AutId, ValdaRio.ElneRen.TarifaPrecio[] precios) {
            ValdaRio.ElneRen.setPreciosAutoescuelaRequest inValue = new ValdaRio.ElneRen.setPreciosAutoescuelaRequest();
            inValue.Authentication = Authentication;
            inValue.AutId = AutId;
            inValue.precios = precios;
            ValdaRio.ElneRen.setPreciosAutoescuelaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setPreciosAutoescuela(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getItemIdiomasResponse ValdaRio.ElneRen.ElneRenSoap.getItemIdiomas(ValdaRio.ElneRen.getItemIdiomasRequest request) {
            return base.Channel.getItemIdiomas(request);
        }
        
        public ValdaRio.ElneRen.Texto[] getItemIdiomas(ValdaRio.ElneRen.Authentication Authentication, string Categoria, int Id) {
            ValdaRio.ElneRen.getItemIdiomasRequest inValue = new ValdaRio.ElneRen.getItemIdiomasRequest();
            inValue.Authentication = Authentication;
            inValue.Categoria = Categoria;
            inValue.Id = Id;
            ValdaRio.ElneRen.getItemIdiomasResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getItemIdiomas(inValue);
            return retVal.getItemIdiomasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.anularPedidoResponse ValdaRio.ElneRen.ElneRenSoap.anularPedido(ValdaRio.ElneRen.anularPedidoRequest request) {
            return base.Channel.anularPedido(request);
        }
        
        public bool anularPedido(ValdaRio.ElneRen.Authentication Authentication, int PedId) {
            ValdaRio.ElneRen.anularPedidoRequest inValue = new ValdaRio.ElneRen.anularPedidoRequest();
            inValue.Authentication = Authentication;
            inValue.PedId = PedId;
            ValdaRio.ElneRen.anularPedidoResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).anularPedido(inValue);
            return retVal.anularPedidoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setItemIdiomasResponse ValdaRio.ElneRen.ElneRenSoap.setItemIdiomas(ValdaRio.ElneRen.setItemIdiomasRequest request) {
            return base.Channel.setItemIdiomas(request);
        }
        
        public ValdaRio.ElneRen.Texto[] setItemIdiomas(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Texto[] textos) {
            ValdaRio.ElneRen.setItemIdiomasRequest inValue = new ValdaRio.ElneRen.setItemIdiomasRequest();
            inValue.Authentication = Authentication;
            inValue.textos = textos;
            ValdaRio.ElneRen.setItemIdiomasResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setItemIdiomas(inValue);
            return retVal.setItemIdiomasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setOpcionTarifaResponse ValdaRio.ElneRen.ElneRenSoap.setOpcionTarifa(ValdaRio.ElneRen.setOpcionTarifaRequest request) {
            return base.Channel.setOpcionTarifa(request);
        }
        
        public int setOpcionTarifa(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.OpcionTarifa opcion) {
            ValdaRio.ElneRen.setOpcionTarifaRequest inValue = new ValdaRio.ElneRen.setOpcionTarifaRequest();
            inValue.Authentication = Authentication;
            inValue.opcion = opcion;
            ValdaRio.ElneRen.setOpcionTarifaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setOpcionTarifa(inValue);
            return retVal.setOpcionTarifaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.delOpcionTarifaResponse ValdaRio.ElneRen.ElneRenSoap.delOpcionTarifa(ValdaRio.ElneRen.delOpcionTarifaRequest request) {
            return base.Channel.delOpcionTarifa(request);
        }
        
        public bool delOpcionTarifa(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.OpcionTarifa opcion) {
            ValdaRio.ElneRen.delOpcionTarifaRequest inValue = new ValdaRio.ElneRen.delOpcionTarifaRequest();
            inValue.Authentication = Authentication;
            inValue.opcion = opcion;
            ValdaRio.ElneRen.delOpcionTarifaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).delOpcionTarifa(inValue);
            return retVal.delOpcionTarifaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getTpvsResponse ValdaRio.ElneRen.ElneRenSoap.getTpvs(ValdaRio.ElneRen.getTpvsRequest request) {
            return base.Channel.getTpvs(request);
        }
        
        public ValdaRio.ElneRen.TPV[] getTpvs(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getTpvsRequest inValue = new ValdaRio.ElneRen.getTpvsRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getTpvsResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getTpvs(inValue);
            return retVal.getTpvsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setTpvResponse ValdaRio.ElneRen.ElneRenSoap.setTpv(ValdaRio.ElneRen.setTpvRequest request) {
            return base.Channel.setTpv(request);
        }
        
        public int setTpv(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.TPV tpv) {
            ValdaRio.ElneRen.setTpvRequest inValue = new ValdaRio.ElneRen.setTpvRequest();
            inValue.Authentication = Authentication;
            inValue.tpv = tpv;
            ValdaRio.ElneRen.setTpvResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setTpv(inValue);
            return retVal.setTpvResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.delTpvResponse ValdaRio.ElneRen.ElneRenSoap.delTpv(ValdaRio.ElneRen.delTpvRequest request) {
            return base.Channel.delTpv(request);
        }
        
        public bool delTpv(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.TPV tpv) {
            ValdaRio.ElneRen.delTpvRequest inValue = new ValdaRio.ElneRen.delTpvRequest();
            inValue.Authentication = Authentication;
            inValue.tpv = tpv;
            ValdaRio.ElneRen.delTpvResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).delTpv(inValue);
            return retVal.delTpvResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getPedidosTpvResponse ValdaRio.ElneRen.ElneRenSoap.getPedidosTpv(ValdaRio.ElneRen.getPedidosTpvRequest request) {
            return base.Channel.getPedidosTpv(request);
        }
        
        public ValdaRio.ElneRen.Pedido[] getPedidosTpv(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.TPV tpv, int offset) {
            ValdaRio.ElneRen.getPedidosTpvRequest inValue = new ValdaRio.ElneRen.getPedidosTpvRequest();
            inValue.Authentication = Authentication;
            inValue.tpv = tpv;
            inValue.offset = offset;
            ValdaRio.ElneRen.getPedidosTpvResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getPedidosTpv(inValue);
            return retVal.getPedidosTpvResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getAutoescuelasResponse ValdaRio.ElneRen.ElneRenSoap.getAutoescuelas(ValdaRio.ElneRen.getAutoescuelasRequest request) {
            return base.Channel.getAutoescuelas(request);
        }
        
        public ValdaRio.ElneRen.Autoescuela[] getAutoescuelas(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getAutoescuelasRequest inValue = new ValdaRio.ElneRen.getAutoescuelasRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getAutoescuelasResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getAutoescuelas(inValue);
            return retVal.getAutoescuelasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getAutoescuelasParamResponse ValdaRio.ElneRen.ElneRenSoap.getAutoescuelasParam(ValdaRio.ElneRen.getAutoescuelasParamRequest request) {
            return base.Channel.getAutoescuelasParam(request);
        }
        
        public ValdaRio.ElneRen.Autoescuela[] getAutoescuelasParam(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Filtro[] filtros) {
            ValdaRio.ElneRen.getAutoescuelasParamRequest inValue = new ValdaRio.ElneRen.getAutoescuelasParamRequest();
            inValue.Authentication = Authentication;
            inValue.filtros = filtros;
            ValdaRio.ElneRen.getAutoescuelasParamResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getAutoescuelasParam(inValue);
            return retVal.getAutoescuelasParamResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setAutoescuelaResponse ValdaRio.ElneRen.ElneRenSoap.setAutoescuela(ValdaRio.ElneRen.setAutoescuelaRequest request) {
            return base.Channel.setAutoescuela(request);
        }
        
        public int setAutoescuela(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Autoescuela ae) {
            ValdaRio.ElneRen.setAutoescuelaRequest inValue = new ValdaRio.ElneRen.setAutoescuelaRequest();
            inValue.Authentication = Authentication;
            inValue.ae = ae;
            ValdaRio.ElneRen.setAutoescuelaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setAutoescuela(inValue);
            return retVal.setAutoescuelaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.delAutoescuelaResponse ValdaRio.ElneRen.ElneRenSoap.delAutoescuela(ValdaRio.ElneRen.delAutoescuelaRequest request) {
            return base.Channel.delAutoescuela(request);
        }
        
        public bool delAutoescuela(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Autoescuela ae) {
            ValdaRio.ElneRen.delAutoescuelaRequest inValue = new ValdaRio.ElneRen.delAutoescuelaRequest();
            inValue.Authentication = Authentication;
            inValue.ae = ae;
            ValdaRio.ElneRen.delAutoescuelaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).delAutoescuela(inValue);
            return retVal.delAutoescuelaResult;
        }
        
        public ValdaRio.ElneRen.Provincia[] getProvincias() {
            return base.Channel.getProvincias();
        }
        
        public ValdaRio.ElneRen.Poblacion[] getPoblaciones(int idProvincia) {
            return base.Channel.getPoblaciones(idProvincia);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getUsuariosResponse ValdaRio.ElneRen.ElneRenSoap.getUsuarios(ValdaRio.ElneRen.getUsuariosRequest request) {
            return base.Channel.getUsuarios(request);
        }
        
        public ValdaRio.ElneRen.Usuario[] getUsuarios(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getUsuariosRequest inValue = new ValdaRio.ElneRen.getUsuariosRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getUsuariosResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getUsuarios(inValue);
            return retVal.getUsuariosResult;
        }
        
        public ValdaRio.ElneRen.Usuario getUsuario(string UsuNombre) {
            return base.Channel.getUsuario(UsuNombre);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setUsuarioResponse ValdaRio.ElneRen.ElneRenSoap.setUsuario(ValdaRio.ElneRen.setUsuarioRequest request) {
            return base.Channel.setUsuario(request);
        }
        
        public int setUsuario(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario) {
            ValdaRio.ElneRen.setUsuarioRequest inValue = new ValdaRio.ElneRen.setUsuarioRequest();
            inValue.Authentication = Authentication;
            inValue.usuario = usuario;
            ValdaRio.ElneRen.setUsuarioResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setUsuario(inValue);
            return retVal.setUsuarioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.delUsuarioResponse ValdaRio.ElneRen.ElneRenSoap.delUsuario(ValdaRio.ElneRen.delUsuarioRequest request) {
            return base.Channel.delUsuario(request);
        }
        
        public bool delUsuario(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario) {
            ValdaRio.ElneRen.delUsuarioRequest inValue = new ValdaRio.ElneRen.delUsuarioRequest();
            inValue.Authentication = Authentication;
            inValue.usuario = usuario;
            ValdaRio.ElneRen.delUsuarioResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).delUsuario(inValue);
            return retVal.delUsuarioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getPermisosUsuarioResponse ValdaRio.ElneRen.ElneRenSoap.getPermisosUsuario(ValdaRio.ElneRen.getPermisosUsuarioRequest request) {
            return base.Channel.getPermisosUsuario(request);
        }
        
        public int[] getPermisosUsuario(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario) {
            ValdaRio.ElneRen.getPermisosUsuarioRequest inValue = new ValdaRio.ElneRen.getPermisosUsuarioRequest();
            inValue.Authentication = Authentication;
            inValue.usuario = usuario;
            ValdaRio.ElneRen.getPermisosUsuarioResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getPermisosUsuario(inValue);
            return retVal.getPermisosUsuarioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setPermisoUsuarioResponse ValdaRio.ElneRen.ElneRenSoap.setPermisoUsuario(ValdaRio.ElneRen.setPermisoUsuarioRequest request) {
            return base.Channel.setPermisoUsuario(request);
        }
        
        public void setPermisoUsuario(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario, int AccId, bool estado) {
            ValdaRio.ElneRen.setPermisoUsuarioRequest inValue = new ValdaRio.ElneRen.setPermisoUsuarioRequest();
            inValue.Authentication = Authentication;
            inValue.usuario = usuario;
            inValue.AccId = AccId;
            inValue.estado = estado;
            ValdaRio.ElneRen.setPermisoUsuarioResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setPermisoUsuario(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setPermisosUsuarioResponse ValdaRio.ElneRen.ElneRenSoap.setPermisosUsuario(ValdaRio.ElneRen.setPermisosUsuarioRequest request) {
            return base.Channel.setPermisosUsuario(request);
        }
        
        public void setPermisosUsuario(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario, int[] permisos) {
            ValdaRio.ElneRen.setPermisosUsuarioRequest inValue = new ValdaRio.ElneRen.setPermisosUsuarioRequest();
            inValue.Authentication = Authentication;
            inValue.usuario = usuario;
            inValue.permisos = permisos;
            ValdaRio.ElneRen.setPermisosUsuarioResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setPermisosUsuario(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.resetPasswordResponse ValdaRio.ElneRen.ElneRenSoap.resetPassword(ValdaRio.ElneRen.resetPasswordRequest request) {
            return base.Channel.resetPassword(request);
        }
        
        public void resetPassword(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario) {
            ValdaRio.ElneRen.resetPasswordRequest inValue = new ValdaRio.ElneRen.resetPasswordRequest();
            inValue.Authentication = Authentication;
            inValue.usuario = usuario;
            ValdaRio.ElneRen.resetPasswordResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).resetPassword(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setPasswordResponse ValdaRio.ElneRen.ElneRenSoap.setPassword(ValdaRio.ElneRen.setPasswordRequest request) {
            return base.Channel.setPassword(request);
        }
        
        public string setPassword(ValdaRio.ElneRen.Authentication Authentication, string password) {
            ValdaRio.ElneRen.setPasswordRequest inValue = new ValdaRio.ElneRen.setPasswordRequest();
            inValue.Authentication = Authentication;
            inValue.password = password;
            ValdaRio.ElneRen.setPasswordResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setPassword(inValue);
            return retVal.setPasswordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.validarUsuarioResponse ValdaRio.ElneRen.ElneRenSoap.validarUsuario(ValdaRio.ElneRen.validarUsuarioRequest request) {
            return base.Channel.validarUsuario(request);
        }
        
        public ValdaRio.ElneRen.Usuario validarUsuario(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.validarUsuarioRequest inValue = new ValdaRio.ElneRen.validarUsuarioRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.validarUsuarioResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).validarUsuario(inValue);
            return retVal.validarUsuarioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getAccesosResponse ValdaRio.ElneRen.ElneRenSoap.getAccesos(ValdaRio.ElneRen.getAccesosRequest request) {
            return base.Channel.getAccesos(request);
        }
        
        public ValdaRio.ElneRen.Acceso[] getAccesos(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getAccesosRequest inValue = new ValdaRio.ElneRen.getAccesosRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getAccesosResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getAccesos(inValue);
            return retVal.getAccesosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getIdiomasResponse ValdaRio.ElneRen.ElneRenSoap.getIdiomas(ValdaRio.ElneRen.getIdiomasRequest request) {
            return base.Channel.getIdiomas(request);
        }
        
        public ValdaRio.ElneRen.Idioma[] getIdiomas(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getIdiomasRequest inValue = new ValdaRio.ElneRen.getIdiomasRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getIdiomasResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getIdiomas(inValue);
            return retVal.getIdiomasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getReportesResponse ValdaRio.ElneRen.ElneRenSoap.getReportes(ValdaRio.ElneRen.getReportesRequest request) {
            return base.Channel.getReportes(request);
        }
        
        public ValdaRio.ElneRen.Reporte[] getReportes(ValdaRio.ElneRen.Authentication Authentication, string RpePantalla) {
            ValdaRio.ElneRen.getReportesRequest inValue = new ValdaRio.ElneRen.getReportesRequest();
            inValue.Authentication = Authentication;
            inValue.RpePantalla = RpePantalla;
            ValdaRio.ElneRen.getReportesResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getReportes(inValue);
            return retVal.getReportesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getReporteResponse ValdaRio.ElneRen.ElneRenSoap.getReporte(ValdaRio.ElneRen.getReporteRequest request) {
            return base.Channel.getReporte(request);
        }
        
        public ValdaRio.ElneRen.Reporte getReporte(ValdaRio.ElneRen.Authentication Authentication, string RpeRepId) {
            ValdaRio.ElneRen.getReporteRequest inValue = new ValdaRio.ElneRen.getReporteRequest();
            inValue.Authentication = Authentication;
            inValue.RpeRepId = RpeRepId;
            ValdaRio.ElneRen.getReporteResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getReporte(inValue);
            return retVal.getReporteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setReporteResponse ValdaRio.ElneRen.ElneRenSoap.setReporte(ValdaRio.ElneRen.setReporteRequest request) {
            return base.Channel.setReporte(request);
        }
        
        public int setReporte(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Reporte reporte) {
            ValdaRio.ElneRen.setReporteRequest inValue = new ValdaRio.ElneRen.setReporteRequest();
            inValue.Authentication = Authentication;
            inValue.reporte = reporte;
            ValdaRio.ElneRen.setReporteResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setReporte(inValue);
            return retVal.setReporteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getPedidosResponse ValdaRio.ElneRen.ElneRenSoap.getPedidos(ValdaRio.ElneRen.getPedidosRequest request) {
            return base.Channel.getPedidos(request);
        }
        
        public ValdaRio.ElneRen.Pedido[] getPedidos(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Filtro[] filtros, int offset) {
            ValdaRio.ElneRen.getPedidosRequest inValue = new ValdaRio.ElneRen.getPedidosRequest();
            inValue.Authentication = Authentication;
            inValue.filtros = filtros;
            inValue.offset = offset;
            ValdaRio.ElneRen.getPedidosResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getPedidos(inValue);
            return retVal.getPedidosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getPermisosAutoescuelaResponse ValdaRio.ElneRen.ElneRenSoap.getPermisosAutoescuela(ValdaRio.ElneRen.getPermisosAutoescuelaRequest request) {
            return base.Channel.getPermisosAutoescuela(request);
        }
        
        public ValdaRio.ElneRen.AutoescuelaPermiso[] getPermisosAutoescuela(ValdaRio.ElneRen.Authentication Authentication, int PPuAutId) {
            ValdaRio.ElneRen.getPermisosAutoescuelaRequest inValue = new ValdaRio.ElneRen.getPermisosAutoescuelaRequest();
            inValue.Authentication = Authentication;
            inValue.PPuAutId = PPuAutId;
            ValdaRio.ElneRen.getPermisosAutoescuelaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getPermisosAutoescuela(inValue);
            return retVal.getPermisosAutoescuelaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setPermisosAutoescuelaResponse ValdaRio.ElneRen.ElneRenSoap.setPermisosAutoescuela(ValdaRio.ElneRen.setPermisosAutoescuelaRequest request) {
            return base.Channel.setPermisosAutoescuela(request);
        }
        
        public ValdaRio.ElneRen.AutoescuelaPermiso[] setPermisosAutoescuela(ValdaRio.ElneRen.Authentication Authentication, int PPuAutId, ValdaRio.ElneRen.AutoescuelaPermiso[] permisos) {
            ValdaRio.ElneRen.setPermisosAutoescuelaRequest inValue = new ValdaRio.ElneRen.setPermisosAutoescuelaRequest();
            inValue.Authentication = Authentication;
            inValue.PPuAutId = PPuAutId;
            inValue.permisos = permisos;
            ValdaRio.ElneRen.setPermisosAutoescuelaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setPermisosAutoescuela(inValue);
            return retVal.setPermisosAutoescuelaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setCuponesAutoescuelaResponse ValdaRio.ElneRen.ElneRenSoap.setCuponesAutoescuela(ValdaRio.ElneRen.setCuponesAutoescuelaRequest request) {
            return base.Channel.setCuponesAutoescuela(request);
        }
        
        public bool setCuponesAutoescuela(ValdaRio.ElneRen.Authentication Authentication, int AutId, ValdaRio.ElneRen.Cupon[] cupones) {
            ValdaRio.ElneRen.setCuponesAutoescuelaRequest inValue = new ValdaRio.ElneRen.setCuponesAutoescuelaRequest();
            inValue.Authentication = Authentication;
            inValue.AutId = AutId;
            inValue.cupones = cupones;
            ValdaRio.ElneRen.setCuponesAutoescuelaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setCuponesAutoescuela(inValue);
            return retVal.setCuponesAutoescuelaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getCuponesAutoescuelaResponse ValdaRio.ElneRen.ElneRenSoap.getCuponesAutoescuela(ValdaRio.ElneRen.getCuponesAutoescuelaRequest request) {
            return base.Channel.getCuponesAutoescuela(request);
        }
        
        public ValdaRio.ElneRen.Cupon[] getCuponesAutoescuela(ValdaRio.ElneRen.Authentication Authentication, int CuAAutId) {
            ValdaRio.ElneRen.getCuponesAutoescuelaRequest inValue = new ValdaRio.ElneRen.getCuponesAutoescuelaRequest();
            inValue.Authentication = Authentication;
            inValue.CuAAutId = CuAAutId;
            ValdaRio.ElneRen.getCuponesAutoescuelaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getCuponesAutoescuela(inValue);
            return retVal.getCuponesAutoescuelaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getAutoescuelasCuponResponse ValdaRio.ElneRen.ElneRenSoap.getAutoescuelasCupon(ValdaRio.ElneRen.getAutoescuelasCuponRequest request) {
            return base.Channel.getAutoescuelasCupon(request);
        }
        
        public ValdaRio.ElneRen.Autoescuela[] getAutoescuelasCupon(ValdaRio.ElneRen.Authentication Authentication, int CupId) {
            ValdaRio.ElneRen.getAutoescuelasCuponRequest inValue = new ValdaRio.ElneRen.getAutoescuelasCuponRequest();
            inValue.Authentication = Authentication;
            inValue.CupId = CupId;
            ValdaRio.ElneRen.getAutoescuelasCuponResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getAutoescuelasCupon(inValue);
            return retVal.getAutoescuelasCuponResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setAutoescuelasCuponResponse ValdaRio.ElneRen.ElneRenSoap.setAutoescuelasCupon(ValdaRio.ElneRen.setAutoescuelasCuponRequest request) {
            return base.Channel.setAutoescuelasCupon(request);
        }
        
        public bool setAutoescuelasCupon(ValdaRio.ElneRen.Authentication Authentication, int CupId, ValdaRio.ElneRen.Autoescuela[] autoescuelas) {
            ValdaRio.ElneRen.setAutoescuelasCuponRequest inValue = new ValdaRio.ElneRen.setAutoescuelasCuponRequest();
            inValue.Authentication = Authentication;
            inValue.CupId = CupId;
            inValue.autoescuelas = autoescuelas;
            ValdaRio.ElneRen.setAutoescuelasCuponResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setAutoescuelasCupon(inValue);
            return retVal.setAutoescuelasCuponResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getSeccionesResponse ValdaRio.ElneRen.ElneRenSoap.getSecciones(ValdaRio.ElneRen.getSeccionesRequest request) {
            return base.Channel.getSecciones(request);
        }
        
        public ValdaRio.ElneRen.Autoescuela[] getSecciones(ValdaRio.ElneRen.Authentication Authentication, string BBDD) {
            ValdaRio.ElneRen.getSeccionesRequest inValue = new ValdaRio.ElneRen.getSeccionesRequest();
            inValue.Authentication = Authentication;
            inValue.BBDD = BBDD;
            ValdaRio.ElneRen.getSeccionesResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getSecciones(inValue);
            return retVal.getSeccionesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getTarifaPrecioResponse ValdaRio.ElneRen.ElneRenSoap.getTarifaPrecio(ValdaRio.ElneRen.getTarifaPrecioRequest request) {
            return base.Channel.getTarifaPrecio(request);
        }
        
        public ValdaRio.ElneRen.TarifaPrecio getTarifaPrecio(ValdaRio.ElneRen.Authentication Authentication, string BBDD, int TaLId) {
            ValdaRio.ElneRen.getTarifaPrecioRequest inValue = new ValdaRio.ElneRen.getTarifaPrecioRequest();
            inValue.Authentication = Authentication;
            inValue.BBDD = BBDD;
            inValue.TaLId = TaLId;
            ValdaRio.ElneRen.getTarifaPrecioResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getTarifaPrecio(inValue);
            return retVal.getTarifaPrecioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setTarifaPrecioResponse ValdaRio.ElneRen.ElneRenSoap.setTarifaPrecio(ValdaRio.ElneRen.setTarifaPrecioRequest request) {
            return base.Channel.setTarifaPrecio(request);
        }
        
        public int setTarifaPrecio(ValdaRio.ElneRen.Authentication Authentication, string BBDD, ValdaRio.ElneRen.TarifaPrecio tarPrecio) {
            ValdaRio.ElneRen.setTarifaPrecioRequest inValue = new ValdaRio.ElneRen.setTarifaPrecioRequest();
            inValue.Authentication = Authentication;
            inValue.BBDD = BBDD;
            inValue.tarPrecio = tarPrecio;
            ValdaRio.ElneRen.setTarifaPrecioResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setTarifaPrecio(inValue);
            return retVal.setTarifaPrecioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setTarifaPrecioSeccionResponse ValdaRio.ElneRen.ElneRenSoap.setTarifaPrecioSeccion(ValdaRio.ElneRen.setTarifaPrecioSeccionRequest request) {
            return base.Channel.setTarifaPrecioSeccion(request);
        }
        
        public int setTarifaPrecioSeccion(ValdaRio.ElneRen.Authentication Authentication, string BBDD, ValdaRio.ElneRen.TarifaPrecio tarPrecio, int AutSeccion) {
            ValdaRio.ElneRen.setTarifaPrecioSeccionRequest inValue = new ValdaRio.ElneRen.setTarifaPrecioSeccionRequest();
            inValue.Authentication = Authentication;
            inValue.BBDD = BBDD;
            inValue.tarPrecio = tarPrecio;
            inValue.AutSeccion = AutSeccion;
            ValdaRio.ElneRen.setTarifaPrecioSeccionResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setTarifaPrecioSeccion(inValue);
            return retVal.setTarifaPrecioSeccionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getCuponesResponse ValdaRio.ElneRen.ElneRenSoap.getCupones(ValdaRio.ElneRen.getCuponesRequest request) {
            return base.Channel.getCupones(request);
        }
        
        public ValdaRio.ElneRen.Cupon[] getCupones(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getCuponesRequest inValue = new ValdaRio.ElneRen.getCuponesRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getCuponesResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getCupones(inValue);
            return retVal.getCuponesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setCuponResponse ValdaRio.ElneRen.ElneRenSoap.setCupon(ValdaRio.ElneRen.setCuponRequest request) {
            return base.Channel.setCupon(request);
        }
        
        public int setCupon(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Cupon cupon) {
            ValdaRio.ElneRen.setCuponRequest inValue = new ValdaRio.ElneRen.setCuponRequest();
            inValue.Authentication = Authentication;
            inValue.cupon = cupon;
            ValdaRio.ElneRen.setCuponResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setCupon(inValue);
            return retVal.setCuponResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.delCuponResponse ValdaRio.ElneRen.ElneRenSoap.delCupon(ValdaRio.ElneRen.delCuponRequest request) {
            return base.Channel.delCupon(request);
        }
        
        public bool delCupon(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Cupon cupon) {
            ValdaRio.ElneRen.delCuponRequest inValue = new ValdaRio.ElneRen.delCuponRequest();
            inValue.Authentication = Authentication;
            inValue.cupon = cupon;
            ValdaRio.ElneRen.delCuponResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).delCupon(inValue);
            return retVal.delCuponResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getAlumnosResponse ValdaRio.ElneRen.ElneRenSoap.getAlumnos(ValdaRio.ElneRen.getAlumnosRequest request) {
            return base.Channel.getAlumnos(request);
        }
        
        public ValdaRio.ElneRen.Alumno[] getAlumnos(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Filtro[] filtros, int offset, ValdaRio.ElneRen.Autoescuela autoescuela) {
            ValdaRio.ElneRen.getAlumnosRequest inValue = new ValdaRio.ElneRen.getAlumnosRequest();
            inValue.Authentication = Authentication;
            inValue.filtros = filtros;
            inValue.offset = offset;
            inValue.autoescuela = autoescuela;
            ValdaRio.ElneRen.getAlumnosResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getAlumnos(inValue);
            return retVal.getAlumnosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.enviaNotaCargoResponse ValdaRio.ElneRen.ElneRenSoap.enviaNotaCargo(ValdaRio.ElneRen.enviaNotaCargoRequest request) {
            return base.Channel.enviaNotaCargo(request);
        }
        
        public bool enviaNotaCargo(ValdaRio.ElneRen.Authentication Authentication, int pedId, string tipo) {
            ValdaRio.ElneRen.enviaNotaCargoRequest inValue = new ValdaRio.ElneRen.enviaNotaCargoRequest();
            inValue.Authentication = Authentication;
            inValue.pedId = pedId;
            inValue.tipo = tipo;
            ValdaRio.ElneRen.enviaNotaCargoResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).enviaNotaCargo(inValue);
            return retVal.enviaNotaCargoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.enviaFacturaComisionResponse ValdaRio.ElneRen.ElneRenSoap.enviaFacturaComision(ValdaRio.ElneRen.enviaFacturaComisionRequest request) {
            return base.Channel.enviaFacturaComision(request);
        }
        
        public bool enviaFacturaComision(ValdaRio.ElneRen.Authentication Authentication, int pedId, string tipo) {
            ValdaRio.ElneRen.enviaFacturaComisionRequest inValue = new ValdaRio.ElneRen.enviaFacturaComisionRequest();
            inValue.Authentication = Authentication;
            inValue.pedId = pedId;
            inValue.tipo = tipo;
            ValdaRio.ElneRen.enviaFacturaComisionResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).enviaFacturaComision(inValue);
            return retVal.enviaFacturaComisionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getPlantillaResponse ValdaRio.ElneRen.ElneRenSoap.getPlantilla(ValdaRio.ElneRen.getPlantillaRequest request) {
            return base.Channel.getPlantilla(request);
        }
        
        public ValdaRio.ElneRen.Plantilla getPlantilla(ValdaRio.ElneRen.Authentication Authentication, string PlaTipo, string PlaIdiId) {
            ValdaRio.ElneRen.getPlantillaRequest inValue = new ValdaRio.ElneRen.getPlantillaRequest();
            inValue.Authentication = Authentication;
            inValue.PlaTipo = PlaTipo;
            inValue.PlaIdiId = PlaIdiId;
            ValdaRio.ElneRen.getPlantillaResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getPlantilla(inValue);
            return retVal.getPlantillaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getEmailNotaCargoResponse ValdaRio.ElneRen.ElneRenSoap.getEmailNotaCargo(ValdaRio.ElneRen.getEmailNotaCargoRequest request) {
            return base.Channel.getEmailNotaCargo(request);
        }
        
        public string getEmailNotaCargo(ValdaRio.ElneRen.Authentication Authentication, int pedId, string tipoNota) {
            ValdaRio.ElneRen.getEmailNotaCargoRequest inValue = new ValdaRio.ElneRen.getEmailNotaCargoRequest();
            inValue.Authentication = Authentication;
            inValue.pedId = pedId;
            inValue.tipoNota = tipoNota;
            ValdaRio.ElneRen.getEmailNotaCargoResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getEmailNotaCargo(inValue);
            return retVal.getEmailNotaCargoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getEmailFacturaComisionResponse ValdaRio.ElneRen.ElneRenSoap.getEmailFacturaComision(ValdaRio.ElneRen.getEmailFacturaComisionRequest request) {
            return base.Channel.getEmailFacturaComision(request);
        }
        
        public string getEmailFacturaComision(ValdaRio.ElneRen.Authentication Authentication, int pedId, string tipoFactura) {
            ValdaRio.ElneRen.getEmailFacturaComisionRequest inValue = new ValdaRio.ElneRen.getEmailFacturaComisionRequest();
            inValue.Authentication = Authentication;
            inValue.pedId = pedId;
            inValue.tipoFactura = tipoFactura;
            ValdaRio.ElneRen.getEmailFacturaComisionResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getEmailFacturaComision(inValue);
            return retVal.getEmailFacturaComisionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setPedidoResponse ValdaRio.ElneRen.ElneRenSoap.setPedido(ValdaRio.ElneRen.setPedidoRequest request) {
            return base.Channel.setPedido(request);
        }
        
        public void setPedido(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Pedido pedido) {
            ValdaRio.ElneRen.setPedidoRequest inValue = new ValdaRio.ElneRen.setPedidoRequest();
            inValue.Authentication = Authentication;
            inValue.pedido = pedido;
            ValdaRio.ElneRen.setPedidoResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setPedido(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.getConfigResponse ValdaRio.ElneRen.ElneRenSoap.getConfig(ValdaRio.ElneRen.getConfigRequest request) {
            return base.Channel.getConfig(request);
        }
        
        public ValdaRio.ElneRen.Config[] getConfig(ValdaRio.ElneRen.Authentication Authentication) {
            ValdaRio.ElneRen.getConfigRequest inValue = new ValdaRio.ElneRen.getConfigRequest();
            inValue.Authentication = Authentication;
            ValdaRio.ElneRen.getConfigResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).getConfig(inValue);
            return retVal.getConfigResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setConfigResponse ValdaRio.ElneRen.ElneRenSoap.setConfig(ValdaRio.ElneRen.setConfigRequest request) {
            return base.Channel.setConfig(request);
        }
        
        public void setConfig(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Config[] configuraciones) {
            ValdaRio.ElneRen.setConfigRequest inValue = new ValdaRio.ElneRen.setConfigRequest();
            inValue.Authentication = Authentication;
            inValue.configuraciones = configuraciones;
            ValdaRio.ElneRen.setConfigResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setConfig(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.setUsuarioFreeResponse ValdaRio.ElneRen.ElneRenSoap.setUsuarioFree(ValdaRio.ElneRen.setUsuarioFreeRequest request) {
            return base.Channel.setUsuarioFree(request);
        }
        
        public void setUsuarioFree(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Autoescuela autoescuela, string usuario) {
            ValdaRio.ElneRen.setUsuarioFreeRequest inValue = new ValdaRio.ElneRen.setUsuarioFreeRequest();
            inValue.Authentication = Authentication;
            inValue.autoescuela = autoescuela;
            inValue.usuario = usuario;
            ValdaRio.ElneRen.setUsuarioFreeResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).setUsuarioFree(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValdaRio.ElneRen.resetPasswordFreeResponse ValdaRio.ElneRen.ElneRenSoap.resetPasswordFree(ValdaRio.ElneRen.resetPasswordFreeRequest request) {
            return base.Channel.resetPasswordFree(request);
        }
        
        public void resetPasswordFree(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Autoescuela autoescuela) {
            ValdaRio.ElneRen.resetPasswordFreeRequest inValue = new ValdaRio.ElneRen.resetPasswordFreeRequest();
            inValue.Authentication = Authentication;
            inValue.autoescuela = autoescuela;
            ValdaRio.ElneRen.resetPasswordFreeResponse retVal = ((ValdaRio.ElneRen.ElneRenSoap)(this)).resetPasswordFree(inValue);
        }
    }
}
