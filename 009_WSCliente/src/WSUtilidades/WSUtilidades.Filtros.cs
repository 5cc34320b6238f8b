/*
 * Wraps remote SOAP operations that take an array of sFiltro plus scalar arguments and return a
 * string, a DataSet or a DataSetCompress. Most operations come in three forms. A blocking method
 * calls Invoke and casts the first result. One Async overload forwards a null userState to the
 * other, which caches a SendOrPostCallback and calls InvokeAsync. When a request ends, the base
 * class calls the private On...Completed handler; it wraps the InvokeCompletedEventArgs in an
 * operation-specific args object and raises the matching Completed event if anyone has subscribed.
 * The async forms pass the same operation name as the blocking methods, so both share the same
 * SOAP metadata.
 */
namespace WSCliente.WSUtilidades {
    using System.Data;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class WSUtilidades : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void CargaFiltroExpertoAsync(object userState) {
            // The callback is built on the first asynchronous call and kept in a field, so later
            // calls reuse one delegate instead of allocating a new one per request.
            if ((this.CargaFiltroExpertoOperationCompleted == null)) {
                // The delegate targets the private handler below. The base class calls it through
                // the synchronization context captured when InvokeAsync started, so a call started
                // from a UI thread completes back on that thread.
                this.CargaFiltroExpertoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCargaFiltroExpertoOperationCompleted);
            }
            // An empty argument array means the operation sends no parameters. The name string
            // must match a method of this class that carries the SOAP attributes, because the base
            // class looks up its serialization metadata by that name. userState travels with the
            // call and comes back unchanged in the completed event.
            this.InvokeAsync("CargaFiltroExperto", new object[0], this.CargaFiltroExpertoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the boxed InvokeCompletedEventArgs from the base class once the response has
        /// arrived, the call has failed or it has been cancelled.
        /// </summary>
        private void OnCargaFiltroExpertoOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without notice, including any error. A
            // caller must attach to CargaFiltroExpertoCompleted before calling
            // CargaFiltroExpertoAsync to see the result.
            if ((this.CargaFiltroExpertoCompleted != null)) {
                // The argument carries the result array, the exception if the call failed, the
                // cancel flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are passed on so handlers can check Error and Cancelled before
                // reading the result; the sender is this proxy instance.
                this.CargaFiltroExpertoCompleted(this, new CargaFiltroExpertoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetFiltroAluId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getDataSetFiltroAluId([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] sFiltro[] Filtros, string Orden, int Tipo, int Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // Blocks until the server replies. The base class serializes the eight values in this
            // order, uses the SoapDocumentMethod attribute for the action and the wrapped literal
            // body, and adds the header held in the member named AuthHeaderValue. A SOAP fault
            // from the server surfaces as an exception here, not as a return value.
            object[] results = this.Invoke("getDataSetFiltroAluId", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId});
            // A wrapped response yields a single return value, so it sits at index 0 of the result
            // array. A nil value casts to a null string rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetFiltroAluIdAsync(sFiltro[] Filtros, string Orden, int Tipo, int Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // With a null userState, the completed event's UserState is null. That leaves no token
            // to tell several outstanding getDataSetFiltroAluId calls apart in the handler.
            this.getDataSetFiltroAluIdAsync(Filtros, Orden, Tipo, Seccion, Permiso, Tarifa, Activo, GruId, null);
        }
        
        /// <remarks/>
        public void getDataSetFiltroAluIdAsync(sFiltro[] Filtros, string Orden, int Tipo, int Seccion, string Permiso, int Tarifa, int Activo, int GruId, object userState) {
            // Each operation keeps its own callback field, so each completion is routed to the
            // handler for that operation and no other.
            if ((this.getDataSetFiltroAluIdOperationCompleted == null)) {
                // Binding to OngetDataSetFiltroAluIdOperationCompleted is what connects this
                // operation's responses to getDataSetFiltroAluIdCompleted. Binding it to another
                // handler would raise the wrong event with the wrong args type.
                this.getDataSetFiltroAluIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetFiltroAluIdOperationCompleted);
            }
            // The array must list the same eight values, in the same order, as the blocking
            // getDataSetFiltroAluId, because the base class serializes it with that method's
            // metadata. Swapping Tipo and Seccion would still compile, since both are int, but the
            // server would receive swapped values.
            this.InvokeAsync("getDataSetFiltroAluId", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId}, this.getDataSetFiltroAluIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous getDataSetFiltroAluId request ends, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OngetDataSetFiltroAluIdOperationCompleted(object arg) {
            // The null check prevents a NullReferenceException when nobody has subscribed; in that
            // case the response is discarded.
            if ((this.getDataSetFiltroAluIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // getDataSetFiltroAluIdCompletedEventArgs receives the raw results array; the
                // string result sits at its first element, just as in the blocking call.
                this.getDataSetFiltroAluIdCompleted(this, new getDataSetFiltroAluIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetFiltroListado", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getDataSetFiltroListado([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] sFiltro[] Filtros, string Orden, int Tipo, int Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // Takes the same eight arguments as getDataSetFiltroAluId, with Seccion still an int.
            // The response element is read back as a DataSet rebuilt from the XML the server
            // returns.
            object[] results = this.Invoke("getDataSetFiltroListado", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId});
            // The first result is cast to DataSet here. A response element that deserializes to
            // any other type would make this cast throw InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetFiltroListadoAsync(sFiltro[] Filtros, string Orden, int Tipo, int Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // Forwards to the full overload with a null userState; the request and its parameter
            // order are otherwise identical.
            this.getDataSetFiltroListadoAsync(Filtros, Orden, Tipo, Seccion, Permiso, Tarifa, Activo, GruId, null);
        }
        
        /// <remarks/>
        public void getDataSetFiltroListadoAsync(sFiltro[] Filtros, string Orden, int Tipo, int Seccion, string Permiso, int Tarifa, int Activo, int GruId, object userState) {
            // The callback field is created on first use and reused by every later
            // getDataSetFiltroListadoAsync call on this proxy instance.
            if ((this.getDataSetFiltroListadoOperationCompleted == null)) {
                this.getDataSetFiltroListadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetFiltroListadoOperationCompleted);
            }
            // The eight values go out in signature order: the filter array, the ordering string,
            // then the six remaining scalars ending with GruId.
            this.InvokeAsync("getDataSetFiltroListado", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId}, this.getDataSetFiltroListadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class with the outcome of a getDataSetFiltroListado request started
        /// through InvokeAsync.
        /// </summary>
        private void OngetDataSetFiltroListadoOperationCompleted(object arg) {
            if ((this.getDataSetFiltroListadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep Error and Cancelled, so a handler that reads the DataSet
                // without checking them first may act on a failed call.
                this.getDataSetFiltroListadoCompleted(this, new getDataSetFiltroListadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetFiltroListadoV2Gzip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSetCompress getDataSetFiltroListadoV2Gzip([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // In this and the later V2 and V3 listing calls, Seccion is a string rather than an
            // int. Callers moving from getDataSetFiltroListado must pass it as text, and it is
            // serialized as a string element.
            object[] results = this.Invoke("getDataSetFiltroListadoV2Gzip", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId});
            // DataSetCompress is whatever the serializer built from the response element. This
            // method does no decompression or conversion; it returns that object as is.
            return ((DataSetCompress)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetFiltroListadoV2GzipAsync(sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // Null-userState shortcut into the full asynchronous getDataSetFiltroListadoV2Gzip
            // overload below.
            this.getDataSetFiltroListadoV2GzipAsync(Filtros, Orden, Tipo, Seccion, Permiso, Tarifa, Activo, GruId, null);
        }
        
        /// <remarks/>
        public void getDataSetFiltroListadoV2GzipAsync(sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, object userState) {
            // Shares the lazy-initialisation pattern; the field is only ever assigned here, so it
            // stays non-null once set.
            if ((this.getDataSetFiltroListadoV2GzipOperationCompleted == null)) {
                this.getDataSetFiltroListadoV2GzipOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetFiltroListadoV2GzipOperationCompleted);
            }
            // Uses the operation name of the blocking getDataSetFiltroListadoV2Gzip, so the
            // string-typed Seccion in this array matches that method's metadata. Passing an int
            // there would not fit the serialized schema.
            this.InvokeAsync("getDataSetFiltroListadoV2Gzip", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId}, this.getDataSetFiltroListadoV2GzipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getDataSetFiltroListadoV2Gzip; it wraps the result without
        /// unpacking the DataSetCompress.
        /// </summary>
        private void OngetDataSetFiltroListadoV2GzipOperationCompleted(object arg) {
            if ((this.getDataSetFiltroListadoV2GzipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object receives the raw results; the DataSetCompress value is at index
                // 0 of that array.
                this.getDataSetFiltroListadoV2GzipCompleted(this, new getDataSetFiltroListadoV2GzipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetFiltroListadoV2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getDataSetFiltroListadoV2([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // Same arguments as getDataSetFiltroListadoV2Gzip, with a string Seccion. The reply is
            // deserialized straight into a DataSet instead of a DataSetCompress.
            object[] results = this.Invoke("getDataSetFiltroListadoV2", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId});
            // The returned DataSet holds only what the server put in the response. If the response
            // element is nil, this returns null instead of an empty DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetFiltroListadoV2Async(sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // Passes null as userState; handlers of getDataSetFiltroListadoV2Completed then see a
            // null UserState for this call.
            this.getDataSetFiltroListadoV2Async(Filtros, Orden, Tipo, Seccion, Permiso, Tarifa, Activo, GruId, null);
        }
        
        /// <remarks/>
        public void getDataSetFiltroListadoV2Async(sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, object userState) {
            // The callback for V2 is separate from the V2Gzip one, even though both take the same
            // argument list.
            if ((this.getDataSetFiltroListadoV2OperationCompleted == null)) {
                this.getDataSetFiltroListadoV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetFiltroListadoV2OperationCompleted);
            }
            // Eight values in signature order. The operation name must stay identical to the
            // blocking method's name, or the base class cannot find the SOAP metadata for the
            // call.
            this.InvokeAsync("getDataSetFiltroListadoV2", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId}, this.getDataSetFiltroListadoV2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class once a getDataSetFiltroListadoV2 request completes, fails or is
        /// cancelled.
        /// </summary>
        private void OngetDataSetFiltroListadoV2OperationCompleted(object arg) {
            if ((this.getDataSetFiltroListadoV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getDataSetFiltroListadoV2Completed with this proxy as sender and the
                // DataSet result inside the args.
                this.getDataSetFiltroListadoV2Completed(this, new getDataSetFiltroListadoV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetFiltroListadoV2Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getDataSetFiltroListadoV2Query([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // Takes the same eight arguments as the V2 listing call, but the response is read as a
            // plain string, not as a table.
            object[] results = this.Invoke("getDataSetFiltroListadoV2Query", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId});
            // The string is returned exactly as received; nothing here parses or checks it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetFiltroListadoV2QueryAsync(sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // Shortcut with a null userState into the full V2Query overload.
            this.getDataSetFiltroListadoV2QueryAsync(Filtros, Orden, Tipo, Seccion, Permiso, Tarifa, Activo, GruId, null);
        }
        
        /// <remarks/>
        public void getDataSetFiltroListadoV2QueryAsync(sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, object userState) {
            // Creates the V2Query callback only once per proxy instance; a second call while one
            // is pending reuses it.
            if ((this.getDataSetFiltroListadoV2QueryOperationCompleted == null)) {
                this.getDataSetFiltroListadoV2QueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetFiltroListadoV2QueryOperationCompleted);
            }
            // Argument order matches getDataSetFiltroListadoV2Query: Filtros, Orden, Tipo,
            // Seccion, Permiso, Tarifa, Activo, GruId.
            this.InvokeAsync("getDataSetFiltroListadoV2Query", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId}, this.getDataSetFiltroListadoV2QueryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of an asynchronous getDataSetFiltroListadoV2Query request.
        /// </summary>
        private void OngetDataSetFiltroListadoV2QueryOperationCompleted(object arg) {
            if ((this.getDataSetFiltroListadoV2QueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string result stays inside the raw results array handed to the typed args.
                this.getDataSetFiltroListadoV2QueryCompleted(this, new getDataSetFiltroListadoV2QueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetFiltroListadoV3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getDataSetFiltroListadoV3([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // The V3 listing takes the same eight arguments as V2, with a string Seccion, but
            // returns a string rather than a DataSet.
            object[] results = this.Invoke("getDataSetFiltroListadoV3", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId});
            // A cast failure here would mean the response element was not read as a string. Null
            // passes through unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetFiltroListadoV3Async(sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId) {
            // Forwards with a null userState to the full V3 overload.
            this.getDataSetFiltroListadoV3Async(Filtros, Orden, Tipo, Seccion, Permiso, Tarifa, Activo, GruId, null);
        }
        
        /// <remarks/>
        public void getDataSetFiltroListadoV3Async(sFiltro[] Filtros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, object userState) {
            // The V3 callback field is independent of the V2 ones, so V2 and V3 requests can be
            // pending on the same proxy at once.
            if ((this.getDataSetFiltroListadoV3OperationCompleted == null)) {
                this.getDataSetFiltroListadoV3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetFiltroListadoV3OperationCompleted);
            }
            // The same eight values as the blocking getDataSetFiltroListadoV3, in the same order,
            // are passed to the asynchronous request.
            this.InvokeAsync("getDataSetFiltroListadoV3", new object[] {
                        Filtros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId}, this.getDataSetFiltroListadoV3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler the base class calls when a getDataSetFiltroListadoV3 request ends.
        /// </summary>
        private void OngetDataSetFiltroListadoV3OperationCompleted(object arg) {
            if ((this.getDataSetFiltroListadoV3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy; the args carry the string result together with the
                // Error, Cancelled and UserState values.
                this.getDataSetFiltroListadoV3Completed(this, new getDataSetFiltroListadoV3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetResultEstadistica", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getDataSetResultEstadistica([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] sFiltro[] AluFiltros, string Orden, int Tipo, int Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4) {
            // Fifteen values: the eight arguments shared with the listing calls, then EtdId, the
            // Desde and Hasta dates, and four Combo strings. In this first version Seccion is an
            // int. The DateTime values are boxed into the array and written as xs:dateTime.
            object[] results = this.Invoke("getDataSetResultEstadistica", new object[] {
                        AluFiltros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId,
                        EtdId,
                        Desde,
                        Hasta,
                        Combo1,
                        Combo2,
                        Combo3,
                        Combo4});
            // The statistic result comes back as a DataSet from the first element of the response
            // array.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetResultEstadisticaAsync(sFiltro[] AluFiltros, string Orden, int Tipo, int Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4) {
            // Forwards all fifteen arguments unchanged and adds a null userState as the sixteenth.
            this.getDataSetResultEstadisticaAsync(AluFiltros, Orden, Tipo, Seccion, Permiso, Tarifa, Activo, GruId, EtdId, Desde, Hasta, Combo1, Combo2, Combo3, Combo4, null);
        }
        
        /// <remarks/>
        public void getDataSetResultEstadisticaAsync(sFiltro[] AluFiltros, string Orden, int Tipo, int Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4, object userState) {
            // Callback for getDataSetResultEstadistica, created on first use and cached for later
            // calls.
            if ((this.getDataSetResultEstadisticaOperationCompleted == null)) {
                this.getDataSetResultEstadisticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetResultEstadisticaOperationCompleted);
            }
            // Fifteen values in signature order. Swapping Desde and Hasta would still compile,
            // since both are DateTime, but the server would receive the range reversed.
            this.InvokeAsync("getDataSetResultEstadistica", new object[] {
                        AluFiltros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId,
                        EtdId,
                        Desde,
                        Hasta,
                        Combo1,
                        Combo2,
                        Combo3,
                        Combo4}, this.getDataSetResultEstadisticaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous getDataSetResultEstadistica request.
        /// </summary>
        private void OngetDataSetResultEstadisticaOperationCompleted(object arg) {
            if ((this.getDataSetResultEstadisticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the DataSet result, error, cancel flag and userState to
                // getDataSetResultEstadisticaCompleted subscribers.
                this.getDataSetResultEstadisticaCompleted(this, new getDataSetResultEstadisticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetResultEstadisticaV2Gzip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSetCompress getDataSetResultEstadisticaV2Gzip([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4) {
            // Same fifteen arguments as getDataSetResultEstadistica, except that Seccion is a
            // string, as in every V2 and V3 statistic call. The result is a DataSetCompress.
            object[] results = this.Invoke("getDataSetResultEstadisticaV2Gzip", new object[] {
                        AluFiltros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId,
                        EtdId,
                        Desde,
                        Hasta,
                        Combo1,
                        Combo2,
                        Combo3,
                        Combo4});
            // Returns the DataSetCompress object built by the serializer without inflating it.
            return ((DataSetCompress)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetResultEstadisticaV2GzipAsync(sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4) {
            // Null-userState shortcut into the full V2Gzip statistic overload; the argument count
            // grows from fifteen to sixteen.
            this.getDataSetResultEstadisticaV2GzipAsync(AluFiltros, Orden, Tipo, Seccion, Permiso, Tarifa, Activo, GruId, EtdId, Desde, Hasta, Combo1, Combo2, Combo3, Combo4, null);
        }
        
        /// <remarks/>
        public void getDataSetResultEstadisticaV2GzipAsync(sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4, object userState) {
            // The cached callback for V2Gzip statistics; it is assigned only here and never reset.
            if ((this.getDataSetResultEstadisticaV2GzipOperationCompleted == null)) {
                this.getDataSetResultEstadisticaV2GzipOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetResultEstadisticaV2GzipOperationCompleted);
            }
            // Uses the V2Gzip operation name, so the string Seccion in this array is serialized
            // against the blocking method's signature.
            this.InvokeAsync("getDataSetResultEstadisticaV2Gzip", new object[] {
                        AluFiltros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId,
                        EtdId,
                        Desde,
                        Hasta,
                        Combo1,
                        Combo2,
                        Combo3,
                        Combo4}, this.getDataSetResultEstadisticaV2GzipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when an asynchronous getDataSetResultEstadisticaV2Gzip request finishes, fails or
        /// is cancelled.
        /// </summary>
        private void OngetDataSetResultEstadisticaV2GzipOperationCompleted(object arg) {
            if ((this.getDataSetResultEstadisticaV2GzipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The compressed result is passed on inside the raw results array, not unpacked.
                this.getDataSetResultEstadisticaV2GzipCompleted(this, new getDataSetResultEstadisticaV2GzipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetResultEstadisticaV2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getDataSetResultEstadisticaV2([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4) {
            // Same fifteen arguments as the V2Gzip statistic call, but the reply is deserialized
            // directly into a DataSet.
            object[] results = this.Invoke("getDataSetResultEstadisticaV2", new object[] {
                        AluFiltros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId,
                        EtdId,
                        Desde,
                        Hasta,
                        Combo1,
                        Combo2,
                        Combo3,
                        Combo4});
            // A nil response element yields null, so callers should check for null before reading
            // tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetResultEstadisticaV2Async(sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4) {
            // Adds a null userState and delegates to the full V2 statistic overload.
            this.getDataSetResultEstadisticaV2Async(AluFiltros, Orden, Tipo, Seccion, Permiso, Tarifa, Activo, GruId, EtdId, Desde, Hasta, Combo1, Combo2, Combo3, Combo4, null);
        }
        
        /// <remarks/>
        public void getDataSetResultEstadisticaV2Async(sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4, object userState) {
            // The V2 statistic callback is kept apart from the V2Gzip one, even though both take
            // the same fifteen arguments.
            if ((this.getDataSetResultEstadisticaV2OperationCompleted == null)) {
                this.getDataSetResultEstadisticaV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetResultEstadisticaV2OperationCompleted);
            }
            // Fifteen values, ending with the four Combo strings, passed in the same order as the
            // blocking getDataSetResultEstadisticaV2.
            this.InvokeAsync("getDataSetResultEstadisticaV2", new object[] {
                        AluFiltros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId,
                        EtdId,
                        Desde,
                        Hasta,
                        Combo1,
                        Combo2,
                        Combo3,
                        Combo4}, this.getDataSetResultEstadisticaV2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of a getDataSetResultEstadisticaV2 request from the base class.
        /// </summary>
        private void OngetDataSetResultEstadisticaV2OperationCompleted(object arg) {
            if ((this.getDataSetResultEstadisticaV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getDataSetResultEstadisticaV2Completed only when it has subscribers;
                // otherwise the DataSet is discarded.
                this.getDataSetResultEstadisticaV2Completed(this, new getDataSetResultEstadisticaV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetResultEstadisticaV3Gzip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSetCompress getDataSetResultEstadisticaV3Gzip([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4, string Aes) {
            // Sixteen values: the fifteen of the V2 statistic calls plus Aes, appended last. The
            // array has to keep that length and order to match this method's parameter list;
            // leaving Aes out would give fifteen values for sixteen parameters.
            object[] results = this.Invoke("getDataSetResultEstadisticaV3Gzip", new object[] {
                        AluFiltros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId,
                        EtdId,
                        Desde,
                        Hasta,
                        Combo1,
                        Combo2,
                        Combo3,
                        Combo4,
                        Aes});
            // The DataSetCompress result is returned as deserialized, with no decompression here.
            return ((DataSetCompress)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetResultEstadisticaV3GzipAsync(sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4, string Aes) {
            // Forwards the sixteen arguments, including Aes, with a null userState as the
            // seventeenth.
            this.getDataSetResultEstadisticaV3GzipAsync(AluFiltros, Orden, Tipo, Seccion, Permiso, Tarifa, Activo, GruId, EtdId, Desde, Hasta, Combo1, Combo2, Combo3, Combo4, Aes, null);
        }
        
        /// <remarks/>
        public void getDataSetResultEstadisticaV3GzipAsync(sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4, string Aes, object userState) {
            // The V3Gzip callback field is set on first use and reused by later calls on this
            // proxy.
            if ((this.getDataSetResultEstadisticaV3GzipOperationCompleted == null)) {
                this.getDataSetResultEstadisticaV3GzipOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetResultEstadisticaV3GzipOperationCompleted);
            }
            // Aes stays the final entry, right after Combo4, in line with the blocking
            // getDataSetResultEstadisticaV3Gzip.
            this.InvokeAsync("getDataSetResultEstadisticaV3Gzip", new object[] {
                        AluFiltros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId,
                        EtdId,
                        Desde,
                        Hasta,
                        Combo1,
                        Combo2,
                        Combo3,
                        Combo4,
                        Aes}, this.getDataSetResultEstadisticaV3GzipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous getDataSetResultEstadisticaV3Gzip request completes, fails or
        /// is cancelled.
        /// </summary>
        private void OngetDataSetResultEstadisticaV3GzipOperationCompleted(object arg) {
            if ((this.getDataSetResultEstadisticaV3GzipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the compressed result and the status values to
                // getDataSetResultEstadisticaV3GzipCompleted subscribers.
                this.getDataSetResultEstadisticaV3GzipCompleted(this, new getDataSetResultEstadisticaV3GzipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetResultEstadisticaV3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getDataSetResultEstadisticaV3([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4, string Aes) {
            // Takes the same sixteen arguments as the V3Gzip statistic call, Aes included, but
            // returns a plain DataSet.
            object[] results = this.Invoke("getDataSetResultEstadisticaV3", new object[] {
                        AluFiltros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId,
                        EtdId,
                        Desde,
                        Hasta,
                        Combo1,
                        Combo2,
                        Combo3,
                        Combo4,
                        Aes});
            // Casts the single return value to DataSet; a nil element comes back as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetResultEstadisticaV3Async(sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4, string Aes) {
            // Delegates with a null userState, so completions of this call cannot be told apart by
            // UserState.
            this.getDataSetResultEstadisticaV3Async(AluFiltros, Orden, Tipo, Seccion, Permiso, Tarifa, Activo, GruId, EtdId, Desde, Hasta, Combo1, Combo2, Combo3, Combo4, Aes, null);
        }
        
        /// <remarks/>
        public void getDataSetResultEstadisticaV3Async(sFiltro[] AluFiltros, string Orden, int Tipo, string Seccion, string Permiso, int Tarifa, int Activo, int GruId, int EtdId, System.DateTime Desde, System.DateTime Hasta, string Combo1, string Combo2, string Combo3, string Combo4, string Aes, object userState) {
            // The last cached callback in this group; it is bound only to the V3 statistic
            // handler.
            if ((this.getDataSetResultEstadisticaV3OperationCompleted == null)) {
                this.getDataSetResultEstadisticaV3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetResultEstadisticaV3OperationCompleted);
            }
            // Sixteen values in the declared order, ending with Aes, matching the blocking
            // getDataSetResultEstadisticaV3.
            this.InvokeAsync("getDataSetResultEstadisticaV3", new object[] {
                        AluFiltros,
                        Orden,
                        Tipo,
                        Seccion,
                        Permiso,
                        Tarifa,
                        Activo,
                        GruId,
                        EtdId,
                        Desde,
                        Hasta,
                        Combo1,
                        Combo2,
                        Combo3,
                        Combo4,
                        Aes}, this.getDataSetResultEstadisticaV3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getDataSetResultEstadisticaV3, called by the base class through
        /// the captured synchronization context.
        /// </summary>
        private void OngetDataSetResultEstadisticaV3OperationCompleted(object arg) {
            if ((this.getDataSetResultEstadisticaV3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getDataSetResultEstadisticaV3Completed with this proxy as sender and the
                // DataSet result, error, cancel flag and userState in the args.
                this.getDataSetResultEstadisticaV3Completed(this, new getDataSetResultEstadisticaV3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
