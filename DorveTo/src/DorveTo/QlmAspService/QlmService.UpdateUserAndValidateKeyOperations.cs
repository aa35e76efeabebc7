/*
 * Calls a remote SOAP licensing service to update customer records, run account and license
 * actions, validate license keys and fetch a license file. Most operations come in three forms
 * that send the same request: a blocking call, a Begin/End pair for the IAsyncResult pattern, and
 * an Async method that reports back through a private Raise...Completed method and a stored
 * handler. The blocking, Begin and Async forms pass an operation name and a positional argument
 * array to the base protocol. The base protocol finds the attributed synchronous method of that
 * name and takes its SOAP action, namespaces and element layout from it. The Async forms keep
 * SendOrPostCallback fields on the instance, created on first use. Only the UpdateUserEx family
 * sends the QlmSoapHeaderValue member as a SOAP header.
 */
namespace DorveTo.QlmAspService {
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion target for an event-based call: the base protocol posts the
        /// InvokeCompletedEventArgs here through the SynchronizationContext captured when the call
        /// started, so the cast only holds for that source. If no updateUserCompletedHandler is
        /// stored, the reply is discarded, including any Error. Otherwise Results, Error, Cancelled
        /// and UserState are passed on in the typed UpdateUserCompletedEventArgs, so nothing is
        /// thrown here.
        /// </summary>
        private void RaiseUpdateUserCompleted(object arg) {
            if ((this.updateUserCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateUserCompletedHandler(this, new UpdateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute makes the proxy write the value of its QlmSoapHeaderValue
        /// member into the request's SOAP header. The document method attribute fixes the
        /// SOAPAction and both namespaces. Literal with Wrapped sends the arguments as child
        /// elements of one wrapper named after the operation, in parameter order. The return
        /// attribute reads the result from the element named response. BeginUpdateUserEx and
        /// UpdateUserExAsync carry no attributes and borrow this metadata by the name
        /// "UpdateUserEx", so renaming this method breaks them too.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateUserEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpdateUserEx(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID) {
            // Invoke serializes the array against this method's parameters by position, sends the
            // request and blocks until the reply arrives. A SOAP fault surfaces as a SoapException
            // and a transport failure as a WebException. Count and order must match the signature:
            // swapping customerCity and customerState here would send each value under the other's
            // element name without any local error.
            object[] results = this.Invoke("UpdateUserEx", new object[] {
                        ePreviousEmail,
                        customerName,
                        customerEmail,
                        customerPhone,
                        customerFax,
                        customerMobile,
                        customerCompany,
                        customerAddress1,
                        customerAddress2,
                        customerCity,
                        customerState,
                        customerZip,
                        customerCountry,
                        customerIP,
                        customerNotes,
                        includeInMailList,
                        affiliateID});
            // A wrapped reply with one return value puts it at index 0. The string is returned as
            // the service sent it and is not parsed here. If the element held no value and
            // results[0] is null, the cast yields null rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult that must later go
        /// to EndUpdateUserEx. callback runs when the reply arrives, and asyncState comes back as
        /// the result's AsyncState; neither is sent to the service. The array must stay in step
        /// with the one in UpdateUserEx, since it is serialized against that method's parameters.
        /// </summary>
        public System.IAsyncResult BeginUpdateUserEx(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserEx", new object[] {
                        ePreviousEmail,
                        customerName,
                        customerEmail,
                        customerPhone,
                        customerFax,
                        customerMobile,
                        customerCompany,
                        customerAddress1,
                        customerAddress2,
                        customerCity,
                        customerState,
                        customerZip,
                        customerCountry,
                        customerIP,
                        customerNotes,
                        includeInMailList,
                        affiliateID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request begun by BeginUpdateUserEx if it is still running, then rethrows
        /// any fault or transport error it hit, so errors from the Begin form appear here rather
        /// than in the callback. asyncResult must be the one BeginUpdateUserEx returned.
        /// </summary>
        public string EndUpdateUserEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on, so handlers cannot tell concurrent calls of this overload
        /// apart by their state.
        /// </summary>
        public void UpdateUserExAsync(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID) {
            this.UpdateUserExAsync(ePreviousEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID, null);
        }
        
        /// <summary>
        /// Event-based form. The reply reaches RaiseUpdateUserExCompleted on the
        /// SynchronizationContext that was current at this call, for example the UI thread of a
        /// forms application. userState is handed back in the completion arguments so a handler can
        /// match replies to calls.
        /// </summary>
        public void UpdateUserExAsync(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, object userState) {
            // The delegate is built on the first Async call and kept in updateUserExCallback. A
            // second UpdateUserExAsync call reuses that instance instead of creating another.
            if ((this.updateUserExCallback == null)) {
                this.updateUserExCallback = new System.Threading.SendOrPostCallback(this.RaiseUpdateUserExCompleted);
            }
            // InvokeAsync returns at once. Faults and transport errors do not throw here; they
            // arrive later as Error in the completion arguments.
            this.InvokeAsync("UpdateUserEx", new object[] {
                        ePreviousEmail,
                        customerName,
                        customerEmail,
                        customerPhone,
                        customerFax,
                        customerMobile,
                        customerCompany,
                        customerAddress1,
                        customerAddress2,
                        customerCity,
                        customerState,
                        customerZip,
                        customerCountry,
                        customerIP,
                        customerNotes,
                        includeInMailList,
                        affiliateID}, this.updateUserExCallback, userState);
        }
        
        /// <summary>
        /// Runs when an UpdateUserExAsync request finishes. With no updateUserExCompletedHandler
        /// stored, the reply and any Error are dropped. Otherwise Results goes into
        /// UpdateUserExCompletedEventArgs together with Error, Cancelled and UserState, so a failed
        /// call still reaches the handler as data.
        /// </summary>
        private void RaiseUpdateUserExCompleted(object arg) {
            if ((this.updateUserExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateUserExCompletedHandler(this, new UpdateUserExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as UpdateUserEx, with privacyConsent appended as the eighteenth argument:
        /// ePreviousEmail is first, affiliateID seventeenth. It has its own SOAPAction and sends
        /// the same QlmSoapHeaderValue header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateUserEx2", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpdateUserEx2(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent) {
            // privacyConsent must stay last in both the array and the signature. Because the
            // wrapped request pairs values with elements by position, inserting it earlier in only
            // one of them would shift every following value under the wrong element.
            object[] results = this.Invoke("UpdateUserEx2", new object[] {
                        ePreviousEmail,
                        customerName,
                        customerEmail,
                        customerPhone,
                        customerFax,
                        customerMobile,
                        customerCompany,
                        customerAddress1,
                        customerAddress2,
                        customerCity,
                        customerState,
                        customerZip,
                        customerCountry,
                        customerIP,
                        customerNotes,
                        includeInMailList,
                        affiliateID,
                        privacyConsent});
            // A bool argument does not change the shape of the reply: the result is still the
            // single response string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form for UpdateUserEx2. Its array mirrors the eighteen synchronous parameters
        /// because the base class serializes it against the method named UpdateUserEx2. callback
        /// and asyncState are kept locally and are not sent.
        /// </summary>
        public System.IAsyncResult BeginUpdateUserEx2(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserEx2", new object[] {
                        ePreviousEmail,
                        customerName,
                        customerEmail,
                        customerPhone,
                        customerFax,
                        customerMobile,
                        customerCompany,
                        customerAddress1,
                        customerAddress2,
                        customerCity,
                        customerState,
                        customerZip,
                        customerCountry,
                        customerIP,
                        customerNotes,
                        includeInMailList,
                        affiliateID,
                        privacyConsent}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BeginUpdateUserEx2 and rethrows its error, if any.
        /// asyncResult must be the one that Begin call returned.
        /// </summary>
        public string EndUpdateUserEx2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void UpdateUserEx2Async(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent) {
            this.UpdateUserEx2Async(ePreviousEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID, privacyConsent, null);
        }
        
        /// <summary>
        /// Uses its own callback field and RaiseUpdateUserEx2Completed, separate from
        /// UpdateUserEx's, so a completed UpdateUserEx2 call raises only the UpdateUserEx2 handler.
        /// </summary>
        public void UpdateUserEx2Async(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent, object userState) {
            // Lazy creation as in UpdateUserExAsync: the first call stores the delegate and every
            // later call reuses it.
            if ((this.updateUserEx2Callback == null)) {
                this.updateUserEx2Callback = new System.Threading.SendOrPostCallback(this.RaiseUpdateUserEx2Completed);
            }
            this.InvokeAsync("UpdateUserEx2", new object[] {
                        ePreviousEmail,
                        customerName,
                        customerEmail,
                        customerPhone,
                        customerFax,
                        customerMobile,
                        customerCompany,
                        customerAddress1,
                        customerAddress2,
                        customerCity,
                        customerState,
                        customerZip,
                        customerCountry,
                        customerIP,
                        customerNotes,
                        includeInMailList,
                        affiliateID,
                        privacyConsent}, this.updateUserEx2Callback, userState);
        }
        
        /// <summary>
        /// Forwards the completion only when updateUserEx2CompletedHandler is set. Error and
        /// Cancelled pass through unchanged, so handlers should check them before trusting Results.
        /// </summary>
        private void RaiseUpdateUserEx2Completed(object arg) {
            if ((this.updateUserEx2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateUserEx2CompletedHandler(this, new UpdateUserEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends UpdateUserEx2 with organizationID as a nineteenth, integer argument, serialized
        /// as an element like the strings. The same QlmSoapHeaderValue header is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateUserEx3", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpdateUserEx3(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent, int organizationID) {

            // organizationID follows privacyConsent both here and in the signature; if either one
            // moves, both must move together. For example, with organizationID 42 the request ends
            // with the privacyConsent element and then an organizationID element holding 42.
            object[] results = this.Invoke("UpdateUserEx3", new object[] {
                        ePreviousEmail,
                        customerName,
                        customerEmail,
                        customerPhone,
                        customerFax,
                        customerMobile,
                        customerCompany,
                        customerAddress1,
                        customerAddress2,
                        customerCity,
                        customerState,
                        customerZip,
                        customerCountry,
                        customerIP,
                        customerNotes,
                        includeInMailList,
                        affiliateID,
                        privacyConsent,
                        organizationID});

            // Returns the single response string from index 0 as sent, unparsed.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form for UpdateUserEx3. The nineteen entries must match UpdateUserEx3's parameters
        /// one for one, while callback and asyncState stay on the client.
        /// </summary>
        public System.IAsyncResult BeginUpdateUserEx3(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent, int organizationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserEx3", new object[] {
                        ePreviousEmail,
                        customerName,
                        customerEmail,
                        customerPhone,
                        customerFax,
                        customerMobile,
                        customerCompany,
                        customerAddress1,
                        customerAddress2,
                        customerCity,
                        customerState,
                        customerZip,
                        customerCountry,
                        customerIP,
                        customerNotes,
                        includeInMailList,
                        affiliateID,
                        privacyConsent,
                        organizationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the BeginUpdateUserEx3 call completes, then returns its string or rethrows
        /// its error.
        /// </summary>
        public string EndUpdateUserEx3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that supplies a null userState.
        /// </summary>
        public void UpdateUserEx3Async(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent, int organizationID) {
            this.UpdateUserEx3Async(ePreviousEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID, privacyConsent, organizationID, null);
        }
        
        /// <summary>
        /// Completion goes to RaiseUpdateUserEx3Completed through the caller's
        /// SynchronizationContext. Errors surface there, not as exceptions from this method.
        /// </summary>
        public void UpdateUserEx3Async(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent, int organizationID, object userState) {
            // The delegate is created once per proxy instance and cached in updateUserEx3Callback.
            if ((this.updateUserEx3Callback == null)) {
                this.updateUserEx3Callback = new System.Threading.SendOrPostCallback(this.RaiseUpdateUserEx3Completed);
            }
            this.InvokeAsync("UpdateUserEx3", new object[] {
                        ePreviousEmail,
                        customerName,
                        customerEmail,
                        customerPhone,
                        customerFax,
                        customerMobile,
                        customerCompany,
                        customerAddress1,
                        customerAddress2,
                        customerCity,
                        customerState,
                        customerZip,
                        customerCountry,
                        customerIP,
                        customerNotes,
                        includeInMailList,
                        affiliateID,
                        privacyConsent,
                        organizationID}, this.updateUserEx3Callback, userState);
        }
        
        /// <summary>
        /// If updateUserEx3CompletedHandler is null, the result of the call is silently lost.
        /// Otherwise its four values are wrapped in UpdateUserEx3CompletedEventArgs.
        /// </summary>
        private void RaiseUpdateUserEx3Completed(object arg) {
            if ((this.updateUserEx3CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateUserEx3CompletedHandler(this, new UpdateUserEx3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Replaces the loose customer fields with one QlmCustomerInfo argument, which XML
        /// serialization writes as a nested element of the request. The previous email still
        /// travels as a separate first argument, and the QlmSoapHeaderValue header is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateUserEx4", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpdateUserEx4(string ePreviousEmail, QlmCustomerInfo customerInfo) {
            // The array has only two entries because the whole customer record is a single
            // argument. Its order still has to match the signature.
            object[] results = this.Invoke("UpdateUserEx4", new object[] {
                        ePreviousEmail,
                        customerInfo});
            // Same one-string reply as the other UpdateUserEx variants, read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form for UpdateUserEx4. The two-entry array is serialized against UpdateUserEx4's
        /// parameter metadata.
        /// </summary>
        public System.IAsyncResult BeginUpdateUserEx4(string ePreviousEmail, QlmCustomerInfo customerInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserEx4", new object[] {
                        ePreviousEmail,
                        customerInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply string of the matching BeginUpdateUserEx4 call, or rethrows its fault.
        /// </summary>
        public string EndUpdateUserEx4(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateUserEx4Async(string ePreviousEmail, QlmCustomerInfo customerInfo) {
            this.UpdateUserEx4Async(ePreviousEmail, customerInfo, null);
        }
        
        /// <summary>
        /// Caches the callback in updateUserEx4Callback on first use and starts the request without
        /// blocking. The outcome arrives at RaiseUpdateUserEx4Completed.
        /// </summary>
        public void UpdateUserEx4Async(string ePreviousEmail, QlmCustomerInfo customerInfo, object userState) {
            if ((this.updateUserEx4Callback == null)) {
                this.updateUserEx4Callback = new System.Threading.SendOrPostCallback(this.RaiseUpdateUserEx4Completed);
            }
            this.InvokeAsync("UpdateUserEx4", new object[] {
                        ePreviousEmail,
                        customerInfo}, this.updateUserEx4Callback, userState);
        }
        
        /// <summary>
        /// Builds UpdateUserEx4CompletedEventArgs from the base completion data, but only when a
        /// handler is stored.
        /// </summary>
        private void RaiseUpdateUserEx4Completed(object arg) {
            if ((this.updateUserEx4CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateUserEx4CompletedHandler(this, new UpdateUserEx4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This method has no SoapHeader attribute and no return attribute. The request goes
        /// without the QlmSoapHeaderValue header, takes no arguments and returns nothing, so a call
        /// either completes or throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateUserInformation", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserInformation() {
            // The empty array matches the empty parameter list. Whatever array Invoke returns is
            // ignored because there is no return value to read.
            this.Invoke("UpdateUserInformation", new object[0]);
        }
        
        /// <summary>
        /// Begin form with no request arguments. Only callback and asyncState are supplied, and
        /// both stay on the client.
        /// </summary>
        public System.IAsyncResult BeginUpdateUserInformation(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserInformation", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still required: it waits for completion and rethrows any fault, even though
        /// there is no value to return.
        /// </summary>
        public void EndUpdateUserInformation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState on.
        /// </summary>
        public void UpdateUserInformationAsync() {
            this.UpdateUserInformationAsync(null);
        }
        
        /// <summary>
        /// Starts the argument-less request and reports back through
        /// RaiseUpdateUserInformationCompleted. The callback is created on first use.
        /// </summary>
        public void UpdateUserInformationAsync(object userState) {
            if ((this.updateUserInformationCallback == null)) {
                this.updateUserInformationCallback = new System.Threading.SendOrPostCallback(this.RaiseUpdateUserInformationCompleted);
            }
            this.InvokeAsync("UpdateUserInformation", new object[0], this.updateUserInformationCallback, userState);
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs instead of a typed class, because the operation
        /// returns nothing and Results is not passed on. The handler sees only Error, Cancelled and
        /// UserState.
        /// </summary>
        private void RaiseUpdateUserInformationCompleted(object arg) {
            if ((this.updateUserInformationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateUserInformationCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like UpdateUserInformation, this is an argument-less, void operation sent without the
        /// QlmSoapHeaderValue header. Success is signalled only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/SubscribeToMailListHttp", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SubscribeToMailListHttp() {
            // An empty argument array; the reply is ignored.
            this.Invoke("SubscribeToMailListHttp", new object[0]);
        }
        
        /// <summary>
        /// Begin form; pair every call with EndSubscribeToMailListHttp to observe errors.
        /// </summary>
        public System.IAsyncResult BeginSubscribeToMailListHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubscribeToMailListHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Only completes the call and rethrows any fault; there is no result to return.
        /// </summary>
        public void EndSubscribeToMailListHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that supplies a null userState.
        /// </summary>
        public void SubscribeToMailListHttpAsync() {
            this.SubscribeToMailListHttpAsync(null);
        }
        
        /// <summary>
        /// Cached callback plus InvokeAsync, as in the other Async forms. Completion goes to
        /// RaiseSubscribeToMailListHttpCompleted.
        /// </summary>
        public void SubscribeToMailListHttpAsync(object userState) {
            if ((this.subscribeToMailListHttpCallback == null)) {
                this.subscribeToMailListHttpCallback = new System.Threading.SendOrPostCallback(this.RaiseSubscribeToMailListHttpCompleted);
            }
            this.InvokeAsync("SubscribeToMailListHttp", new object[0], this.subscribeToMailListHttpCallback, userState);
        }
        
        /// <summary>
        /// Passes only Error, Cancelled and UserState, in AsyncCompletedEventArgs, since the
        /// operation has no return value. No handler means the outcome is dropped.
        /// </summary>
        private void RaiseSubscribeToMailListHttpCompleted(object arg) {
            if ((this.subscribeToMailListHttpCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.subscribeToMailListHttpCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another argument-less, void operation without the header. The blocking, Begin/End and
        /// Async forms below follow the same pattern as SubscribeToMailListHttp.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DisableMaintenancePlanNotificationHttp", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DisableMaintenancePlanNotificationHttp() {
            // Blocks until the service replies. A fault becomes an exception here, because there
            // is no return value to carry it.
            this.Invoke("DisableMaintenancePlanNotificationHttp", new object[0]);
        }
        
        /// <summary>
        /// Begin form; the request itself carries no arguments.
        /// </summary>
        public System.IAsyncResult BeginDisableMaintenancePlanNotificationHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableMaintenancePlanNotificationHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows its fault, if any.
        /// </summary>
        public void EndDisableMaintenancePlanNotificationHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DisableMaintenancePlanNotificationHttpAsync() {
            this.DisableMaintenancePlanNotificationHttpAsync(null);
        }
        
        /// <summary>
        /// Stores the callback on first use, then starts the request without blocking.
        /// </summary>
        public void DisableMaintenancePlanNotificationHttpAsync(object userState) {
            if ((this.disableMaintenancePlanNotificationHttpCallback == null)) {
                this.disableMaintenancePlanNotificationHttpCallback = new System.Threading.SendOrPostCallback(this.RaiseDisableMaintenancePlanNotificationHttpCompleted);
            }
            this.InvokeAsync("DisableMaintenancePlanNotificationHttp", new object[0], this.disableMaintenancePlanNotificationHttpCallback, userState);
        }
        
        /// <summary>
        /// Raises the stored handler with AsyncCompletedEventArgs when one is present; with no
        /// handler the result is dropped.
        /// </summary>
        private void RaiseDisableMaintenancePlanNotificationHttpCompleted(object arg) {
            if ((this.disableMaintenancePlanNotificationHttpCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.disableMaintenancePlanNotificationHttpCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Argument-less, void and headerless, like the operations above. Any data the service
        /// needs must come from the request context, because nothing is passed from here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpgradeLicense", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpgradeLicense() {
            // The empty array matches the empty signature.
            this.Invoke("UpgradeLicense", new object[0]);
        }
        
        /// <summary>
        /// Begin form; the operation name "UpgradeLicense" selects the attributed method above for
        /// serialization.
        /// </summary>
        public System.IAsyncResult BeginUpgradeLicense(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpgradeLicense", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and surfaces its errors.
        /// </summary>
        public void EndUpgradeLicense(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState on.
        /// </summary>
        public void UpgradeLicenseAsync() {
            this.UpgradeLicenseAsync(null);
        }
        
        /// <summary>
        /// Lazily creates upgradeLicenseCallback and starts the request without blocking.
        /// </summary>
        public void UpgradeLicenseAsync(object userState) {
            if ((this.upgradeLicenseCallback == null)) {
                this.upgradeLicenseCallback = new System.Threading.SendOrPostCallback(this.RaiseUpgradeLicenseCompleted);
            }
            this.InvokeAsync("UpgradeLicense", new object[0], this.upgradeLicenseCallback, userState);
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because there is no result. The outcome is dropped
        /// when no handler is stored.
        /// </summary>
        private void RaiseUpgradeLicenseCompleted(object arg) {
            if ((this.upgradeLicenseCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.upgradeLicenseCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Argument-less, void and sent without the QlmSoapHeaderValue header, like UpgradeLicense.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateLicenseHttp", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLicenseHttp() {
            // Blocks until the reply arrives or a fault is thrown.
            this.Invoke("UpdateLicenseHttp", new object[0]);
        }
        
        /// <summary>
        /// Begin form; callback and asyncState stay on the client.
        /// </summary>
        public System.IAsyncResult BeginUpdateLicenseHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLicenseHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any error of the Begin call.
        /// </summary>
        public void EndUpdateLicenseHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateLicenseHttpAsync() {
            this.UpdateLicenseHttpAsync(null);
        }
        
        /// <summary>
        /// Caches the callback in updateLicenseHttpCallback on first use, then calls InvokeAsync.
        /// </summary>
        public void UpdateLicenseHttpAsync(object userState) {
            if ((this.updateLicenseHttpCallback == null)) {
                this.updateLicenseHttpCallback = new System.Threading.SendOrPostCallback(this.RaiseUpdateLicenseHttpCompleted);
            }
            this.InvokeAsync("UpdateLicenseHttp", new object[0], this.updateLicenseHttpCallback, userState);
        }
        
        /// <summary>
        /// Forwards Error, Cancelled and UserState to the stored handler, if any.
        /// </summary>
        private void RaiseUpdateLicenseHttpCompleted(object arg) {
            if ((this.updateLicenseHttpCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateLicenseHttpCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends eight strings, activation key first and email last, without the QlmSoapHeaderValue
        /// header. The service's answer comes back as the response string, which is returned
        /// unparsed, so callers must interpret it themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/ValidateLicenseKey", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ValidateLicenseKey(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email) {
            // The argument order matches the signature exactly. Swapping, for example, computerKey
            // and computerID would send each under the other's element name.
            object[] results = this.Invoke("ValidateLicenseKey", new object[] {
                activationKey,
                computerKey,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                affiliateID,
                email});
            // The reply is the single string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form for ValidateLicenseKey. Its eight entries are serialized against that
        /// method's parameters.
        /// </summary>
        public System.IAsyncResult BeginValidateLicenseKey(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateLicenseKey", new object[] {
                activationKey,
                computerKey,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                affiliateID,
                email}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply string of the matching Begin call, or rethrows the fault it hit.
        /// </summary>
        public string EndValidateLicenseKey(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void ValidateLicenseKeyAsync(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email) {
            this.ValidateLicenseKeyAsync(activationKey, computerKey, computerID, computerName, qlmVersion, userData1, affiliateID, email, null);
        }
        
        /// <summary>
        /// Starts validation without blocking. Completion goes to RaiseValidateLicenseKeyCompleted
        /// on the caller's SynchronizationContext.
        /// </summary>
        public void ValidateLicenseKeyAsync(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, object userState) {
            if ((this.validateLicenseKeyCallback == null)) {
                this.validateLicenseKeyCallback = new System.Threading.SendOrPostCallback(this.RaiseValidateLicenseKeyCompleted);
            }
            this.InvokeAsync("ValidateLicenseKey", new object[] {
                activationKey,
                computerKey,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                affiliateID,
                email}, this.validateLicenseKeyCallback, userState);
        }
        
        /// <summary>
        /// Wraps Results, Error, Cancelled and UserState in ValidateLicenseKeyCompletedEventArgs
        /// when a handler is stored; otherwise the reply is dropped.
        /// </summary>
        private void RaiseValidateLicenseKeyCompleted(object arg) {
            if ((this.validateLicenseKeyCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateLicenseKeyCompletedHandler(this, new ValidateLicenseKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds productID, majorVersion, minorVersion and the flags oaep and sign after email,
        /// making thirteen arguments. All are passed to the service as given, and no header is
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/ValidateLicenseKeyEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ValidateLicenseKeyEx(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            // The thirteen entries follow signature order. For example, productID 7, majorVersion
            // 2 and minorVersion 0 become three consecutive int elements right after email,
            // followed by the two bool elements.
            object[] results = this.Invoke("ValidateLicenseKeyEx", new object[] {
                activationKey,
                computerKey,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                affiliateID,
                email,
                productID,
                majorVersion,
                minorVersion,
                oaep,
                sign});
            // The reply string is returned as is, whatever the flag values were.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form for ValidateLicenseKeyEx. The array must stay identical in order to the
        /// synchronous one.
        /// </summary>
        public System.IAsyncResult BeginValidateLicenseKeyEx(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateLicenseKeyEx", new object[] {
                activationKey,
                computerKey,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                affiliateID,
                email,
                productID,
                majorVersion,
                minorVersion,
                oaep,
                sign}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the BeginValidateLicenseKeyEx call and returns its string or rethrows its
        /// error.
        /// </summary>
        public string EndValidateLicenseKeyEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState.
        /// </summary>
        public void ValidateLicenseKeyExAsync(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            this.ValidateLicenseKeyExAsync(activationKey, computerKey, computerID, computerName, qlmVersion, userData1, affiliateID, email, productID, majorVersion, minorVersion, oaep, sign, null);
        }
        
        /// <summary>
        /// Caches validateLicenseKeyExCallback on first use, then starts the request without
        /// blocking.
        /// </summary>
        public void ValidateLicenseKeyExAsync(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign, object userState) {
            if ((this.validateLicenseKeyExCallback == null)) {
                this.validateLicenseKeyExCallback = new System.Threading.SendOrPostCallback(this.RaiseValidateLicenseKeyExCompleted);
            }
            this.InvokeAsync("ValidateLicenseKeyEx", new object[] {
                activationKey,
                computerKey,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                affiliateID,
                email,
                productID,
                majorVersion,
                minorVersion,
                oaep,
                sign}, this.validateLicenseKeyExCallback, userState);
        }
        
        /// <summary>
        /// Passes the completion to the stored handler as ValidateLicenseKeyExCompletedEventArgs,
        /// Results included.
        /// </summary>
        private void RaiseValidateLicenseKeyExCompleted(object arg) {
            if ((this.validateLicenseKeyExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateLicenseKeyExCompletedHandler(this, new ValidateLicenseKeyExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as ValidateLicenseKeyEx except that aLogUserData1 sits between userData1 and
        /// affiliateID, making fourteen arguments. Because position decides the element, a caller
        /// moving from ValidateLicenseKeyEx must insert the new value there rather than append it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/ValidateLicenseKeyEx2", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ValidateLicenseKeyEx2(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string aLogUserData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            // aLogUserData1 is the seventh entry, so affiliateID and everything after it sit one
            // place later than in ValidateLicenseKeyEx.
            object[] results = this.Invoke("ValidateLicenseKeyEx2", new object[] {
                activationKey,
                computerKey,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                aLogUserData1,
                affiliateID,
                email,
                productID,
                majorVersion,
                minorVersion,
                oaep,
                sign});
            // Single reply string at index 0, returned unparsed.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form for ValidateLicenseKeyEx2. Its fourteen entries mirror the synchronous
        /// parameter list.
        /// </summary>
        public System.IAsyncResult BeginValidateLicenseKeyEx2(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string aLogUserData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateLicenseKeyEx2", new object[] {
                activationKey,
                computerKey,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                aLogUserData1,
                affiliateID,
                email,
                productID,
                majorVersion,
                minorVersion,
                oaep,
                sign}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string of the matching Begin call or rethrows its fault.
        /// </summary>
        public string EndValidateLicenseKeyEx2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ValidateLicenseKeyEx2Async(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string aLogUserData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            this.ValidateLicenseKeyEx2Async(activationKey, computerKey, computerID, computerName, qlmVersion, userData1, aLogUserData1, affiliateID, email, productID, majorVersion, minorVersion, oaep, sign, null);
        }
        
        /// <summary>
        /// Starts the request without blocking. Completion reaches
        /// RaiseValidateLicenseKeyEx2Completed through the captured SynchronizationContext.
        /// </summary>
        public void ValidateLicenseKeyEx2Async(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string aLogUserData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign, object userState) {
            if ((this.validateLicenseKeyEx2Callback == null)) {
                this.validateLicenseKeyEx2Callback = new System.Threading.SendOrPostCallback(this.RaiseValidateLicenseKeyEx2Completed);
            }
            this.InvokeAsync("ValidateLicenseKeyEx2", new object[] {
                activationKey,
                computerKey,
                computerID,
                computerName,
                qlmVersion,
                userData1,
                aLogUserData1,
                affiliateID,
                email,
                productID,
                majorVersion,
                minorVersion,
                oaep,
                sign}, this.validateLicenseKeyEx2Callback, userState);
        }
        
        /// <summary>
        /// Builds ValidateLicenseKeyEx2CompletedEventArgs only when
        /// validateLicenseKeyEx2CompletedHandler is set.
        /// </summary>
        private void RaiseValidateLicenseKeyEx2Completed(object arg) {
            if ((this.validateLicenseKeyEx2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateLicenseKeyEx2CompletedHandler(this, new ValidateLicenseKeyEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the activation and computer values plus the product numbers and the two flags, but
        /// no computer name, user data, affiliate or email. It sends no SOAP header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetLicenseFile", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string GetLicenseFile(string activationKey, string computerKey, string computerID, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            // Invoke blocks the calling thread until the reply arrives or an error is thrown. The
            // eight entries must match the signature order.
            object[] results = this.Invoke("GetLicenseFile", new object[] {
                activationKey,
                computerKey,
                computerID,
                productID,
                majorVersion,
                minorVersion,
                oaep,
                sign});
            // Returns whatever string the service put in the response element at index 0. It is
            // neither decoded nor stored here.
            return ((string)(results[0]));
        }
    }
}
