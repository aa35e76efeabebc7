/*
 * Part of a SOAP client proxy that calls operations of a remote license web service over HTTP
 * through the SoapHttpClientProtocol base class, with compiler warning 1591 (missing XML comments
 * on public members) turned off for the file and restored at its end. Each operation comes in
 * several forms: a blocking call through Invoke, a Begin/End pair through BeginInvoke and
 * EndInvoke, and an event-based Async method. The Async form routes its completion through a
 * cached SendOrPostCallback field to a private On...Completed method, which raises a handler
 * delegate. Every form hands the base class an operation name and an argument array in parameter
 * order, and the base class builds the request from the SOAP attributes on the proxy method of
 * that name. Operations marked with SoapHeader also send the proxy's QlmSoapHeaderValue member as
 * a SOAP header.
 */
#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the GetLicenseFile call without blocking and returns at once; the IAsyncResult
        /// must later be passed to EndGetLicenseFile to get the string or the failure. The callback
        /// runs when the reply arrives, but it is not marshalled back to the caller's context, and
        /// asyncState comes back unchanged as the result's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetLicenseFile(string activationKey, string computerKey, string computerID, int productID, int majorVersion, int minorVersion, bool oaep, bool sign, System.AsyncCallback callback, object asyncState) {
            // The array is positional: the base class maps slot i to the i-th parameter of the
            // operation's declared method. Swapping majorVersion and minorVersion would still
            // compile and still send two ints, each under the other's element name, so the order
            // here must match the sync signature exactly.
            return this.BeginInvoke("GetLicenseFile", new object[] {
                        activationKey,
                        computerKey,
                        computerID,
                        productID,
                        majorVersion,
                        minorVersion,
                        oaep,
                        sign}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call finishes if it has not yet done so, and rethrows any failure from
        /// the request, such as a SOAP fault or a transport error. Each IAsyncResult from
        /// BeginGetLicenseFile should be ended once.
        /// </summary>
        public string EndGetLicenseFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 holds the operation's return value. A null slot casts to null without an
            // exception, so callers must allow for a null string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState. The handler then cannot use UserState to
        /// tell this call apart from others still running.
        /// </summary>
        public void GetLicenseFileAsync(string activationKey, string computerKey, string computerID, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            this.GetLicenseFileAsync(activationKey, computerKey, computerID, productID, majorVersion, minorVersion, oaep, sign, null);
        }

        /// <summary>
        /// Event-based form. It returns immediately, and the outcome is reported later through
        /// OnGetLicenseFileCompleted, with errors placed in the event args instead of thrown here.
        /// The base class keys outstanding calls by userState, so a non-null userState must be
        /// distinct from that of any call still in progress.
        /// </summary>
        public void GetLicenseFileAsync(string activationKey, string computerKey, string computerID, int productID, int majorVersion, int minorVersion, bool oaep, bool sign, object userState) {
            // The completion delegate is created on first use and kept in a field. Every later
            // Async call for this operation reuses that same instance instead of allocating a new
            // one.
            if ((this.GetLicenseFileOperationCompleted == null)) {
                this.GetLicenseFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseFileCompleted);
            }
            // InvokeAsync records the synchronization context current at this moment and posts the
            // completion back to it. A call started on a UI thread therefore reports its result on
            // that UI thread.
            this.InvokeAsync("GetLicenseFile", new object[] {
                        activationKey,
                        computerKey,
                        computerID,
                        productID,
                        majorVersion,
                        minorVersion,
                        oaep,
                        sign}, this.GetLicenseFileOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the completion posted by the base class. arg is always the
        /// InvokeCompletedEventArgs that the base class built for this call.
        /// </summary>
        private void OnGetLicenseFileCompleted(object arg) {
            // When no handler is attached, the result and any error of the call are discarded with
            // nothing reported.
            if ((this.getLicenseFileHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so that the handler's event args can expose the returned
                // string. Error, Cancelled and UserState are forwarded unchanged, and the proxy
                // itself is the sender.
                this.getLicenseFileHandler(this, new GetLicenseFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Before sending, the base class serializes the proxy member named QlmSoapHeaderValue into
        /// the SOAP Header, so it must be set before this call. With Wrapped style and Literal use,
        /// the body is one element named after the operation in the given namespace, and the
        /// SOAPAction is the first URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/ValidateLicenseHttp", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ValidateLicenseHttp() {
            // The empty array matches the empty parameter list. The returned object array is
            // ignored because the operation declares no result.
            this.Invoke("ValidateLicenseHttp", new object[0]);
        }
        
        /// <summary>
        /// Asynchronous start of the parameterless operation. The base class looks the operation up
        /// by name, so the SoapHeader declared on ValidateLicenseHttp applies to this form too.
        /// </summary>
        public System.IAsyncResult BeginValidateLicenseHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateLicenseHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Nothing is returned, so ending the call only waits for it and rethrows any fault. If
        /// this is skipped, a server-side failure goes unnoticed.
        /// </summary>
        public void EndValidateLicenseHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Uses a null userState, with the same limits as the other null-state overloads.
        /// </summary>
        public void ValidateLicenseHttpAsync() {
            this.ValidateLicenseHttpAsync(null);
        }

        /// <summary>
        /// Event-based form with no arguments; its completion arrives at
        /// OnValidateLicenseHttpCompleted on the caller's context.
        /// </summary>
        public void ValidateLicenseHttpAsync(object userState) {
            // Created once and cached, as for the other operations, so repeated calls share one
            // delegate.
            if ((this.ValidateLicenseHttpOperationCompleted == null)) {
                this.ValidateLicenseHttpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateLicenseHttpCompleted);
            }
            // An empty argument array, because the operation takes no parameters.
            this.InvokeAsync("ValidateLicenseHttp", new object[0], this.ValidateLicenseHttpOperationCompleted, userState);
        }

        /// <summary>
        /// Translates the base class's completion object into the handler's event args.
        /// </summary>
        private void OnValidateLicenseHttpCompleted(object arg) {
            // A missing handler means the outcome, including a failure, is dropped.
            if ((this.validateLicenseHttpHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used because the operation returns nothing;
                // only Error, Cancelled and UserState are carried.
                this.validateLicenseHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike ValidateLicenseHttp, this operation has no SoapHeader attribute, so
        /// QlmSoapHeaderValue is not sent with it even when it is set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/ValidateLicense", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ValidateLicense() {
            // Blocking call with no arguments; any fault surfaces as an exception here.
            this.Invoke("ValidateLicense", new object[0]);
        }
        
        /// <summary>
        /// Starts ValidateLicense; the result must be collected through EndValidateLicense.
        /// </summary>
        public System.IAsyncResult BeginValidateLicense(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateLicense", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Used only to wait for completion and rethrow any error.
        /// </summary>
        public void EndValidateLicense(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void ValidateLicenseAsync() {
            this.ValidateLicenseAsync(null);
        }

        /// <summary>
        /// Reports completion through OnValidateLicenseCompleted instead of throwing.
        /// </summary>
        public void ValidateLicenseAsync(object userState) {
            // The cached callback is set only while the field is still null.
            if ((this.ValidateLicenseOperationCompleted == null)) {
                this.ValidateLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateLicenseCompleted);
            }
            // The operation name string must match the proxy method name exactly, because the base
            // class finds the SOAP metadata by it.
            this.InvokeAsync("ValidateLicense", new object[0], this.ValidateLicenseOperationCompleted, userState);
        }

        /// <summary>
        /// Called on the context captured when ValidateLicenseAsync ran.
        /// </summary>
        private void OnValidateLicenseCompleted(object arg) {
            // Without a handler the completion is ignored.
            if ((this.validateLicenseHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results are passed on, since the operation is void.
                this.validateLicenseHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declared without a SoapHeader, so only the wrapped, empty GetLicenseFileHttp element is
        /// sent in the body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/GetLicenseFileHttp", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetLicenseFileHttp() {
            // No parameters and no result; a SOAP fault or transport error is thrown to the
            // caller.
            this.Invoke("GetLicenseFileHttp", new object[0]);
        }
        
        /// <summary>
        /// Begin half of the pair; pair it with EndGetLicenseFileHttp.
        /// </summary>
        public System.IAsyncResult BeginGetLicenseFileHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicenseFileHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call and rethrows its error, if any.
        /// </summary>
        public void EndGetLicenseFileHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state shorthand for the event-based call.
        /// </summary>
        public void GetLicenseFileHttpAsync() {
            this.GetLicenseFileHttpAsync(null);
        }

        /// <summary>
        /// Event-based variant; errors come back in the completion args.
        /// </summary>
        public void GetLicenseFileHttpAsync(object userState) {
            // The cached delegate is reused across calls after the first one.
            if ((this.GetLicenseFileHttpOperationCompleted == null)) {
                this.GetLicenseFileHttpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseFileHttpCompleted);
            }
            // Argument array is empty to match the parameterless operation.
            this.InvokeAsync("GetLicenseFileHttp", new object[0], this.GetLicenseFileHttpOperationCompleted, userState);
        }

        /// <summary>
        /// Maps the raw completion object to the handler call.
        /// </summary>
        private void OnGetLicenseFileHttpCompleted(object arg) {
            // If nothing is subscribed, the result is lost.
            if ((this.getLicenseFileHttpHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no Results because nothing is returned.
                this.getLicenseFileHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No parameters and no SoapHeader are declared here, so the request body is just the empty
        /// ActivateKey wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/ActivateKey", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActivateKey() {
            // Blocking call; the empty result array is not read.
            this.Invoke("ActivateKey", new object[0]);
        }
        
        /// <summary>
        /// Asynchronous start; the IAsyncResult must reach EndActivateKey.
        /// </summary>
        public System.IAsyncResult BeginActivateKey(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActivateKey", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces any exception from the finished call.
        /// </summary>
        public void EndActivateKey(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActivateKeyAsync() {
            this.ActivateKeyAsync(null);
        }

        /// <summary>
        /// Completion is delivered through OnActivateKeyCompleted.
        /// </summary>
        public void ActivateKeyAsync(object userState) {
            // Lazy creation of the shared completion callback.
            if ((this.ActivateKeyOperationCompleted == null)) {
                this.ActivateKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivateKeyCompleted);
            }
            // Starts the request with no arguments.
            this.InvokeAsync("ActivateKey", new object[0], this.ActivateKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the captured context after the call ends.
        /// </summary>
        private void OnActivateKeyCompleted(object arg) {
            // Dropped when no handler is attached.
            if ((this.activateKeyHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the status fields are forwarded, since ActivateKey returns nothing.
                this.activateKeyHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends QlmSoapHeaderValue as a header, and reads the return value from an element named
        /// response inside the wrapped reply instead of one named after the method.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/RenewSubscription", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string RenewSubscription(string eActivationKey, System.DateTime expDate) {
            // Positional arguments, eActivationKey first and expDate second; the DateTime is boxed
            // into the object array and serialized as an XML date-time value.
            object[] results = this.Invoke("RenewSubscription", new object[] {
                        eActivationKey,
                        expDate});
            // The string from the response element; a null slot yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same two positional arguments, in the same order as the blocking
        /// call.
        /// </summary>
        public System.IAsyncResult BeginRenewSubscription(string eActivationKey, System.DateTime expDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenewSubscription", new object[] {
                        eActivationKey,
                        expDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if necessary, rethrows any failure, and otherwise returns slot 0 as a string.
        /// </summary>
        public string EndRenewSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the event-based renewal call.
        /// </summary>
        public void RenewSubscriptionAsync(string eActivationKey, System.DateTime expDate) {
            this.RenewSubscriptionAsync(eActivationKey, expDate, null);
        }

        /// <summary>
        /// Returns at once; the string result arrives through OnRenewSubscriptionCompleted.
        /// </summary>
        public void RenewSubscriptionAsync(string eActivationKey, System.DateTime expDate, object userState) {
            // Created on the first call and reused after that.
            if ((this.RenewSubscriptionOperationCompleted == null)) {
                this.RenewSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenewSubscriptionCompleted);
            }
            // Same argument order as RenewSubscription, so the server sees the same elements
            // whichever form is used.
            this.InvokeAsync("RenewSubscription", new object[] {
                        eActivationKey,
                        expDate}, this.RenewSubscriptionOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback posted by the base class.
        /// </summary>
        private void OnRenewSubscriptionCompleted(object arg) {
            // No handler means the result and any error are discarded.
            if ((this.renewSubscriptionHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the handler can read the returned string; Error is set
                // instead when the call failed.
                this.renewSubscriptionHandler(this, new RenewSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends RenewSubscription with quantity, floating and productProperties. It sends the
        /// same header and reads the same response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/RenewSubscriptionEx", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string RenewSubscriptionEx(string eActivationKey, System.DateTime expDate, int quantity, bool floating, string productProperties) {
            // Five positional values. The int and bool are boxed, and their slots must stay at
            // positions three and four to line up with the declared parameters.
            object[] results = this.Invoke("RenewSubscriptionEx", new object[] {
                        eActivationKey,
                        expDate,
                        quantity,
                        floating,
                        productProperties});
            // Slot 0 is the response string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form taking the same five values in the same order.
        /// </summary>
        public System.IAsyncResult BeginRenewSubscriptionEx(string eActivationKey, System.DateTime expDate, int quantity, bool floating, string productProperties, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenewSubscriptionEx", new object[] {
                        eActivationKey,
                        expDate,
                        quantity,
                        floating,
                        productProperties}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows any failure, and returns the response string.
        /// </summary>
        public string EndRenewSubscriptionEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState.
        /// </summary>
        public void RenewSubscriptionExAsync(string eActivationKey, System.DateTime expDate, int quantity, bool floating, string productProperties) {
            this.RenewSubscriptionExAsync(eActivationKey, expDate, quantity, floating, productProperties, null);
        }

        /// <summary>
        /// Event-based form; errors are reported in the completion args.
        /// </summary>
        public void RenewSubscriptionExAsync(string eActivationKey, System.DateTime expDate, int quantity, bool floating, string productProperties, object userState) {
            // The cached completion delegate is set only once.
            if ((this.RenewSubscriptionExOperationCompleted == null)) {
                this.RenewSubscriptionExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenewSubscriptionExCompleted);
            }
            // Argument order must match RenewSubscriptionEx's parameter list.
            this.InvokeAsync("RenewSubscriptionEx", new object[] {
                        eActivationKey,
                        expDate,
                        quantity,
                        floating,
                        productProperties}, this.RenewSubscriptionExOperationCompleted, userState);
        }

        /// <summary>
        /// Handles the posted completion of RenewSubscriptionEx.
        /// </summary>
        private void OnRenewSubscriptionExCompleted(object arg) {
            // Ignored when no handler is attached.
            if ((this.renewSubscriptionExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so the handler's args can expose the returned string.
                this.renewSubscriptionExHandler(this, new RenewSubscriptionExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds qlmVersion as a sixth argument after the RenewSubscriptionEx set, with the same
        /// header and response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/RenewSubscriptionEx2", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string RenewSubscriptionEx2(string eActivationKey, System.DateTime expDate, int quantity, bool floating, string productProperties, string qlmVersion) {
            // Six positional values; qlmVersion must remain last.
            object[] results = this.Invoke("RenewSubscriptionEx2", new object[] {
                        eActivationKey,
                        expDate,
                        quantity,
                        floating,
                        productProperties,
                        qlmVersion});
            // Returns the response element's string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the six values in the same order.
        /// </summary>
        public System.IAsyncResult BeginRenewSubscriptionEx2(string eActivationKey, System.DateTime expDate, int quantity, bool floating, string productProperties, string qlmVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenewSubscriptionEx2", new object[] {
                        eActivationKey,
                        expDate,
                        quantity,
                        floating,
                        productProperties,
                        qlmVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows failures; otherwise returns slot 0 as a string.
        /// </summary>
        public string EndRenewSubscriptionEx2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shorthand.
        /// </summary>
        public void RenewSubscriptionEx2Async(string eActivationKey, System.DateTime expDate, int quantity, bool floating, string productProperties, string qlmVersion) {
            this.RenewSubscriptionEx2Async(eActivationKey, expDate, quantity, floating, productProperties, qlmVersion, null);
        }

        /// <summary>
        /// Returns immediately; the outcome is raised through OnRenewSubscriptionEx2Completed.
        /// </summary>
        public void RenewSubscriptionEx2Async(string eActivationKey, System.DateTime expDate, int quantity, bool floating, string productProperties, string qlmVersion, object userState) {
            // Lazily created, then shared by later calls.
            if ((this.RenewSubscriptionEx2OperationCompleted == null)) {
                this.RenewSubscriptionEx2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenewSubscriptionEx2Completed);
            }
            // Same six-slot order as the blocking call.
            this.InvokeAsync("RenewSubscriptionEx2", new object[] {
                        eActivationKey,
                        expDate,
                        quantity,
                        floating,
                        productProperties,
                        qlmVersion}, this.RenewSubscriptionEx2OperationCompleted, userState);
        }

        /// <summary>
        /// Called when the Ex2 request completes.
        /// </summary>
        private void OnRenewSubscriptionEx2Completed(object arg) {
            // Without a handler the outcome is discarded.
            if ((this.renewSubscriptionEx2Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results together with the status fields.
                this.renewSubscriptionEx2Handler(this, new RenewSubscriptionEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless, void and without a SoapHeader, so nothing from QlmSoapHeaderValue is sent
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/RenewSubscriptionHttp", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenewSubscriptionHttp() {
            // Blocking call; faults are thrown.
            this.Invoke("RenewSubscriptionHttp", new object[0]);
        }
        
        /// <summary>
        /// Starts the call; end it with EndRenewSubscriptionHttp.
        /// </summary>
        public System.IAsyncResult BeginRenewSubscriptionHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenewSubscriptionHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Only waits and rethrows.
        /// </summary>
        public void EndRenewSubscriptionHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void RenewSubscriptionHttpAsync() {
            this.RenewSubscriptionHttpAsync(null);
        }

        /// <summary>
        /// Event-based form of the same call.
        /// </summary>
        public void RenewSubscriptionHttpAsync(object userState) {
            // Reuses the cached callback after the first call.
            if ((this.RenewSubscriptionHttpOperationCompleted == null)) {
                this.RenewSubscriptionHttpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenewSubscriptionHttpCompleted);
            }
            // Empty arguments for the parameterless operation.
            this.InvokeAsync("RenewSubscriptionHttp", new object[0], this.RenewSubscriptionHttpOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the base class's completion object.
        /// </summary>
        private void OnRenewSubscriptionHttpCompleted(object arg) {
            // The result is lost when no handler is set.
            if ((this.renewSubscriptionHttpHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed because the operation is void.
                this.renewSubscriptionHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another parameterless, headerless, void operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/RenewMaintenancePlan", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenewMaintenancePlan() {
            // Synchronous send; the result array is unused.
            this.Invoke("RenewMaintenancePlan", new object[0]);
        }
        
        /// <summary>
        /// Asynchronous start, finished by EndRenewMaintenancePlan.
        /// </summary>
        public System.IAsyncResult BeginRenewMaintenancePlan(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenewMaintenancePlan", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the completed request.
        /// </summary>
        public void EndRenewMaintenancePlan(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state forwarder.
        /// </summary>
        public void RenewMaintenancePlanAsync() {
            this.RenewMaintenancePlanAsync(null);
        }

        /// <summary>
        /// Completion arrives through OnRenewMaintenancePlanCompleted.
        /// </summary>
        public void RenewMaintenancePlanAsync(object userState) {
            // One-time creation of the completion delegate.
            if ((this.RenewMaintenancePlanOperationCompleted == null)) {
                this.RenewMaintenancePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenewMaintenancePlanCompleted);
            }
            // Sends no arguments.
            this.InvokeAsync("RenewMaintenancePlan", new object[0], this.RenewMaintenancePlanOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the context captured at the start.
        /// </summary>
        private void OnRenewMaintenancePlanCompleted(object arg) {
            // A missing handler silently drops the result.
            if ((this.renewMaintenancePlanHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only args for a void operation.
                this.renewMaintenancePlanHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless and void; no SoapHeader is declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/QlmWebHookHandler", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void QlmWebHookHandler() {
            // Blocking call; exceptions propagate.
            this.Invoke("QlmWebHookHandler", new object[0]);
        }
        
        /// <summary>
        /// Begin half; pair it with EndQlmWebHookHandler.
        /// </summary>
        public System.IAsyncResult BeginQlmWebHookHandler(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QlmWebHookHandler", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Waits and surfaces any failure.
        /// </summary>
        public void EndQlmWebHookHandler(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Calls the overload with a null userState.
        /// </summary>
        public void QlmWebHookHandlerAsync() {
            this.QlmWebHookHandlerAsync(null);
        }

        /// <summary>
        /// Event-based call reporting through OnQlmWebHookHandlerCompleted.
        /// </summary>
        public void QlmWebHookHandlerAsync(object userState) {
            // The delegate is cached after the first use.
            if ((this.QlmWebHookHandlerOperationCompleted == null)) {
                this.QlmWebHookHandlerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQlmWebHookHandlerCompleted);
            }
            // Empty argument array.
            this.InvokeAsync("QlmWebHookHandler", new object[0], this.QlmWebHookHandlerOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the posted completion into a handler call.
        /// </summary>
        private void OnQlmWebHookHandlerCompleted(object arg) {
            // The handler field here is qlmWebHookCompletedHandler; with it null, nothing is
            // raised.
            if ((this.qlmWebHookCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on.
                this.qlmWebHookCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless, headerless, void operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/EnableMaintenancePlan", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnableMaintenancePlan() {
            // Blocking send with no arguments.
            this.Invoke("EnableMaintenancePlan", new object[0]);
        }
        
        /// <summary>
        /// Starts the call asynchronously.
        /// </summary>
        public System.IAsyncResult BeginEnableMaintenancePlan(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableMaintenancePlan", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure once the call is done.
        /// </summary>
        public void EndEnableMaintenancePlan(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state shorthand.
        /// </summary>
        public void EnableMaintenancePlanAsync() {
            this.EnableMaintenancePlanAsync(null);
        }

        /// <summary>
        /// Returns at once; errors arrive in the completion args.
        /// </summary>
        public void EnableMaintenancePlanAsync(object userState) {
            // Set only the first time.
            if ((this.EnableMaintenancePlanOperationCompleted == null)) {
                this.EnableMaintenancePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableMaintenancePlanCompleted);
            }
            // No arguments are sent.
            this.InvokeAsync("EnableMaintenancePlan", new object[0], this.EnableMaintenancePlanOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for EnableMaintenancePlan.
        /// </summary>
        private void OnEnableMaintenancePlanCompleted(object arg) {
            // Dropped without a handler.
            if ((this.enableMaintenancePlanHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status fields only, since the operation is void.
                this.enableMaintenancePlanHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless and void, sent without the header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/ReleaseLicenseHttp", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReleaseLicenseHttp() {
            // Faults surface as exceptions from this call.
            this.Invoke("ReleaseLicenseHttp", new object[0]);
        }
        
        /// <summary>
        /// Must be matched by EndReleaseLicenseHttp.
        /// </summary>
        public System.IAsyncResult BeginReleaseLicenseHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseLicenseHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Waits and rethrows.
        /// </summary>
        public void EndReleaseLicenseHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState forwarder.
        /// </summary>
        public void ReleaseLicenseHttpAsync() {
            this.ReleaseLicenseHttpAsync(null);
        }

        /// <summary>
        /// Outcome delivered through OnReleaseLicenseHttpCompleted.
        /// </summary>
        public void ReleaseLicenseHttpAsync(object userState) {
            // Cached delegate creation.
            if ((this.ReleaseLicenseHttpOperationCompleted == null)) {
                this.ReleaseLicenseHttpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseLicenseHttpCompleted);
            }
            // Empty argument list.
            this.InvokeAsync("ReleaseLicenseHttp", new object[0], this.ReleaseLicenseHttpOperationCompleted, userState);
        }

        /// <summary>
        /// Posted completion handler.
        /// </summary>
        private void OnReleaseLicenseHttpCompleted(object arg) {
            // Nothing happens if no handler is subscribed.
            if ((this.releaseLicenseHttpHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards status without Results.
                this.releaseLicenseHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless, void, with no SoapHeader declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/RevokeLicenseHttp", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RevokeLicenseHttp() {
            // Blocking call; errors are thrown here.
            this.Invoke("RevokeLicenseHttp", new object[0]);
        }
        
        /// <summary>
        /// Asynchronous start of RevokeLicenseHttp.
        /// </summary>
        public System.IAsyncResult BeginRevokeLicenseHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RevokeLicenseHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces the call's exception, if any.
        /// </summary>
        public void EndRevokeLicenseHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void RevokeLicenseHttpAsync() {
            this.RevokeLicenseHttpAsync(null);
        }

        /// <summary>
        /// Event-based version; errors arrive in the args.
        /// </summary>
        public void RevokeLicenseHttpAsync(object userState) {
            // Created once and then reused.
            if ((this.RevokeLicenseHttpOperationCompleted == null)) {
                this.RevokeLicenseHttpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevokeLicenseHttpCompleted);
            }
            // Sends no arguments.
            this.InvokeAsync("RevokeLicenseHttp", new object[0], this.RevokeLicenseHttpOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the completion on the captured context.
        /// </summary>
        private void OnRevokeLicenseHttpCompleted(object arg) {
            // Ignored when the handler is null.
            if ((this.revokeLicenseHttpHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results, because the operation is void.
                this.revokeLicenseHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void and parameterless; sent without the header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/GetLatestVersionHttp", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetLatestVersionHttp() {
            // Synchronous call; the returned array is not used.
            this.Invoke("GetLatestVersionHttp", new object[0]);
        }
        
        /// <summary>
        /// Begin form; finish it with EndGetLatestVersionHttp.
        /// </summary>
        public System.IAsyncResult BeginGetLatestVersionHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLatestVersionHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Waits and rethrows only.
        /// </summary>
        public void EndGetLatestVersionHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState shorthand.
        /// </summary>
        public void GetLatestVersionHttpAsync() {
            this.GetLatestVersionHttpAsync(null);
        }

        /// <summary>
        /// Completion arrives through OnGetLatestVersionHttpCompleted.
        /// </summary>
        public void GetLatestVersionHttpAsync(object userState) {
            // Lazy, one-time delegate setup.
            if ((this.GetLatestVersionHttpOperationCompleted == null)) {
                this.GetLatestVersionHttpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestVersionHttpCompleted);
            }
            // Empty arguments.
            this.InvokeAsync("GetLatestVersionHttp", new object[0], this.GetLatestVersionHttpOperationCompleted, userState);
        }

        /// <summary>
        /// Maps the completion object to the handler.
        /// </summary>
        private void OnGetLatestVersionHttpCompleted(object arg) {
            // A missing handler drops the outcome.
            if ((this.getLatestVersionHttpHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only event args.
                this.getLatestVersionHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless, void, headerless operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/GetRecentOrdersHttp", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetRecentOrdersHttp() {
            // Blocking send; faults propagate.
            this.Invoke("GetRecentOrdersHttp", new object[0]);
        }
        
        /// <summary>
        /// Asynchronous start, paired with EndGetRecentOrdersHttp.
        /// </summary>
        public System.IAsyncResult BeginGetRecentOrdersHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRecentOrdersHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure.
        /// </summary>
        public void EndGetRecentOrdersHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRecentOrdersHttpAsync() {
            this.GetRecentOrdersHttpAsync(null);
        }

        /// <summary>
        /// Event-based call through OnGetRecentOrdersHttpCompleted.
        /// </summary>
        public void GetRecentOrdersHttpAsync(object userState) {
            // The callback field is filled on first use.
            if ((this.GetRecentOrdersHttpOperationCompleted == null)) {
                this.GetRecentOrdersHttpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentOrdersHttpCompleted);
            }
            // No arguments are sent.
            this.InvokeAsync("GetRecentOrdersHttp", new object[0], this.GetRecentOrdersHttpOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for GetRecentOrdersHttp.
        /// </summary>
        private void OnGetRecentOrdersHttpCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.getRecentOrdersHttpHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes only the status fields.
                this.getRecentOrdersHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void and parameterless, with no SoapHeader.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/GetLicensesHttp", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetLicensesHttp() {
            // Blocking call; the result array is ignored.
            this.Invoke("GetLicensesHttp", new object[0]);
        }
        
        /// <summary>
        /// Begin form of GetLicensesHttp.
        /// </summary>
        public System.IAsyncResult BeginGetLicensesHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicensesHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Waits and surfaces errors.
        /// </summary>
        public void EndGetLicensesHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state shorthand.
        /// </summary>
        public void GetLicensesHttpAsync() {
            this.GetLicensesHttpAsync(null);
        }

        /// <summary>
        /// Returns immediately; the outcome arrives through OnGetLicensesHttpCompleted.
        /// </summary>
        public void GetLicensesHttpAsync(object userState) {
            // Created once and reused.
            if ((this.GetLicensesHttpOperationCompleted == null)) {
                this.GetLicensesHttpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicensesHttpCompleted);
            }
            // Empty argument array.
            this.InvokeAsync("GetLicensesHttp", new object[0], this.GetLicensesHttpOperationCompleted, userState);
        }

        /// <summary>
        /// Handles the posted completion.
        /// </summary>
        private void OnGetLicensesHttpCompleted(object arg) {
            // Lost if no handler is set.
            if ((this.getLicensesHttpHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results for this void operation.
                this.getLicensesHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless, void, sent without the header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/GetActivationLogHttp", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetActivationLogHttp() {
            // Synchronous call; exceptions propagate.
            this.Invoke("GetActivationLogHttp", new object[0]);
        }
        
        /// <summary>
        /// Starts the call; end it with EndGetActivationLogHttp.
        /// </summary>
        public System.IAsyncResult BeginGetActivationLogHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetActivationLogHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Only waits and rethrows.
        /// </summary>
        public void EndGetActivationLogHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState forwarder.
        /// </summary>
        public void GetActivationLogHttpAsync() {
            this.GetActivationLogHttpAsync(null);
        }

        /// <summary>
        /// Event-based form reporting through OnGetActivationLogHttpCompleted.
        /// </summary>
        public void GetActivationLogHttpAsync(object userState) {
            // One-time creation of the cached delegate.
            if ((this.GetActivationLogHttpOperationCompleted == null)) {
                this.GetActivationLogHttpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActivationLogHttpCompleted);
            }
            // Sends no arguments.
            this.InvokeAsync("GetActivationLogHttp", new object[0], this.GetActivationLogHttpOperationCompleted, userState);
        }

        /// <summary>
        /// Runs after the request completes.
        /// </summary>
        private void OnGetActivationLogHttpCompleted(object arg) {
            // Without a handler nothing is reported.
            if ((this.getActivationLogHttpHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only args.
                this.getActivationLogHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless, void operation with no SoapHeader.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-server.example/qlmweb/GetAnalyticsInstallsHttp", RequestNamespace="http://www.license-server.example/qlmweb", ResponseNamespace="http://www.license-server.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetAnalyticsInstallsHttp() {
            // Blocking call; faults are thrown.
            this.Invoke("GetAnalyticsInstallsHttp", new object[0]);
        }
        
        /// <summary>
        /// Begin half, matched by EndGetAnalyticsInstallsHttp.
        /// </summary>
        public System.IAsyncResult BeginGetAnalyticsInstallsHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAnalyticsInstallsHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any error.
        /// </summary>
        public void EndGetAnalyticsInstallsHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void GetAnalyticsInstallsHttpAsync() {
            this.GetAnalyticsInstallsHttpAsync(null);
        }

        /// <summary>
        /// Completion delivered through OnGetAnalyticsInstallsHttpCompleted.
        /// </summary>
        public void GetAnalyticsInstallsHttpAsync(object userState) {
            // Lazily cached callback.
            if ((this.GetAnalyticsInstallsHttpOperationCompleted == null)) {
                this.GetAnalyticsInstallsHttpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnalyticsInstallsHttpCompleted);
            }
            // Empty arguments for the parameterless operation.
            this.InvokeAsync("GetAnalyticsInstallsHttp", new object[0], this.GetAnalyticsInstallsHttpOperationCompleted, userState);
        }

        /// <summary>
        /// Posted completion for the last operation in this part of the proxy.
        /// </summary>
        private void OnGetAnalyticsInstallsHttpCompleted(object arg) {
            // The handler field is getAnalyticsInstallsHttpCompletedHandler; with it null, the
            // result is dropped.
            if ((this.getAnalyticsInstallsHttpCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, since nothing is returned.
                this.getAnalyticsInstallsHttpCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
