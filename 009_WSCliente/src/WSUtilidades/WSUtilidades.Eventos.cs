/*
 * Calls operations of a remote SOAP web service through a client proxy built on
 * SoapHttpClientProtocol, and offers each operation both as a blocking call and as an event-based
 * asynchronous call. A blocking method packs its arguments into an object array in signature order
 * and passes it to Invoke with the operation name. It then casts the first element of the returned
 * array to the declared return type. An Async method builds a SendOrPostCallback once, caches it
 * in a field kept for that operation, and hands the same arguments to InvokeAsync. When the call
 * ends, that callback wraps the raw InvokeCompletedEventArgs in a typed args object and raises the
 * operation's Completed event, so callers must subscribe before starting the call.
 */
namespace WSCliente.WSUtilidades
{
	public partial class WSUtilidades : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		/// <summary>
		/// Completion events, each named after a remote operation with the suffix Completed, in the
		/// same style as the events raised by the completion handlers further down; a handler
		/// attached to one of them receives the result of the matching asynchronous call.
		/// </summary>
		public event getArrayGestionCompletedEventHandler getArrayGestionCompleted;
		public event getArrayConIdAsistenteCompletedEventHandler getArrayConIdAsistenteCompleted;
		public event getArrayConNombresAsistenteCompletedEventHandler getArrayConNombresAsistenteCompleted;
		public event SetDataSetPermisosAsistenteCompletedEventHandler SetDataSetPermisosAsistenteCompleted;
		public event SetTarifaAsistenteCompletedEventHandler SetTarifaAsistenteCompleted;
		public event IniciaaeCompletedEventHandler IniciaaeCompleted;
		public event GetWirardCompletedEventHandler GetWirardCompleted;
		public event getDataSetTraduccionCompletedEventHandler getDataSetTraduccionCompleted;
		public event InsertLiteralCompletedEventHandler InsertLiteralCompleted;
		public event getDataSetIdiomasCompletedEventHandler getDataSetIdiomasCompleted;
		public event getSmsContratadosCompletedEventHandler getSmsContratadosCompleted;
		public event setSmsContratadosAdminCompletedEventHandler setSmsContratadosAdminCompleted;
		public event setLicenciasZenvomexAdminCompletedEventHandler setLicenciasZenvomexAdminCompleted;
		public event setLicenciasNovaWebAdminCompletedEventHandler setLicenciasNovaWebAdminCompleted;
		public event setSmsContratadosCompletedEventHandler setSmsContratadosCompleted;
		public event incSmsContratadosCompletedEventHandler incSmsContratadosCompleted;
		public event getDataSetNovaWebProhiColeccionesCompletedEventHandler getDataSetNovaWebProhiColeccionesCompleted;
		public event setDataSetNovaWebProhiColeccionesCompletedEventHandler setDataSetNovaWebProhiColeccionesCompleted;
		public event getDataSetNovaColeccionesCompletedEventHandler getDataSetNovaColeccionesCompleted;
		public event setDataSetNovaColeccionesCompletedEventHandler setDataSetNovaColeccionesCompleted;
		public event setNovaColeccionesPersonCompletedEventHandler setNovaColeccionesPersonCompleted;
		public event getLicenciasNovaCompletedEventHandler getLicenciasNovaCompleted;
		public event getLicenciasZenvomexCompletedEventHandler getLicenciasZenvomexCompleted;
		public event getDatasetEstadisticaAptosAECompletedEventHandler getDatasetEstadisticaAptosAECompleted;
		public event getDataSetRankingCompletedEventHandler getDataSetRankingCompleted;
		public event CompruebaReportesCompletedEventHandler CompruebaReportesCompleted;
		public event getDataSetInformesCompletedEventHandler getDataSetInformesCompleted;
		public event getDataSetInformesv2CompletedEventHandler getDataSetInformesv2Completed;
		public event getDataSetInformesPersonalCompletedEventHandler getDataSetInformesPersonalCompleted;
		public event getDataSetInformesSCompletedEventHandler getDataSetInformesSCompleted;
		public event getDataSetInformesQueryCompletedEventHandler getDataSetInformesQueryCompleted;
		public event getDataSetInformesQuerySCompletedEventHandler getDataSetInformesQuerySCompleted;
		public event getDataSetInformesProgramadosCompletedEventHandler getDataSetInformesProgramadosCompleted;
		public event getDataSetInformesLogsCompletedEventHandler getDataSetInformesLogsCompleted;
		public event insertInformesPersonalCompletedEventHandler insertInformesPersonalCompleted;
		public event insertInformesProgramadosCompletedEventHandler insertInformesProgramadosCompleted;
		public event updateInformesProgramadosCompletedEventHandler updateInformesProgramadosCompleted;
		public event deleteInformesProgramadosCompletedEventHandler deleteInformesProgramadosCompleted;
		public event getDataSetInformesEnviosCompletedEventHandler getDataSetInformesEnviosCompleted;
		public event setFicheroInformesPersonalCompletedEventHandler setFicheroInformesPersonalCompleted;
		public event CheckSeccionesMailCompletedEventHandler CheckSeccionesMailCompleted;
		public event UpdateAutoescuelasInformesCompletedEventHandler UpdateAutoescuelasInformesCompleted;
		public event getDataSetLibreriasPermisosCompletedEventHandler getDataSetLibreriasPermisosCompleted;
		public event getFileInfoCompletedEventHandler getFileInfoCompleted;
		public event GetTarifaWebCompletedEventHandler GetTarifaWebCompleted;
		public event SelectCompletedEventHandler SelectCompleted;
		public event GetAutoescuelaCompletedEventHandler GetAutoescuelaCompleted;
		public event GetBolsaLicenciasCompletedEventHandler GetBolsaLicenciasCompleted;
		public event GetBotonesLicenciaCompletedEventHandler GetBotonesLicenciaCompleted;
		public event GetBotonesCompletedEventHandler GetBotonesCompleted;
		public event GetPruebasCompletedEventHandler GetPruebasCompleted;
		public event GetPruebasLicenciaCompletedEventHandler GetPruebasLicenciaCompleted;
		public event GetManualesCompletedEventHandler GetManualesCompleted;
		public event GetManualesLicenciaCompletedEventHandler GetManualesLicenciaCompleted;
		public event GetCursosCompletedEventHandler GetCursosCompleted;
		public event SetDataSetVivoSeccionesCompletedEventHandler SetDataSetVivoSeccionesCompleted;
		public event getDataSetVivoPermisosCompletedEventHandler getDataSetVivoPermisosCompleted;
		public event SetDataSetVivoPermisosCompletedEventHandler SetDataSetVivoPermisosCompleted;
		public event getDataSetZonasProfesoresCompletedEventHandler getDataSetZonasProfesoresCompleted;
		public event SetDataSetZonasProfesoresCompletedEventHandler SetDataSetZonasProfesoresCompleted;
		public event getDataSetTarifasUsuariosCompletedEventHandler getDataSetTarifasUsuariosCompleted;
		public event SetDataSetTarifasUsuariosCompletedEventHandler SetDataSetTarifasUsuariosCompleted;
		public event getDataSetPresupuestoTarifasCompletedEventHandler getDataSetPresupuestoTarifasCompleted;
		public event SetDataSetPresupuestoTarifasCompletedEventHandler SetDataSetPresupuestoTarifasCompleted;
		public event getPrivilegiosCompletedEventHandler getPrivilegiosCompleted;
		public event getPrivilegiosUsuarioCompletedEventHandler getPrivilegiosUsuarioCompleted;
		public event setConcesionPrivilegioCompletedEventHandler setConcesionPrivilegioCompleted;
		public event setAutorizaConcesionPrivilegioCompletedEventHandler setAutorizaConcesionPrivilegioCompleted;
		public event getConcesionPrivilegioCompletedEventHandler getConcesionPrivilegioCompleted;
		public event delConcesionPrivilegioCompletedEventHandler delConcesionPrivilegioCompleted;
		public event GetDataSetCesionesCompletedEventHandler GetDataSetCesionesCompleted;
		public event getAccesoCompletedEventHandler getAccesoCompleted;
		public event getDataSetReportesPersonalCompletedEventHandler getDataSetReportesPersonalCompleted;
		public event getDataSetReportesPersonalFrCompletedEventHandler getDataSetReportesPersonalFrCompleted;
		public event getDataSetReportesGeneralCompletedEventHandler getDataSetReportesGeneralCompleted;
		public event getDataSetReportesPersonalSCompletedEventHandler getDataSetReportesPersonalSCompleted;
		public event getFicheroReportesGeneralCompletedEventHandler getFicheroReportesGeneralCompleted;
		public event getFicheroReportesPersonalCompletedEventHandler getFicheroReportesPersonalCompleted;
		public event getFicheroReportesPersonalSCompletedEventHandler getFicheroReportesPersonalSCompleted;
		public event setFicheroReportesPersonalCompletedEventHandler setFicheroReportesPersonalCompleted;
		public event insertReportesPersonalCompletedEventHandler insertReportesPersonalCompleted;
		public event renameReportesPersonalCompletedEventHandler renameReportesPersonalCompleted;
		public event getDataSetReportesCompletedEventHandler getDataSetReportesCompleted;
		public event getDataSetReportesSCompletedEventHandler getDataSetReportesSCompleted;
		public event getDataSetInformesGeneralCompletedEventHandler getDataSetInformesGeneralCompleted;
		public event getDataSetReportesComboCompletedEventHandler getDataSetReportesComboCompleted;
		public event setDataSetReportesCompletedEventHandler setDataSetReportesCompleted;
		public event EsperaCompletedEventHandler EsperaCompleted;
		public event getDataSetNoticiasCompletedEventHandler getDataSetNoticiasCompleted;
		public event getNotasCompletedEventHandler getNotasCompleted;
		public event getNotasFiltroCompletedEventHandler getNotasFiltroCompleted;
		public event getDataSetNotaCompletedEventHandler getDataSetNotaCompleted;
		public event getCategoriasNotasCompletedEventHandler getCategoriasNotasCompleted;
		public event getDataSetNoticiaCompletedEventHandler getDataSetNoticiaCompleted;
		public event getDataSetErroresCompletedEventHandler getDataSetErroresCompleted;
		public event getComboAppErroresCompletedEventHandler getComboAppErroresCompleted;
		public event getIntErroresCompletedEventHandler getIntErroresCompleted;
		public event getDataSetErrorCompletedEventHandler getDataSetErrorCompleted;
		public event getAllConfigCompletedEventHandler getAllConfigCompleted;
		public event getBoolConfigCompletedEventHandler getBoolConfigCompleted;
		public event getIntConfigCompletedEventHandler getIntConfigCompleted;
		public event getStringConfigCompletedEventHandler getStringConfigCompleted;
		public event setStringConfigCompletedEventHandler setStringConfigCompleted;
		public event setIntConfigCompletedEventHandler setIntConfigCompleted;
		public event getOrdenConfigCompletedEventHandler getOrdenConfigCompleted;
		public event getDataSetConfigCompletedEventHandler getDataSetConfigCompleted;
		public event getDataSetConfigGruposCompletedEventHandler getDataSetConfigGruposCompleted;
		public event setDataSetConfigLANRIZOCompletedEventHandler setDataSetConfigLANRIZOCompleted;
		public event setDataSetConfigCompletedEventHandler setDataSetConfigCompleted;
		public event getTdatosGzipCompletedEventHandler getTdatosGzipCompleted;
		public event getTdatosCompletedEventHandler getTdatosCompleted;
		public event getTnameCompletedEventHandler getTnameCompleted;
		public event GetSchemaTableStatsCompletedEventHandler GetSchemaTableStatsCompleted;
		public event GetDataBackupCompletedEventHandler GetDataBackupCompleted;
		public event getDataSetSeguimientosCombosCompletedEventHandler getDataSetSeguimientosCombosCompleted;
		public event getDataSetSeguimientosCompletedEventHandler getDataSetSeguimientosCompleted;
		public event getDataSetSeguimientoCompletedEventHandler getDataSetSeguimientoCompleted;
		public event getDataSetSeguimientoVistaCompletedEventHandler getDataSetSeguimientoVistaCompleted;
		public event getTimeCompletedEventHandler getTimeCompleted;
		public event AliveCompletedEventHandler AliveCompleted;
		public event AliveWithTimeCompletedEventHandler AliveWithTimeCompleted;
		public event PingCompletedEventHandler PingCompleted;
		public event getIntDatosFacturacionCompletedEventHandler getIntDatosFacturacionCompleted;
		public event getDataSetDatosFacturacionCompletedEventHandler getDataSetDatosFacturacionCompleted;
		public event getNumAlumnosAsignadosAgendaCompletedEventHandler getNumAlumnosAsignadosAgendaCompleted;
		public event getDataSetAgendaCompletedEventHandler getDataSetAgendaCompleted;
		public event GetClienteTBAICompletedEventHandler GetClienteTBAICompleted;
		public event GetTicketTBAICompletedEventHandler GetTicketTBAICompleted;
		public event GetTicketTBAI1CompletedEventHandler GetTicketTBAI1Completed;
		public event SetDocCabTbaiLogCompletedEventHandler SetDocCabTbaiLogCompleted;
		public event getDataSetAgendaCompletoCompletedEventHandler getDataSetAgendaCompletoCompleted;
		public event getDataSetBusquedaAgendaCompletedEventHandler getDataSetBusquedaAgendaCompleted;
		public event getDataSetLogBackupCompletedEventHandler getDataSetLogBackupCompleted;
		public event UrlZenvomexCompletedEventHandler UrlZenvomexCompleted;
		public event CmdsGPSCompletedEventHandler CmdsGPSCompleted;
		public event getDataSetZenvomexSNCompletedEventHandler getDataSetZenvomexSNCompleted;
		public event setDataSetZenvomexSNCompletedEventHandler setDataSetZenvomexSNCompleted;
		public event delZenvomexSNCompletedEventHandler delZenvomexSNCompleted;
		public event getDataSetZenvomexUltSincronizacionCompletedEventHandler getDataSetZenvomexUltSincronizacionCompleted;
		public event getDataSetGPSUltSincronizacionCompletedEventHandler getDataSetGPSUltSincronizacionCompleted;
		public event ZenvomexPLSPeticionCompletedEventHandler ZenvomexPLSPeticionCompleted;
		public event ZenvomexPLSResultadoCompletedEventHandler ZenvomexPLSResultadoCompleted;
		public event getDataSetAutGPSCompletedEventHandler getDataSetAutGPSCompleted;
		public event getDataSetColorBaseCompletedEventHandler getDataSetColorBaseCompleted;
		public event getFondosCompletedEventHandler getFondosCompleted;
		public event getFondoCompletedEventHandler getFondoCompleted;
		public event addFondoCompletedEventHandler addFondoCompleted;
		public event delFondoCompletedEventHandler delFondoCompleted;
		public event setNovaCssCompletedEventHandler setNovaCssCompleted;
		public event ActualizacionesV2CompletedEventHandler ActualizacionesV2Completed;
		public event CompruebaActualizacionCompletedEventHandler CompruebaActualizacionCompleted;
		public event CompruebaActualizacionGestionNetUpdateCompletedEventHandler CompruebaActualizacionGestionNetUpdateCompleted;
		public event ActualizacionesCompletedEventHandler ActualizacionesCompleted;
		public event setBorrarMemoriaCompletedEventHandler setBorrarMemoriaCompleted;
		public event getImagenZipCompletedEventHandler getImagenZipCompleted;
		public event getImagenGZipCompletedEventHandler getImagenGZipCompleted;
		public event getImagenCompletedEventHandler getImagenCompleted;
		public event setImagenZipCompletedEventHandler setImagenZipCompleted;
		public event setImagenBuscadorAeCompletedEventHandler setImagenBuscadorAeCompleted;
		public event getImagenBuscadorAeCompletedEventHandler getImagenBuscadorAeCompleted;
		public event delImagenBuscadorAeCompletedEventHandler delImagenBuscadorAeCompleted;
		public event setImagenGZipCompletedEventHandler setImagenGZipCompleted;
		public event setImagenCompletedEventHandler setImagenCompleted;
		public event ResetCacheNovaFotosGestionCompletedEventHandler ResetCacheNovaFotosGestionCompleted;
		public event CopyImagenCompletedEventHandler CopyImagenCompleted;
		public event getCrcImagenCompletedEventHandler getCrcImagenCompleted;
		public event CompruebaVersionCompletedEventHandler CompruebaVersionCompleted;
		public event HayActualizacionCompletedEventHandler HayActualizacionCompleted;
		public event GetFicheroCompletedEventHandler GetFicheroCompleted;
		public event GetFicheroZipCompletedEventHandler GetFicheroZipCompleted;
		public event GetFicheroZipv2CompletedEventHandler GetFicheroZipv2Completed;
		public event GetFicheroActualizacionCompletedEventHandler GetFicheroActualizacionCompleted;
		public event GetFicheroAdministracionCompletedEventHandler GetFicheroAdministracionCompleted;
		public event GetCrcAdministracionCompletedEventHandler GetCrcAdministracionCompleted;
		public event DataSetCrc32sCompletedEventHandler DataSetCrc32sCompleted;
		public event DataSetCrc32sv2CompletedEventHandler DataSetCrc32sv2Completed;
		public event DataSetCrc32UpdaterCompletedEventHandler DataSetCrc32UpdaterCompleted;
		public event getDataSetBusquedaZonasCompletedEventHandler getDataSetBusquedaZonasCompleted;
		public event getDataSetBusquedaVivoCompletedEventHandler getDataSetBusquedaVivoCompleted;
		public event getDataSetBusquedaJefaturasCompletedEventHandler getDataSetBusquedaJefaturasCompleted;
		public event getDataSetBusquedaPagosCompletedEventHandler getDataSetBusquedaPagosCompleted;
		public event getDataSetZonasCompletedEventHandler getDataSetZonasCompleted;
		public event getDataSetVivoCompletedEventHandler getDataSetVivoCompleted;
		public event getDataSetJefaturasCompletedEventHandler getDataSetJefaturasCompleted;
		public event getDataSetPagosCompletedEventHandler getDataSetPagosCompleted;
		public event getDataSetSeccionesPagoCompletedEventHandler getDataSetSeccionesPagoCompleted;
		public event setDataSetSeccionesPagoCompletedEventHandler setDataSetSeccionesPagoCompleted;
		public event getDataSetPagosSeccionCompletedEventHandler getDataSetPagosSeccionCompleted;
		public event setDataSetPagosSeccionCompletedEventHandler setDataSetPagosSeccionCompleted;
		public event getDataSetBusquedaTarifasOpcionesCompletedEventHandler getDataSetBusquedaTarifasOpcionesCompleted;
		public event getDataSetTarifasOpcionesCompletedEventHandler getDataSetTarifasOpcionesCompleted;
		public event CopiaTarifaCompletedEventHandler CopiaTarifaCompleted;
		public event CopiaHorariosProfesorCompletedEventHandler CopiaHorariosProfesorCompleted;
		public event CreaUsuarioCompletedEventHandler CreaUsuarioCompleted;
		public event getDataSetUsuariosAccesosDatosCompletedEventHandler getDataSetUsuariosAccesosDatosCompleted;
		public event getDataSetAccesosCompletedEventHandler getDataSetAccesosCompleted;
		public event getDataSetUsuariosAccesosCompletedEventHandler getDataSetUsuariosAccesosCompleted;
		public event setDefectoUsuariosAccesosCompletedEventHandler setDefectoUsuariosAccesosCompleted;
		public event setDataSetUsuariosAccesosCompletedEventHandler setDataSetUsuariosAccesosCompleted;
		public event getDataSetUsuariosSeccionesCompletedEventHandler getDataSetUsuariosSeccionesCompleted;
		public event getDataSetUsuariosSeccionesDescripcionCompletedEventHandler getDataSetUsuariosSeccionesDescripcionCompleted;
		public event SetDataSetUsuariosSeccionesCompletedEventHandler SetDataSetUsuariosSeccionesCompleted;
		public event getDataSetUsuariosTarifasDatosCompletedEventHandler getDataSetUsuariosTarifasDatosCompleted;
		public event getDataSetUsuariosTarifasCompletedEventHandler getDataSetUsuariosTarifasCompleted;
		public event SetDataSetUsuariosTarifasCompletedEventHandler SetDataSetUsuariosTarifasCompleted;
		public event getDataSetVivoSeccionesCompletedEventHandler getDataSetVivoSeccionesCompleted;
		/// <summary>
		/// The SoapHeader attribute makes the framework send the value of the member named
		/// AuthHeaderValue as a header of this request. That member is found by its string name at
		/// run time, so renaming it without changing the string breaks every call. The
		/// SoapDocumentMethod attribute gives a document/literal wrapped binding: the arguments
		/// travel as child elements of an element named after the operation, in the tempuri.org
		/// namespace, under the action URI shown.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetCursosLicencia", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Data.DataTable GetCursosLicencia(int LiEId)
		{
			// Invoke finds this method's metadata by the name string and matches the array items
			// to its parameters by position, so the string must equal the method name and the
			// items must keep signature order. For LiEId 12 the request wraps a single LiEId
			// element holding 12. The response values come back as an object array whose item 0 is
			// the return value, cast here to DataTable. A SOAP fault from the service is thrown
			// out of Invoke as an exception rather than returned.
			return (System.Data.DataTable)this.Invoke("GetCursosLicencia", new object[] {
				LiEId
			})[0];
		}

