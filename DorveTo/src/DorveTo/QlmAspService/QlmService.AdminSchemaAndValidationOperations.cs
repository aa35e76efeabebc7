/*
 * Client-side SOAP proxy operations that send license dashboard queries, data schema requests and
 * server self-checks to a remote web service through the SoapHttpClientProtocol base class. Most
 * operations come in up to three calling styles: a blocking method that calls Invoke, a Begin/End
 * pair over BeginInvoke and EndInvoke, and an event-based Async method that calls InvokeAsync and
 * reports back through a private completion method that raises a public event. Every style passes
 * the operation name as a string, and the base class uses it to find the attributed method whose
 * SOAP settings drive serialization. Responses come back as an object array with the return value
 * first, followed by any ref or out values. The attributed methods attach the SOAP header held in
 * the QlmSoapHeaderValue member.
 */
namespace DorveTo.QlmAspService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetDashboardLicenseInfo without blocking and returns the IAsyncResult that must
        /// later go to EndGetDashboardLicenseInfo. callback runs when the response arrives, and
        /// asyncState comes back through IAsyncResult.AsyncState. The argument array must keep the
        /// parameter order of the attributed method with this name, because the base class matches
        /// array slots to that method's parameters by position.
        /// </summary>
        public System.IAsyncResult BeginGetDashboardLicenseInfo(string eActivationKey, string computerKey, string computerID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDashboardLicenseInfo", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginGetDashboardLicenseInfo and blocks if the response is
        /// not in yet. EndInvoke rethrows any SOAP fault or transport failure, so errors show up
        /// here rather than in the Begin call. Slot 0 of the array is the service's return value.
        /// </summary>
        public string EndGetDashboardLicenseInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shortcut that starts the event-based call with a null user state. With no state object,
        /// the caller cannot name this call to CancelAsync or tell it apart from other pending
        /// calls when the event fires.
        /// </summary>
        public void GetDashboardLicenseInfoAsync(string eActivationKey, string computerKey, string computerID) {
            this.GetDashboardLicenseInfoAsync(eActivationKey, computerKey, computerID, null);
        }
        
        /// <summary>
        /// Event-based form that returns at once and later raises GetDashboardLicenseInfoCompleted
        /// through OnGetDashboardLicenseInfoOperationCompleted. userState is carried through to the
        /// event arguments and identifies the call to CancelAsync.
        /// </summary>
        public void GetDashboardLicenseInfoAsync(string eActivationKey, string computerKey, string computerID, object userState) {
            // The SendOrPostCallback is built on first use and then kept in the field, so later
            // calls reuse one delegate instead of making a new one each time.
            if ((this.GetDashboardLicenseInfoOperationCompleted == null)) {
                this.GetDashboardLicenseInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDashboardLicenseInfoOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context here, so on a UI thread
            // the completion method, and with it the event, runs back on that thread.
            this.InvokeAsync("GetDashboardLicenseInfo", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID}, this.GetDashboardLicenseInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's InvokeCompletedEventArgs and copies its result array, error,
        /// cancel flag and user state into the operation's own event arguments.
        /// </summary>
        private void OnGetDashboardLicenseInfoOperationCompleted(object arg) {
            // If nothing is subscribed, the outcome is dropped without notice, including any
            // Error. Subscribe before calling the Async method to see results or failures.
            if ((this.GetDashboardLicenseInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDashboardLicenseInfoCompleted(this, new GetDashboardLicenseInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute ties the request header to the QlmSoapHeaderValue member, so
        /// whatever that member holds when the call starts is sent. SoapDocumentMethod sets the
        /// SOAPAction and namespaces. With the Wrapped style, all four parameters travel inside one
        /// element named after the operation, and the return value is read from the element named
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/GetDashboardLicenseInfoEx", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetDashboardLicenseInfoEx(string eActivationKey, string computerKey, string computerID, string affiliateID) {
            // Blocking call: the thread waits until the service answers or the base class's
            // timeout expires. The name string must match this method's name, because the base
            // class reads the SOAP metadata from the method with that name.
            object[] results = this.Invoke("GetDashboardLicenseInfoEx", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        affiliateID});
            // The cast gives null if the response carries no result content. Failures have already
            // been thrown from Invoke before this line.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the Ex call without blocking. It differs from the plain dashboard call only in
        /// the extra affiliateID, sent as a fourth wrapped parameter.
        /// </summary>
        public System.IAsyncResult BeginGetDashboardLicenseInfoEx(string eActivationKey, string computerKey, string computerID, string affiliateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDashboardLicenseInfoEx", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        affiliateID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the Ex call completes, rethrows its failure if there is one, and returns
        /// the string in slot 0, the only slot this operation fills.
        /// </summary>
        public string EndGetDashboardLicenseInfoEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the Ex call with a null user state by forwarding to the overload below.
        /// </summary>
        public void GetDashboardLicenseInfoExAsync(string eActivationKey, string computerKey, string computerID, string affiliateID) {
            this.GetDashboardLicenseInfoExAsync(eActivationKey, computerKey, computerID, affiliateID, null);
        }
        
        /// <summary>
        /// Uses the same lazy callback setup as the plain form, but in a separate field, so both
        /// operations can be pending at once and each raises its own event.
        /// </summary>
        public void GetDashboardLicenseInfoExAsync(string eActivationKey, string computerKey, string computerID, string affiliateID, object userState) {
            if ((this.GetDashboardLicenseInfoExOperationCompleted == null)) {
                this.GetDashboardLicenseInfoExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDashboardLicenseInfoExOperationCompleted);
            }
            this.InvokeAsync("GetDashboardLicenseInfoEx", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        affiliateID}, this.GetDashboardLicenseInfoExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDashboardLicenseInfoExCompleted with event arguments built from the base
        /// class's result array, which for this operation holds just the returned string.
        /// </summary>
        private void OnGetDashboardLicenseInfoExOperationCompleted(object arg) {
            if ((this.GetDashboardLicenseInfoExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDashboardLicenseInfoExCompleted(this, new GetDashboardLicenseInfoExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks for the schema of the license info data. dataSet is ref: its current value is sent,
        /// and after the call it is replaced by the value the service returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/GetLicenseInfoSchema", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetLicenseInfoSchema(ref string dataSet) {
            // dataSet is the only wrapped parameter, so the request body carries exactly one
            // parameter element.
            object[] results = this.Invoke("GetLicenseInfoSchema", new object[] {
                        dataSet});
            // The array puts the return value at index 0, then each ref or out parameter in
            // declaration order, so index 1 is the updated dataSet. Example: a response with
            // result "A" and dataSet "B" returns "A" and leaves the caller's variable holding "B".
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Begin form takes dataSet by value because a ref argument cannot outlive this call.
        /// The service's value arrives later through the out parameter of EndGetLicenseInfoSchema.
        /// </summary>
        public System.IAsyncResult BeginGetLicenseInfoSchema(string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicenseInfoSchema", new object[] {
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the schema call and returns both outputs from the same response array: the
        /// schema string as the return value and the service's dataSet through out. Any failure
        /// from the call is thrown here.
        /// </summary>
        public string EndGetLicenseInfoSchema(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the license info schema request with a null user state.
        /// </summary>
        public void GetLicenseInfoSchemaAsync(string dataSet) {
            this.GetLicenseInfoSchemaAsync(dataSet, null);
        }
        
        /// <summary>
        /// Here the dataSet argument is input only. The value the service sends back reaches the
        /// caller through the completed event's result array, never through this argument.
        /// </summary>
        public void GetLicenseInfoSchemaAsync(string dataSet, object userState) {
            if ((this.GetLicenseInfoSchemaOperationCompleted == null)) {
                this.GetLicenseInfoSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseInfoSchemaOperationCompleted);
            }
            this.InvokeAsync("GetLicenseInfoSchema", new object[] {
                        dataSet}, this.GetLicenseInfoSchemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result array, which for this operation holds both the schema string and the
        /// returned dataSet, into GetLicenseInfoSchemaCompletedEventArgs.
        /// </summary>
        private void OnGetLicenseInfoSchemaOperationCompleted(object arg) {
            if ((this.GetLicenseInfoSchemaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseInfoSchemaCompleted(this, new GetLicenseInfoSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request and response shape as the license info schema call, aimed at customer data:
        /// dataSet goes out and comes back, and a string result is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/GetCustomersSchema", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetCustomersSchema(ref string dataSet) {
            // The single-element argument array matches the one parameter of this attributed
            // method.
            object[] results = this.Invoke("GetCustomersSchema", new object[] {
                        dataSet});
            // Index 1 holds the service's dataSet, and it overwrites the caller's variable
            // whatever was passed in, null included.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the customers schema request. Each IAsyncResult from here must be passed to
        /// EndGetCustomersSchema to collect both outputs.
        /// </summary>
        public System.IAsyncResult BeginGetCustomersSchema(string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomersSchema", new object[] {
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the schema string from index 0 and the returned dataSet from index 1 of the same
        /// completed response.
        /// </summary>
        public string EndGetCustomersSchema(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut to the overload below.
        /// </summary>
        public void GetCustomersSchemaAsync(string dataSet) {
            this.GetCustomersSchemaAsync(dataSet, null);
        }

        /// <summary>
        /// The cached callback lives in getCustomersSchemaOperationCompleted, and completion is
        /// routed to getCustomersSchemaHandlers. These two members are the state this operation
        /// keeps between calls.
        /// </summary>
        public void GetCustomersSchemaAsync(string dataSet, object userState) {
            if ((this.getCustomersSchemaOperationCompleted == null)) {
                this.getCustomersSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomersSchemaOperationCompleted);
            }
            this.InvokeAsync("GetCustomersSchema", new object[] {
                        dataSet}, this.getCustomersSchemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Calls the getCustomersSchemaHandlers delegate directly. When it is null, the completion,
        /// including any error, is ignored.
        /// </summary>
        private void OnGetCustomersSchemaOperationCompleted(object arg) {
            if ((this.getCustomersSchemaHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomersSchemaHandlers(this, new GetCustomersSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Schema request for activation attempt data, with the same ref dataSet exchange as the
        /// other schema calls. The SOAPAction names this operation, and that is how the service
        /// tells the calls apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/GetActivationAttemptsSchema", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetActivationAttemptsSchema(ref string dataSet) {
            // Sends the caller's dataSet as the only wrapped parameter.
            object[] results = this.Invoke("GetActivationAttemptsSchema", new object[] {
                        dataSet});
            // Replaces the caller's dataSet with the copy at index 1, then returns the schema
            // string from index 0.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. dataSet is sent by value, and the returned copy is collected by
        /// EndGetActivationAttemptsSchema.
        /// </summary>
        public System.IAsyncResult BeginGetActivationAttemptsSchema(string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetActivationAttemptsSchema", new object[] {
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the activation attempts call is done and rethrows its failure if there is
        /// one. Otherwise it hands back the schema string and, through out, the returned dataSet.
        /// </summary>
        public string EndGetActivationAttemptsSchema(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the activation attempts schema call with a null user state.
        /// </summary>
        public void GetActivationAttemptsSchemaAsync(string dataSet) {
            this.GetActivationAttemptsSchemaAsync(dataSet, null);
        }
        
        /// <summary>
        /// The completion callback is created once and kept in
        /// getActivationAttemptsSchemaOperationCompleted for later calls.
        /// </summary>
        public void GetActivationAttemptsSchemaAsync(string dataSet, object userState) {
            if ((this.getActivationAttemptsSchemaOperationCompleted == null)) {
                this.getActivationAttemptsSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActivationAttemptsSchemaOperationCompleted);
            }
            this.InvokeAsync("GetActivationAttemptsSchema", new object[] {
                        dataSet}, this.getActivationAttemptsSchemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getActivationAttemptsSchemaHandlers only when at least one handler is attached.
        /// Otherwise the result array is discarded.
        /// </summary>
        private void OnGetActivationAttemptsSchemaOperationCompleted(object arg) {
            if ((this.getActivationAttemptsSchemaHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getActivationAttemptsSchemaHandlers(this, new GetActivationAttemptsSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Schema request for activation log data. It follows the same ref dataSet pattern: the
        /// value is sent, then replaced with the service's copy.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/GetActivationLogSchema", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetActivationLogSchema(ref string dataSet) {
            // Blocking call. The base class serializes dataSet into the wrapped request element
            // for this operation.
            object[] results = this.Invoke("GetActivationLogSchema", new object[] {
                        dataSet});
            // Index 1 is dataSet because it is the first and only ref parameter after the return
            // value at index 0.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the activation log schema request. Pair it with
        /// EndGetActivationLogSchema.
        /// </summary>
        public System.IAsyncResult BeginGetActivationLogSchema(string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetActivationLogSchema", new object[] {
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the activation log schema call. EndInvoke rethrows a fault from the service,
        /// otherwise both outputs are read from the result array.
        /// </summary>
        public string EndGetActivationLogSchema(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut to the overload below.
        /// </summary>
        public void GetActivationLogSchemaAsync(string dataSet) {
            this.GetActivationLogSchemaAsync(dataSet, null);
        }
        
        /// <summary>
        /// Lazily builds the completion delegate so repeated calls share it.
        /// </summary>
        public void GetActivationLogSchemaAsync(string dataSet, object userState) {
            if ((this.getActivationLogSchemaOperationCompleted == null)) {
                this.getActivationLogSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActivationLogSchemaOperationCompleted);
            }
            this.InvokeAsync("GetActivationLogSchema", new object[] {
                        dataSet}, this.getActivationLogSchemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion data into GetActivationLogSchemaCompletedEventArgs and
        /// calls getActivationLogSchemaHandlers when it is set.
        /// </summary>
        private void OnGetActivationLogSchemaOperationCompleted(object arg) {
            if ((this.getActivationLogSchemaHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getActivationLogSchemaHandlers(this, new GetActivationLogSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Schema request for audit trail data. It has the same signature and response layout as
        /// the other single-dataSet schema calls in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/GetAuditTrailSchema", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetAuditTrailSchema(ref string dataSet) {
            // The operation name here must match this method's name for the base class to find its
            // SOAP settings.
            object[] results = this.Invoke("GetAuditTrailSchema", new object[] {
                        dataSet});
            // The service's dataSet from index 1 overwrites the caller's variable before the
            // schema string is returned.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the audit trail schema request. dataSet is passed by value.
        /// </summary>
        public System.IAsyncResult BeginGetAuditTrailSchema(string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuditTrailSchema", new object[] {
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the audit trail call and delivers the returned dataSet through out, together
        /// with the schema string.
        /// </summary>
        public string EndGetAuditTrailSchema(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the audit trail schema call with a null user state.
        /// </summary>
        public void GetAuditTrailSchemaAsync(string dataSet) {
            this.GetAuditTrailSchemaAsync(dataSet, null);
        }
        
        /// <summary>
        /// The callback is created once and reused, and is stored in
        /// getAuditTrailSchemaOperationCompleted.
        /// </summary>
        public void GetAuditTrailSchemaAsync(string dataSet, object userState) {
            if ((this.getAuditTrailSchemaOperationCompleted == null)) {
                this.getAuditTrailSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuditTrailSchemaOperationCompleted);
            }
            this.InvokeAsync("GetAuditTrailSchema", new object[] {
                        dataSet}, this.getAuditTrailSchemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAuditTrailSchemaHandlers with the results, error, cancel flag and user state,
        /// if any handler is attached.
        /// </summary>
        private void OnGetAuditTrailSchemaOperationCompleted(object arg) {
            if ((this.getAuditTrailSchemaHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAuditTrailSchemaHandlers(this, new GetAuditTrailSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Schema request for license history data, using the ref dataSet exchange shared by the
        /// schema calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/GetLicenseHistoryInfoSchema", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetLicenseHistoryInfoSchema(ref string dataSet) {
            // Wraps dataSet as the single request parameter and waits for the response.
            object[] results = this.Invoke("GetLicenseHistoryInfoSchema", new object[] {
                        dataSet});
            // Copies the returned dataSet from index 1 into the caller's variable.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. The result must be finished with EndGetLicenseHistoryInfoSchema to
        /// collect the outputs.
        /// </summary>
        public System.IAsyncResult BeginGetLicenseHistoryInfoSchema(string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicenseHistoryInfoSchema", new object[] {
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and completes the license history call, returning the schema string and the
        /// service's dataSet.
        /// </summary>
        public string EndGetLicenseHistoryInfoSchema(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut to the overload below.
        /// </summary>
        public void GetLicenseHistoryInfoSchemaAsync(string dataSet) {
            this.GetLicenseHistoryInfoSchemaAsync(dataSet, null);
        }
        
        /// <summary>
        /// Stores the completion delegate on first use in
        /// getLicenseHistoryInfoSchemaOperationCompleted.
        /// </summary>
        public void GetLicenseHistoryInfoSchemaAsync(string dataSet, object userState) {
            if ((this.getLicenseHistoryInfoSchemaOperationCompleted == null)) {
                this.getLicenseHistoryInfoSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseHistoryInfoSchemaOperationCompleted);
            }
            this.InvokeAsync("GetLicenseHistoryInfoSchema", new object[] {
                        dataSet}, this.getLicenseHistoryInfoSchemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion to getLicenseHistoryInfoSchemaHandlers when one is set. Otherwise
        /// nothing is reported.
        /// </summary>
        private void OnGetLicenseHistoryInfoSchemaOperationCompleted(object arg) {
            if ((this.getLicenseHistoryInfoSchemaHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLicenseHistoryInfoSchemaHandlers(this, new GetLicenseHistoryInfoSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Schema request for the illegal computers data. It sends and receives dataSet like the
        /// other schema operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/GetIllegalComputersSchema", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetIllegalComputersSchema(ref string dataSet) {
            // Blocking call with dataSet as the only wrapped parameter.
            object[] results = this.Invoke("GetIllegalComputersSchema", new object[] {
                        dataSet});
            // Index 1 carries the returned dataSet, which replaces the value the caller passed in.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the illegal computers schema request.
        /// </summary>
        public System.IAsyncResult BeginGetIllegalComputersSchema(string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIllegalComputersSchema", new object[] {
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the illegal computers call. A service fault or transport error is thrown here,
        /// otherwise both outputs are returned.
        /// </summary>
        public string EndGetIllegalComputersSchema(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut to the overload below.
        /// </summary>
        public void GetIllegalComputersSchemaAsync(string dataSet) {
            this.GetIllegalComputersSchemaAsync(dataSet, null);
        }
        
        /// <summary>
        /// Reuses the delegate cached in getIllegalComputersSchemaOperationCompleted after the
        /// first call.
        /// </summary>
        public void GetIllegalComputersSchemaAsync(string dataSet, object userState) {
            if ((this.getIllegalComputersSchemaOperationCompleted == null)) {
                this.getIllegalComputersSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIllegalComputersSchemaOperationCompleted);
            }
            this.InvokeAsync("GetIllegalComputersSchema", new object[] {
                        dataSet}, this.getIllegalComputersSchemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the finished call through getIllegalComputersSchemaHandlers, or drops it when no
        /// handler is attached.
        /// </summary>
        private void OnGetIllegalComputersSchemaOperationCompleted(object arg) {
            if ((this.getIllegalComputersSchemaHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIllegalComputersSchemaHandlers(this, new GetIllegalComputersSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Schema request for install analytics data, with the same ref dataSet behaviour as the
        /// other schema calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/GetAnalyticsInstallsSchema", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetAnalyticsInstallsSchema(ref string dataSet) {
            // Sends dataSet and blocks until the analytics installs schema response arrives.
            object[] results = this.Invoke("GetAnalyticsInstallsSchema", new object[] {
                        dataSet});
            // The updated dataSet is taken from index 1. The return value stays at index 0.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. Pair it with EndGetAnalyticsInstallsSchema.
        /// </summary>
        public System.IAsyncResult BeginGetAnalyticsInstallsSchema(string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAnalyticsInstallsSchema", new object[] {
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the analytics installs call and yields the schema string plus the returned
        /// dataSet.
        /// </summary>
        public string EndGetAnalyticsInstallsSchema(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut to the overload below.
        /// </summary>
        public void GetAnalyticsInstallsSchemaAsync(string dataSet) {
            this.GetAnalyticsInstallsSchemaAsync(dataSet, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once and keeps it in
        /// getAnalyticsInstallsSchemaOperationCompleted.
        /// </summary>
        public void GetAnalyticsInstallsSchemaAsync(string dataSet, object userState) {
            if ((this.getAnalyticsInstallsSchemaOperationCompleted == null)) {
                this.getAnalyticsInstallsSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnalyticsInstallsSchemaOperationCompleted);
            }
            this.InvokeAsync("GetAnalyticsInstallsSchema", new object[] {
                        dataSet}, this.getAnalyticsInstallsSchemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAnalyticsInstallsSchemaHandlers with the repackaged completion data when a
        /// handler exists.
        /// </summary>
        private void OnGetAnalyticsInstallsSchemaOperationCompleted(object arg) {
            if ((this.getAnalyticsInstallsSchemaHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAnalyticsInstallsSchemaHandlers(this, new GetAnalyticsInstallsSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Generic schema request driven by eSql. eSql is input only, sent before dataSet, while
        /// dataSet is ref and comes back from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/GetDataSetSchema", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetDataSetSchema(string eSql, ref string dataSet) {
            // Both values go out in the order eSql, then dataSet, matching this method's parameter
            // order.
            object[] results = this.Invoke("GetDataSetSchema", new object[] {
                        eSql,
                        dataSet});
            // Input-only parameters take no slot in the result array, so even with two parameters
            // the returned dataSet is still at index 1, right after the return value at index 0.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. Both eSql and dataSet are sent by value.
        /// </summary>
        public System.IAsyncResult BeginGetDataSetSchema(string eSql, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataSetSchema", new object[] {
                        eSql,
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Only dataSet comes back through out, since eSql is never returned by the service.
        /// </summary>
        public string EndGetDataSetSchema(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut to the overload below, passing eSql and dataSet unchanged.
        /// </summary>
        public void GetDataSetSchemaAsync(string eSql, string dataSet) {
            this.GetDataSetSchemaAsync(eSql, dataSet, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate stored in getDataSetSchemaOperationCompleted.
        /// </summary>
        public void GetDataSetSchemaAsync(string eSql, string dataSet, object userState) {
            if ((this.getDataSetSchemaOperationCompleted == null)) {
                this.getDataSetSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSetSchemaOperationCompleted);
            }
            this.InvokeAsync("GetDataSetSchema", new object[] {
                        eSql,
                        dataSet}, this.getDataSetSchemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getDataSetSchemaHandlers with the results, whose array holds the schema string
        /// and the returned dataSet.
        /// </summary>
        private void OnGetDataSetSchemaOperationCompleted(object arg) {
            if ((this.getDataSetSchemaHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataSetSchemaHandlers(this, new GetDataSetSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Parameterless check operation. Its response value is read from an element named results,
        /// unlike the result element of the schema calls, so the name must match what the service
        /// writes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/ValidateDbConnection", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string ValidateDbConnection() {
            // An empty argument array is passed because the operation takes no parameters.
            object[] results = this.Invoke("ValidateDbConnection", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the database connection check without blocking.
        /// </summary>
        public System.IAsyncResult BeginValidateDbConnection(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateDbConnection", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the database connection check. Errors are rethrown here, otherwise the string
        /// from index 0 is returned.
        /// </summary>
        public string EndValidateDbConnection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut to the overload below.
        /// </summary>
        public void ValidateDbConnectionAsync() {
            this.ValidateDbConnectionAsync(null);
        }
        
        /// <summary>
        /// Uses the same lazy callback caching as the other operations, here in
        /// validateDbConnectionOperationCompleted.
        /// </summary>
        public void ValidateDbConnectionAsync(object userState) {
            if ((this.validateDbConnectionOperationCompleted == null)) {
                this.validateDbConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateDbConnectionOperationCompleted);
            }
            this.InvokeAsync("ValidateDbConnection", new object[0], this.validateDbConnectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to validateDbConnectionHandlers only if a handler is attached.
        /// </summary>
        private void OnValidateDbConnectionOperationCompleted(object arg) {
            if ((this.validateDbConnectionHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateDbConnectionHandlers(this, new ValidateDbConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless check whose string response is read from the results element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/ValidateQlmDll", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string ValidateQlmDll() {
            // Blocking call with no arguments.
            object[] results = this.Invoke("ValidateQlmDll", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the check. Pair it with EndValidateQlmDll.
        /// </summary>
        public System.IAsyncResult BeginValidateQlmDll(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateQlmDll", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Ends the check and returns the string at index 0, rethrowing any failure.
        /// </summary>
        public string EndValidateQlmDll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut to the overload below.
        /// </summary>
        public void ValidateQlmDllAsync() {
            this.ValidateQlmDllAsync(null);
        }
        
        /// <summary>
        /// Caches the completion delegate in validateQlmDllOperationCompleted on first use.
        /// </summary>
        public void ValidateQlmDllAsync(object userState) {
            if ((this.validateQlmDllOperationCompleted == null)) {
                this.validateQlmDllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateQlmDllOperationCompleted);
            }
            this.InvokeAsync("ValidateQlmDll", new object[0], this.validateQlmDllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion through validateQlmDllHandlers, or drops it if none is set.
        /// </summary>
        private void OnValidateQlmDllOperationCompleted(object arg) {
            if ((this.validateQlmDllHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateQlmDllHandlers(this, new ValidateQlmDllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless products XML check. Like the other checks, it returns one string read from
        /// the results element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/ValidateProductsXml", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string ValidateProductsXml() {
            // Blocking call with an empty argument array.
            object[] results = this.Invoke("ValidateProductsXml", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the products XML check.
        /// </summary>
        public System.IAsyncResult BeginValidateProductsXml(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateProductsXml", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the products XML check and returns its string from index 0.
        /// </summary>
        public string EndValidateProductsXml(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut to the overload below.
        /// </summary>
        public void ValidateProductsXmlAsync() {
            this.ValidateProductsXmlAsync(null);
        }
        
        /// <summary>
        /// Lazily builds and keeps the delegate in validateProductsXmlOperationCompleted.
        /// </summary>
        public void ValidateProductsXmlAsync(object userState) {
            if ((this.validateProductsXmlOperationCompleted == null)) {
                this.validateProductsXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateProductsXmlOperationCompleted);
            }
            this.InvokeAsync("ValidateProductsXml", new object[0], this.validateProductsXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises validateProductsXmlHandlers with ValidateProductsXmlCompletedEventArgs when a
        /// handler is attached.
        /// </summary>
        private void OnValidateProductsXmlOperationCompleted(object arg) {
            if ((this.validateProductsXmlHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateProductsXmlHandlers(this, new ValidateProductsXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless providers check, using the same results response element as the other
        /// checks.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/ValidateQlmProviders", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string ValidateQlmProviders() {
            // Blocking call with no parameters.
            object[] results = this.Invoke("ValidateQlmProviders", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the providers check.
        /// </summary>
        public System.IAsyncResult BeginValidateQlmProviders(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateQlmProviders", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Ends the providers check and returns its string, rethrowing any fault from the service.
        /// </summary>
        public string EndValidateQlmProviders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut to the overload below.
        /// </summary>
        public void ValidateQlmProvidersAsync() {
            this.ValidateQlmProvidersAsync(null);
        }
        
        /// <summary>
        /// Caches the completion delegate in validateQlmProvidersOperationCompleted.
        /// </summary>
        public void ValidateQlmProvidersAsync(object userState) {
            if ((this.validateQlmProvidersOperationCompleted == null)) {
                this.validateQlmProvidersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateQlmProvidersOperationCompleted);
            }
            this.InvokeAsync("ValidateQlmProviders", new object[0], this.validateQlmProvidersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to validateQlmProvidersHandlers only when it is set.
        /// </summary>
        private void OnValidateQlmProvidersOperationCompleted(object arg) {
            if ((this.validateQlmProvidersHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateQlmProvidersHandlers(this, new ValidateQlmProvidersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two key strings to the service as wrapped parameters, in the order shown, and
        /// returns the string read from the results element. Because the keys travel in the request
        /// body, anything that logs the SOAP message also records them.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/ValidateEncryption", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string ValidateEncryption(string eCommunicationEncryptionKey, string eAdminEncryptionKey) {
            // The array order, communication key then admin key, must match the parameter order of
            // this method.
            object[] results = this.Invoke("ValidateEncryption", new object[] {
                        eCommunicationEncryptionKey,
                        eAdminEncryptionKey});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with the same two key arguments. Pair it with EndValidateEncryption.
        /// </summary>
        public System.IAsyncResult BeginValidateEncryption(string eCommunicationEncryptionKey, string eAdminEncryptionKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateEncryption", new object[] {
                        eCommunicationEncryptionKey,
                        eAdminEncryptionKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the encryption check and returns the string at index 0, or rethrows the
        /// failure.
        /// </summary>
        public string EndValidateEncryption(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the encryption check with a null user state by forwarding both keys to the
        /// overload that also takes userState.
        /// </summary>
        public void ValidateEncryptionAsync(string eCommunicationEncryptionKey, string eAdminEncryptionKey) {
            this.ValidateEncryptionAsync(eCommunicationEncryptionKey, eAdminEncryptionKey, null);
        }
    }
}
