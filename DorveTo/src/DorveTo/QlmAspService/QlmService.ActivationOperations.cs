/*
 * Sends license activation, reactivation and authorization-code requests to a SOAP service as one
 * part of a partial class derived from SoapHttpClientProtocol. Each remote operation is offered in
 * up to four forms: a blocking call through Invoke, a Begin/End pair through BeginInvoke and
 * EndInvoke, and an event-based Async form through InvokeAsync whose result returns through a
 * private On...Completed method. Every form passes the blocking method's name as a string, so the
 * library takes the SOAP action, namespaces and wrapped literal layout from that method's
 * attributes and sends the QlmSoapHeaderValue member as a header. The Async forms rely on two
 * fields per operation, a lazily created SendOrPostCallback and a completed handler that the
 * On...Completed method checks before raising typed event args.
 */
namespace DorveTo.QlmAspService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// SoapHeaderAttribute makes the library send the current value of the member named
        /// QlmSoapHeaderValue as a SOAP header on this call. The first argument of
        /// SoapDocumentMethodAttribute becomes the SOAPAction HTTP header. With Wrapped style and
        /// Literal use, each argument is written as a child element named after its C# parameter
        /// inside an element named after the method. Renaming a parameter therefore changes what
        /// the service receives. The return value is read from the element named response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/ActivateKeyForUserEx2", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ActivateKeyForUserEx2(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent) {
            // Invoke blocks until the reply arrives, finds this method's attributes by the name
            // string, and maps the array to the parameters by position. The twelve entries must
            // therefore stay in declaration order: eActivationKey at 0, productID at 4,
            // majorVersion at 5, minorVersion at 6 and privacyConsent at 11. A SOAP fault from the
            // service is thrown here as a SoapException, and a transport failure as a
            // WebException.
            object[] results = this.Invoke("ActivateKeyForUserEx2", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent});
            // The results array holds the return value first and any out parameters after it. This
            // operation has no out parameters, so index 0 is the only entry and holds the
            // deserialized response string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns an IAsyncResult that must later be
        /// passed to EndActivateKeyForUserEx2. callback may be null, and asyncState comes back
        /// unchanged as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginActivateKeyForUserEx2(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, System.AsyncCallback callback, object asyncState) {
            // Passing the blocking method's name lets BeginInvoke reuse that method's SOAP
            // attributes, so the argument order here must match ActivateKeyForUserEx2 exactly.
            return this.BeginInvoke("ActivateKeyForUserEx2", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginActivateKeyForUserEx2. If the reply has not arrived
        /// yet, this waits for it.
        /// </summary>
        public string EndActivateKeyForUserEx2(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault or transport error raised while the request was in
            // flight. Errors from the Begin form therefore surface at this call, not at
            // BeginActivateKeyForUserEx2.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Event-based form for callers with no state to correlate; it forwards with a null
        /// userState.
        /// </summary>
        public void ActivateKeyForUserEx2Async(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent) {
            this.ActivateKeyForUserEx2Async(eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, privacyConsent, null);
        }
        
        /// <summary>
        /// Starts the request without blocking and reports completion through
        /// OnActivateKeyForUserEx2Completed instead of returning a value. userState comes back in
        /// the completed event args and can be passed to CancelAsync to abort the call, so calls
        /// outstanding at the same time need distinct userState objects.
        /// </summary>
        public void ActivateKeyForUserEx2Async(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, object userState) {
            // The delegate is built on the first Async call and cached in this field, so later
            // calls reuse it rather than allocating a new one each time.
            if ((this.activateKeyForUserEx2Callback == null)) {
                this.activateKeyForUserEx2Callback = new System.Threading.SendOrPostCallback(this.OnActivateKeyForUserEx2Completed);
            }
            // InvokeAsync captures the caller's synchronization context when the call starts and
            // posts the callback to it. When started from a UI thread, the completion therefore
            // runs back on that thread.
            this.InvokeAsync("ActivateKeyForUserEx2", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent}, this.activateKeyForUserEx2Callback, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync posts and converts it to this
        /// operation's own event args type.
        /// </summary>
        private void OnActivateKeyForUserEx2Completed(object arg) {
            // With no handler attached, the result and any error are discarded without notice.
            if ((this.activateKeyForUserEx2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as they stand, so the handler
                // can check Error and Cancelled before using the response.
                this.activateKeyForUserEx2CompletedHandler(this, new ActivateKeyForUserEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header, namespaces and wrapped literal layout as ActivateKeyForUserEx2, but bound
        /// to its own action. The request element takes this method's name, so the two methods
        /// reach different service operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/ActivateKeyForUserEx3", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ActivateKeyForUserEx3(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion) {
            // Thirteen entries: the twelve of ActivateKeyForUserEx2 in the same order, with
            // clientVersion appended at index 12. The two argument lists differ only at the end.
            object[] results = this.Invoke("ActivateKeyForUserEx3", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent,
                        clientVersion});
            // One response element and no out parameters, so index 0 holds the string result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The caller keeps the returned IAsyncResult and hands it to EndActivateKeyForUserEx3.
        /// asyncState is carried through untouched.
        /// </summary>
        public System.IAsyncResult BeginActivateKeyForUserEx3(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, System.AsyncCallback callback, object asyncState) {
            // Order must mirror ActivateKeyForUserEx3, because BeginInvoke serializes by position
            // against that method's parameters.
            return this.BeginInvoke("ActivateKeyForUserEx3", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent,
                        clientVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with an IAsyncResult returned by BeginActivateKeyForUserEx3. Faults from the
        /// request are rethrown here.
        /// </summary>
        public string EndActivateKeyForUserEx3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience form that passes a null userState.
        /// </summary>
        public void ActivateKeyForUserEx3Async(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion) {
            this.ActivateKeyForUserEx3Async(eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, privacyConsent, clientVersion, null);
        }
        
        /// <summary>
        /// Follows the same pattern as the Ex2 Async form, with clientVersion as the thirteenth
        /// argument. Concurrent calls must use distinct userState values if they are to be told
        /// apart or cancelled.
        /// </summary>
        public void ActivateKeyForUserEx3Async(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, object userState) {
            // Lazily creates the cached delegate once per client instance.
            if ((this.activateKeyForUserEx3Callback == null)) {
                this.activateKeyForUserEx3Callback = new System.Threading.SendOrPostCallback(this.OnActivateKeyForUserEx3Completed);
            }
            // The callback field, not a fresh delegate, is passed, so every Ex3 completion goes
            // through OnActivateKeyForUserEx3Completed.
            this.InvokeAsync("ActivateKeyForUserEx3", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent,
                        clientVersion}, this.activateKeyForUserEx3Callback, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the call began.
        /// </summary>
        private void OnActivateKeyForUserEx3Completed(object arg) {
            // An unsubscribed handler means the outcome, including an Error, is ignored.
            if ((this.activateKeyForUserEx3CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the library's completion data in ActivateKeyForUserEx3CompletedEventArgs
                // so subscribers receive the operation-specific type.
                this.activateKeyForUserEx3CompletedHandler(this, new ActivateKeyForUserEx3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header and SOAP binding match the other activation calls. The action and request element
        /// are named ActivateKeyForUserEx4, and the bool incrementActivationCount is written as its
        /// own child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/ActivateKeyForUserEx4", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ActivateKeyForUserEx4(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount) {
            // Fourteen entries: the Ex3 list with incrementActivationCount appended at index 13.
            // Moving it earlier would shift every later value onto the wrong element.
            object[] results = this.Invoke("ActivateKeyForUserEx4", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent,
                        clientVersion,
                        incrementActivationCount});
            // The string response is taken from index 0 of the results.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. Its callback runs on whichever thread completes the request, not on
        /// the caller's synchronization context as the Async form does.
        /// </summary>
        public System.IAsyncResult BeginActivateKeyForUserEx4(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount, System.AsyncCallback callback, object asyncState) {
            // Uses the blocking method's name, so BeginInvoke picks up ActivateKeyForUserEx4's
            // attributes and parameter list.
            return this.BeginInvoke("ActivateKeyForUserEx4", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent,
                        clientVersion,
                        incrementActivationCount}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginActivateKeyForUserEx4. Any exception from the
        /// request appears here.
        /// </summary>
        public string EndActivateKeyForUserEx4(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActivateKeyForUserEx4Async(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount) {
            this.ActivateKeyForUserEx4Async(eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, privacyConsent, clientVersion, incrementActivationCount, null);
        }
        
        /// <summary>
        /// Event-based start for the fourteen-argument activation. The result arrives through
        /// activateKeyForUserEx4CompletedHandler rather than a return value.
        /// </summary>
        public void ActivateKeyForUserEx4Async(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount, object userState) {
            // The delegate is created once and reused for every later Ex4 Async call on this
            // instance.
            if ((this.activateKeyForUserEx4Callback == null)) {
                this.activateKeyForUserEx4Callback = new System.Threading.SendOrPostCallback(this.OnActivateKeyForUserEx4Completed);
            }
            // Argument order matches ActivateKeyForUserEx4, since InvokeAsync maps by position
            // against that method.
            this.InvokeAsync("ActivateKeyForUserEx4", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent,
                        clientVersion,
                        incrementActivationCount}, this.activateKeyForUserEx4Callback, userState);
        }
        
        /// <summary>
        /// Converts the posted InvokeCompletedEventArgs into the Ex4 event args.
        /// </summary>
        private void OnActivateKeyForUserEx4Completed(object arg) {
            // If nothing is subscribed, completion has no visible effect.
            if ((this.activateKeyForUserEx4CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged so the handler can tell
                // which call finished and how.
                this.activateKeyForUserEx4CompletedHandler(this, new ActivateKeyForUserEx4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Largest activation signature in this class. It adds the string enforceProductProperties
        /// to Ex4 and keeps the shared header and wrapped literal binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/ActivateKeyForUserEx5", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ActivateKeyForUserEx5(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount, string enforceProductProperties) {
            // Fifteen entries: the Ex4 list with enforceProductProperties at index 14. For
            // example, minorVersion stays at 6 and clientVersion at 12, as in Ex3 and Ex4.
            object[] results = this.Invoke("ActivateKeyForUserEx5", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent,
                        clientVersion,
                        incrementActivationCount,
                        enforceProductProperties});
            // Index 0 is the response element read as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the Ex5 request without blocking. callback and asyncState behave as in the other
        /// Begin methods.
        /// </summary>
        public System.IAsyncResult BeginActivateKeyForUserEx5(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount, string enforceProductProperties, System.AsyncCallback callback, object asyncState) {
            // Order mirrors ActivateKeyForUserEx5, because positions are matched against that
            // method's parameters.
            return this.BeginInvoke("ActivateKeyForUserEx5", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent,
                        clientVersion,
                        incrementActivationCount,
                        enforceProductProperties}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a BeginActivateKeyForUserEx5 call and rethrows any failure from it.
        /// </summary>
        public string EndActivateKeyForUserEx5(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActivateKeyForUserEx5Async(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount, string enforceProductProperties) {
            this.ActivateKeyForUserEx5Async(eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, privacyConsent, clientVersion, incrementActivationCount, enforceProductProperties, null);
        }
        
        /// <summary>
        /// Event-based Ex5 activation. userState is the token for correlating the completion and
        /// for cancelling through CancelAsync.
        /// </summary>
        public void ActivateKeyForUserEx5Async(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount, string enforceProductProperties, object userState) {
            // First use builds the delegate; later calls find it already set.
            if ((this.activateKeyForUserEx5Callback == null)) {
                this.activateKeyForUserEx5Callback = new System.Threading.SendOrPostCallback(this.OnActivateKeyForUserEx5Completed);
            }
            // The cached callback routes the completion to OnActivateKeyForUserEx5Completed.
            this.InvokeAsync("ActivateKeyForUserEx5", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType,
                        privacyConsent,
                        clientVersion,
                        incrementActivationCount,
                        enforceProductProperties}, this.activateKeyForUserEx5Callback, userState);
        }
        
        /// <summary>
        /// Runs when the Ex5 request ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnActivateKeyForUserEx5Completed(object arg) {
            // The handler field is checked so an unsubscribed event does not cause a null delegate
            // call.
            if ((this.activateKeyForUserEx5CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the Ex5 completion with the library's results and status copied over.
                this.activateKeyForUserEx5CompletedHandler(this, new ActivateKeyForUserEx5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the request details as a single QlmArguments object instead of a long list of
        /// scalars. Only the key and that object appear as child elements of the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/ActivateLicenseKeyFromArgs", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ActivateLicenseKeyFromArgs(string eActivationKey, QlmArguments qlmArguments) {
            // Two entries: eActivationKey at index 0 and qlmArguments at index 1. The second is
            // written by XmlSerializer as a nested element following that type's own XML mapping.
            object[] results = this.Invoke("ActivateLicenseKeyFromArgs", new object[] {
                        eActivationKey,
                        qlmArguments});
            // Single string result at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of ActivateLicenseKeyFromArgs. The returned IAsyncResult goes to
        /// EndActivateLicenseKeyFromArgs.
        /// </summary>
        public System.IAsyncResult BeginActivateLicenseKeyFromArgs(string eActivationKey, QlmArguments qlmArguments, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke resolves the attributes from ActivateLicenseKeyFromArgs through this
            // name string.
            return this.BeginInvoke("ActivateLicenseKeyFromArgs", new object[] {
                        eActivationKey,
                        qlmArguments}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the matching Begin call and rethrows any error from it.
        /// </summary>
        public string EndActivateLicenseKeyFromArgs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActivateLicenseKeyFromArgsAsync(string eActivationKey, QlmArguments qlmArguments) {
            this.ActivateLicenseKeyFromArgsAsync(eActivationKey, qlmArguments, null);
        }
        
        /// <summary>
        /// Event-based form that reports through activateLicenseKeyFromArgsCompletedHandler.
        /// </summary>
        public void ActivateLicenseKeyFromArgsAsync(string eActivationKey, QlmArguments qlmArguments, object userState) {
            // Delegate created on first use and cached for later calls.
            if ((this.activateLicenseKeyFromArgsCallback == null)) {
                this.activateLicenseKeyFromArgsCallback = new System.Threading.SendOrPostCallback(this.OnActivateLicenseKeyFromArgsCompleted);
            }
            // Same two-entry order as the blocking method.
            this.InvokeAsync("ActivateLicenseKeyFromArgs", new object[] {
                        eActivationKey,
                        qlmArguments}, this.activateLicenseKeyFromArgsCallback, userState);
        }
        
        /// <summary>
        /// Completion target posted back on the captured context.
        /// </summary>
        private void OnActivateLicenseKeyFromArgsCompleted(object arg) {
            // No subscriber means the result is dropped.
            if ((this.activateLicenseKeyFromArgsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results and status on as ActivateLicenseKeyFromArgsCompletedEventArgs.
                this.activateLicenseKeyFromArgsCompletedHandler(this, new ActivateLicenseKeyFromArgsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reactivation call with the same header and SOAP binding as the activation methods, but a
        /// much shorter request of a key, pcid and three product numbers.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/ReactivateLicense", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ReactivateLicense(string eActivationKey, string pcid, int productID, int majorVersion, int minorVersion) {
            // Five entries in declaration order: eActivationKey 0, pcid 1, productID 2,
            // majorVersion 3, minorVersion 4.
            object[] results = this.Invoke("ReactivateLicense", new object[] {
                        eActivationKey,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion});
            // Index 0 holds the string response.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts ReactivateLicense without blocking. The caller must keep the IAsyncResult for
        /// EndReactivateLicense.
        /// </summary>
        public System.IAsyncResult BeginReactivateLicense(string eActivationKey, string pcid, int productID, int majorVersion, int minorVersion, System.AsyncCallback callback, object asyncState) {
            // Positions mirror ReactivateLicense so that BeginInvoke serializes the same five
            // elements.
            return this.BeginInvoke("ReactivateLicense", new object[] {
                        eActivationKey,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a BeginReactivateLicense call and surfaces any fault or transport error.
        /// </summary>
        public string EndReactivateLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReactivateLicenseAsync(string eActivationKey, string pcid, int productID, int majorVersion, int minorVersion) {
            this.ReactivateLicenseAsync(eActivationKey, pcid, productID, majorVersion, minorVersion, null);
        }
        
        /// <summary>
        /// Event-based reactivation. Concurrent calls need distinct userState values if they are to
        /// be told apart or cancelled individually.
        /// </summary>
        public void ReactivateLicenseAsync(string eActivationKey, string pcid, int productID, int majorVersion, int minorVersion, object userState) {
            // The cached delegate is created once per client instance.
            if ((this.reactivateLicenseCallback == null)) {
                this.reactivateLicenseCallback = new System.Threading.SendOrPostCallback(this.OnReactivateLicenseCompleted);
            }
            // Uses the cached callback so that completion reaches OnReactivateLicenseCompleted.
            this.InvokeAsync("ReactivateLicense", new object[] {
                        eActivationKey,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion}, this.reactivateLicenseCallback, userState);
        }
        
        /// <summary>
        /// Receives the posted completion for ReactivateLicense.
        /// </summary>
        private void OnReactivateLicenseCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.reactivateLicenseCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into
                // ReactivateLicenseCompletedEventArgs.
                this.reactivateLicenseCompletedHandler(this, new ReactivateLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bound to the ReactivateLicenseEx action. It extends ReactivateLicense with clientVersion
        /// and keeps the same header and binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/ReactivateLicenseEx", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ReactivateLicenseEx(string eActivationKey, string pcid, int productID, int majorVersion, int minorVersion, string clientVersion) {
            // Six entries: the five of ReactivateLicense in the same order, plus clientVersion at
            // index 5.
            object[] results = this.Invoke("ReactivateLicenseEx", new object[] {
                        eActivationKey,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion,
                        clientVersion});
            // String response at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking ReactivateLicenseEx. Hand the returned IAsyncResult to
        /// EndReactivateLicenseEx.
        /// </summary>
        public System.IAsyncResult BeginReactivateLicenseEx(string eActivationKey, string pcid, int productID, int majorVersion, int minorVersion, string clientVersion, System.AsyncCallback callback, object asyncState) {
            // Must stay in step with ReactivateLicenseEx's parameter order.
            return this.BeginInvoke("ReactivateLicenseEx", new object[] {
                        eActivationKey,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion,
                        clientVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginReactivateLicenseEx call and rethrows any failure from it.
        /// </summary>
        public string EndReactivateLicenseEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReactivateLicenseExAsync(string eActivationKey, string pcid, int productID, int majorVersion, int minorVersion, string clientVersion) {
            this.ReactivateLicenseExAsync(eActivationKey, pcid, productID, majorVersion, minorVersion, clientVersion, null);
        }
        
        /// <summary>
        /// Event-based reactivation that includes the client version.
        /// </summary>
        public void ReactivateLicenseExAsync(string eActivationKey, string pcid, int productID, int majorVersion, int minorVersion, string clientVersion, object userState) {
            // Builds the delegate once and reuses it afterwards.
            if ((this.reactivateLicenseExCallback == null)) {
                this.reactivateLicenseExCallback = new System.Threading.SendOrPostCallback(this.OnReactivateLicenseExCompleted);
            }
            // Same six-entry order as the blocking method.
            this.InvokeAsync("ReactivateLicenseEx", new object[] {
                        eActivationKey,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion,
                        clientVersion}, this.reactivateLicenseExCallback, userState);
        }
        
        /// <summary>
        /// Completion target posted on the context captured at the start of the call.
        /// </summary>
        private void OnReactivateLicenseExCompleted(object arg) {
            // Without a handler, the outcome is discarded.
            if ((this.reactivateLicenseExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ReactivateLicenseExCompletedEventArgs with the library's data unchanged.
                this.reactivateLicenseExCompletedHandler(this, new ReactivateLicenseExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bound to the ReactivateLicenseEx2 action. computerName is inserted after pcid and
        /// qlmVersion is added at the end, so positions differ from the earlier reactivation calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/ReactivateLicenseEx2", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ReactivateLicenseEx2(string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string clientVersion, string qlmVersion) {
            // Eight entries: eActivationKey 0, pcid 1, computerName 2, productID 3, majorVersion
            // 4, minorVersion 5, clientVersion 6, qlmVersion 7. productID sits one slot later than
            // in ReactivateLicenseEx because of computerName.
            object[] results = this.Invoke("ReactivateLicenseEx2", new object[] {
                        eActivationKey,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        clientVersion,
                        qlmVersion});
            // String response at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking ReactivateLicenseEx2. The IAsyncResult pairs with EndReactivateLicenseEx2.
        /// </summary>
        public System.IAsyncResult BeginReactivateLicenseEx2(string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string clientVersion, string qlmVersion, System.AsyncCallback callback, object asyncState) {
            // Positions must match ReactivateLicenseEx2, including computerName at index 2.
            return this.BeginInvoke("ReactivateLicenseEx2", new object[] {
                        eActivationKey,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        clientVersion,
                        qlmVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the Begin call and rethrows any error from it.
        /// </summary>
        public string EndReactivateLicenseEx2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReactivateLicenseEx2Async(string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string clientVersion, string qlmVersion) {
            this.ReactivateLicenseEx2Async(eActivationKey, pcid, computerName, productID, majorVersion, minorVersion, clientVersion, qlmVersion, null);
        }
        
        /// <summary>
        /// Event-based form of the eight-argument reactivation.
        /// </summary>
        public void ReactivateLicenseEx2Async(string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string clientVersion, string qlmVersion, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.reactivateLicenseEx2Callback == null)) {
                this.reactivateLicenseEx2Callback = new System.Threading.SendOrPostCallback(this.OnReactivateLicenseEx2Completed);
            }
            // The cached callback routes completion to OnReactivateLicenseEx2Completed.
            this.InvokeAsync("ReactivateLicenseEx2", new object[] {
                        eActivationKey,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        clientVersion,
                        qlmVersion}, this.reactivateLicenseEx2Callback, userState);
        }
        
        /// <summary>
        /// Handles the posted completion for ReactivateLicenseEx2.
        /// </summary>
        private void OnReactivateLicenseEx2Completed(object arg) {
            // The null check skips raising when nobody has subscribed.
            if ((this.reactivateLicenseEx2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers results and status as ReactivateLicenseEx2CompletedEventArgs.
                this.reactivateLicenseEx2CompletedHandler(this, new ReactivateLicenseEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Activates by a named field and its value instead of an activation key. It shares the
        /// header and wrapped literal binding and sends no privacyConsent element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/ActivateKeyByField", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ActivateKeyByField(string eFieldName, string fieldValue, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType) {
            // Twelve entries: eFieldName 0 and fieldValue 1 take the place of the key, then email,
            // pcid, computerName, productID at 5, the version numbers, qlmVersion, userData1,
            // affiliateID, and computerType last at 11.
            object[] results = this.Invoke("ActivateKeyByField", new object[] {
                        eFieldName,
                        fieldValue,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType});
            // String response at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking ActivateKeyByField, finished through EndActivateKeyByField.
        /// </summary>
        public System.IAsyncResult BeginActivateKeyByField(string eFieldName, string fieldValue, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, System.AsyncCallback callback, object asyncState) {
            // Same twelve-entry order as ActivateKeyByField, since matching is by position.
            return this.BeginInvoke("ActivateKeyByField", new object[] {
                        eFieldName,
                        fieldValue,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and surfaces any fault.
        /// </summary>
        public string EndActivateKeyByField(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActivateKeyByFieldAsync(string eFieldName, string fieldValue, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType) {
            this.ActivateKeyByFieldAsync(eFieldName, fieldValue, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, null);
        }
        
        /// <summary>
        /// Event-based field activation. It reports through activateKeyByFieldCompletedHandler.
        /// </summary>
        public void ActivateKeyByFieldAsync(string eFieldName, string fieldValue, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, object userState) {
            // The delegate is created once and then reused.
            if ((this.activateKeyByFieldCallback == null)) {
                this.activateKeyByFieldCallback = new System.Threading.SendOrPostCallback(this.OnActivateKeyByFieldCompleted);
            }
            // Argument order is identical to the blocking form.
            this.InvokeAsync("ActivateKeyByField", new object[] {
                        eFieldName,
                        fieldValue,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType}, this.activateKeyByFieldCallback, userState);
        }
        
        /// <summary>
        /// Receives the posted completion for ActivateKeyByField.
        /// </summary>
        private void OnActivateKeyByFieldCompleted(object arg) {
            // No handler means the result goes nowhere.
            if ((this.activateKeyByFieldCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies completion data into ActivateKeyByFieldCompletedEventArgs.
                this.activateKeyByFieldCompletedHandler(this, new ActivateKeyByFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Activates by an email value plus pcid and product numbers, with the same header and
        /// binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/ActivateKeyByEmail", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ActivateKeyByEmail(string eEmail, string pcid, int productID, int majorVersion, int minorVersion) {
            // Five entries: eEmail 0, pcid 1, productID 2, majorVersion 3, minorVersion 4.
            object[] results = this.Invoke("ActivateKeyByEmail", new object[] {
                        eEmail,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion});
            // String response at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking ActivateKeyByEmail. Keep the IAsyncResult for EndActivateKeyByEmail.
        /// </summary>
        public System.IAsyncResult BeginActivateKeyByEmail(string eEmail, string pcid, int productID, int majorVersion, int minorVersion, System.AsyncCallback callback, object asyncState) {
            // Order mirrors ActivateKeyByEmail.
            return this.BeginInvoke("ActivateKeyByEmail", new object[] {
                        eEmail,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the Begin call and rethrows any error from it.
        /// </summary>
        public string EndActivateKeyByEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActivateKeyByEmailAsync(string eEmail, string pcid, int productID, int majorVersion, int minorVersion) {
            this.ActivateKeyByEmailAsync(eEmail, pcid, productID, majorVersion, minorVersion, null);
        }
        
        /// <summary>
        /// Event-based email activation.
        /// </summary>
        public void ActivateKeyByEmailAsync(string eEmail, string pcid, int productID, int majorVersion, int minorVersion, object userState) {
            // Lazily built, cached delegate.
            if ((this.activateKeyByEmailCallback == null)) {
                this.activateKeyByEmailCallback = new System.Threading.SendOrPostCallback(this.OnActivateKeyByEmailCompleted);
            }
            // Same five-entry order as the blocking form.
            this.InvokeAsync("ActivateKeyByEmail", new object[] {
                        eEmail,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion}, this.activateKeyByEmailCallback, userState);
        }
        
        /// <summary>
        /// Completion target for ActivateKeyByEmail.
        /// </summary>
        private void OnActivateKeyByEmailCompleted(object arg) {
            // Skips raising when there is no subscriber.
            if ((this.activateKeyByEmailCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ActivateKeyByEmailCompletedEventArgs with results and status unchanged.
                this.activateKeyByEmailCompletedHandler(this, new ActivateKeyByEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests an authorization code tied to an email, a mobile value, pcid and product
        /// numbers. It uses the shared header and binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/RequestAuthorizationCodeForActivation", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string RequestAuthorizationCodeForActivation(string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion) {
            // Six entries: eEmail 0, mobile 1, pcid 2, productID 3, majorVersion 4, minorVersion
            // 5.
            object[] results = this.Invoke("RequestAuthorizationCodeForActivation", new object[] {
                        eEmail,
                        mobile,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion});
            // The service reply is returned as the string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of RequestAuthorizationCodeForActivation.
        /// </summary>
        public System.IAsyncResult BeginRequestAuthorizationCodeForActivation(string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion, System.AsyncCallback callback, object asyncState) {
            // Positions must match RequestAuthorizationCodeForActivation.
            return this.BeginInvoke("RequestAuthorizationCodeForActivation", new object[] {
                        eEmail,
                        mobile,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and surfaces any fault or transport error.
        /// </summary>
        public string EndRequestAuthorizationCodeForActivation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RequestAuthorizationCodeForActivationAsync(string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion) {
            this.RequestAuthorizationCodeForActivationAsync(eEmail, mobile, pcid, productID, majorVersion, minorVersion, null);
        }
        
        /// <summary>
        /// Event-based authorization-code request.
        /// </summary>
        public void RequestAuthorizationCodeForActivationAsync(string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion, object userState) {
            // Delegate created on first use and cached afterwards.
            if ((this.requestAuthorizationCodeForActivationCallback == null)) {
                this.requestAuthorizationCodeForActivationCallback = new System.Threading.SendOrPostCallback(this.OnRequestAuthorizationCodeForActivationCompleted);
            }
            // Same six-entry order as the blocking form.
            this.InvokeAsync("RequestAuthorizationCodeForActivation", new object[] {
                        eEmail,
                        mobile,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion}, this.requestAuthorizationCodeForActivationCallback, userState);
        }
        
        /// <summary>
        /// Receives the posted completion for this request.
        /// </summary>
        private void OnRequestAuthorizationCodeForActivationCompleted(object arg) {
            // Without a handler, the outcome is discarded.
            if ((this.requestAuthorizationCodeForActivationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results and status in
                // RequestAuthorizationCodeForActivationCompletedEventArgs.
                this.requestAuthorizationCodeForActivationCompletedHandler(this, new RequestAuthorizationCodeForActivationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends RequestAuthorizationCodeForActivation with the int authProvider and the string
        /// accessToken, and is bound to its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/RequestAuthorizationCodeForActivationEx", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string RequestAuthorizationCodeForActivationEx(string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion, int authProvider, string accessToken) {
            // Eight entries: the six of the base request in the same order, then authProvider at
            // index 6 and accessToken at index 7. Invoke blocks until the reply arrives.
            object[] results = this.Invoke("RequestAuthorizationCodeForActivationEx", new object[] {
                        eEmail,
                        mobile,
                        pcid,
                        productID,
                        majorVersion,
                        minorVersion,
                        authProvider,
                        accessToken});
            // Index 0 holds the string response, the only entry in results.
            return ((string)(results[0]));
        }
    }
}
