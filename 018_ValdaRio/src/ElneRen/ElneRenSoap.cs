// Service contract of the ElneRen web service and the wrapped request/response messages that
// ElneRenSoapClient.cs sends, in the shape a SOAP service reference gives them (namespace http://tempuri.org/).
namespace ValdaRio.ElneRen {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="ElneRen.ElneRenSoap")]
    public interface ElneRenSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPermisosAe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string getPermisosAe();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getProvinciasAe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string getProvinciasAe(int idPermiso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPoblacionesAe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string getPoblacionesAe(string idPermiso, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getProvincias", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.Provincia[] getProvincias();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPoblaciones", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.Poblacion[] getPoblaciones(int idProvincia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.Usuario getUsuario(string UsuNombre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPermisos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getPermisosResponse getPermisos(ValdaRio.ElneRen.getPermisosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setPermiso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setPermisoResponse setPermiso(ValdaRio.ElneRen.setPermisoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/delPermiso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.delPermisoResponse delPermiso(ValdaRio.ElneRen.delPermisoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setIdioma", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setIdiomaResponse setIdioma(ValdaRio.ElneRen.setIdiomaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/delIdioma", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.delIdiomaResponse delIdioma(ValdaRio.ElneRen.delIdiomaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getTarifas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getTarifasResponse getTarifas(ValdaRio.ElneRen.getTarifasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getConceptos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getConceptosResponse getConceptos(ValdaRio.ElneRen.getConceptosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setConcepto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setConceptoResponse setConcepto(ValdaRio.ElneRen.setConceptoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/actualizaTarifas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.actualizaTarifasResponse actualizaTarifas(ValdaRio.ElneRen.actualizaTarifasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/delConcepto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.delConceptoResponse delConcepto(ValdaRio.ElneRen.delConceptoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getCargos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getCargosResponse getCargos(ValdaRio.ElneRen.getCargosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getIvas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getIvasResponse getIvas(ValdaRio.ElneRen.getIvasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getConceptosTarifas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getConceptosTarifasResponse getConceptosTarifas(ValdaRio.ElneRen.getConceptosTarifasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setConceptoTarifa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setConceptoTarifaResponse setConceptoTarifa(ValdaRio.ElneRen.setConceptoTarifaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/delConceptoTarifa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.delConceptoTarifaResponse delConceptoTarifa(ValdaRio.ElneRen.delConceptoTarifaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getOpcionesTarifa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getOpcionesTarifaResponse getOpcionesTarifa(ValdaRio.ElneRen.getOpcionesTarifaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getOpcionTarifaIdiomas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getOpcionTarifaIdiomasResponse getOpcionTarifaIdiomas(ValdaRio.ElneRen.getOpcionTarifaIdiomasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setOpcionTarifaIdiomas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setOpcionTarifaIdiomasResponse setOpcionTarifaIdiomas(ValdaRio.ElneRen.setOpcionTarifaIdiomasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPreciosTarifa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getPreciosTarifaResponse getPreciosTarifa(ValdaRio.ElneRen.getPreciosTarifaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setPreciosAutoescuela", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setPreciosAutoescuelaResponse setPreciosAutoescuela(ValdaRio.ElneRen.setPreciosAutoescuelaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getItemIdiomas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getItemIdiomasResponse getItemIdiomas(ValdaRio.ElneRen.getItemIdiomasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/anularPedido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.anularPedidoResponse anularPedido(ValdaRio.ElneRen.anularPedidoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setItemIdiomas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setItemIdiomasResponse setItemIdiomas(ValdaRio.ElneRen.setItemIdiomasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setOpcionTarifa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setOpcionTarifaResponse setOpcionTarifa(ValdaRio.ElneRen.setOpcionTarifaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/delOpcionTarifa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.delOpcionTarifaResponse delOpcionTarifa(ValdaRio.ElneRen.delOpcionTarifaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getTpvs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getTpvsResponse getTpvs(ValdaRio.ElneRen.getTpvsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setTpv", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setTpvResponse setTpv(ValdaRio.ElneRen.setTpvRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/delTpv", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.delTpvResponse delTpv(ValdaRio.ElneRen.delTpvRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPedidosTpv", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getPedidosTpvResponse getPedidosTpv(ValdaRio.ElneRen.getPedidosTpvRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getAutoescuelas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getAutoescuelasResponse getAutoescuelas(ValdaRio.ElneRen.getAutoescuelasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getAutoescuelasParam", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getAutoescuelasParamResponse getAutoescuelasParam(ValdaRio.ElneRen.getAutoescuelasParamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setAutoescuela", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setAutoescuelaResponse setAutoescuela(ValdaRio.ElneRen.setAutoescuelaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/delAutoescuela", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.delAutoescuelaResponse delAutoescuela(ValdaRio.ElneRen.delAutoescuelaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getUsuarios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getUsuariosResponse getUsuarios(ValdaRio.ElneRen.getUsuariosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setUsuarioResponse setUsuario(ValdaRio.ElneRen.setUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/delUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.delUsuarioResponse delUsuario(ValdaRio.ElneRen.delUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPermisosUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getPermisosUsuarioResponse getPermisosUsuario(ValdaRio.ElneRen.getPermisosUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setPermisoUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setPermisoUsuarioResponse setPermisoUsuario(ValdaRio.ElneRen.setPermisoUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setPermisosUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setPermisosUsuarioResponse setPermisosUsuario(ValdaRio.ElneRen.setPermisosUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/resetPassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.resetPasswordResponse resetPassword(ValdaRio.ElneRen.resetPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setPassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setPasswordResponse setPassword(ValdaRio.ElneRen.setPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/validarUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.validarUsuarioResponse validarUsuario(ValdaRio.ElneRen.validarUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getAccesos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getAccesosResponse getAccesos(ValdaRio.ElneRen.getAccesosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getIdiomas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getIdiomasResponse getIdiomas(ValdaRio.ElneRen.getIdiomasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getReportes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getReportesResponse getReportes(ValdaRio.ElneRen.getReportesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getReporte", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getReporteResponse getReporte(ValdaRio.ElneRen.getReporteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setReporte", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setReporteResponse setReporte(ValdaRio.ElneRen.setReporteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPedidos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getPedidosResponse getPedidos(ValdaRio.ElneRen.getPedidosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPermisosAutoescuela", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getPermisosAutoescuelaResponse getPermisosAutoescuela(ValdaRio.ElneRen.getPermisosAutoescuelaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setPermisosAutoescuela", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setPermisosAutoescuelaResponse setPermisosAutoescuela(ValdaRio.ElneRen.setPermisosAutoescuelaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setCuponesAutoescuela", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setCuponesAutoescuelaResponse setCuponesAutoescuela(ValdaRio.ElneRen.setCuponesAutoescuelaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getCuponesAutoescuela", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getCuponesAutoescuelaResponse getCuponesAutoescuela(ValdaRio.ElneRen.getCuponesAutoescuelaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getAutoescuelasCupon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getAutoescuelasCuponResponse getAutoescuelasCupon(ValdaRio.ElneRen.getAutoescuelasCuponRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setAutoescuelasCupon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setAutoescuelasCuponResponse setAutoescuelasCupon(ValdaRio.ElneRen.setAutoescuelasCuponRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getSecciones", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getSeccionesResponse getSecciones(ValdaRio.ElneRen.getSeccionesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getTarifaPrecio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getTarifaPrecioResponse getTarifaPrecio(ValdaRio.ElneRen.getTarifaPrecioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setTarifaPrecio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setTarifaPrecioResponse setTarifaPrecio(ValdaRio.ElneRen.setTarifaPrecioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setTarifaPrecioSeccion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setTarifaPrecioSeccionResponse setTarifaPrecioSeccion(ValdaRio.ElneRen.setTarifaPrecioSeccionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getCupones", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getCuponesResponse getCupones(ValdaRio.ElneRen.getCuponesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setCupon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setCuponResponse setCupon(ValdaRio.ElneRen.setCuponRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/delCupon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.delCuponResponse delCupon(ValdaRio.ElneRen.delCuponRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getAlumnos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getAlumnosResponse getAlumnos(ValdaRio.ElneRen.getAlumnosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/enviaNotaCargo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.enviaNotaCargoResponse enviaNotaCargo(ValdaRio.ElneRen.enviaNotaCargoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/enviaFacturaComision", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.enviaFacturaComisionResponse enviaFacturaComision(ValdaRio.ElneRen.enviaFacturaComisionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPlantilla", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getPlantillaResponse getPlantilla(ValdaRio.ElneRen.getPlantillaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getEmailNotaCargo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getEmailNotaCargoResponse getEmailNotaCargo(ValdaRio.ElneRen.getEmailNotaCargoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getEmailFacturaComision", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getEmailFacturaComisionResponse getEmailFacturaComision(ValdaRio.ElneRen.getEmailFacturaComisionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setPedido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setPedidoResponse setPedido(ValdaRio.ElneRen.setPedidoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getConfig", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.getConfigResponse getConfig(ValdaRio.ElneRen.getConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setConfig", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setConfigResponse setConfig(ValdaRio.ElneRen.setConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setUsuarioFree", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.setUsuarioFreeResponse setUsuarioFree(ValdaRio.ElneRen.setUsuarioFreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/resetPasswordFree", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValdaRio.ElneRen.resetPasswordFreeResponse resetPasswordFree(ValdaRio.ElneRen.resetPasswordFreeRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPermisos", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPermisosRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getPermisosRequest() {
        }
        
        public getPermisosRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPermisosResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPermisosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Permiso[] getPermisosResult;
        
        public getPermisosResponse() {
        }
        
        public getPermisosResponse(ValdaRio.ElneRen.Permiso[] getPermisosResult) {
            this.getPermisosResult = getPermisosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPermiso", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPermisoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Permiso permiso;
        
        public setPermisoRequest() {
        }
        
        public setPermisoRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Permiso permiso) {
            this.Authentication = Authentication;
            this.permiso = permiso;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPermisoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPermisoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int setPermisoResult;
        
        public setPermisoResponse() {
        }
        
        public setPermisoResponse(int setPermisoResult) {
            this.setPermisoResult = setPermisoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delPermiso", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delPermisoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Permiso permiso;
        
        public delPermisoRequest() {
        }
        
        public delPermisoRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Permiso permiso) {
            this.Authentication = Authentication;
            this.permiso = permiso;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delPermisoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delPermisoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool delPermisoResult;
        
        public delPermisoResponse() {
        }
        
        public delPermisoResponse(bool delPermisoResult) {
            this.delPermisoResult = delPermisoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setIdioma", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setIdiomaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Idioma idioma;
        
        public setIdiomaRequest() {
        }
        
        public setIdiomaRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Idioma idioma) {
            this.Authentication = Authentication;
            this.idioma = idioma;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setIdiomaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setIdiomaResponse {
        
        public setIdiomaResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delIdioma", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delIdiomaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Idioma idioma;
        
        public delIdiomaRequest() {
        }
        
        public delIdiomaRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Idioma idioma) {
            this.Authentication = Authentication;
            this.idioma = idioma;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delIdiomaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delIdiomaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool delIdiomaResult;
        
        public delIdiomaResponse() {
        }
        
        public delIdiomaResponse(bool delIdiomaResult) {
            this.delIdiomaResult = delIdiomaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTarifas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getTarifasRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getTarifasRequest() {
        }
        
        public getTarifasRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTarifasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getTarifasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Tarifa[] getTarifasResult;
        
        public getTarifasResponse() {
        }
        
        public getTarifasResponse(ValdaRio.ElneRen.Tarifa[] getTarifasResult) {
            this.getTarifasResult = getTarifasResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConceptos", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getConceptosRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getConceptosRequest() {
        }
        
        public getConceptosRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConceptosResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getConceptosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Concepto[] getConceptosResult;
        
        public getConceptosResponse() {
        }
        
        public getConceptosResponse(ValdaRio.ElneRen.Concepto[] getConceptosResult) {
            this.getConceptosResult = getConceptosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setConcepto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setConceptoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Concepto concepto;
        
        public setConceptoRequest() {
        }
        
        public setConceptoRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Concepto concepto) {
            this.Authentication = Authentication;
            this.concepto = concepto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setConceptoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setConceptoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int setConceptoResult;
        
        public setConceptoResponse() {
        }
        
        public setConceptoResponse(int setConceptoResult) {
            this.setConceptoResult = setConceptoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="actualizaTarifas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class actualizaTarifasRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public actualizaTarifasRequest() {
        }
        
        public actualizaTarifasRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="actualizaTarifasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class actualizaTarifasResponse {
        
        public actualizaTarifasResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delConcepto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delConceptoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Concepto concepto;
        
        public delConceptoRequest() {
        }
        
        public delConceptoRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Concepto concepto) {
            this.Authentication = Authentication;
            this.concepto = concepto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delConceptoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delConceptoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool delConceptoResult;
        
        public delConceptoResponse() {
        }
        
        public delConceptoResponse(bool delConceptoResult) {
            this.delConceptoResult = delConceptoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCargos", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getCargosRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getCargosRequest() {
        }
        
        public getCargosRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCargosResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getCargosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Cargo[] getCargosResult;
        
        public getCargosResponse() {
        }
        
        public getCargosResponse(ValdaRio.ElneRen.Cargo[] getCargosResult) {
            this.getCargosResult = getCargosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getIvas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getIvasRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getIvasRequest() {
        }
        
        public getIvasRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getIvasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getIvasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Iva[] getIvasResult;
        
        public getIvasResponse() {
        }
        
        public getIvasResponse(ValdaRio.ElneRen.Iva[] getIvasResult) {
            this.getIvasResult = getIvasResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConceptosTarifas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getConceptosTarifasRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getConceptosTarifasRequest() {
        }
        
        public getConceptosTarifasRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConceptosTarifasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getConceptosTarifasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.ConceptoTarifa[] getConceptosTarifasResult;
        
        public getConceptosTarifasResponse() {
        }
        
        public getConceptosTarifasResponse(ValdaRio.ElneRen.ConceptoTarifa[] getConceptosTarifasResult) {
            this.getConceptosTarifasResult = getConceptosTarifasResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setConceptoTarifa", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setConceptoTarifaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.ConceptoTarifa concepto;
        
        public setConceptoTarifaRequest() {
        }
        
        public setConceptoTarifaRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.ConceptoTarifa concepto) {
            this.Authentication = Authentication;
            this.concepto = concepto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setConceptoTarifaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setConceptoTarifaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int setConceptoTarifaResult;
        
        public setConceptoTarifaResponse() {
        }
        
        public setConceptoTarifaResponse(int setConceptoTarifaResult) {
            this.setConceptoTarifaResult = setConceptoTarifaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delConceptoTarifa", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delConceptoTarifaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.ConceptoTarifa concepto;
        
        public delConceptoTarifaRequest() {
        }
        
        public delConceptoTarifaRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.ConceptoTarifa concepto) {
            this.Authentication = Authentication;
            this.concepto = concepto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delConceptoTarifaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delConceptoTarifaResponse {
        
        public delConceptoTarifaResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOpcionesTarifa", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getOpcionesTarifaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Permiso permiso;
        
        public getOpcionesTarifaRequest() {
        }
        
        public getOpcionesTarifaRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Permiso permiso) {
            this.Authentication = Authentication;
            this.permiso = permiso;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOpcionesTarifaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getOpcionesTarifaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.OpcionTarifa[] getOpcionesTarifaResult;
        
        public getOpcionesTarifaResponse() {
        }
        
        public getOpcionesTarifaResponse(ValdaRio.ElneRen.OpcionTarifa[] getOpcionesTarifaResult) {
            this.getOpcionesTarifaResult = getOpcionesTarifaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOpcionTarifaIdiomas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getOpcionTarifaIdiomasRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.OpcionTarifa opcion;
        
        public getOpcionTarifaIdiomasRequest() {
        }
        
        public getOpcionTarifaIdiomasRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.OpcionTarifa opcion) {
            this.Authentication = Authentication;
            this.opcion = opcion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOpcionTarifaIdiomasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getOpcionTarifaIdiomasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Texto[] getOpcionTarifaIdiomasResult;
        
        public getOpcionTarifaIdiomasResponse() {
        }
        
        public getOpcionTarifaIdiomasResponse(ValdaRio.ElneRen.Texto[] getOpcionTarifaIdiomasResult) {
            this.getOpcionTarifaIdiomasResult = getOpcionTarifaIdiomasResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setOpcionTarifaIdiomasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setOpcionTarifaIdiomasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Texto[] setOpcionTarifaIdiomasResult;
        
        public setOpcionTarifaIdiomasResponse() {
        }
        
        public setOpcionTarifaIdiomasResponse(ValdaRio.ElneRen.Texto[] setOpcionTarifaIdiomasResult) {
            this.setOpcionTarifaIdiomasResult = setOpcionTarifaIdiomasResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPreciosTarifa", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPreciosTarifaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int AutId;
        
        public getPreciosTarifaRequest() {
        }
        
        public getPreciosTarifaRequest(ValdaRio.ElneRen.Authentication Authentication, int AutId) {
            this.Authentication = Authentication;
            this.AutId = AutId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPreciosTarifaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPreciosTarifaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.TarifaPrecio[] getPreciosTarifaResult;
        
        public getPreciosTarifaResponse() {
        }
        
        public getPreciosTarifaResponse(ValdaRio.ElneRen.TarifaPrecio[] getPreciosTarifaResult) {
            this.getPreciosTarifaResult = getPreciosTarifaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPreciosAutoescuelaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPreciosAutoescuelaResponse {
        
        public setPreciosAutoescuelaResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getItemIdiomasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getItemIdiomasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Texto[] getItemIdiomasResult;
        
        public getItemIdiomasResponse() {
        }
        
        public getItemIdiomasResponse(ValdaRio.ElneRen.Texto[] getItemIdiomasResult) {
            this.getItemIdiomasResult = getItemIdiomasResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="anularPedido", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class anularPedidoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int PedId;
        
        public anularPedidoRequest() {
        }
        
        public anularPedidoRequest(ValdaRio.ElneRen.Authentication Authentication, int PedId) {
            this.Authentication = Authentication;
            this.PedId = PedId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="anularPedidoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class anularPedidoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool anularPedidoResult;
        
        public anularPedidoResponse() {
        }
        
        public anularPedidoResponse(bool anularPedidoResult) {
            this.anularPedidoResult = anularPedidoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setItemIdiomas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setItemIdiomasRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Texto[] textos;
        
        public setItemIdiomasRequest() {
        }
        
        public setItemIdiomasRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Texto[] textos) {
            this.Authentication = Authentication;
            this.textos = textos;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setItemIdiomasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setItemIdiomasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Texto[] setItemIdiomasResult;
        
        public setItemIdiomasResponse() {
        }
        
        public setItemIdiomasResponse(ValdaRio.ElneRen.Texto[] setItemIdiomasResult) {
            this.setItemIdiomasResult = setItemIdiomasResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setOpcionTarifa", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setOpcionTarifaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.OpcionTarifa opcion;
        
        public setOpcionTarifaRequest() {
        }
        
        public setOpcionTarifaRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.OpcionTarifa opcion) {
            this.Authentication = Authentication;
            this.opcion = opcion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setOpcionTarifaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setOpcionTarifaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int setOpcionTarifaResult;
        
        public setOpcionTarifaResponse() {
        }
        
        public setOpcionTarifaResponse(int setOpcionTarifaResult) {
            this.setOpcionTarifaResult = setOpcionTarifaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delOpcionTarifa", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delOpcionTarifaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.OpcionTarifa opcion;
        
        public delOpcionTarifaRequest() {
        }
        
        public delOpcionTarifaRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.OpcionTarifa opcion) {
            this.Authentication = Authentication;
            this.opcion = opcion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delOpcionTarifaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delOpcionTarifaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool delOpcionTarifaResult;
        
        public delOpcionTarifaResponse() {
        }
        
        public delOpcionTarifaResponse(bool delOpcionTarifaResult) {
            this.delOpcionTarifaResult = delOpcionTarifaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTpvs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getTpvsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getTpvsRequest() {
        }
        
        public getTpvsRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTpvsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getTpvsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.TPV[] getTpvsResult;
        
        public getTpvsResponse() {
        }
        
        public getTpvsResponse(ValdaRio.ElneRen.TPV[] getTpvsResult) {
            this.getTpvsResult = getTpvsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setTpv", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setTpvRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.TPV tpv;
        
        public setTpvRequest() {
        }
        
        public setTpvRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.TPV tpv) {
            this.Authentication = Authentication;
            this.tpv = tpv;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setTpvResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setTpvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int setTpvResult;
        
        public setTpvResponse() {
        }
        
        public setTpvResponse(int setTpvResult) {
            this.setTpvResult = setTpvResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delTpv", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delTpvRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.TPV tpv;
        
        public delTpvRequest() {
        }
        
        public delTpvRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.TPV tpv) {
            this.Authentication = Authentication;
            this.tpv = tpv;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delTpvResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delTpvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool delTpvResult;
        
        public delTpvResponse() {
        }
        
        public delTpvResponse(bool delTpvResult) {
            this.delTpvResult = delTpvResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPedidosTpvResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPedidosTpvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Pedido[] getPedidosTpvResult;
        
        public getPedidosTpvResponse() {
        }
        
        public getPedidosTpvResponse(ValdaRio.ElneRen.Pedido[] getPedidosTpvResult) {
            this.getPedidosTpvResult = getPedidosTpvResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAutoescuelas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAutoescuelasRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getAutoescuelasRequest() {
        }
        
        public getAutoescuelasRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAutoescuelasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAutoescuelasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Autoescuela[] getAutoescuelasResult;
        
        public getAutoescuelasResponse() {
        }
        
        public getAutoescuelasResponse(ValdaRio.ElneRen.Autoescuela[] getAutoescuelasResult) {
            this.getAutoescuelasResult = getAutoescuelasResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAutoescuelasParam", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAutoescuelasParamRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Filtro[] filtros;
        
        public getAutoescuelasParamRequest() {
        }
        
        public getAutoescuelasParamRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Filtro[] filtros) {
            this.Authentication = Authentication;
            this.filtros = filtros;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAutoescuelasParamResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAutoescuelasParamResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Autoescuela[] getAutoescuelasParamResult;
        
        public getAutoescuelasParamResponse() {
        }
        
        public getAutoescuelasParamResponse(ValdaRio.ElneRen.Autoescuela[] getAutoescuelasParamResult) {
            this.getAutoescuelasParamResult = getAutoescuelasParamResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setAutoescuela", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setAutoescuelaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Autoescuela ae;
        
        public setAutoescuelaRequest() {
        }
        
        public setAutoescuelaRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Autoescuela ae) {
            this.Authentication = Authentication;
            this.ae = ae;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setAutoescuelaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setAutoescuelaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int setAutoescuelaResult;
        
        public setAutoescuelaResponse() {
        }
        
        public setAutoescuelaResponse(int setAutoescuelaResult) {
            this.setAutoescuelaResult = setAutoescuelaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delAutoescuela", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delAutoescuelaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Autoescuela ae;
        
        public delAutoescuelaRequest() {
        }
        
        public delAutoescuelaRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Autoescuela ae) {
            this.Authentication = Authentication;
            this.ae = ae;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delAutoescuelaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delAutoescuelaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool delAutoescuelaResult;
        
        public delAutoescuelaResponse() {
        }
        
        public delAutoescuelaResponse(bool delAutoescuelaResult) {
            this.delAutoescuelaResult = delAutoescuelaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUsuarios", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getUsuariosRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getUsuariosRequest() {
        }
        
        public getUsuariosRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUsuariosResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getUsuariosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Usuario[] getUsuariosResult;
        
        public getUsuariosResponse() {
        }
        
        public getUsuariosResponse(ValdaRio.ElneRen.Usuario[] getUsuariosResult) {
            this.getUsuariosResult = getUsuariosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setUsuario", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setUsuarioRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Usuario usuario;
        
        public setUsuarioRequest() {
        }
        
        public setUsuarioRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario) {
            this.Authentication = Authentication;
            this.usuario = usuario;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setUsuarioResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setUsuarioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int setUsuarioResult;
        
        public setUsuarioResponse() {
        }
        
        public setUsuarioResponse(int setUsuarioResult) {
            this.setUsuarioResult = setUsuarioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUsuario", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delUsuarioRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Usuario usuario;
        
        public delUsuarioRequest() {
        }
        
        public delUsuarioRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario) {
            this.Authentication = Authentication;
            this.usuario = usuario;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUsuarioResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delUsuarioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool delUsuarioResult;
        
        public delUsuarioResponse() {
        }
        
        public delUsuarioResponse(bool delUsuarioResult) {
            this.delUsuarioResult = delUsuarioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPermisosUsuario", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPermisosUsuarioRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Usuario usuario;
        
        public getPermisosUsuarioRequest() {
        }
        
        public getPermisosUsuarioRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario) {
            this.Authentication = Authentication;
            this.usuario = usuario;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPermisosUsuarioResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPermisosUsuarioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int[] getPermisosUsuarioResult;
        
        public getPermisosUsuarioResponse() {
        }
        
        public getPermisosUsuarioResponse(int[] getPermisosUsuarioResult) {
            this.getPermisosUsuarioResult = getPermisosUsuarioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPermisoUsuarioResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPermisoUsuarioResponse {
        
        public setPermisoUsuarioResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPermisosUsuarioResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPermisosUsuarioResponse {
        
        public setPermisosUsuarioResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetPassword", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class resetPasswordRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Usuario usuario;
        
        public resetPasswordRequest() {
        }
        
        public resetPasswordRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Usuario usuario) {
            this.Authentication = Authentication;
            this.usuario = usuario;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetPasswordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class resetPasswordResponse {
        
        public resetPasswordResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPassword", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPasswordRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string password;
        
        public setPasswordRequest() {
        }
        
        public setPasswordRequest(ValdaRio.ElneRen.Authentication Authentication, string password) {
            this.Authentication = Authentication;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPasswordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string setPasswordResult;
        
        public setPasswordResponse() {
        }
        
        public setPasswordResponse(string setPasswordResult) {
            this.setPasswordResult = setPasswordResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validarUsuario", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class validarUsuarioRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public validarUsuarioRequest() {
        }
        
        public validarUsuarioRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validarUsuarioResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class validarUsuarioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Usuario validarUsuarioResult;
        
        public validarUsuarioResponse() {
        }
        
        public validarUsuarioResponse(ValdaRio.ElneRen.Usuario validarUsuarioResult) {
            this.validarUsuarioResult = validarUsuarioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAccesos", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAccesosRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getAccesosRequest() {
        }
        
        public getAccesosRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAccesosResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAccesosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Acceso[] getAccesosResult;
        
        public getAccesosResponse() {
        }
        
        public getAccesosResponse(ValdaRio.ElneRen.Acceso[] getAccesosResult) {
            this.getAccesosResult = getAccesosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getIdiomas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getIdiomasRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getIdiomasRequest() {
        }
        
        public getIdiomasRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getIdiomasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getIdiomasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Idioma[] getIdiomasResult;
        
        public getIdiomasResponse() {
        }
        
        public getIdiomasResponse(ValdaRio.ElneRen.Idioma[] getIdiomasResult) {
            this.getIdiomasResult = getIdiomasResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReportes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getReportesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RpePantalla;
        
        public getReportesRequest() {
        }
        
        public getReportesRequest(ValdaRio.ElneRen.Authentication Authentication, string RpePantalla) {
            this.Authentication = Authentication;
            this.RpePantalla = RpePantalla;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReportesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getReportesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Reporte[] getReportesResult;
        
        public getReportesResponse() {
        }
        
        public getReportesResponse(ValdaRio.ElneRen.Reporte[] getReportesResult) {
            this.getReportesResult = getReportesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReporte", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getReporteRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string RpeRepId;
        
        public getReporteRequest() {
        }
        
        public getReporteRequest(ValdaRio.ElneRen.Authentication Authentication, string RpeRepId) {
            this.Authentication = Authentication;
            this.RpeRepId = RpeRepId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReporteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getReporteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Reporte getReporteResult;
        
        public getReporteResponse() {
        }
        
        public getReporteResponse(ValdaRio.ElneRen.Reporte getReporteResult) {
            this.getReporteResult = getReporteResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setReporte", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setReporteRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Reporte reporte;
        
        public setReporteRequest() {
        }
        
        public setReporteRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Reporte reporte) {
            this.Authentication = Authentication;
            this.reporte = reporte;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setReporteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setReporteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int setReporteResult;
        
        public setReporteResponse() {
        }
        
        public setReporteResponse(int setReporteResult) {
            this.setReporteResult = setReporteResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPedidosResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPedidosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Pedido[] getPedidosResult;
        
        public getPedidosResponse() {
        }
        
        public getPedidosResponse(ValdaRio.ElneRen.Pedido[] getPedidosResult) {
            this.getPedidosResult = getPedidosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPermisosAutoescuela", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPermisosAutoescuelaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int PPuAutId;
        
        public getPermisosAutoescuelaRequest() {
        }
        
        public getPermisosAutoescuelaRequest(ValdaRio.ElneRen.Authentication Authentication, int PPuAutId) {
            this.Authentication = Authentication;
            this.PPuAutId = PPuAutId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPermisosAutoescuelaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPermisosAutoescuelaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.AutoescuelaPermiso[] getPermisosAutoescuelaResult;
        
        public getPermisosAutoescuelaResponse() {
        }
        
        public getPermisosAutoescuelaResponse(ValdaRio.ElneRen.AutoescuelaPermiso[] getPermisosAutoescuelaResult) {
            this.getPermisosAutoescuelaResult = getPermisosAutoescuelaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPermisosAutoescuelaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPermisosAutoescuelaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.AutoescuelaPermiso[] setPermisosAutoescuelaResult;
        
        public setPermisosAutoescuelaResponse() {
        }
        
        public setPermisosAutoescuelaResponse(ValdaRio.ElneRen.AutoescuelaPermiso[] setPermisosAutoescuelaResult) {
            this.setPermisosAutoescuelaResult = setPermisosAutoescuelaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCuponesAutoescuelaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setCuponesAutoescuelaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool setCuponesAutoescuelaResult;
        
        public setCuponesAutoescuelaResponse() {
        }
        
        public setCuponesAutoescuelaResponse(bool setCuponesAutoescuelaResult) {
            this.setCuponesAutoescuelaResult = setCuponesAutoescuelaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCuponesAutoescuela", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getCuponesAutoescuelaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CuAAutId;
        
        public getCuponesAutoescuelaRequest() {
        }
        
        public getCuponesAutoescuelaRequest(ValdaRio.ElneRen.Authentication Authentication, int CuAAutId) {
            this.Authentication = Authentication;
            this.CuAAutId = CuAAutId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCuponesAutoescuelaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getCuponesAutoescuelaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Cupon[] getCuponesAutoescuelaResult;
        
        public getCuponesAutoescuelaResponse() {
        }
        
        public getCuponesAutoescuelaResponse(ValdaRio.ElneRen.Cupon[] getCuponesAutoescuelaResult) {
            this.getCuponesAutoescuelaResult = getCuponesAutoescuelaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAutoescuelasCupon", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAutoescuelasCuponRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CupId;
        
        public getAutoescuelasCuponRequest() {
        }
        
        public getAutoescuelasCuponRequest(ValdaRio.ElneRen.Authentication Authentication, int CupId) {
            this.Authentication = Authentication;
            this.CupId = CupId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAutoescuelasCuponResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAutoescuelasCuponResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Autoescuela[] getAutoescuelasCuponResult;
        
        public getAutoescuelasCuponResponse() {
        }
        
        public getAutoescuelasCuponResponse(ValdaRio.ElneRen.Autoescuela[] getAutoescuelasCuponResult) {
            this.getAutoescuelasCuponResult = getAutoescuelasCuponResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setAutoescuelasCuponResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setAutoescuelasCuponResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool setAutoescuelasCuponResult;
        
        public setAutoescuelasCuponResponse() {
        }
        
        public setAutoescuelasCuponResponse(bool setAutoescuelasCuponResult) {
            this.setAutoescuelasCuponResult = setAutoescuelasCuponResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSecciones", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getSeccionesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string BBDD;
        
        public getSeccionesRequest() {
        }
        
        public getSeccionesRequest(ValdaRio.ElneRen.Authentication Authentication, string BBDD) {
            this.Authentication = Authentication;
            this.BBDD = BBDD;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSeccionesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getSeccionesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Autoescuela[] getSeccionesResult;
        
        public getSeccionesResponse() {
        }
        
        public getSeccionesResponse(ValdaRio.ElneRen.Autoescuela[] getSeccionesResult) {
            this.getSeccionesResult = getSeccionesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTarifaPrecioResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getTarifaPrecioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.TarifaPrecio getTarifaPrecioResult;
        
        public getTarifaPrecioResponse() {
        }
        
        public getTarifaPrecioResponse(ValdaRio.ElneRen.TarifaPrecio getTarifaPrecioResult) {
            this.getTarifaPrecioResult = getTarifaPrecioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setTarifaPrecioResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setTarifaPrecioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int setTarifaPrecioResult;
        
        public setTarifaPrecioResponse() {
        }
        
        public setTarifaPrecioResponse(int setTarifaPrecioResult) {
            this.setTarifaPrecioResult = setTarifaPrecioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setTarifaPrecioSeccionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setTarifaPrecioSeccionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int setTarifaPrecioSeccionResult;
        
        public setTarifaPrecioSeccionResponse() {
        }
        
        public setTarifaPrecioSeccionResponse(int setTarifaPrecioSeccionResult) {
            this.setTarifaPrecioSeccionResult = setTarifaPrecioSeccionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCupones", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getCuponesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getCuponesRequest() {
        }
        
        public getCuponesRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCuponesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getCuponesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Cupon[] getCuponesResult;
        
        public getCuponesResponse() {
        }
        
        public getCuponesResponse(ValdaRio.ElneRen.Cupon[] getCuponesResult) {
            this.getCuponesResult = getCuponesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCupon", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setCuponRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Cupon cupon;
        
        public setCuponRequest() {
        }
        
        public setCuponRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Cupon cupon) {
            this.Authentication = Authentication;
            this.cupon = cupon;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCuponResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setCuponResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int setCuponResult;
        
        public setCuponResponse() {
        }
        
        public setCuponResponse(int setCuponResult) {
            this.setCuponResult = setCuponResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delCupon", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delCuponRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Cupon cupon;
        
        public delCuponRequest() {
        }
        
        public delCuponRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Cupon cupon) {
            this.Authentication = Authentication;
            this.cupon = cupon;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delCuponResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class delCuponResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool delCuponResult;
        
        public delCuponResponse() {
        }
        
        public delCuponResponse(bool delCuponResult) {
            this.delCuponResult = delCuponResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAlumnosResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAlumnosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Alumno[] getAlumnosResult;
        
        public getAlumnosResponse() {
        }
        
        public getAlumnosResponse(ValdaRio.ElneRen.Alumno[] getAlumnosResult) {
            this.getAlumnosResult = getAlumnosResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="enviaNotaCargoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class enviaNotaCargoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool enviaNotaCargoResult;
        
        public enviaNotaCargoResponse() {
        }
        
        public enviaNotaCargoResponse(bool enviaNotaCargoResult) {
            this.enviaNotaCargoResult = enviaNotaCargoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="enviaFacturaComisionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class enviaFacturaComisionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool enviaFacturaComisionResult;
        
        public enviaFacturaComisionResponse() {
        }
        
        public enviaFacturaComisionResponse(bool enviaFacturaComisionResult) {
            this.enviaFacturaComisionResult = enviaFacturaComisionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPlantillaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getPlantillaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Plantilla getPlantillaResult;
        
        public getPlantillaResponse() {
        }
        
        public getPlantillaResponse(ValdaRio.ElneRen.Plantilla getPlantillaResult) {
            this.getPlantillaResult = getPlantillaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEmailNotaCargoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getEmailNotaCargoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string getEmailNotaCargoResult;
        
        public getEmailNotaCargoResponse() {
        }
        
        public getEmailNotaCargoResponse(string getEmailNotaCargoResult) {
            this.getEmailNotaCargoResult = getEmailNotaCargoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEmailFacturaComisionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getEmailFacturaComisionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string getEmailFacturaComisionResult;
        
        public getEmailFacturaComisionResponse() {
        }
        
        public getEmailFacturaComisionResponse(string getEmailFacturaComisionResult) {
            this.getEmailFacturaComisionResult = getEmailFacturaComisionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPedido", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPedidoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Pedido pedido;
        
        public setPedidoRequest() {
        }
        
        public setPedidoRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Pedido pedido) {
            this.Authentication = Authentication;
            this.pedido = pedido;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setPedidoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setPedidoResponse {
        
        public setPedidoResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConfig", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getConfigRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        public getConfigRequest() {
        }
        
        public getConfigRequest(ValdaRio.ElneRen.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConfigResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getConfigResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Config[] getConfigResult;
        
        public getConfigResponse() {
        }
        
        public getConfigResponse(ValdaRio.ElneRen.Config[] getConfigResult) {
            this.getConfigResult = getConfigResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setConfig", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setConfigRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Config[] configuraciones;
        
        public setConfigRequest() {
        }
        
        public setConfigRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Config[] configuraciones) {
            this.Authentication = Authentication;
            this.configuraciones = configuraciones;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setConfigResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setConfigResponse {
        
        public setConfigResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setUsuarioFreeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class setUsuarioFreeResponse {
        
        public setUsuarioFreeResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetPasswordFree", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class resetPasswordFreeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public ValdaRio.ElneRen.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ValdaRio.ElneRen.Autoescuela autoescuela;
        
        public resetPasswordFreeRequest() {
        }
        
        public resetPasswordFreeRequest(ValdaRio.ElneRen.Authentication Authentication, ValdaRio.ElneRen.Autoescuela autoescuela) {
            this.Authentication = Authentication;
            this.autoescuela = autoescuela;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetPasswordFreeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class resetPasswordFreeResponse {
        
        public resetPasswordFreeResponse() {
        }
    }
}
