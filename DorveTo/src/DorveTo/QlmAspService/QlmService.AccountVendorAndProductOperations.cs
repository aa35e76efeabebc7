/*
 * Acts as a SOAP-over-HTTP client proxy for operations that update customer organizations and
 * contacts, download user accounts, queries, vendors and e-commerce providers, read server
 * properties, and push product data. Each operation follows the same shape. A blocking method
 * passes its arguments to Invoke and unpacks the returned object array. A Begin/End pair runs the
 * same request through the IAsyncResult pattern. Async overloads go through InvokeAsync and report
 * back through a private completion method that raises the operation's handler field.
 * Per-operation callback delegates are created lazily and reused, and each operation's request
 * carries the SOAP header held in the QlmSoapHeaderValue member.
 */
#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The header is read from the QlmSoapHeaderValue member when the request is built, so
        /// whatever that member holds at call time is what gets sent. The Begin and Async variants
        /// find this method's SOAP mapping by operation name, so the header applies to them as
        /// well. The wrapped literal style puts the arguments inside an element named after the
        /// operation in the request namespace, and the reply is read from an element called result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateCustomersOrganizationByDomain", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UpdateCustomersOrganizationByDomain(string eOrganization) {
            // Invoke serializes the array in its given order, and that order has to match the
            // parameter order of this attributed method. It blocks until the reply arrives and
            // throws on a SOAP fault or a transport failure, so no partial result reaches the
            // caller.
            object[] results = this.Invoke("UpdateCustomersOrganizationByDomain", new object[] {
                        eOrganization});
            // Slot zero of the returned array holds the operation's return value. The cast passes
            // a null element through unchanged instead of turning it into an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The IAsyncResult it returns must later be
        /// given to EndUpdateCustomersOrganizationByDomain, which is where both the reply and any
        /// failure become visible.
        /// </summary>
        public System.IAsyncResult BeginUpdateCustomersOrganizationByDomain(string eOrganization, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCustomersOrganizationByDomain", new object[] {
                        eOrganization}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the request has not finished yet and rethrows any failure it
        /// recorded, so errors surface here rather than in the Begin call.
        /// </summary>
        public string EndUpdateCustomersOrganizationByDomain(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state. Completions started through this overload therefore cannot be
        /// told apart by their UserState.
        /// </summary>
        public void UpdateCustomersOrganizationByDomainAsync(string eOrganization) {
            this.UpdateCustomersOrganizationByDomainAsync(eOrganization, null);
        }
        
        /// <summary>
        /// Event-based variant: it returns at once and delivers its outcome through the completion
        /// handler instead of a return value.
        /// </summary>
        public void UpdateCustomersOrganizationByDomainAsync(string eOrganization, object userState) {
            // The delegate is built on first use and then kept in a field, so repeated calls share
            // one SendOrPostCallback bound to the completion method below.
            if ((this.updateCustomersOrganizationByDomainCallback == null)) {
                this.updateCustomersOrganizationByDomainCallback = new System.Threading.SendOrPostCallback(this.OnUpdateCustomersOrganizationByDomainOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context and posts the callback to
            // it when the reply arrives, so a call made on a UI thread completes on that thread.
            // Faults and cancellation are not thrown here; they travel in the completion
            // arguments.
            this.InvokeAsync("UpdateCustomersOrganizationByDomain", new object[] {
                        eOrganization}, this.updateCustomersOrganizationByDomainCallback, userState);
        }
        
        /// <summary>
        /// Runs as the posted callback. If no handler is attached at that moment, the outcome,
        /// including any error, is dropped without notice.
        /// </summary>
        private void OnUpdateCustomersOrganizationByDomainOperationCompleted(object arg) {
            if ((this.updateCustomersOrganizationByDomainCompletedHandler != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, so the downcast
                // matches what it receives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw result array, the error, the cancel flag and the caller's user
                // state into the operation-specific event arguments, with the proxy itself as
                // sender.
                this.updateCustomersOrganizationByDomainCompletedHandler(this, new UpdateCustomersOrganizationByDomainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and wrapped literal binding as the operation above, but with two parameters
        /// that become child elements in declaration order: the organization first, then the
        /// customer e-mail.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateCustomerOrganization", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UpdateCustomerOrganization(string eOrganization, string customerEmail) {
            // Swapping the two strings here would silently send the e-mail as the organization,
            // because both are plain strings and nothing checks their order.
            object[] results = this.Invoke("UpdateCustomerOrganization", new object[] {
                        eOrganization,
                        customerEmail});
            // Neither argument is passed by reference, so only the return value at index zero is
            // read from the reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asyncState object is handed back unchanged on the IAsyncResult, which lets the
        /// callback tell this request apart from others.
        /// </summary>
        public System.IAsyncResult BeginUpdateCustomerOrganization(string eOrganization, string customerEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCustomerOrganization", new object[] {
                        eOrganization,
                        customerEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginUpdateCustomerOrganization. Calling it with an IAsyncResult from a
        /// different operation's Begin would unpack the wrong reply.
        /// </summary>
        public string EndUpdateCustomerOrganization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state to the full overload below.
        /// </summary>
        public void UpdateCustomerOrganizationAsync(string eOrganization, string customerEmail) {
            this.UpdateCustomerOrganizationAsync(eOrganization, customerEmail, null);
        }
        
        /// <summary>
        /// Starts the request and returns immediately. The outcome arrives through
        /// updateCustomerOrganizationCompletedHandler, not as a return value.
        /// </summary>
        public void UpdateCustomerOrganizationAsync(string eOrganization, string customerEmail, object userState) {
            // Creates the completion delegate once per proxy instance. Later calls reuse the
            // stored instance.
            if ((this.updateCustomerOrganizationCallback == null)) {
                this.updateCustomerOrganizationCallback = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerOrganizationOperationCompleted);
            }
            // The argument array keeps the same order as the synchronous call, so both paths
            // produce the same request body.
            this.InvokeAsync("UpdateCustomerOrganization", new object[] {
                        eOrganization,
                        customerEmail}, this.updateCustomerOrganizationCallback, userState);
        }
        
        /// <summary>
        /// Without an attached handler the completion has nowhere to go, and the reply or error is
        /// discarded.
        /// </summary>
        private void OnUpdateCustomerOrganizationOperationCompleted(object arg) {
            if ((this.updateCustomerOrganizationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the untyped array from the reply. The event arguments
                // receive it as is, together with the error and cancel state, so a failed call
                // reports its Error here rather than by throwing.
                this.updateCustomerOrganizationCompletedHandler(this, new UpdateCustomerOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two integer contact identifiers follow the organization string. They are serialized as
        /// int elements inside the wrapped request, and the reply comes back under result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateOrganizationContacts", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UpdateOrganizationContacts(string eOrganization, int primaryContactID, int secondaryContactID) {
            // The two ints are boxed into the object array. Their order decides which one the
            // server treats as primary and which as secondary.
            object[] results = this.Invoke("UpdateOrganizationContacts", new object[] {
                        eOrganization,
                        primaryContactID,
                        secondaryContactID});
            // Both IDs are value parameters, so index zero with the result string is the only slot
            // read back.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form taking the same three values. The callback fires on a pool thread when
        /// the request finishes, not on the caller's context.
        /// </summary>
        public System.IAsyncResult BeginUpdateOrganizationContacts(string eOrganization, int primaryContactID, int secondaryContactID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateOrganizationContacts", new object[] {
                        eOrganization,
                        primaryContactID,
                        secondaryContactID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request started by BeginUpdateOrganizationContacts has finished, then
        /// returns its result string or rethrows its failure.
        /// </summary>
        public string EndUpdateOrganizationContacts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with no user state. It supplies null so that the full overload has a single
        /// code path.
        /// </summary>
        public void UpdateOrganizationContactsAsync(string eOrganization, int primaryContactID, int secondaryContactID) {
            this.UpdateOrganizationContactsAsync(eOrganization, primaryContactID, secondaryContactID, null);
        }
        
        /// <summary>
        /// Event-based form: the handler field, not a return value, receives the string result.
        /// </summary>
        public void UpdateOrganizationContactsAsync(string eOrganization, int primaryContactID, int secondaryContactID, object userState) {
            // Lazily creates and caches the completion delegate for this operation.
            if ((this.updateOrganizationContactsCallback == null)) {
                this.updateOrganizationContactsCallback = new System.Threading.SendOrPostCallback(this.OnUpdateOrganizationContactsOperationCompleted);
            }
            // Sends the organization and both contact IDs in the same order as the blocking call.
            this.InvokeAsync("UpdateOrganizationContacts", new object[] {
                        eOrganization,
                        primaryContactID,
                        secondaryContactID}, this.updateOrganizationContactsCallback, userState);
        }
        
        /// <summary>
        /// Completion target for InvokeAsync. It raises updateOrganizationContactsCompletedHandler
        /// only if one is attached.
        /// </summary>
        private void OnUpdateOrganizationContactsOperationCompleted(object arg) {
            if ((this.updateOrganizationContactsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw reply, the error, the cancelled flag and the user state in the
                // operation's own event arguments.
                this.updateOrganizationContactsCompletedHandler(this, new UpdateOrganizationContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// eDataSet is a ref parameter, so it is written into the request and also read back from
        /// the response. The return value still arrives under the result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DownloadUserAccounts", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DownloadUserAccounts(ref string eDataSet) {
            // The caller's current eDataSet value goes out as input, because by-reference
            // parameters are serialized both ways.
            object[] results = this.Invoke("DownloadUserAccounts", new object[] {
                        eDataSet});
            // Values for ref and out parameters follow the return value in declaration order, so
            // index 1 holds the new eDataSet. The caller's variable is overwritten even when that
            // element is null.
            eDataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous pattern cannot write into a caller's variable later, so Begin takes
        /// eDataSet by value. The updated string comes out of EndDownloadUserAccounts instead.
        /// </summary>
        public System.IAsyncResult BeginDownloadUserAccounts(string eDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadUserAccounts", new object[] {
                        eDataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status string from index zero and hands the server's dataset string back
        /// through the out parameter from index 1.
        /// </summary>
        public string EndDownloadUserAccounts(System.IAsyncResult asyncResult, out string eDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            eDataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state to the overload below.
        /// </summary>
        public void DownloadUserAccountsAsync(string eDataSet) {
            this.DownloadUserAccountsAsync(eDataSet, null);
        }
        
        /// <summary>
        /// The updated eDataSet from the reply is not written back anywhere by this method. It only
        /// reaches the caller inside the result array given to
        /// DownloadUserAccountsCompletedEventArgs.
        /// </summary>
        public void DownloadUserAccountsAsync(string eDataSet, object userState) {
            // Builds the completion delegate the first time any asynchronous download of user
            // accounts starts, and reuses it afterwards.
            if ((this.downloadUserAccountsCallback == null)) {
                this.downloadUserAccountsCallback = new System.Threading.SendOrPostCallback(this.OnDownloadUserAccountsOperationCompleted);
            }
            // Sends the current eDataSet as input, exactly as the synchronous form does.
            this.InvokeAsync("DownloadUserAccounts", new object[] {
                        eDataSet}, this.downloadUserAccountsCallback, userState);
        }
        
        /// <summary>
        /// Raises downloadUserAccountsCompletedHandler with the outcome. If no handler is attached,
        /// nothing happens.
        /// </summary>
        private void OnDownloadUserAccountsOperationCompleted(object arg) {
            if ((this.downloadUserAccountsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array, holding both the status and the returned dataset, is
                // forwarded to the typed event arguments.
                this.downloadUserAccountsCompletedHandler(this, new DownloadUserAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// eRequest is input only, while eDataSet travels both ways as a ref parameter. Both become
        /// child elements of the wrapped request in this order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DownloadQueries", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DownloadQueries(string eRequest, ref string eDataSet) {
            // With the arguments (eRequest, ref eDataSet), the request carries both strings. The
            // response array is [result, eDataSet], because eRequest has no return slot.
            object[] results = this.Invoke("DownloadQueries", new object[] {
                        eRequest,
                        eDataSet});
            // Index 1 is the first by-reference parameter, eDataSet, not the second argument,
            // since input-only parameters take no slot in the reply.
            eDataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes both strings by value. The returned eDataSet can only be read through
        /// EndDownloadQueries.
        /// </summary>
        public System.IAsyncResult BeginDownloadQueries(string eRequest, string eDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadQueries", new object[] {
                        eRequest,
                        eDataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Mirrors the synchronous unpacking: status at index zero, and the dataset string at index
        /// 1 written to the out parameter.
        /// </summary>
        public string EndDownloadQueries(System.IAsyncResult asyncResult, out string eDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            eDataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience form with a null user state.
        /// </summary>
        public void DownloadQueriesAsync(string eRequest, string eDataSet) {
            this.DownloadQueriesAsync(eRequest, eDataSet, null);
        }
        
        /// <summary>
        /// Event-based form. The reply, including the updated dataset string, is delivered only
        /// through downloadQueriesCompletedHandler.
        /// </summary>
        public void DownloadQueriesAsync(string eRequest, string eDataSet, object userState) {
            // The delegate is allocated once and stored for reuse by later calls.
            if ((this.downloadQueriesCallback == null)) {
                this.downloadQueriesCallback = new System.Threading.SendOrPostCallback(this.OnDownloadQueriesOperationCompleted);
            }
            // Same argument order as the blocking call: the request string, then the dataset
            // string.
            this.InvokeAsync("DownloadQueries", new object[] {
                        eRequest,
                        eDataSet}, this.downloadQueriesCallback, userState);
        }
        
        /// <summary>
        /// Skips notification entirely when downloadQueriesCompletedHandler is null.
        /// </summary>
        private void OnDownloadQueriesOperationCompleted(object arg) {
            if ((this.downloadQueriesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw result array, error, cancel flag and user state to
                // DownloadQueriesCompletedEventArgs.
                this.downloadQueriesCompletedHandler(this, new DownloadQueriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two parameters go both ways here: lastQueriesUpdate and eDataSet are each sent in the
        /// request and replaced from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DownloadQueriesEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DownloadQueriesEx(string eRequest, ref System.DateTime lastQueriesUpdate, ref string eDataSet) {
            // The DateTime is boxed into the array and serialized as an XML dateTime element
            // between the two strings.
            object[] results = this.Invoke("DownloadQueriesEx", new object[] {
                        eRequest,
                        lastQueriesUpdate,
                        eDataSet});
            // The response array is [result, lastQueriesUpdate, eDataSet], following the order of
            // the by-reference parameters. The unboxing cast needs a boxed DateTime in slot 1.
            lastQueriesUpdate = ((System.DateTime)(results[1]));
            // Slot 2 holds the second by-reference value, the dataset string.
            eDataSet = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the timestamp and the dataset by value. The updated copies come back only from
        /// EndDownloadQueriesEx.
        /// </summary>
        public System.IAsyncResult BeginDownloadQueriesEx(string eRequest, System.DateTime lastQueriesUpdate, string eDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadQueriesEx", new object[] {
                        eRequest,
                        lastQueriesUpdate,
                        eDataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the same three slots as the synchronous call: the status is returned, and the
        /// timestamp and dataset are written to the out parameters.
        /// </summary>
        public string EndDownloadQueriesEx(System.IAsyncResult asyncResult, out System.DateTime lastQueriesUpdate, out string eDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            lastQueriesUpdate = ((System.DateTime)(results[1]));
            eDataSet = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state and forwards all three values.
        /// </summary>
        public void DownloadQueriesExAsync(string eRequest, System.DateTime lastQueriesUpdate, string eDataSet) {
            this.DownloadQueriesExAsync(eRequest, lastQueriesUpdate, eDataSet, null);
        }
        
        /// <summary>
        /// The updated timestamp and dataset appear only in the result array handed to the
        /// completion event, not in the caller's variables.
        /// </summary>
        public void DownloadQueriesExAsync(string eRequest, System.DateTime lastQueriesUpdate, string eDataSet, object userState) {
            // Lazily creates the delegate that routes the completion to
            // OnDownloadQueriesExOperationCompleted.
            if ((this.downloadQueriesExCallback == null)) {
                this.downloadQueriesExCallback = new System.Threading.SendOrPostCallback(this.OnDownloadQueriesExOperationCompleted);
            }
            // Keeps the request, timestamp, dataset order so the server receives the same body as
            // from the blocking form.
            this.InvokeAsync("DownloadQueriesEx", new object[] {
                        eRequest,
                        lastQueriesUpdate,
                        eDataSet}, this.downloadQueriesExCallback, userState);
        }
        
        /// <summary>
        /// Raises downloadQueriesExCompletedHandler if it is attached. Otherwise the reply is
        /// dropped.
        /// </summary>
        private void OnDownloadQueriesExOperationCompleted(object arg) {
            if ((this.downloadQueriesExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all three reply slots inside Results, along with the error, the cancel
                // flag and the user state.
                this.downloadQueriesExCompletedHandler(this, new DownloadQueriesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A single user string is sent and a string comes back under result. No parameter is by
        /// reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetVendorID", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetVendorID(string user) {
            // Wraps the user name in a one-element argument array.
            object[] results = this.Invoke("GetVendorID", new object[] {
                        user});
            // The vendor string is read from index zero, the only slot in the reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup without blocking. Pass the returned IAsyncResult to EndGetVendorID.
        /// </summary>
        public System.IAsyncResult BeginGetVendorID(string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVendorID", new object[] {
                        user}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the lookup begun by BeginGetVendorID, then returns the string or rethrows the
        /// failure.
        /// </summary>
        public string EndGetVendorID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state shortcut.
        /// </summary>
        public void GetVendorIDAsync(string user) {
            this.GetVendorIDAsync(user, null);
        }
        
        /// <summary>
        /// Event-based lookup whose result is raised through getVendorIdCompletedHandler.
        /// </summary>
        public void GetVendorIDAsync(string user, object userState) {
            // The callback field getVendorIDCallback and the handler field
            // getVendorIdCompletedHandler are separate members, each checked on its own.
            if ((this.getVendorIDCallback == null)) {
                this.getVendorIDCallback = new System.Threading.SendOrPostCallback(this.OnGetVendorIDOperationCompleted);
            }
            // Sends the user string exactly as the synchronous form does.
            this.InvokeAsync("GetVendorID", new object[] {
                        user}, this.getVendorIDCallback, userState);
        }
        
        /// <summary>
        /// Notifies through getVendorIdCompletedHandler only when that field is non-null.
        /// </summary>
        private void OnGetVendorIDOperationCompleted(object arg) {
            if ((this.getVendorIdCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the raw reply array, error, cancel state and
                // user state.
                this.getVendorIdCompletedHandler(this, new GetVendorIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is read from an element named value, not result. The out parameter
        /// result is filled from a separate element of the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetServerProperty", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("value")]
        public string GetServerProperty(string eProperty, out string result) {
            // The out parameter is never sent, so the request array holds only eProperty.
            object[] results = this.Invoke("GetServerProperty", new object[] {
                        eProperty});
            // The reply array is [value, result]: the out parameter takes slot 1 because out
            // values follow the return value.
            result = ((string)(results[1]));
            // The method's return is the value element, so callers must not confuse it with the
            // out parameter that shares the name result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Only eProperty is needed to start the request, because the out value exists only in the
        /// reply.
        /// </summary>
        public System.IAsyncResult BeginGetServerProperty(string eProperty, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServerProperty", new object[] {
                        eProperty}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks value from slot zero as the return and result from slot 1 into the out
        /// parameter.
        /// </summary>
        public string EndGetServerProperty(System.IAsyncResult asyncResult, out string result) {
            object[] results = this.EndInvoke(asyncResult);
            result = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetServerPropertyAsync(string eProperty) {
            this.GetServerPropertyAsync(eProperty, null);
        }
        
        /// <summary>
        /// Event-based form: both the value and the out result arrive only inside the completion's
        /// result array.
        /// </summary>
        public void GetServerPropertyAsync(string eProperty, object userState) {
            // The delegate is built once and reused for every later asynchronous property read.
            if ((this.getServerPropertyCallback == null)) {
                this.getServerPropertyCallback = new System.Threading.SendOrPostCallback(this.OnGetServerPropertyOperationCompleted);
            }
            // One-element array, matching the synchronous request.
            this.InvokeAsync("GetServerProperty", new object[] {
                        eProperty}, this.getServerPropertyCallback, userState);
        }
        
        /// <summary>
        /// Raises getServerPropertyCompletedHandler if attached. With no handler the outcome is
        /// lost.
        /// </summary>
        private void OnGetServerPropertyOperationCompleted(object arg) {
            if ((this.getServerPropertyCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes both reply slots, inside Results, to GetServerPropertyCompletedEventArgs
                // together with error, cancel and user state.
                this.getServerPropertyCompletedHandler(this, new GetServerPropertyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like GetServerProperty but with an added category string. The return is still read from
        /// value, and result comes back as an out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetServerPropertyEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("value")]
        public string GetServerPropertyEx(string eProperty, string category, out string result) {
            // Sends eProperty and category in that order. The out parameter takes no place in the
            // request.
            object[] results = this.Invoke("GetServerPropertyEx", new object[] {
                        eProperty,
                        category});
            // Slot 1 is the out parameter result. Neither input string is echoed back.
            result = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the read with both input strings. The out value is retrieved through
        /// EndGetServerPropertyEx.
        /// </summary>
        public System.IAsyncResult BeginGetServerPropertyEx(string eProperty, string category, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServerPropertyEx", new object[] {
                        eProperty,
                        category}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns value from slot zero and writes slot 1 to the out parameter.
        /// </summary>
        public string EndGetServerPropertyEx(System.IAsyncResult asyncResult, out string result) {
            object[] results = this.EndInvoke(asyncResult);
            result = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state shortcut for the asynchronous read.
        /// </summary>
        public void GetServerPropertyExAsync(string eProperty, string category) {
            this.GetServerPropertyExAsync(eProperty, category, null);
        }
        
        /// <summary>
        /// Event-based form reporting through getServerPropertyExCompletedHandler.
        /// </summary>
        public void GetServerPropertyExAsync(string eProperty, string category, object userState) {
            // Lazily creates the completion delegate for this operation and caches it in
            // getServerPropertyExCallback.
            if ((this.getServerPropertyExCallback == null)) {
                this.getServerPropertyExCallback = new System.Threading.SendOrPostCallback(this.OnGetServerPropertyExOperationCompleted);
            }
            // Property name first, then category, matching the synchronous order.
            this.InvokeAsync("GetServerPropertyEx", new object[] {
                        eProperty,
                        category}, this.getServerPropertyExCallback, userState);
        }
        
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void OnGetServerPropertyExOperationCompleted(object arg) {
            if ((this.getServerPropertyExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the unpacked parts of InvokeCompletedEventArgs to the operation's own
                // event arguments.
                this.getServerPropertyExCompletedHandler(this, new GetServerPropertyExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// lastVendorUpdate and eDataSet are both by reference, so each is sent and then replaced
        /// from the reply. eRequest is input only.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DownloadVendors", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DownloadVendors(string eRequest, ref System.DateTime lastVendorUpdate, ref string eDataSet) {
            // The array order of request, timestamp and dataset must stay aligned with the
            // parameter list.
            object[] results = this.Invoke("DownloadVendors", new object[] {
                        eRequest,
                        lastVendorUpdate,
                        eDataSet});
            // The reply array is [result, lastVendorUpdate, eDataSet]. Slot 1 is unboxed into the
            // caller's timestamp variable.
            lastVendorUpdate = ((System.DateTime)(results[1]));
            // Slot 2 replaces the caller's dataset string.
            eDataSet = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Value parameters only. The updated timestamp and dataset are retrieved through
        /// EndDownloadVendors.
        /// </summary>
        public System.IAsyncResult BeginDownloadVendors(string eRequest, System.DateTime lastVendorUpdate, string eDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadVendors", new object[] {
                        eRequest,
                        lastVendorUpdate,
                        eDataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same three slots as the blocking call: status returned, timestamp and dataset
        /// written to the out parameters.
        /// </summary>
        public string EndDownloadVendors(System.IAsyncResult asyncResult, out System.DateTime lastVendorUpdate, out string eDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            lastVendorUpdate = ((System.DateTime)(results[1]));
            eDataSet = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state.
        /// </summary>
        public void DownloadVendorsAsync(string eRequest, System.DateTime lastVendorUpdate, string eDataSet) {
            this.DownloadVendorsAsync(eRequest, lastVendorUpdate, eDataSet, null);
        }
        
        /// <summary>
        /// The refreshed timestamp and dataset are carried only in the completion's result array.
        /// </summary>
        public void DownloadVendorsAsync(string eRequest, System.DateTime lastVendorUpdate, string eDataSet, object userState) {
            // The callback is created on first use and reused by later vendor downloads.
            if ((this.downloadVendorsCallback == null)) {
                this.downloadVendorsCallback = new System.Threading.SendOrPostCallback(this.OnDownloadVendorsOperationCompleted);
            }
            // Sends the current timestamp and dataset as inputs, as the synchronous form does.
            this.InvokeAsync("DownloadVendors", new object[] {
                        eRequest,
                        lastVendorUpdate,
                        eDataSet}, this.downloadVendorsCallback, userState);
        }
        
        /// <summary>
        /// Raises downloadVendorsCompletedHandler only when one is attached.
        /// </summary>
        private void OnDownloadVendorsOperationCompleted(object arg) {
            if ((this.downloadVendorsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the three-slot result array and the completion state to
                // DownloadVendorsCompletedEventArgs.
                this.downloadVendorsCompletedHandler(this, new DownloadVendorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// eProvidersXml goes both ways as a ref parameter. Its current content is sent and then
        /// replaced from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DownloadECommerceProviders", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DownloadECommerceProviders(string eRequest, ref string eProvidersXml) {
            // The request string and the providers XML string are sent in this order inside the
            // wrapped element.
            object[] results = this.Invoke("DownloadECommerceProviders", new object[] {
                        eRequest,
                        eProvidersXml});
            // The reply array is [result, eProvidersXml]. Slot 1 overwrites the caller's string
            // even when it is null.
            eProvidersXml = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The providers XML is taken by value here. The updated copy is read back through
        /// EndDownloadECommerceProviders.
        /// </summary>
        public System.IAsyncResult BeginDownloadECommerceProviders(string eRequest, string eProvidersXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadECommerceProviders", new object[] {
                        eRequest,
                        eProvidersXml}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status from slot zero and the providers XML from slot 1 through the out
        /// parameter.
        /// </summary>
        public string EndDownloadECommerceProviders(System.IAsyncResult asyncResult, out string eProvidersXml) {
            object[] results = this.EndInvoke(asyncResult);
            eProvidersXml = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state shortcut.
        /// </summary>
        public void DownloadECommerceProvidersAsync(string eRequest, string eProvidersXml) {
            this.DownloadECommerceProvidersAsync(eRequest, eProvidersXml, null);
        }
        
        /// <summary>
        /// The updated providers XML is available only inside the completion's result array.
        /// </summary>
        public void DownloadECommerceProvidersAsync(string eRequest, string eProvidersXml, object userState) {
            // Creates the completion delegate once and stores it for reuse.
            if ((this.downloadECommerceProvidersCallback == null)) {
                this.downloadECommerceProvidersCallback = new System.Threading.SendOrPostCallback(this.OnDownloadECommerceProvidersOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("DownloadECommerceProviders", new object[] {
                        eRequest,
                        eProvidersXml}, this.downloadECommerceProvidersCallback, userState);
        }
        
        /// <summary>
        /// Silently skips notification if no handler is attached.
        /// </summary>
        private void OnDownloadECommerceProvidersOperationCompleted(object arg) {
            if ((this.downloadECommerceProvidersCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw result array, error, cancel flag and user state on to the typed
                // event arguments.
                this.downloadECommerceProvidersCompletedHandler(this, new DownloadECommerceProvidersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One XML string and three integers make up the request. Only the result string comes
        /// back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateProductLatestVersionInformation", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UpdateProductLatestVersionInformation(string eXmlVersionInformation, int productID, int majorVersion, int minorVersion) {
            // The integers are boxed in the order product ID, major version, minor version.
            // Swapping any two would still serialize without error.
            object[] results = this.Invoke("UpdateProductLatestVersionInformation", new object[] {
                        eXmlVersionInformation,
                        productID,
                        majorVersion,
                        minorVersion});
            // No parameter is by reference, so the reply contains only the result at index zero.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form taking the same four values. Finish it with
        /// EndUpdateProductLatestVersionInformation.
        /// </summary>
        public System.IAsyncResult BeginUpdateProductLatestVersionInformation(string eXmlVersionInformation, int productID, int majorVersion, int minorVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateProductLatestVersionInformation", new object[] {
                        eXmlVersionInformation,
                        productID,
                        majorVersion,
                        minorVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the matching Begin call, then returns the result string or rethrows the
        /// recorded failure.
        /// </summary>
        public string EndUpdateProductLatestVersionInformation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four values with a null user state.
        /// </summary>
        public void UpdateProductLatestVersionInformationAsync(string eXmlVersionInformation, int productID, int majorVersion, int minorVersion) {
            this.UpdateProductLatestVersionInformationAsync(eXmlVersionInformation, productID, majorVersion, minorVersion, null);
        }
        
        /// <summary>
        /// Event-based form reporting through
        /// updateProductLatestVersionInformationCompletedHandler.
        /// </summary>
        public void UpdateProductLatestVersionInformationAsync(string eXmlVersionInformation, int productID, int majorVersion, int minorVersion, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.updateProductLatestVersionInformationCallback == null)) {
                this.updateProductLatestVersionInformationCallback = new System.Threading.SendOrPostCallback(this.OnUpdateProductLatestVersionInformationOperationCompleted);
            }
            // Array order matches the synchronous call, so both paths send identical bodies.
            this.InvokeAsync("UpdateProductLatestVersionInformation", new object[] {
                        eXmlVersionInformation,
                        productID,
                        majorVersion,
                        minorVersion}, this.updateProductLatestVersionInformationCallback, userState);
        }
        
        /// <summary>
        /// Raises the handler only if one is attached. Otherwise the outcome is dropped.
        /// </summary>
        private void OnUpdateProductLatestVersionInformationOperationCompleted(object arg) {
            if ((this.updateProductLatestVersionInformationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in
                // UpdateProductLatestVersionInformationCompletedEventArgs with the proxy as
                // sender.
                this.updateProductLatestVersionInformationCompletedHandler(this, new UpdateProductLatestVersionInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a version string, the products XML, a DateTime and a bool overwrite flag. Only the
        /// result string is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UploadProductsEx2", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UploadProductsEx2(string eVersion, string productsXml, System.DateTime updatedUtcDate, bool overwrite) {
            // The DateTime and the bool are boxed and serialized as dateTime and boolean elements,
            // in the same position as in the signature.
            object[] results = this.Invoke("UploadProductsEx2", new object[] {
                        eVersion,
                        productsXml,
                        updatedUtcDate,
                        overwrite});
            // All four parameters are inputs, so index zero is the only slot read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking upload. Its outcome is read through EndUploadProductsEx2.
        /// </summary>
        public System.IAsyncResult BeginUploadProductsEx2(string eVersion, string productsXml, System.DateTime updatedUtcDate, bool overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadProductsEx2", new object[] {
                        eVersion,
                        productsXml,
                        updatedUtcDate,
                        overwrite}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the result string of the upload started by BeginUploadProductsEx2, or rethrows
        /// its failure.
        /// </summary>
        public string EndUploadProductsEx2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state shortcut for the asynchronous upload.
        /// </summary>
        public void UploadProductsEx2Async(string eVersion, string productsXml, System.DateTime updatedUtcDate, bool overwrite) {
            this.UploadProductsEx2Async(eVersion, productsXml, updatedUtcDate, overwrite, null);
        }
        
        /// <summary>
        /// Event-based upload that reports through uploadProductsEx2CompletedHandler.
        /// </summary>
        public void UploadProductsEx2Async(string eVersion, string productsXml, System.DateTime updatedUtcDate, bool overwrite, object userState) {
            // The delegate is created on first use only.
            if ((this.uploadProductsEx2Callback == null)) {
                this.uploadProductsEx2Callback = new System.Threading.SendOrPostCallback(this.OnUploadProductsEx2OperationCompleted);
            }
            // Keeps the version, XML, timestamp, overwrite order of the blocking call.
            this.InvokeAsync("UploadProductsEx2", new object[] {
                        eVersion,
                        productsXml,
                        updatedUtcDate,
                        overwrite}, this.uploadProductsEx2Callback, userState);
        }
        
        /// <summary>
        /// Nothing is raised when uploadProductsEx2CompletedHandler is null.
        /// </summary>
        private void OnUploadProductsEx2OperationCompleted(object arg) {
            if ((this.uploadProductsEx2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results, error, cancel flag and user state to
                // UploadProductsEx2CompletedEventArgs.
                this.uploadProductsEx2CompletedHandler(this, new UploadProductsEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same upload without the overwrite flag: version string, products XML and timestamp,
        /// with a result string back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UploadProductsEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UploadProductsEx(string eVersion, string productsXml, System.DateTime updatedUtcDate) {
            // Three inputs, boxed into the array in declaration order.
            object[] results = this.Invoke("UploadProductsEx", new object[] {
                        eVersion,
                        productsXml,
                        updatedUtcDate});
            // Index zero holds the only value the reply carries.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the three-argument upload without blocking.
        /// </summary>
        public System.IAsyncResult BeginUploadProductsEx(string eVersion, string productsXml, System.DateTime updatedUtcDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadProductsEx", new object[] {
                        eVersion,
                        productsXml,
                        updatedUtcDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the upload begun by BeginUploadProductsEx, returning its result or rethrowing
        /// its error.
        /// </summary>
        public string EndUploadProductsEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state.
        /// </summary>
        public void UploadProductsExAsync(string eVersion, string productsXml, System.DateTime updatedUtcDate) {
            this.UploadProductsExAsync(eVersion, productsXml, updatedUtcDate, null);
        }
        
        /// <summary>
        /// Reports through uploadProductsExCompletedHandler instead of returning a value.
        /// </summary>
        public void UploadProductsExAsync(string eVersion, string productsXml, System.DateTime updatedUtcDate, object userState) {
            // Caches one completion delegate for every asynchronous call to this operation.
            if ((this.uploadProductsExCallback == null)) {
                this.uploadProductsExCallback = new System.Threading.SendOrPostCallback(this.OnUploadProductsExOperationCompleted);
            }
            // Sends the same three values, in the same order, as the blocking call.
            this.InvokeAsync("UploadProductsEx", new object[] {
                        eVersion,
                        productsXml,
                        updatedUtcDate}, this.uploadProductsExCallback, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no handler is attached.
        /// </summary>
        private void OnUploadProductsExOperationCompleted(object arg) {
            if ((this.uploadProductsExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds UploadProductsExCompletedEventArgs from the raw completion data.
                this.uploadProductsExCompletedHandler(this, new UploadProductsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The simplest upload: a products XML string and a UTC timestamp, with a result string
        /// back under result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UploadProducts", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UploadProducts(string eProductsXml, System.DateTime updatedUtcDate) {
            // Two inputs, XML first and timestamp second, in the order the binding expects.
            object[] results = this.Invoke("UploadProducts", new object[] {
                        eProductsXml,
                        updatedUtcDate});
            // The only reply slot, index zero, holds the result string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the upload without blocking. The caller's asyncState rides along on the
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginUploadProducts(string eProductsXml, System.DateTime updatedUtcDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadProducts", new object[] {
                        eProductsXml,
                        updatedUtcDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the result of the upload started by BeginUploadProducts, or rethrows the failure
        /// recorded for it.
        /// </summary>
        public string EndUploadProducts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards both values with a null user state, so completions of these calls all carry a
        /// null UserState.
        /// </summary>
        public void UploadProductsAsync(string eProductsXml, System.DateTime updatedUtcDate) {
            this.UploadProductsAsync(eProductsXml, updatedUtcDate, null);
        }
    }
}

#pragma warning restore 1591
