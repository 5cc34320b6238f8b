/*
 * Client-side SOAP proxy calls to a remote web service for reports, scheduled sends, file uploads
 * and lookups. Each operation has a blocking method, which calls Invoke with the operation name
 * and its arguments and casts the first element of the reply. It also has an Async pair: the short
 * overload passes a null userState to the long one, which calls InvokeAsync and hands the reply to
 * a private callback that raises the operation's Completed event. The long overload builds that
 * callback delegate once and caches it in a field for later calls. Every blocking method here
 * sends the AuthHeaderValue SOAP header except Select.
 */
namespace WSCliente.WSUtilidades {
    public partial class WSUtilidades : global::System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void getDataSetInformesPersonalAsync(int InfId) {
            // Passes a null userState, so the completion event carries null in UserState. A caller
            // with several of these calls pending then has nothing in the event to tell the
            // replies apart.
            this.getDataSetInformesPersonalAsync(InfId, null);
        }
        
        /// <remarks/>
        public void getDataSetInformesPersonalAsync(int InfId, object userState) {
            // The callback delegate is created on the first asynchronous call only and kept in the
            // field. Every later call of this operation reuses the same delegate rather than
            // allocating a new one.
            if ((this.getDataSetInformesPersonalOperationCompleted == null)) {
                this.getDataSetInformesPersonalOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetInformesPersonalOperationCompleted);
            }
            // Returns at once. The base class sends the request in the background and later posts
            // the outcome to the callback, normally on the caller's synchronization context. The
            // name string must match a SOAP method declared on this proxy, because the base class
            // looks up the method description by that name.
            this.InvokeAsync("getDataSetInformesPersonal", new object[] {
                        InfId}, this.getDataSetInformesPersonalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request finishes, whether it succeeded, failed or was cancelled. It turns
        /// the untyped argument into the operation's own event arguments.
        /// </summary>
        private void OngetDataSetInformesPersonalOperationCompleted(object arg) {
            // With no handler attached, the reply is dropped silently, including any error it
            // carries.
            if ((this.getDataSetInformesPersonalCompleted != null)) {
                // The cast holds because InvokeAsync always posts an InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. Pulling the
                // typed value out of Results is left to the event arguments class.
                this.getDataSetInformesPersonalCompleted(this, new getDataSetInformesPersonalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetInformesS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataSet getDataSetInformesS(string BBDD) {
            // Invoke blocks until the reply arrives and sends AuthHeaderValue as a SOAP header, as
            // the attribute above directs. It throws on a SOAP fault or transport error instead of
            // returning. Array entries map to the method's parameters by position, so their order
            // must follow the signature.
            object[] results = this.Invoke("getDataSetInformesS", new object[] {
                        BBDD});
            // results[0] is the deserialized return value. A null DataSet passes through the cast
            // as null, and a value of any other type throws InvalidCastException.
            return ((global::System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetInformesSAsync(string BBDD) {
            // Null userState here means the caller can't cancel or tell apart individual pending
            // calls by state object.
            this.getDataSetInformesSAsync(BBDD, null);
        }
        
        /// <remarks/>
        public void getDataSetInformesSAsync(string BBDD, object userState) {
            // Same lazy, one-time creation of the callback as in the other Async methods. Without
            // it, InvokeAsync would have no delegate to post completion to.
            if ((this.getDataSetInformesSOperationCompleted == null)) {
                this.getDataSetInformesSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetInformesSOperationCompleted);
            }
            // A fault from the server does not throw here; it reaches handlers as the Error value
            // of the completion event. A non-null userState still used by a pending call is
            // rejected by the base class.
            this.InvokeAsync("getDataSetInformesS", new object[] {
                        BBDD}, this.getDataSetInformesSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome of an asynchronous getDataSetInformesS call for its Completed event.
        /// </summary>
        private void OngetDataSetInformesSOperationCompleted(object arg) {
            // Skips all work when nobody listens, so an unobserved failure leaves no trace.
            if ((this.getDataSetInformesSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the same object the caller passed to the long Async overload, or
                // null from the short one.
                this.getDataSetInformesSCompleted(this, new getDataSetInformesSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetInformesQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataSet getDataSetInformesQuery(string sqlQuery, string frecuencia) {
            // The attribute uses literal, wrapped style, so sqlQuery and frecuencia go out as
            // child elements of a wrapper element named after the operation. The element names
            // come from the C# parameter names, so renaming a parameter changes what the server
            // receives.
            object[] results = this.Invoke("getDataSetInformesQuery", new object[] {
                        sqlQuery,
                        frecuencia});
            // A DataSet of another type, or any non-DataSet reply, fails at this cast with
            // InvalidCastException.
            return ((global::System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetInformesQueryAsync(string sqlQuery, string frecuencia) {
            // Forwards both strings unchanged with a null userState.
            this.getDataSetInformesQueryAsync(sqlQuery, frecuencia, null);
        }
        
        /// <remarks/>
        public void getDataSetInformesQueryAsync(string sqlQuery, string frecuencia, object userState) {
            // Builds the completion delegate once per proxy instance; later calls find the field
            // already set.
            if ((this.getDataSetInformesQueryOperationCompleted == null)) {
                this.getDataSetInformesQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetInformesQueryOperationCompleted);
            }
            // The two strings are placed in the same order as in the blocking method, which the
            // base class relies on when serializing.
            this.InvokeAsync("getDataSetInformesQuery", new object[] {
                        sqlQuery,
                        frecuencia}, this.getDataSetInformesQueryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for getDataSetInformesQuery; it runs after the request finishes or fails.
        /// </summary>
        private void OngetDataSetInformesQueryOperationCompleted(object arg) {
            // No handler means no event and no exception; the result is discarded.
            if ((this.getDataSetInformesQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are copied across without inspection. Error is not raised here,
                // only handed to the handler.
                this.getDataSetInformesQueryCompleted(this, new getDataSetInformesQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetInformesQueryS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataSet getDataSetInformesQueryS(string sqlQuery, string frecuencia, string BBDD) {
            // Three strings, sent in signature order: sqlQuery, frecuencia, BBDD. Adding or
            // reordering entries without matching the parameter list would send values under the
            // wrong element names.
            object[] results = this.Invoke("getDataSetInformesQueryS", new object[] {
                        sqlQuery,
                        frecuencia,
                        BBDD});
            // Returns whatever DataSet the server serialized, or null if the reply held none.
            return ((global::System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetInformesQuerySAsync(string sqlQuery, string frecuencia, string BBDD) {
            // Short overload; completion arrives with a null UserState.
            this.getDataSetInformesQuerySAsync(sqlQuery, frecuencia, BBDD, null);
        }
        
        /// <remarks/>
        public void getDataSetInformesQuerySAsync(string sqlQuery, string frecuencia, string BBDD, object userState) {
            // The cached delegate is bound to this instance's callback. Every pending
            // getDataSetInformesQueryS call therefore reports through the same handler, which must
            // use UserState to tell them apart.
            if ((this.getDataSetInformesQuerySOperationCompleted == null)) {
                this.getDataSetInformesQuerySOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetInformesQuerySOperationCompleted);
            }
            // Argument order matches the blocking method so both paths serialize the same request.
            this.InvokeAsync("getDataSetInformesQueryS", new object[] {
                        sqlQuery,
                        frecuencia,
                        BBDD}, this.getDataSetInformesQuerySOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for getDataSetInformesQueryS.
        /// </summary>
        private void OngetDataSetInformesQuerySOperationCompleted(object arg) {
            // A missing subscriber means the DataSet and any error are simply dropped.
            if ((this.getDataSetInformesQuerySCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results array; casting it is left to the event arguments type.
                this.getDataSetInformesQuerySCompleted(this, new getDataSetInformesQuerySCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetInformesProgramados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataSet getDataSetInformesProgramados() {
            // An empty argument array still produces a request, just a wrapper element with no
            // children. Invoke still throws on fault.
            object[] results = this.Invoke("getDataSetInformesProgramados", new object[0]);
            // Cast of the single return value; null passes through as a null DataSet.
            return ((global::System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetInformesProgramadosAsync() {
            // Null userState; only one such pending call can be told apart from the event alone.
            this.getDataSetInformesProgramadosAsync(null);
        }
        
        /// <remarks/>
        public void getDataSetInformesProgramadosAsync(object userState) {
            // The delegate field is filled only when still null, so it is allocated once.
            if ((this.getDataSetInformesProgramadosOperationCompleted == null)) {
                this.getDataSetInformesProgramadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetInformesProgramadosOperationCompleted);
            }
            // No arguments besides the delegate and state; the base class runs the request in the
            // background.
            this.InvokeAsync("getDataSetInformesProgramados", new object[0], this.getDataSetInformesProgramadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion object into getDataSetInformesProgramados event data.
        /// </summary>
        private void OngetDataSetInformesProgramadosOperationCompleted(object arg) {
            // Does nothing when no handler is attached.
            if ((this.getDataSetInformesProgramadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is passed along rather than thrown, so handlers must check it before using
                // the result.
                this.getDataSetInformesProgramadosCompleted(this, new getDataSetInformesProgramadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetInformesLogs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataSet getDataSetInformesLogs() {
            // Parameterless call with the AuthHeaderValue header attached. It blocks until the
            // server replies or throws.
            object[] results = this.Invoke("getDataSetInformesLogs", new object[0]);
            // The first and only element of results is the return value.
            return ((global::System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetInformesLogsAsync() {
            // Delegates with null state.
            this.getDataSetInformesLogsAsync(null);
        }
        
        /// <remarks/>
        public void getDataSetInformesLogsAsync(object userState) {
            // One-time lazy creation of the callback delegate for this operation.
            if ((this.getDataSetInformesLogsOperationCompleted == null)) {
                this.getDataSetInformesLogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetInformesLogsOperationCompleted);
            }
            // Empty argument array; the reply flows back through the cached callback.
            this.InvokeAsync("getDataSetInformesLogs", new object[0], this.getDataSetInformesLogsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the asynchronous getDataSetInformesLogs call.
        /// </summary>
        private void OngetDataSetInformesLogsOperationCompleted(object arg) {
            // The event is raised only when someone has subscribed.
            if ((this.getDataSetInformesLogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs results, error, cancellation flag and state into the typed event
                // arguments.
                this.getDataSetInformesLogsCompleted(this, new getDataSetInformesLogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/insertInformesPersonal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertInformesPersonal(string RepId, string Nombre) {
            // RepId goes out as a string, even though it reads like an identifier, so the caller
            // formats it before the call.
            object[] results = this.Invoke("insertInformesPersonal", new object[] {
                        RepId,
                        Nombre});
            // Unboxes the reply to int. A boxed value of any other type throws
            // InvalidCastException instead of converting.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void insertInformesPersonalAsync(string RepId, string Nombre) {
            // Passes both strings along with a null userState.
            this.insertInformesPersonalAsync(RepId, Nombre, null);
        }
        
        /// <remarks/>
        public void insertInformesPersonalAsync(string RepId, string Nombre, object userState) {
            // The delegate is built once and reused for every asynchronous insertInformesPersonal
            // call on this instance.
            if ((this.insertInformesPersonalOperationCompleted == null)) {
                this.insertInformesPersonalOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertInformesPersonalOperationCompleted);
            }
            // Same order as the blocking method: RepId, then Nombre.
            this.InvokeAsync("insertInformesPersonal", new object[] {
                        RepId,
                        Nombre}, this.insertInformesPersonalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for insertInformesPersonal.
        /// </summary>
        private void OninsertInformesPersonalOperationCompleted(object arg) {
            // With no subscriber, the inserted value is lost.
            if ((this.insertInformesPersonalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int the server returned stays boxed inside Results until the event arguments
                // unwrap it.
                this.insertInformesPersonalCompleted(this, new insertInformesPersonalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/insertInformesProgramados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertInformesProgramados(string OriId, string RPeId, string Nombre, string frecuencia, string hora, string correo, bool enviar, string orden, string ipripeid) {
            // Nine values in signature order. enviar is the only non-string and serializes as an
            // XML boolean; every other value, including the ones that look like ids, times or
            // addresses, goes out as text exactly as the caller formatted it. Swapping two string
            // entries would not fail to compile, but would send each value under the other's
            // element name.
            object[] results = this.Invoke("insertInformesProgramados", new object[] {
                        OriId,
                        RPeId,
                        Nombre,
                        frecuencia,
                        hora,
                        correo,
                        enviar,
                        orden,
                        ipripeid});
            // The reply is unboxed to int, so a non-int return value throws here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void insertInformesProgramadosAsync(string OriId, string RPeId, string Nombre, string frecuencia, string hora, string correo, bool enviar, string orden, string ipripeid) {
            // Forwards all nine arguments unchanged and adds a null userState.
            this.insertInformesProgramadosAsync(OriId, RPeId, Nombre, frecuencia, hora, correo, enviar, orden, ipripeid, null);
        }
        
        /// <remarks/>
        public void insertInformesProgramadosAsync(string OriId, string RPeId, string Nombre, string frecuencia, string hora, string correo, bool enviar, string orden, string ipripeid, object userState) {
            // First asynchronous use creates the callback; later uses reuse it.
            if ((this.insertInformesProgramadosOperationCompleted == null)) {
                this.insertInformesProgramadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertInformesProgramadosOperationCompleted);
            }
            // Keeps exactly the same argument order as the blocking insertInformesProgramados. Any
            // change to one must be made to both.
            this.InvokeAsync("insertInformesProgramados", new object[] {
                        OriId,
                        RPeId,
                        Nombre,
                        frecuencia,
                        hora,
                        correo,
                        enviar,
                        orden,
                        ipripeid}, this.insertInformesProgramadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback raising insertInformesProgramadosCompleted.
        /// </summary>
        private void OninsertInformesProgramadosOperationCompleted(object arg) {
            // Guarded by a null check so an unsubscribed event does not throw.
            if ((this.insertInformesProgramadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the raw results; the int is not unboxed here.
                this.insertInformesProgramadosCompleted(this, new insertInformesProgramadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updateInformesProgramados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int updateInformesProgramados(string InfId, string RPeId, string Nombre, string frecuencia, string hora, string correo, bool enviar, string fechaenvio) {
            // Eight values in signature order. fechaenvio is a string, so its date format is
            // entirely up to the caller and the server. enviar again serializes as an XML boolean.
            object[] results = this.Invoke("updateInformesProgramados", new object[] {
                        InfId,
                        RPeId,
                        Nombre,
                        frecuencia,
                        hora,
                        correo,
                        enviar,
                        fechaenvio});
            // Unboxes the int the server returned; an unexpected type throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void updateInformesProgramadosAsync(string InfId, string RPeId, string Nombre, string frecuencia, string hora, string correo, bool enviar, string fechaenvio) {
            // Null userState, all eight values passed through.
            this.updateInformesProgramadosAsync(InfId, RPeId, Nombre, frecuencia, hora, correo, enviar, fechaenvio, null);
        }
        
        /// <remarks/>
        public void updateInformesProgramadosAsync(string InfId, string RPeId, string Nombre, string frecuencia, string hora, string correo, bool enviar, string fechaenvio, object userState) {
            // The callback field is set only when it is still empty.
            if ((this.updateInformesProgramadosOperationCompleted == null)) {
                this.updateInformesProgramadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateInformesProgramadosOperationCompleted);
            }
            // Order must match the blocking updateInformesProgramados, or the values land under
            // the wrong element names.
            this.InvokeAsync("updateInformesProgramados", new object[] {
                        InfId,
                        RPeId,
                        Nombre,
                        frecuencia,
                        hora,
                        correo,
                        enviar,
                        fechaenvio}, this.updateInformesProgramadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for updateInformesProgramados.
        /// </summary>
        private void OnupdateInformesProgramadosOperationCompleted(object arg) {
            // An absent handler means the reply is ignored.
            if ((this.updateInformesProgramadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome untouched to the typed event arguments.
                this.updateInformesProgramadosCompleted(this, new updateInformesProgramadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/deleteInformesProgramados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteInformesProgramados(int InfId, int InfRepId) {
            // Unlike insert and update, this operation takes integer ids, so they serialize as XML
            // ints and need no formatting by the caller.
            object[] results = this.Invoke("deleteInformesProgramados", new object[] {
                        InfId,
                        InfRepId});
            // Unboxes the bool reply; a reply of any other type throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void deleteInformesProgramadosAsync(int InfId, int InfRepId) {
            // Passes both ints with a null userState.
            this.deleteInformesProgramadosAsync(InfId, InfRepId, null);
        }
        
        /// <remarks/>
        public void deleteInformesProgramadosAsync(int InfId, int InfRepId, object userState) {
            // Lazy one-time creation of the delete callback delegate.
            if ((this.deleteInformesProgramadosOperationCompleted == null)) {
                this.deleteInformesProgramadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteInformesProgramadosOperationCompleted);
            }
            // InfId first, then InfRepId, matching the blocking method.
            this.InvokeAsync("deleteInformesProgramados", new object[] {
                        InfId,
                        InfRepId}, this.deleteInformesProgramadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for deleteInformesProgramados.
        /// </summary>
        private void OndeleteInformesProgramadosOperationCompleted(object arg) {
            // Nothing happens if no one has subscribed.
            if ((this.deleteInformesProgramadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean outcome stays in Results until the event arguments read it.
                this.deleteInformesProgramadosCompleted(this, new deleteInformesProgramadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetInformesEnvios", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataSet getDataSetInformesEnvios() {
            // Parameterless, authenticated call returning a DataSet.
            object[] results = this.Invoke("getDataSetInformesEnvios", new object[0]);
            // A null reply passes through as null.
            return ((global::System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetInformesEnviosAsync() {
            // Short overload with null state.
            this.getDataSetInformesEnviosAsync(null);
        }
        
        /// <remarks/>
        public void getDataSetInformesEnviosAsync(object userState) {
            // The callback is created once and cached.
            if ((this.getDataSetInformesEnviosOperationCompleted == null)) {
                this.getDataSetInformesEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetInformesEnviosOperationCompleted);
            }
            // The request is sent in the background; completion comes through the cached delegate.
            this.InvokeAsync("getDataSetInformesEnvios", new object[0], this.getDataSetInformesEnviosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for getDataSetInformesEnvios.
        /// </summary>
        private void OngetDataSetInformesEnviosOperationCompleted(object arg) {
            // An unsubscribed event drops the result.
            if ((this.getDataSetInformesEnviosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are forwarded unchanged.
                this.getDataSetInformesEnviosCompleted(this, new getDataSetInformesEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setFicheroInformesPersonal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setFicheroInformesPersonal(int Id, [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Imagen, string Query) {
            // The results array is not read because the operation returns nothing. Invoke still
            // throws on a fault, so returning normally is the only sign of success. Imagen travels
            // as base64 text, as the XmlElement attribute on the parameter declares.
            this.Invoke("setFicheroInformesPersonal", new object[] {
                        Id,
                        Imagen,
                        Query});
        }
        
        /// <remarks/>
        public void setFicheroInformesPersonalAsync(int Id, byte[] Imagen, string Query) {
            // Passes Id, Imagen and Query with a null userState.
            this.setFicheroInformesPersonalAsync(Id, Imagen, Query, null);
        }
        
        /// <remarks/>
        public void setFicheroInformesPersonalAsync(int Id, byte[] Imagen, string Query, object userState) {
            // The delegate is made once, on the first asynchronous upload.
            if ((this.setFicheroInformesPersonalOperationCompleted == null)) {
                this.setFicheroInformesPersonalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFicheroInformesPersonalOperationCompleted);
            }
            // The byte array is serialized when the request is sent, following the same base64
            // rule as the blocking method.
            this.InvokeAsync("setFicheroInformesPersonal", new object[] {
                        Id,
                        Imagen,
                        Query}, this.setFicheroInformesPersonalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the asynchronous upload.
        /// </summary>
        private void OnsetFicheroInformesPersonalOperationCompleted(object arg) {
            // No subscriber means a failed upload goes unnoticed.
            if ((this.setFicheroInformesPersonalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no return value, so
                // handlers see only Error, Cancelled and UserState.
                this.setFicheroInformesPersonalCompleted(this, new global::System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckSeccionesMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckSeccionesMail() {
            // Parameterless call that returns a bool.
            object[] results = this.Invoke("CheckSeccionesMail", new object[0]);
            // Unboxes the reply; any non-bool value throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckSeccionesMailAsync() {
            // Null userState overload.
            this.CheckSeccionesMailAsync(null);
        }
        
        /// <remarks/>
        public void CheckSeccionesMailAsync(object userState) {
            // One-time creation of the completion delegate.
            if ((this.CheckSeccionesMailOperationCompleted == null)) {
                this.CheckSeccionesMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSeccionesMailOperationCompleted);
            }
            // Empty argument array; the outcome arrives through the cached callback.
            this.InvokeAsync("CheckSeccionesMail", new object[0], this.CheckSeccionesMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for CheckSeccionesMail.
        /// </summary>
        private void OnCheckSeccionesMailOperationCompleted(object arg) {
            // Skipped entirely when no handler is attached.
            if ((this.CheckSeccionesMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool stays boxed in Results for the event arguments to unwrap.
                this.CheckSeccionesMailCompleted(this, new CheckSeccionesMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateAutoescuelasInformes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateAutoescuelasInformes() {
            // Parameterless, authenticated call whose bool reply is unboxed below.
            object[] results = this.Invoke("UpdateAutoescuelasInformes", new object[0]);
            // A non-bool reply throws at this cast.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAutoescuelasInformesAsync() {
            // Null userState overload.
            this.UpdateAutoescuelasInformesAsync(null);
        }
        
        /// <remarks/>
        public void UpdateAutoescuelasInformesAsync(object userState) {
            // The delegate is cached after the first call.
            if ((this.UpdateAutoescuelasInformesOperationCompleted == null)) {
                this.UpdateAutoescuelasInformesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAutoescuelasInformesOperationCompleted);
            }
            // Sends no arguments; completion goes through the cached callback.
            this.InvokeAsync("UpdateAutoescuelasInformes", new object[0], this.UpdateAutoescuelasInformesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for UpdateAutoescuelasInformes.
        /// </summary>
        private void OnUpdateAutoescuelasInformesOperationCompleted(object arg) {
            // Guard against an event with no subscribers.
            if ((this.UpdateAutoescuelasInformesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is forwarded as it came from the base class.
                this.UpdateAutoescuelasInformesCompleted(this, new UpdateAutoescuelasInformesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDataSetLibreriasPermisos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataSet getDataSetLibreriasPermisos() {
            // Parameterless DataSet query sent with the AuthHeaderValue header.
            object[] results = this.Invoke("getDataSetLibreriasPermisos", new object[0]);
            // A null DataSet is returned as null.
            return ((global::System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getDataSetLibreriasPermisosAsync() {
            // Short overload with null state.
            this.getDataSetLibreriasPermisosAsync(null);
        }
        
        /// <remarks/>
        public void getDataSetLibreriasPermisosAsync(object userState) {
            // The callback field is filled once.
            if ((this.getDataSetLibreriasPermisosOperationCompleted == null)) {
                this.getDataSetLibreriasPermisosOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataSetLibreriasPermisosOperationCompleted);
            }
            // Sends the empty request in the background.
            this.InvokeAsync("getDataSetLibreriasPermisos", new object[0], this.getDataSetLibreriasPermisosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for getDataSetLibreriasPermisos.
        /// </summary>
        private void OngetDataSetLibreriasPermisosOperationCompleted(object arg) {
            // No handler, no event.
            if ((this.getDataSetLibreriasPermisosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation flag and state pass straight through.
                this.getDataSetLibreriasPermisosCompleted(this, new getDataSetLibreriasPermisosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getFileInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfString")]
        [return: global::System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        public string[][] getFileInfo(string[] libs, string entorno) {
            // libs is sent as a list of string elements. The reply is a jagged array: the return
            // attributes name each outer item ArrayOfString at nesting level 0, and the
            // NestingLevel=1 attribute describes the strings inside each one. For example, a reply
            // with two ArrayOfString elements holding three strings each becomes a string[2][]
            // whose inner arrays have Length 3.
            object[] results = this.Invoke("getFileInfo", new object[] {
                        libs,
                        entorno});
            // The cast must match the jagged type the serializer builds from the return attributes
            // above.
            return ((string[][])(results[0]));
        }
        
        /// <remarks/>
        public void getFileInfoAsync(string[] libs, string entorno) {
            // Passes libs and entorno along with a null userState.
            this.getFileInfoAsync(libs, entorno, null);
        }
        
        /// <remarks/>
        public void getFileInfoAsync(string[] libs, string entorno, object userState) {
            // The delegate is created on first use only.
            if ((this.getFileInfoOperationCompleted == null)) {
                this.getFileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFileInfoOperationCompleted);
            }
            // The array and the string are sent in the same order as in the blocking getFileInfo.
            this.InvokeAsync("getFileInfo", new object[] {
                        libs,
                        entorno}, this.getFileInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for getFileInfo.
        /// </summary>
        private void OngetFileInfoOperationCompleted(object arg) {
            // Without a subscriber, the jagged array is discarded.
            if ((this.getFileInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the raw results, with the string[][] still untyped
                // inside them.
                this.getFileInfoCompleted(this, new getFileInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTarifaWeb", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataSet GetTarifaWeb() {
            // Parameterless, authenticated call returning a DataSet.
            object[] results = this.Invoke("GetTarifaWeb", new object[0]);
            // Casts the single return value; null passes through.
            return ((global::System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetTarifaWebAsync() {
            // Null userState overload.
            this.GetTarifaWebAsync(null);
        }
        
        /// <remarks/>
        public void GetTarifaWebAsync(object userState) {
            // The callback delegate is cached after the first call.
            if ((this.GetTarifaWebOperationCompleted == null)) {
                this.GetTarifaWebOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTarifaWebOperationCompleted);
            }
            // Empty request sent in the background.
            this.InvokeAsync("GetTarifaWeb", new object[0], this.GetTarifaWebOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for GetTarifaWeb.
        /// </summary>
        private void OnGetTarifaWebOperationCompleted(object arg) {
            // Nothing is raised when there are no subscribers.
            if ((this.GetTarifaWebCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data unchanged.
                this.GetTarifaWebCompleted(this, new GetTarifaWebCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Select", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable Select(string bbdd, string table) {
            // Unlike every other blocking method in this file, Select has no SoapHeader attribute,
            // so Invoke sends it without the AuthHeaderValue header. bbdd and table go out as
            // plain strings in that order.
            object[] results = this.Invoke("Select", new object[] {
                        bbdd,
                        table});
            // The return type is DataTable, not DataSet; this cast must stay in step with the
            // declared type.
            return ((global::System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void SelectAsync(string bbdd, string table) {
            // Passes both strings with null state.
            this.SelectAsync(bbdd, table, null);
        }
        
        /// <remarks/>
        public void SelectAsync(string bbdd, string table, object userState) {
            // The callback is created only once per instance.
            if ((this.SelectOperationCompleted == null)) {
                this.SelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectOperationCompleted);
            }
            // Argument order mirrors the blocking Select. Like it, this call is made without the
            // authentication header.
            this.InvokeAsync("Select", new object[] {
                        bbdd,
                        table}, this.SelectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the asynchronous Select.
        /// </summary>
        private void OnSelectOperationCompleted(object arg) {
            // The DataTable is dropped if no handler is attached.
            if ((this.SelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still hold the untyped DataTable for the event arguments to cast.
                this.SelectCompleted(this, new SelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAutoescuela", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable GetAutoescuela() {
            // Parameterless, authenticated call returning a single DataTable.
            object[] results = this.Invoke("GetAutoescuela", new object[0]);
            // A reply of any type other than DataTable throws InvalidCastException; null passes
            // through.
            return ((global::System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetAutoescuelaAsync() {
            // Null userState overload.
            this.GetAutoescuelaAsync(null);
        }
        
        /// <remarks/>
        public void GetAutoescuelaAsync(object userState) {
            // Lazy one-time creation of the last operation's callback.
            if ((this.GetAutoescuelaOperationCompleted == null)) {
                this.GetAutoescuelaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAutoescuelaOperationCompleted);
            }
            // Sends the empty request; the reply comes back through the cached delegate.
            this.InvokeAsync("GetAutoescuela", new object[0], this.GetAutoescuelaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for GetAutoescuela.
        /// </summary>
        private void OnGetAutoescuelaOperationCompleted(object arg) {
            // No subscriber means no event.
            if ((this.GetAutoescuelaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and state to the typed event arguments.
                this.GetAutoescuelaCompleted(this, new GetAutoescuelaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