		/// <summary>
		/// Starts the same call with a null userState, so a handler cannot use the state to tell
		/// apart overlapping calls made through this overload.
		/// </summary>
		public void GetCursosLicenciaAsync(int LiEId)
		{
			this.GetCursosLicenciaAsync(LiEId, null);
		}

		/// <summary>
		/// Returns without waiting. The userState object is handed back unchanged in the Completed
		/// event args, which lets a handler match a response to the request that produced it.
		/// </summary>
		public void GetCursosLicenciaAsync(int LiEId, object userState)
		{
			// The callback delegate is built on the first asynchronous call and then reused for
			// every later call of this operation on this proxy instance; it points at the private
			// completion method below.
			if ((this.GetCursosLicenciaOperationCompleted == null))
			{
				this.GetCursosLicenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCursosLicenciaOperationCompleted);
			}
			// InvokeAsync runs the SOAP exchange in the background. Once the exchange finishes,
			// the cached callback is posted through the synchronization context that was current
			// when the call started, which for a UI thread means the handler runs back on that
			// thread.
			this.InvokeAsync("GetCursosLicencia", new object[] {
				LiEId
			}, this.GetCursosLicenciaOperationCompleted, userState);
		}

		/// <summary>
		/// Runs when the asynchronous call ends. If nobody has subscribed to
		/// GetCursosLicenciaCompleted, the outcome, including any error, is dropped without a
		/// trace.
		/// </summary>
		private void OnGetCursosLicenciaOperationCompleted(object arg)
		{
			if ((this.GetCursosLicenciaCompleted != null))
			{
				// InvokeAsync passes an InvokeCompletedEventArgs to the callback. Its Results
				// array, Error, Cancelled flag and UserState are handed to the operation-specific
				// args type, so subscribers receive them in a form typed for this operation.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetCursosLicenciaCompleted(this, new GetCursosLicenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Same header and binding as the other operations. The two strings are sent as child
		/// elements named mail and body, in that order.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/MandarCorreoLicencias", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool MandarCorreoLicencias(string mail, string body)
		{
			// Item 0 is unboxed straight to bool, so the reply must carry a boolean result or the
			// cast throws; a true reply yields true here. The array must keep the signature order,
			// mail before body, because Invoke matches by position.
			return ((bool)(this.Invoke("MandarCorreoLicencias", new object[] {
						mail,
						body
				})[0]));
		}
		
		/// <summary>
		/// Shorthand that forwards both strings and a null state.
		/// </summary>
		public void MandarCorreoLicenciasAsync(string mail, string body)
		{
			this.MandarCorreoLicenciasAsync(mail, body, null);
		}
		
		/// <summary>
		/// When several mails may be in flight at once, pass a different userState per call so each
		/// completion can be matched to the mail it reports on.
		/// </summary>
		public void MandarCorreoLicenciasAsync(string mail, string body, object userState)
		{
			// Same lazy caching as the other operations; the delegate is allocated only on the
			// first asynchronous send from this instance.
			if ((this.MandarCorreoLicenciasOperationCompleted == null))
			{
				this.MandarCorreoLicenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMandarCorreoLicenciasOperationCompleted);
			}
			// The array here has to match the blocking overload's order, since both address the
			// same operation name and the service reads the arguments by element name within the
			// wrapper.
			this.InvokeAsync("MandarCorreoLicencias", new object[] {
						mail,
						body}, this.MandarCorreoLicenciasOperationCompleted, userState);
		}
		
		/// <summary>
		/// Attach a handler to MandarCorreoLicenciasCompleted before calling the Async method. A
		/// completion that finds no subscriber is discarded, so the caller learns neither the
		/// boolean result nor any failure.
		/// </summary>
		private void OnMandarCorreoLicenciasOperationCompleted(object arg)
		{
			if ((this.MandarCorreoLicenciasCompleted != null))
			{
				// The cast relies on InvokeAsync always delivering InvokeCompletedEventArgs to
				// this callback; the fields are forwarded in the order the typed args constructor
				// takes them.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.MandarCorreoLicenciasCompleted(this, new MandarCorreoLicenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// The operation takes no parameters, so the wrapped request element has no children.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetUrlApiImportCP", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Data.DataTable GetUrlApiImportCP()
		{
			// An empty array is passed instead of null because the operation has no parameters.
			// The single return value still arrives at index 0 and is cast to DataTable.
			return ((System.Data.DataTable)(this.Invoke("GetUrlApiImportCP", new object[0])[0]));
		}
		
		/// <summary>
		/// Forwards with a null state.
		/// </summary>
		public void GetUrlApiImportCPAsync()
		{
			this.GetUrlApiImportCPAsync(null);
		}
		
		/// <summary>
		/// Only the state can distinguish concurrent calls, because the operation itself takes no
		/// arguments.
		/// </summary>
		public void GetUrlApiImportCPAsync(object userState)
		{
			if ((this.GetUrlApiImportCPOperationCompleted == null))
			{
				// Built once per proxy instance, like the delegates for the other operations.
				this.GetUrlApiImportCPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUrlApiImportCPOperationCompleted);
			}
			// The empty argument array mirrors the blocking call.
			this.InvokeAsync("GetUrlApiImportCP", new object[0], this.GetUrlApiImportCPOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetUrlApiImportCPCompleted only when it has subscribers; otherwise the returned
		/// table is discarded.
		/// </summary>
		private void OnGetUrlApiImportCPOperationCompleted(object arg)
		{
			if ((this.GetUrlApiImportCPCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetUrlApiImportCPCompleted(this, new GetUrlApiImportCPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// A separate remote operation from GetUrlApiImportCP. The action URI and the Invoke name
		/// differ only by the ALL suffix, and both must keep matching the service exactly, or the
		/// request reaches the wrong operation or none.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetUrlApiImportCPALL", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Data.DataTable GetUrlApiImportCPALL()
		{
			// Same shape as the call above: no arguments, and item 0 cast to DataTable.
			return ((System.Data.DataTable)(this.Invoke("GetUrlApiImportCPALL", new object[0])[0]));
		}
		
		/// <summary>
		/// Null state, like the other shorthand overloads.
		/// </summary>
		public void GetUrlApiImportCPALLAsync()
		{
			this.GetUrlApiImportCPALLAsync(null);
		}
		
		public void GetUrlApiImportCPALLAsync(object userState)
		{
			// This operation has its own cached callback field, so its completions never reach the
			// handler of the similarly named operation above.
			if ((this.GetUrlApiImportCPALLOperationCompleted == null))
			{
				this.GetUrlApiImportCPALLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUrlApiImportCPALLOperationCompleted);
			}
			// Passes the cached callback and the caller's state through to InvokeAsync.
			this.InvokeAsync("GetUrlApiImportCPALL", new object[0], this.GetUrlApiImportCPALLOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards results, error, cancellation flag and state to GetUrlApiImportCPALLCompleted
		/// subscribers, if there are any.
		/// </summary>
		private void OnGetUrlApiImportCPALLOperationCompleted(object arg)
		{
			if ((this.GetUrlApiImportCPALLCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetUrlApiImportCPALLCompleted(this, new GetUrlApiImportCPALLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Sends two integer ids and a string token, and receives an integer result.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/AddTokenAE", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int AddTokenAE(int idAeOrigen, int idAeDestino, string Token)
		{
			// Example: AddTokenAE(5, 9, "abc") builds {5, 9, "abc"}. The request then wraps
			// idAeOrigen=5, idAeDestino=9 and Token=abc, and item 0 of the reply is unboxed to
			// int. A missing or non-integer return value makes the unboxing throw.
			return ((int)(this.Invoke("AddTokenAE", new object[] {
						idAeOrigen,
						idAeDestino,
						Token})[0]));
		}
		
		/// <summary>
		/// Forwards all three arguments with a null state.
		/// </summary>
		public void AddTokenAEAsync(int idAeOrigen, int idAeDestino, string Token)
		{
			this.AddTokenAEAsync(idAeOrigen, idAeDestino, Token, null);
		}
		
		/// <summary>
		/// The argument order, origin then destination then token, must stay the same as in the
		/// blocking overload.
		/// </summary>
		public void AddTokenAEAsync(int idAeOrigen, int idAeDestino, string Token, object userState)
		{
			// Cached delegate for this operation's completions.
			if ((this.AddTokenAEOperationCompleted == null))
			{
				this.AddTokenAEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTokenAEOperationCompleted);
			}
			// Each array item lines up by position with a parameter of the AddTokenAE method,
			// which defines the element names on the wire.
			this.InvokeAsync("AddTokenAE", new object[] {
						idAeOrigen,
						idAeDestino,
						Token}, this.AddTokenAEOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises AddTokenAECompleted with the integer reply inside the typed args, or drops the
		/// reply when nobody is subscribed.
		/// </summary>
		private void OnAddTokenAEOperationCompleted(object arg)
		{
			if ((this.AddTokenAECompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddTokenAECompleted(this, new AddTokenAECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// The parameters are destination first, then origin, which is the reverse of AddTokenAE.
		/// Callers moving between the two methods must swap the ids to match each signature.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetTokenAE", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Data.DataSet GetTokenAE(int idAeDestino, int idAeOrigen)
		{
			// Unlike the neighbouring operations, item 0 is cast to a DataSet rather than a
			// DataTable. The array keeps the destination-then-origin order of the signature.
			return ((System.Data.DataSet)(this.Invoke("GetTokenAE", new object[] {
						idAeDestino,
						idAeOrigen})[0]));
		}
		
		/// <summary>
		/// Null-state shorthand that keeps the destination-then-origin order.
		/// </summary>
		public void GetTokenAEAsync(int idAeDestino, int idAeOrigen)
		{
			this.GetTokenAEAsync(idAeDestino, idAeOrigen, null);
		}
		
		/// <summary>
		/// Passes the ids and state on without changing them.
		/// </summary>
		public void GetTokenAEAsync(int idAeDestino, int idAeOrigen, object userState)
		{
			// The callback is created on first use and shared by later calls.
			if ((this.GetTokenAEOperationCompleted == null))
			{
				this.GetTokenAEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTokenAEOperationCompleted);
			}
			// The order here must match the blocking GetTokenAE call.
			this.InvokeAsync("GetTokenAE", new object[] {
						idAeDestino,
						idAeOrigen}, this.GetTokenAEOperationCompleted, userState);
		}
		
		/// <summary>
		/// Hands the DataSet result, any error and the caller's state to GetTokenAECompleted
		/// subscribers.
		/// </summary>
		private void OnGetTokenAEOperationCompleted(object arg)
		{
			if ((this.GetTokenAECompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetTokenAECompleted(this, new GetTokenAECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Sends one string, AutNombre, and expects an integer back.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetIdAE", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int GetIdAE(string AutNombre)
		{
			// Item 0 is unboxed to int, so a reply without an integer value throws here instead of
			// returning a default.
			return ((int)(this.Invoke("GetIdAE", new object[] {
						AutNombre})[0]));
		}
		
		/// <summary>
		/// Shorthand with a null state.
		/// </summary>
		public void GetIdAEAsync(string AutNombre)
		{
			this.GetIdAEAsync(AutNombre, null);
		}
		
		/// <summary>
		/// The state comes back in GetIdAECompleted, which is the only way to tell which name a
		/// given reply answers when several lookups overlap.
		/// </summary>
		public void GetIdAEAsync(string AutNombre, object userState)
		{
			if ((this.GetIdAEOperationCompleted == null))
			{
				// Reused for every later asynchronous GetIdAE call on this proxy.
				this.GetIdAEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdAEOperationCompleted);
			}
			this.InvokeAsync("GetIdAE", new object[] {
						AutNombre}, this.GetIdAEOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetIdAECompleted only when it has subscribers.
		/// </summary>
		private void OnGetIdAEOperationCompleted(object arg)
		{
			if ((this.GetIdAECompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetIdAECompleted(this, new GetIdAECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

        /// <summary>
        /// Parameterless operation using the same header and binding as the rest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetFraAsoc", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetFraAsoc()
        {
            // An empty argument array is sent, and item 0 of the reply is cast to DataTable.
            return ((System.Data.DataTable)(this.Invoke("GetFraAsoc", new object[0])[0]));
        }

        /// <summary>
        /// Forwards a null state.
        /// </summary>
        public void GetFraAsocAsync()
        {
            this.GetFraAsocAsync(null);
        }

        /// <summary>
        /// Starts the call without blocking; the result is delivered through the cached callback
        /// field for this operation.
        /// </summary>
        public void GetFraAsocAsync(object userState)
        {
            // The delegate targeting OnGetFraAsocOperationCompleted is created on the first call
            // only.
            if ((this.GetFraAsocOperationCompleted == null))
            {
                this.GetFraAsocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFraAsocOperationCompleted);
            }
            // Same empty argument array as the blocking call, plus the cached callback and the
            // caller's state.
            this.InvokeAsync("GetFraAsoc", new object[0], this.GetFraAsocOperationCompleted, userState);
        }
	}
}
