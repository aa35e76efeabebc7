/*
 * Client-side SOAP proxy operations that delete license records, switch an enable flag, and query
 * license, activation-log, analytics and customer data on a remote web service. Each operation
 * comes in up to three calling styles that share one request shape. The blocking style packs its
 * arguments into an object array in declared order, calls Invoke with the operation name, and
 * casts results[0] back; operations with a ref or out dataSet also read results[1]. The Begin/End
 * pair splits the same exchange around an IAsyncResult. The event style caches one
 * SendOrPostCallback per operation, passes it to InvokeAsync, and raises the operation's
 * completion event only when a handler is attached.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;


namespace DorveTo.QlmAspService
{
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Finishes a DeleteLicense exchange started with BeginInvoke. EndInvoke waits for the
        /// reply if it has not arrived yet and rethrows any SOAP fault or transport error from the
        /// call, so the cast below only runs on a successful reply. Index 0 holds the deserialized
        /// return value; a null entry casts to null rather than throwing.
        /// </summary>
        public string EndDeleteLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Every completion started through it
        /// therefore reports a null UserState, so a subscriber cannot tell two overlapping calls
        /// apart by state alone.
        /// </summary>
        public void DeleteLicenseAsync(string fieldName, string eFieldValue, bool historyTable) {
            this.DeleteLicenseAsync(fieldName, eFieldValue, historyTable, null);
        }
        
        /// <summary>
        /// Event-based start of DeleteLicense. It returns at once and reports back through
        /// OnDeleteLicenseOperationCompleted. The callback delegate is built on first use and kept
        /// in a field, so later calls reuse that one instance instead of allocating a new delegate
        /// for each request.
        /// </summary>
        public void DeleteLicenseAsync(string fieldName, string eFieldValue, bool historyTable, object userState) {
            if ((this.deleteLicenseCallback == null)) {
                this.deleteLicenseCallback = new System.Threading.SendOrPostCallback(this.OnDeleteLicenseOperationCompleted);
            }
            // The array is serialized positionally into the wrapped request element, so its order
            // must match the server operation's parameter order: field name, value, then the
            // historyTable flag.
            this.InvokeAsync("DeleteLicense", new object[] {
                        fieldName,
                        eFieldValue,
                        historyTable}, this.deleteLicenseCallback, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, with arg being the framework's InvokeCompletedEventArgs.
        /// If no handler is subscribed, the outcome is discarded, including any Error. Otherwise
        /// Results, Error, Cancelled and UserState are passed into the operation-specific args, so
        /// the subscriber sees the typed result or the failure.
        /// </summary>
        private void OnDeleteLicenseOperationCompleted(object arg) {
            if ((this.deleteLicenseHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteLicenseHandler(this, new DeleteLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call. The attributes bind it to the wrapped, literal SOAP operation of the same
        /// name in the given request and response namespaces, read the reply from an element named
        /// result, and send the SOAP header held in the member that SoapHeader names. Invoke finds
        /// this method's metadata through the name string, so that string must stay identical to
        /// the method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/DeleteLicenseFromHistoryTable", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DeleteLicenseFromHistoryTable(string eActivationKey, string computerID) {
            // Only two inputs are sent, in declared order. There is no ref parameter, so results
            // carries just the return value at index 0.
            object[] results = this.Invoke("DeleteLicenseFromHistoryTable", new object[] {
                        eActivationKey,
                        computerID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the reply or an error
        /// arrives, and asyncState comes back to the caller as the AsyncState of the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginDeleteLicenseFromHistoryTable(string eActivationKey, string computerID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLicenseFromHistoryTable", new object[] {
                        eActivationKey,
                        computerID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult that BeginDeleteLicenseFromHistoryTable returned. Errors
        /// from the exchange surface here, not in the Begin call.
        /// </summary>
        public string EndDeleteLicenseFromHistoryTable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. The completion event then carries no state to match it
        /// to this particular call.
        /// </summary>
        public void DeleteLicenseFromHistoryTableAsync(string eActivationKey, string computerID) {
            this.DeleteLicenseFromHistoryTableAsync(eActivationKey, computerID, null);
        }
        
        /// <summary>
        /// Uses the same lazy-cache pattern as the other event-style starters, but with its own
        /// field. Because of that, completions of this operation are routed only to
        /// OnDeleteLicenseFromHistoryTableOperationCompleted and never to another operation's
        /// handler.
        /// </summary>
        public void DeleteLicenseFromHistoryTableAsync(string eActivationKey, string computerID, object userState) {
            if ((this.deleteLicenseFromHistoryTableCallback == null)) {
                this.deleteLicenseFromHistoryTableCallback = new System.Threading.SendOrPostCallback(this.OnDeleteLicenseFromHistoryTableOperationCompleted);
            }
            this.InvokeAsync("DeleteLicenseFromHistoryTable", new object[] {
                        eActivationKey,
                        computerID}, this.deleteLicenseFromHistoryTableCallback, userState);
        }
        
        /// <summary>
        /// Raises the history-table delete event only when a subscriber exists. The cast is valid
        /// because InvokeAsync always hands this callback an InvokeCompletedEventArgs.
        /// </summary>
        private void OnDeleteLicenseFromHistoryTableOperationCompleted(object arg) {
            if ((this.deleteLicenseFromHistoryTableHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteLicenseFromHistoryTableHandler(this, new DeleteLicenseFromHistoryTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variant that adds an integer licenseID after the key and the computer ID. With literal
        /// binding the int travels as its own XML element. Its third position in the argument array
        /// is what pairs it with the server's matching parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/DeleteLicenseFromHistoryTableEx", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DeleteLicenseFromHistoryTableEx(string eActivationKey, string computerID, int licenseID) {
            // Three inputs go out. The reply still carries a single return value, read from index
            // 0.
            object[] results = this.Invoke("DeleteLicenseFromHistoryTableEx", new object[] {
                        eActivationKey,
                        computerID,
                        licenseID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same three inputs followed by the standard callback and
        /// state. Pair it only with EndDeleteLicenseFromHistoryTableEx.
        /// </summary>
        public System.IAsyncResult BeginDeleteLicenseFromHistoryTableEx(string eActivationKey, string computerID, int licenseID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLicenseFromHistoryTableEx", new object[] {
                        eActivationKey,
                        computerID,
                        licenseID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the exchange, then casts the single returned string.
        /// </summary>
        public string EndDeleteLicenseFromHistoryTableEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState to the five-argument starter.
        /// </summary>
        public void DeleteLicenseFromHistoryTableExAsync(string eActivationKey, string computerID, int licenseID) {
            this.DeleteLicenseFromHistoryTableExAsync(eActivationKey, computerID, licenseID, null);
        }
        
        /// <summary>
        /// Caches its own callback field on first use, then queues the request. licenseID is boxed
        /// into the object array alongside the two strings.
        /// </summary>
        public void DeleteLicenseFromHistoryTableExAsync(string eActivationKey, string computerID, int licenseID, object userState) {
            if ((this.deleteLicenseFromHistoryTableExCallback == null)) {
                this.deleteLicenseFromHistoryTableExCallback = new System.Threading.SendOrPostCallback(this.OnDeleteLicenseFromHistoryTableExOperationCompleted);
            }
            this.InvokeAsync("DeleteLicenseFromHistoryTableEx", new object[] {
                        eActivationKey,
                        computerID,
                        licenseID}, this.deleteLicenseFromHistoryTableExCallback, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion in DeleteLicenseFromHistoryTableExCompletedEventArgs,
        /// forwarding the Results array so a handler can read the returned string.
        /// </summary>
        private void OnDeleteLicenseFromHistoryTableExOperationCompleted(object arg) {
            if ((this.deleteLicenseFromHistoryTableExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteLicenseFromHistoryTableExHandler(this, new DeleteLicenseFromHistoryTableExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four values in order: the field name, its value, the computer id, and the
        /// historyTable flag. The bool travels as an XML boolean element. The reply string comes
        /// back from the result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/DeleteMultipleActivationsKeyLicense", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DeleteMultipleActivationsKeyLicense(string fieldName, string eFieldValue, string computerId, bool historyTable) {
            // The four-element array must keep this order. Swapping the two leading strings would
            // still serialize and send, but the server would receive them under the wrong
            // parameter names.
            object[] results = this.Invoke("DeleteMultipleActivationsKeyLicense", new object[] {
                        fieldName,
                        eFieldValue,
                        computerId,
                        historyTable});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the exchange asynchronously with the same four inputs. The returned IAsyncResult
        /// is the only handle EndDeleteMultipleActivationsKeyLicense accepts.
        /// </summary>
        public System.IAsyncResult BeginDeleteMultipleActivationsKeyLicense(string fieldName, string eFieldValue, string computerId, bool historyTable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteMultipleActivationsKeyLicense", new object[] {
                        fieldName,
                        eFieldValue,
                        computerId,
                        historyTable}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed, rethrows failures, then returns the string at index 0.
        /// </summary>
        public string EndDeleteMultipleActivationsKeyLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the event-style starter.
        /// </summary>
        public void DeleteMultipleActivationsKeyLicenseAsync(string fieldName, string eFieldValue, string computerId, bool historyTable) {
            this.DeleteMultipleActivationsKeyLicenseAsync(fieldName, eFieldValue, computerId, historyTable, null);
        }
        
        /// <summary>
        /// Creates the cached callback only when its field is still null, then queues the request.
        /// Completion arrives through OnDeleteMultipleActivationsKeyLicenseOperationCompleted.
        /// </summary>
        public void DeleteMultipleActivationsKeyLicenseAsync(string fieldName, string eFieldValue, string computerId, bool historyTable, object userState) {
            if ((this.deleteMultipleActivationsKeyLicenseCallback == null)) {
                this.deleteMultipleActivationsKeyLicenseCallback = new System.Threading.SendOrPostCallback(this.OnDeleteMultipleActivationsKeyLicenseOperationCompleted);
            }
            this.InvokeAsync("DeleteMultipleActivationsKeyLicense", new object[] {
                        fieldName,
                        eFieldValue,
                        computerId,
                        historyTable}, this.deleteMultipleActivationsKeyLicenseCallback, userState);
        }
        
        /// <summary>
        /// Turns the framework completion into
        /// DeleteMultipleActivationsKeyLicenseCompletedEventArgs and raises it only when a handler
        /// is attached.
        /// </summary>
        private void OnDeleteMultipleActivationsKeyLicenseOperationCompleted(object arg) {
            if ((this.deleteMultipleActivationsKeyLicenseHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteMultipleActivationsKeyLicenseHandler(this, new DeleteMultipleActivationsKeyLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same argument list and types as DeleteMultipleActivationsKeyLicense. Only the
        /// operation name string and the SOAP action differ, so editing either string would route
        /// the request to a different server operation with no compile-time error.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/DeleteSingleActivationKeyLicense", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DeleteSingleActivationKeyLicense(string fieldName, string eFieldValue, string computerId, bool historyTable) {
            // The arguments are sent in the same order as in the multiple-activation delete. The
            // single reply string is at index 0.
            object[] results = this.Invoke("DeleteSingleActivationKeyLicense", new object[] {
                        fieldName,
                        eFieldValue,
                        computerId,
                        historyTable});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start for the single-activation delete. The callback and asyncState follow
        /// the four inputs.
        /// </summary>
        public System.IAsyncResult BeginDeleteSingleActivationKeyLicense(string fieldName, string eFieldValue, string computerId, bool historyTable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteSingleActivationKeyLicense", new object[] {
                        fieldName,
                        eFieldValue,
                        computerId,
                        historyTable}, callback, asyncState);
        }
        
        /// <summary>
        /// Accepts only the IAsyncResult from BeginDeleteSingleActivationKeyLicense and surfaces
        /// any fault here.
        /// </summary>
        public string EndDeleteSingleActivationKeyLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteSingleActivationKeyLicenseAsync(string fieldName, string eFieldValue, string computerId, bool historyTable) {
            this.DeleteSingleActivationKeyLicenseAsync(fieldName, eFieldValue, computerId, historyTable, null);
        }
        
        /// <summary>
        /// Keeps its own cached callback, separate from the multiple-activation variant. That
        /// separation keeps the completion events of the two operations apart.
        /// </summary>
        public void DeleteSingleActivationKeyLicenseAsync(string fieldName, string eFieldValue, string computerId, bool historyTable, object userState) {
            if ((this.deleteSingleActivationKeyLicenseCallback == null)) {
                this.deleteSingleActivationKeyLicenseCallback = new System.Threading.SendOrPostCallback(this.OnDeleteSingleActivationKeyLicenseOperationCompleted);
            }
            this.InvokeAsync("DeleteSingleActivationKeyLicense", new object[] {
                        fieldName,
                        eFieldValue,
                        computerId,
                        historyTable}, this.deleteSingleActivationKeyLicenseCallback, userState);
        }
        
        /// <summary>
        /// Raises the single-activation completion event with the forwarded results, error, cancel
        /// flag and state.
        /// </summary>
        private void OnDeleteSingleActivationKeyLicenseOperationCompleted(object arg) {
            if ((this.deleteSingleActivationKeyLicenseHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteSingleActivationKeyLicenseHandler(this, new DeleteSingleActivationKeyLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extended delete that inserts computerKey between computerId and historyTable. Five
        /// values go out in that order, and one string comes back in result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/DeleteMultipleActivationsKeyLicenseEx", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DeleteMultipleActivationsKeyLicenseEx(string fieldName, string eFieldValue, string computerId, string computerKey, bool historyTable) {
            // The position of computerKey matters here: it sits fourth, so historyTable moves to
            // fifth compared with the non-Ex operation.
            object[] results = this.Invoke("DeleteMultipleActivationsKeyLicenseEx", new object[] {
                        fieldName,
                        eFieldValue,
                        computerId,
                        computerKey,
                        historyTable});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start carrying the same five inputs before the callback and state.
        /// </summary>
        public System.IAsyncResult BeginDeleteMultipleActivationsKeyLicenseEx(string fieldName, string eFieldValue, string computerId, string computerKey, bool historyTable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteMultipleActivationsKeyLicenseEx", new object[] {
                        fieldName,
                        eFieldValue,
                        computerId,
                        computerKey,
                        historyTable}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the extended delete and casts the returned string. Failures from the exchange
        /// are rethrown here.
        /// </summary>
        public string EndDeleteMultipleActivationsKeyLicenseEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that forwards all five inputs.
        /// </summary>
        public void DeleteMultipleActivationsKeyLicenseExAsync(string fieldName, string eFieldValue, string computerId, string computerKey, bool historyTable) {
            this.DeleteMultipleActivationsKeyLicenseExAsync(fieldName, eFieldValue, computerId, computerKey, historyTable, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the callback for this operation, then queues the five-value
        /// request.
        /// </summary>
        public void DeleteMultipleActivationsKeyLicenseExAsync(string fieldName, string eFieldValue, string computerId, string computerKey, bool historyTable, object userState) {
            if ((this.deleteMultipleActivationsKeyLicenseExCallback == null)) {
                this.deleteMultipleActivationsKeyLicenseExCallback = new System.Threading.SendOrPostCallback(this.OnDeleteMultipleActivationsKeyLicenseExOperationCompleted);
            }
            this.InvokeAsync("DeleteMultipleActivationsKeyLicenseEx", new object[] {
                        fieldName,
                        eFieldValue,
                        computerId,
                        computerKey,
                        historyTable}, this.deleteMultipleActivationsKeyLicenseExCallback, userState);
        }
        
        /// <summary>
        /// Passes the completion through DeleteMultipleActivationsKeyLicenseExCompletedEventArgs to
        /// any subscriber. Nothing is raised when no handler is attached.
        /// </summary>
        private void OnDeleteMultipleActivationsKeyLicenseExOperationCompleted(object arg) {
            if ((this.deleteMultipleActivationsKeyLicenseExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteMultipleActivationsKeyLicenseExHandler(this, new DeleteMultipleActivationsKeyLicenseExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends activationKey and computerKey as two strings and returns the server's reply
        /// string. No value is checked or transformed on this side before it is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/ResolveIllegalComputer", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string ResolveIllegalComputer(string activationKey, string computerKey) {
            // Two-element argument array in declared order. The reply carries only the return
            // value.
            object[] results = this.Invoke("ResolveIllegalComputer", new object[] {
                        activationKey,
                        computerKey});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form. asyncState is carried through to the IAsyncResult unchanged.
        /// </summary>
        public System.IAsyncResult BeginResolveIllegalComputer(string activationKey, string computerKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResolveIllegalComputer", new object[] {
                        activationKey,
                        computerKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply if needed, rethrows any error, and returns the string at index 0.
        /// </summary>
        public string EndResolveIllegalComputer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ResolveIllegalComputerAsync(string activationKey, string computerKey) {
            this.ResolveIllegalComputerAsync(activationKey, computerKey, null);
        }
        
        /// <summary>
        /// Caches its callback on first use and queues ResolveIllegalComputer with the two strings.
        /// </summary>
        public void ResolveIllegalComputerAsync(string activationKey, string computerKey, object userState) {
            if ((this.resolveIllegalComputerCallback == null)) {
                this.resolveIllegalComputerCallback = new System.Threading.SendOrPostCallback(this.OnResolveIllegalComputerOperationCompleted);
            }
            this.InvokeAsync("ResolveIllegalComputer", new object[] {
                        activationKey,
                        computerKey}, this.resolveIllegalComputerCallback, userState);
        }
        
        /// <summary>
        /// Raises the resolve completion event only when subscribed, forwarding the framework's
        /// results and status.
        /// </summary>
        private void OnResolveIllegalComputerOperationCompleted(object arg) {
            if ((this.resolveIllegalComputerHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resolveIllegalComputerHandler(this, new ResolveIllegalComputerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-input operation: eId is the only value sent, and the reply string is read from
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/DeleteIllegalComputer", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DeleteIllegalComputer(string eId) {
            // One-element array. Even a single argument must be wrapped, because Invoke always
            // takes an object array.
            object[] results = this.Invoke("DeleteIllegalComputer", new object[] {
                        eId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with one input followed by the callback and state.
        /// </summary>
        public System.IAsyncResult BeginDeleteIllegalComputer(string eId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteIllegalComputer", new object[] {
                        eId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes DeleteIllegalComputer, surfacing any fault from the exchange.
        /// </summary>
        public string EndDeleteIllegalComputer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteIllegalComputerAsync(string eId) {
            this.DeleteIllegalComputerAsync(eId, null);
        }
        
        /// <summary>
        /// Lazily creates the callback for this operation and queues the single-argument request.
        /// </summary>
        public void DeleteIllegalComputerAsync(string eId, object userState) {
            if ((this.deleteIllegalComputerCallback == null)) {
                this.deleteIllegalComputerCallback = new System.Threading.SendOrPostCallback(this.OnDeleteIllegalComputerOperationCompleted);
            }
            this.InvokeAsync("DeleteIllegalComputer", new object[] {
                        eId}, this.deleteIllegalComputerCallback, userState);
        }
        
        /// <summary>
        /// Wraps the completion in DeleteIllegalComputerCompletedEventArgs for subscribers.
        /// </summary>
        private void OnDeleteIllegalComputerOperationCompleted(object arg) {
            if ((this.deleteIllegalComputerHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteIllegalComputerHandler(this, new DeleteIllegalComputerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the field name, its value and the enable flag, and returns the server's reply
        /// string. The same call shape is used whether enable is true or false; only the boolean
        /// element in the request changes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/EnableGeneric", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string EnableGeneric(string fieldName, string eFieldValue, bool enable) {
            // Three values in order, with the bool last. The reply string is at index 0.
            object[] results = this.Invoke("EnableGeneric", new object[] {
                        fieldName,
                        eFieldValue,
                        enable});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of EnableGeneric with the same three inputs.
        /// </summary>
        public System.IAsyncResult BeginEnableGeneric(string fieldName, string eFieldValue, bool enable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableGeneric", new object[] {
                        fieldName,
                        eFieldValue,
                        enable}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes EnableGeneric and returns its string. Errors are rethrown here.
        /// </summary>
        public string EndEnableGeneric(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void EnableGenericAsync(string fieldName, string eFieldValue, bool enable) {
            this.EnableGenericAsync(fieldName, eFieldValue, enable, null);
        }
        
        /// <summary>
        /// Builds the cached callback once, then queues the request with the given state.
        /// </summary>
        public void EnableGenericAsync(string fieldName, string eFieldValue, bool enable, object userState) {
            if ((this.enableGenericCallback == null)) {
                this.enableGenericCallback = new System.Threading.SendOrPostCallback(this.OnEnableGenericOperationCompleted);
            }
            this.InvokeAsync("EnableGeneric", new object[] {
                        fieldName,
                        eFieldValue,
                        enable}, this.enableGenericCallback, userState);
        }
        
        /// <summary>
        /// Raises EnableGeneric's completion event only when a handler is attached.
        /// </summary>
        private void OnEnableGenericOperationCompleted(object arg) {
            if ((this.enableGenericHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.enableGenericHandler(this, new EnableGenericCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dataSet is both sent and received. Its incoming value goes into the request, and on
        /// success the variable is overwritten with results[1], while results[0] is the return
        /// value. Example: if the reply's return is "R" and its dataSet is "D", the caller's
        /// variable becomes "D" and the method returns "R".
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetLicenseKeyInformation", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetLicenseKeyInformation(string eActivationKey, ref string dataSet) {
            object[] results = this.Invoke("GetLicenseKeyInformation", new object[] {
                        eActivationKey,
                        dataSet});
            // This assignment runs only after Invoke returns normally. If Invoke throws, the
            // caller's dataSet keeps the value it had before the call.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin takes dataSet by value, because the updated value can only come back later through
        /// EndGetLicenseKeyInformation's out parameter.
        /// </summary>
        public System.IAsyncResult BeginGetLicenseKeyInformation(string eActivationKey, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicenseKeyInformation", new object[] {
                        eActivationKey,
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// The out parameter receives results[1], and the return comes from results[0]. Both are
        /// read only after EndInvoke has confirmed success.
        /// </summary>
        public string EndGetLicenseKeyInformation(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that still sends the caller's dataSet value.
        /// </summary>
        public void GetLicenseKeyInformationAsync(string eActivationKey, string dataSet) {
            this.GetLicenseKeyInformationAsync(eActivationKey, dataSet, null);
        }
        
        /// <summary>
        /// The event style also sends dataSet by value. The returned dataSet stays inside the
        /// Results array handed to the completion event args, at index 1 after the return value.
        /// </summary>
        public void GetLicenseKeyInformationAsync(string eActivationKey, string dataSet, object userState) {
            if ((this.getLicenseKeyInformationCallback == null)) {
                this.getLicenseKeyInformationCallback = new System.Threading.SendOrPostCallback(this.OnGetLicenseKeyInformationOperationCompleted);
            }
            this.InvokeAsync("GetLicenseKeyInformation", new object[] {
                        eActivationKey,
                        dataSet}, this.getLicenseKeyInformationCallback, userState);
        }
        
        /// <summary>
        /// Forwards the whole Results array, including the returned dataSet, into
        /// GetLicenseKeyInformationCompletedEventArgs.
        /// </summary>
        private void OnGetLicenseKeyInformationOperationCompleted(object arg) {
            if ((this.getLicenseKeyInformationHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLicenseKeyInformationHandler(this, new GetLicenseKeyInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extended query with three plain inputs (key, computer ID and an integer
        /// extendedInformation) plus the ref dataSet. Only the return value and the ref parameter
        /// come back, so results still has exactly two entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetLicenseKeyInformationEx", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetLicenseKeyInformationEx(string eActivationKey, string computerID, int extendedInformation, ref string dataSet) {
            // Four values go out. Because only the return and the ref dataSet return, index 1 is
            // dataSet here too, not the fourth input.
            object[] results = this.Invoke("GetLicenseKeyInformationEx", new object[] {
                        eActivationKey,
                        computerID,
                        extendedInformation,
                        dataSet});
            // Updates the caller's dataSet from the reply before returning the result string.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. dataSet is passed by value, and its new value is retrieved through
        /// EndGetLicenseKeyInformationEx.
        /// </summary>
        public System.IAsyncResult BeginGetLicenseKeyInformationEx(string eActivationKey, string computerID, int extendedInformation, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicenseKeyInformationEx", new object[] {
                        eActivationKey,
                        computerID,
                        extendedInformation,
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Assigns the out dataSet from results[1] and returns results[0]. Any error is rethrown
        /// before either assignment.
        /// </summary>
        public string EndGetLicenseKeyInformationEx(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that forwards all four inputs.
        /// </summary>
        public void GetLicenseKeyInformationExAsync(string eActivationKey, string computerID, int extendedInformation, string dataSet) {
            this.GetLicenseKeyInformationExAsync(eActivationKey, computerID, extendedInformation, dataSet, null);
        }
        
        /// <summary>
        /// Caches its callback on first use and queues the four-value request.
        /// </summary>
        public void GetLicenseKeyInformationExAsync(string eActivationKey, string computerID, int extendedInformation, string dataSet, object userState) {
            if ((this.getLicenseKeyInformationExCallback == null)) {
                this.getLicenseKeyInformationExCallback = new System.Threading.SendOrPostCallback(this.OnGetLicenseKeyInformationExOperationCompleted);
            }
            this.InvokeAsync("GetLicenseKeyInformationEx", new object[] {
                        eActivationKey,
                        computerID,
                        extendedInformation,
                        dataSet}, this.getLicenseKeyInformationExCallback, userState);
        }
        
        /// <summary>
        /// Raises the extended key-information event with the full Results array, so the returned
        /// dataSet is available to the handler.
        /// </summary>
        private void OnGetLicenseKeyInformationExOperationCompleted(object arg) {
            if ((this.getLicenseKeyInformationExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLicenseKeyInformationExHandler(this, new GetLicenseKeyInformationExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Query with a field name, an operator string, a field value and the historyTable flag,
        /// plus the ref dataSet. fieldOperator is passed through as an opaque string; nothing on
        /// this side checks it. The reply fills dataSet from results[1] and the return from
        /// results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetLicenseInfo", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetLicenseInfo(string fieldName, string fieldOperator, string fieldValue, bool historyTable, ref string dataSet) {
            // Five values in order, with dataSet last. The server receives the caller's current
            // dataSet as well as filling it in the reply.
            object[] results = this.Invoke("GetLicenseInfo", new object[] {
                        fieldName,
                        fieldOperator,
                        fieldValue,
                        historyTable,
                        dataSet});
            // Overwrites the caller's dataSet only after a successful reply.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. All five values, including dataSet, are sent by value.
        /// </summary>
        public System.IAsyncResult BeginGetLicenseInfo(string fieldName, string fieldOperator, string fieldValue, bool historyTable, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLicenseInfo", new object[] {
                        fieldName,
                        fieldOperator,
                        fieldValue,
                        historyTable,
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns results[0] and hands back the refreshed dataSet from results[1] through the out
        /// parameter.
        /// </summary>
        public string EndGetLicenseInfo(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetLicenseInfoAsync(string fieldName, string fieldOperator, string fieldValue, bool historyTable, string dataSet) {
            this.GetLicenseInfoAsync(fieldName, fieldOperator, fieldValue, historyTable, dataSet, null);
        }
        
        /// <summary>
        /// This operation caches its callback in GetLicenseInfoOperationCompleted and raises
        /// GetLicenseInfoCompleted. Those names differ from the lower-case callback and handler
        /// fields used by the delete operations, so keep each operation's own names when editing
        /// it.
        /// </summary>
        public void GetLicenseInfoAsync(string fieldName, string fieldOperator, string fieldValue, bool historyTable, string dataSet, object userState) {
            if ((this.GetLicenseInfoOperationCompleted == null)) {
                this.GetLicenseInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseInfoOperationCompleted);
            }
            this.InvokeAsync("GetLicenseInfo", new object[] {
                        fieldName,
                        fieldOperator,
                        fieldValue,
                        historyTable,
                        dataSet}, this.GetLicenseInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetLicenseInfoCompleted only when it has subscribers. The returned dataSet
        /// travels inside the forwarded Results array.
        /// </summary>
        private void OnGetLicenseInfoOperationCompleted(object arg) {
            if ((this.GetLicenseInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseInfoCompleted(this, new GetLicenseInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the key and the computer ID along with the current dataSet, and receives a reply
        /// string and a replacement dataSet. Index 1 holds the new dataSet and index 0 the return
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetActivationLogLicenseInfo", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetActivationLogLicenseInfo(string eActivationKey, string computerID, ref string dataSet) {
            // Three values go out. The reply array has two entries: the return and the ref
            // dataSet.
            object[] results = this.Invoke("GetActivationLogLicenseInfo", new object[] {
                        eActivationKey,
                        computerID,
                        dataSet});
            // Replaces the caller's dataSet with the reply's value. This is skipped if Invoke
            // threw.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with dataSet passed by value.
        /// </summary>
        public System.IAsyncResult BeginGetActivationLogLicenseInfo(string eActivationKey, string computerID, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetActivationLogLicenseInfo", new object[] {
                        eActivationKey,
                        computerID,
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads dataSet from results[1] into the out parameter and returns results[0].
        /// </summary>
        public string EndGetActivationLogLicenseInfo(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetActivationLogLicenseInfoAsync(string eActivationKey, string computerID, string dataSet) {
            this.GetActivationLogLicenseInfoAsync(eActivationKey, computerID, dataSet, null);
        }
        
        /// <summary>
        /// Caches the callback in GetActivationLogLicenseInfoOperationCompleted on first use, then
        /// queues the request.
        /// </summary>
        public void GetActivationLogLicenseInfoAsync(string eActivationKey, string computerID, string dataSet, object userState) {
            if ((this.GetActivationLogLicenseInfoOperationCompleted == null)) {
                this.GetActivationLogLicenseInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActivationLogLicenseInfoOperationCompleted);
            }
            this.InvokeAsync("GetActivationLogLicenseInfo", new object[] {
                        eActivationKey,
                        computerID,
                        dataSet}, this.GetActivationLogLicenseInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetActivationLogLicenseInfoCompleted with the forwarded results, error, cancel
        /// flag and state.
        /// </summary>
        private void OnGetActivationLogLicenseInfoOperationCompleted(object arg) {
            if ((this.GetActivationLogLicenseInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActivationLogLicenseInfoCompleted(this, new GetActivationLogLicenseInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the string operations, the reply element here is named ai and is deserialized
        /// into an AnalyticsInfo object. results[0] therefore holds that object rather than a
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetAnalyticsInfo", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ai")]
        public AnalyticsInfo GetAnalyticsInfo(string eActivationKey, string computerID) {
            // Two string inputs. The single returned value is the deserialized AnalyticsInfo.
            object[] results = this.Invoke("GetAnalyticsInfo", new object[] {
                        eActivationKey,
                        computerID});
            return ((AnalyticsInfo)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetAnalyticsInfo.
        /// </summary>
        public System.IAsyncResult BeginGetAnalyticsInfo(string eActivationKey, string computerID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAnalyticsInfo", new object[] {
                        eActivationKey,
                        computerID}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts results[0] to AnalyticsInfo after EndInvoke confirms success.
        /// </summary>
        public AnalyticsInfo EndGetAnalyticsInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AnalyticsInfo)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetAnalyticsInfoAsync(string eActivationKey, string computerID) {
            this.GetAnalyticsInfoAsync(eActivationKey, computerID, null);
        }
        
        /// <summary>
        /// Lazily creates the callback field for this operation and queues the request.
        /// </summary>
        public void GetAnalyticsInfoAsync(string eActivationKey, string computerID, object userState) {
            if ((this.GetAnalyticsInfoOperationCompleted == null)) {
                this.GetAnalyticsInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnalyticsInfoOperationCompleted);
            }
            this.InvokeAsync("GetAnalyticsInfo", new object[] {
                        eActivationKey,
                        computerID}, this.GetAnalyticsInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAnalyticsInfoCompleted, whose args receive the Results array holding the
        /// AnalyticsInfo object.
        /// </summary>
        private void OnGetAnalyticsInfoOperationCompleted(object arg) {
            if ((this.GetAnalyticsInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAnalyticsInfoCompleted(this, new GetAnalyticsInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Customer query with a field name, an operator string, a value and the ref dataSet. As
        /// with the other dataSet queries, the caller's value is sent, then replaced with
        /// results[1] on success while results[0] is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetCustomersInfo", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetCustomersInfo(string eFieldName, string fieldOperator, string fieldValue, ref string dataSet) {
            // Four values in order. The reply contains only the return and the dataSet, at indexes
            // 0 and 1.
            object[] results = this.Invoke("GetCustomersInfo", new object[] {
                        eFieldName,
                        fieldOperator,
                        fieldValue,
                        dataSet});
            // Updates the caller's dataSet before returning the result string.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetCustomersInfo. dataSet is passed by value alongside the three
        /// query inputs.
        /// </summary>
        public System.IAsyncResult BeginGetCustomersInfo(string eFieldName, string fieldOperator, string fieldValue, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomersInfo", new object[] {
                        eFieldName,
                        fieldOperator,
                        fieldValue,
                        dataSet}, callback, asyncState);
        }
    }
}
