#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    using System;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// SoapHeader makes the proxy send the QlmSoapHeaderValue member as a header on this call.
        /// Literal, wrapped document style turns each parameter into a child element named after
        /// it, inside a wrapper named after the operation. Renaming a parameter therefore changes
        /// what goes on the wire. The return element here is named result, where the other string
        /// operations in this file use response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/ReleaseKeyEx4", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string ReleaseKeyEx4(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount, bool adminMode) {
            // Invoke finds this method's SOAP metadata by the string name, so the string must
            // match the method name exactly. The array is matched to the parameters by position,
            // so its order must follow the signature. The call blocks until the reply arrives. A
            // SOAP fault surfaces as a SoapException and a transport failure as a WebException.
            object[] results = this.Invoke("ReleaseKeyEx4", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey,
                        logRelease,
                        useActivationCount,
                        adminMode});
            // Index 0 holds the deserialized return element. If the service sends it empty or nil,
            // the cast yields null or an empty string rather than throwing, so callers should
            // check before use.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request as ReleaseKeyEx4 without blocking. When the request finishes,
        /// callback runs, usually on a worker thread, and asyncState comes back through
        /// IAsyncResult.AsyncState. The result and any error are only available by passing the
        /// returned IAsyncResult to EndReleaseKeyEx4.
        /// </summary>
        public System.IAsyncResult BeginReleaseKeyEx4(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount, bool adminMode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseKeyEx4", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey,
                        logRelease,
                        useActivationCount,
                        adminMode}, callback, asyncState);
        }
        
        public string EndReleaseKeyEx4(System.IAsyncResult asyncResult) {
            // EndInvoke blocks if the request is still running. Any fault or transport error from
            // the background request is rethrown here, not in BeginReleaseKeyEx4.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ReleaseKeyEx4Async(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount, bool adminMode) {
            // Passes a null userState. With null, a handler cannot tell apart the completions of
            // overlapping ReleaseKeyEx4Async calls, so pass a distinct state object when issuing
            // several at once.
            this.ReleaseKeyEx4Async(fieldName, eFieldValue, computerID, computerKey, logRelease, useActivationCount, adminMode, null);
        }
        
        public void ReleaseKeyEx4Async(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount, bool adminMode, object userState) {
            // The delegate is created on the first async call and kept in the field, so every
            // later ReleaseKeyEx4Async call on this instance reuses the same callback.
            if ((this.releaseKeyEx4Callback == null)) {
                this.releaseKeyEx4Callback = new System.Threading.SendOrPostCallback(this.CompleteReleaseKeyEx4Callback);
            }
            // InvokeAsync records the caller's synchronization context and posts the callback back
            // to it. Handlers started from a UI thread therefore run on that thread. The method
            // returns immediately, so the handler must be attached beforehand to see the outcome.
            this.InvokeAsync("ReleaseKeyEx4", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey,
                        logRelease,
                        useActivationCount,
                        adminMode}, this.releaseKeyEx4Callback, userState);
        }
        
        private void CompleteReleaseKeyEx4Callback(object arg) {
            // With no handler attached, the completion is dropped: the returned string and any
            // Error never reach the caller, and nothing is thrown.
            if ((this.releaseKeyEx4CompletedHandler != null)) {
                // The posted argument is always the InvokeCompletedEventArgs built by InvokeAsync.
                // Its Results array, Error, Cancelled flag and UserState are handed on unchanged
                // to the typed event args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.releaseKeyEx4CompletedHandler(this, new ReleaseKeyEx4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The renewal date goes out as an xsd:dateTime element. The DateTime's Kind decides how it
        /// is written: Utc adds a Z, Local adds the machine's offset, and Unspecified adds no zone.
        /// The same instant can therefore reach the service differently depending on how it was
        /// built.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/RenewMaintenancePlanEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string RenewMaintenancePlanEx(string eActivationKey, System.DateTime renewalDate) {
            // The two values are sent in signature order: the key string first, then the date.
            object[] results = this.Invoke("RenewMaintenancePlanEx", new object[] {
                        eActivationKey,
                        renewalDate});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginRenewMaintenancePlanEx(string eActivationKey, System.DateTime renewalDate, System.AsyncCallback callback, object asyncState) {
            // This is the non-blocking form of RenewMaintenancePlanEx. Its response string is only
            // read through EndRenewMaintenancePlanEx.
            return this.BeginInvoke("RenewMaintenancePlanEx", new object[] {
                        eActivationKey,
                        renewalDate}, callback, asyncState);
        }
        
        public string EndRenewMaintenancePlanEx(System.IAsyncResult asyncResult) {
            // Rethrows any error from the background request and otherwise returns the response
            // element, which may be null.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void RenewMaintenancePlanExAsync(string eActivationKey, System.DateTime renewalDate) {
            // Passes a null userState, so overlapping renewals cannot be distinguished in the
            // handler.
            this.RenewMaintenancePlanExAsync(eActivationKey, renewalDate, null);
        }
        
        public void RenewMaintenancePlanExAsync(string eActivationKey, System.DateTime renewalDate, object userState) {
            // The callback for this operation is created once per instance, then shared by later
            // renewals.
            if ((this.renewMaintenancePlanExCallback == null)) {
                this.renewMaintenancePlanExCallback = new System.Threading.SendOrPostCallback(this.CompleteRenewMaintenancePlanExCallback);
            }
            this.InvokeAsync("RenewMaintenancePlanEx", new object[] {
                        eActivationKey,
                        renewalDate}, this.renewMaintenancePlanExCallback, userState);
        }
        
        private void CompleteRenewMaintenancePlanExCallback(object arg) {
            // Renewal results are lost if renewMaintenancePlanExCompletedHandler is null when the
            // reply is posted.
            if ((this.renewMaintenancePlanExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.renewMaintenancePlanExCompletedHandler(this, new RenewMaintenancePlanExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The bool is written as a literal true or false element. The operation's only outcome is
        /// the response string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/SubscribeToMailList", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string SubscribeToMailList(string eCustomerEmail, bool includeInMailList) {
            // Sends the email string first and the flag second, by position.
            object[] results = this.Invoke("SubscribeToMailList", new object[] {
                        eCustomerEmail,
                        includeInMailList});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginSubscribeToMailList(string eCustomerEmail, bool includeInMailList, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of SubscribeToMailList. Pair it with EndSubscribeToMailList to
            // read the response or to observe a failure.
            return this.BeginInvoke("SubscribeToMailList", new object[] {
                        eCustomerEmail,
                        includeInMailList}, callback, asyncState);
        }
        
        public string EndSubscribeToMailList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SubscribeToMailListAsync(string eCustomerEmail, bool includeInMailList) {
            // Passes a null userState.
            this.SubscribeToMailListAsync(eCustomerEmail, includeInMailList, null);
        }
        
        public void SubscribeToMailListAsync(string eCustomerEmail, bool includeInMailList, object userState) {
            // Creates the shared completion callback on first use only.
            if ((this.subscribeToMailListCallback == null)) {
                this.subscribeToMailListCallback = new System.Threading.SendOrPostCallback(this.CompleteSubscribeToMailListCallback);
            }
            this.InvokeAsync("SubscribeToMailList", new object[] {
                        eCustomerEmail,
                        includeInMailList}, this.subscribeToMailListCallback, userState);
        }
        
        private void CompleteSubscribeToMailListCallback(object arg) {
            // Without a subscribeToMailListCompletedHandler, the completion and its error are
            // discarded.
            if ((this.subscribeToMailListCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.subscribeToMailListCompletedHandler(this, new SubscribeToMailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters and declares no return element. The SOAP header built from
        /// QlmSoapHeaderValue is the only caller data this request carries.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/AnalyticsAddInstallHttp", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AnalyticsAddInstallHttp() {
            // An empty argument array still produces a wrapper element for the operation. Whatever
            // Invoke returns is ignored because the operation has no result.
            this.Invoke("AnalyticsAddInstallHttp", new object[0]);
        }
        
        public System.IAsyncResult BeginAnalyticsAddInstallHttp(System.AsyncCallback callback, object asyncState) {
            // Starts the request without blocking. Call EndAnalyticsAddInstallHttp even though
            // there is no result, because that is where errors appear.
            return this.BeginInvoke("AnalyticsAddInstallHttp", new object[0], callback, asyncState);
        }
        
        public void EndAnalyticsAddInstallHttp(System.IAsyncResult asyncResult) {
            // Returns nothing but still rethrows a fault or transport error from the background
            // request.
            this.EndInvoke(asyncResult);
        }
        
        public void AnalyticsAddInstallHttpAsync() {
            // Passes a null userState.
            this.AnalyticsAddInstallHttpAsync(null);
        }
        
        public void AnalyticsAddInstallHttpAsync(object userState) {
            // Builds the completion callback for this operation once and reuses it on later calls.
            if ((this.analyticsAddInstallHttpCallback == null)) {
                this.analyticsAddInstallHttpCallback = new System.Threading.SendOrPostCallback(this.CompleteAnalyticsAddInstallHttpCallback);
            }
            this.InvokeAsync("AnalyticsAddInstallHttp", new object[0], this.analyticsAddInstallHttpCallback, userState);
        }
        
        private void CompleteAnalyticsAddInstallHttpCallback(object arg) {
            // With no handler, the completion is ignored, including any error.
            if ((this.analyticsAddInstallHttpCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because this operation has no result to
                // pass on. Only Error, Cancelled and UserState reach the handler.
                this.analyticsAddInstallHttpCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/AnalyticsUpdateInstallHttp", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AnalyticsUpdateInstallHttp() {
            // A parameterless request like AnalyticsAddInstallHttp, sent under the operation name
            // AnalyticsUpdateInstallHttp. It depends only on the header.
            this.Invoke("AnalyticsUpdateInstallHttp", new object[0]);
        }
        
        public System.IAsyncResult BeginAnalyticsUpdateInstallHttp(System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. Errors surface only in EndAnalyticsUpdateInstallHttp.
            return this.BeginInvoke("AnalyticsUpdateInstallHttp", new object[0], callback, asyncState);
        }
        
        public void EndAnalyticsUpdateInstallHttp(System.IAsyncResult asyncResult) {
            // Rethrows errors from the background request. There is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        public void AnalyticsUpdateInstallHttpAsync() {
            this.AnalyticsUpdateInstallHttpAsync(null);
        }
        
        public void AnalyticsUpdateInstallHttpAsync(object userState) {
            // The callback field is set on the first async call and reused after that.
            if ((this.analyticsUpdateInstallHttpCallback == null)) {
                this.analyticsUpdateInstallHttpCallback = new System.Threading.SendOrPostCallback(this.CompleteAnalyticsUpdateInstallHttpCallback);
            }
            this.InvokeAsync("AnalyticsUpdateInstallHttp", new object[0], this.analyticsUpdateInstallHttpCallback, userState);
        }
        
        private void CompleteAnalyticsUpdateInstallHttpCallback(object arg) {
            // If analyticsUpdateInstallHttpCompletedHandler is null, the outcome is silently
            // dropped.
            if ((this.analyticsUpdateInstallHttpCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsUpdateInstallHttpCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/AnalyticsUpdateLastAccessedDateHttp", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AnalyticsUpdateLastAccessedDateHttp() {
            // Sends an empty AnalyticsUpdateLastAccessedDateHttp request. Anything identifying the
            // install must travel in the header.
            this.Invoke("AnalyticsUpdateLastAccessedDateHttp", new object[0]);
        }
        
        public System.IAsyncResult BeginAnalyticsUpdateLastAccessedDateHttp(System.AsyncCallback callback, object asyncState) {
            // The non-blocking form. Pair it with EndAnalyticsUpdateLastAccessedDateHttp.
            return this.BeginInvoke("AnalyticsUpdateLastAccessedDateHttp", new object[0], callback, asyncState);
        }
        
        public void EndAnalyticsUpdateLastAccessedDateHttp(System.IAsyncResult asyncResult) {
            // Rethrows any error from the background request.
            this.EndInvoke(asyncResult);
        }
        
        public void AnalyticsUpdateLastAccessedDateHttpAsync() {
            this.AnalyticsUpdateLastAccessedDateHttpAsync(null);
        }
        
        public void AnalyticsUpdateLastAccessedDateHttpAsync(object userState) {
            // Created on first use, then shared by every later call on this instance.
            if ((this.analyticsUpdateLastAccessedDateHttpCallback == null)) {
                this.analyticsUpdateLastAccessedDateHttpCallback = new System.Threading.SendOrPostCallback(this.CompleteAnalyticsUpdateLastAccessedDateHttpCallback);
            }
            this.InvokeAsync("AnalyticsUpdateLastAccessedDateHttp", new object[0], this.analyticsUpdateLastAccessedDateHttpCallback, userState);
        }
        
        private void CompleteAnalyticsUpdateLastAccessedDateHttpCallback(object arg) {
            if ((this.analyticsUpdateLastAccessedDateHttpCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion carries only error, cancellation and state, since the operation
                // returns nothing.
                this.analyticsUpdateLastAccessedDateHttpCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/AnalyticsRemoveInstallHttp", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AnalyticsRemoveInstallHttp() {
            // Sends an empty AnalyticsRemoveInstallHttp request, relying on the header alone.
            this.Invoke("AnalyticsRemoveInstallHttp", new object[0]);
        }
        
        public System.IAsyncResult BeginAnalyticsRemoveInstallHttp(System.AsyncCallback callback, object asyncState) {
            // Errors from this request appear only when EndAnalyticsRemoveInstallHttp is called.
            return this.BeginInvoke("AnalyticsRemoveInstallHttp", new object[0], callback, asyncState);
        }
        
        public void EndAnalyticsRemoveInstallHttp(System.IAsyncResult asyncResult) {
            // Rethrows background errors. There is nothing to return.
            this.EndInvoke(asyncResult);
        }
        
        public void AnalyticsRemoveInstallHttpAsync() {
            this.AnalyticsRemoveInstallHttpAsync(null);
        }
        
        public void AnalyticsRemoveInstallHttpAsync(object userState) {
            // The shared callback is built once per instance.
            if ((this.analyticsRemoveInstallHttpCallback == null)) {
                this.analyticsRemoveInstallHttpCallback = new System.Threading.SendOrPostCallback(this.CompleteAnalyticsRemoveInstallHttpCallback);
            }
            this.InvokeAsync("AnalyticsRemoveInstallHttp", new object[0], this.analyticsRemoveInstallHttpCallback, userState);
        }
        
        private void CompleteAnalyticsRemoveInstallHttpCallback(object arg) {
            // With no handler attached, removal failures reported asynchronously are lost.
            if ((this.analyticsRemoveInstallHttpCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsRemoveInstallHttpCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ten values are sent, each as an element named after its parameter. The two ints go out
        /// as xsd:int, and trial goes out as a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/AddInstall", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AddInstall(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion) {
            // The array order must match the signature. Swapping computerID and computerKey here,
            // for example, would send each value under the other's element name without any error.
            object[] results = this.Invoke("AddInstall", new object[] {
                        eSoftwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion});
            // Returns the response element as a string, or null if the service sends none.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddInstall(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of AddInstall with the same ten arguments, in the same order. The
            // response is read through EndAddInstall.
            return this.BeginInvoke("AddInstall", new object[] {
                        eSoftwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion}, callback, asyncState);
        }
        
        public string EndAddInstall(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the background AddInstall request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddInstallAsync(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion) {
            // Passes a null userState.
            this.AddInstallAsync(eSoftwareVersion, osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion, null);
        }
        
        public void AddInstallAsync(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, object userState) {
            // Creates the AddInstall completion callback once and reuses it for every later call.
            if ((this.addInstallCallback == null)) {
                this.addInstallCallback = new System.Threading.SendOrPostCallback(this.CompleteAddInstallCallback);
            }
            this.InvokeAsync("AddInstall", new object[] {
                        eSoftwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion}, this.addInstallCallback, userState);
        }
        
        private void CompleteAddInstallCallback(object arg) {
            // If addInstallCompletedHandler is null, the response and any error are discarded.
            if ((this.addInstallCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addInstallCompletedHandler(this, new AddInstallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same ten parameters as AddInstall, but under the separate operation name
        /// AnalyticsAddInstall, so the service treats it as a distinct call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/AnalyticsAddInstall", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AnalyticsAddInstall(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion) {
            // The order must match the signature, just as for AddInstall.
            object[] results = this.Invoke("AnalyticsAddInstall", new object[] {
                        eSoftwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAnalyticsAddInstall(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. Pair it with EndAnalyticsAddInstall.
            return this.BeginInvoke("AnalyticsAddInstall", new object[] {
                        eSoftwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion}, callback, asyncState);
        }
        
        public string EndAnalyticsAddInstall(System.IAsyncResult asyncResult) {
            // Rethrows background errors and otherwise returns the response string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AnalyticsAddInstallAsync(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion) {
            // Passes a null userState.
            this.AnalyticsAddInstallAsync(eSoftwareVersion, osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion, null);
        }
        
        public void AnalyticsAddInstallAsync(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, object userState) {
            // The callback is built once and shared across calls on this instance.
            if ((this.analyticsAddInstallCallback == null)) {
                this.analyticsAddInstallCallback = new System.Threading.SendOrPostCallback(this.CompleteAnalyticsAddInstallCallback);
            }
            this.InvokeAsync("AnalyticsAddInstall", new object[] {
                        eSoftwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion}, this.analyticsAddInstallCallback, userState);
        }
        
        private void CompleteAnalyticsAddInstallCallback(object arg) {
            // Without a handler, the completion is dropped.
            if ((this.analyticsAddInstallCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsAddInstallCompletedHandler(this, new AnalyticsAddInstallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends the AnalyticsAddInstall parameter list with three free-form strings, for
        /// thirteen arguments in all. A null customData value is typically omitted from the request
        /// rather than sent as an empty element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/AnalyticsAddInstallEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AnalyticsAddInstallEx(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3) {
            // The three custom strings must stay last and in order, after minorVersion, to match
            // the signature.
            object[] results = this.Invoke("AnalyticsAddInstallEx", new object[] {
                        eSoftwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion,
                        customData1,
                        customData2,
                        customData3});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAnalyticsAddInstallEx(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3, System.AsyncCallback callback, object asyncState) {
            // The non-blocking form with all thirteen arguments. The response is read through
            // EndAnalyticsAddInstallEx.
            return this.BeginInvoke("AnalyticsAddInstallEx", new object[] {
                        eSoftwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion,
                        customData1,
                        customData2,
                        customData3}, callback, asyncState);
        }
        
        public string EndAnalyticsAddInstallEx(System.IAsyncResult asyncResult) {
            // Rethrows any fault or transport error from the background request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AnalyticsAddInstallExAsync(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3) {
            // Passes a null userState.
            this.AnalyticsAddInstallExAsync(eSoftwareVersion, osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion, customData1, customData2, customData3, null);
        }
        
        public void AnalyticsAddInstallExAsync(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3, object userState) {
            // Lazily creates the callback this operation reuses.
            if ((this.analyticsAddInstallExCallback == null)) {
                this.analyticsAddInstallExCallback = new System.Threading.SendOrPostCallback(this.CompleteAnalyticsAddInstallExCallback);
            }
            this.InvokeAsync("AnalyticsAddInstallEx", new object[] {
                        eSoftwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion,
                        customData1,
                        customData2,
                        customData3}, this.analyticsAddInstallExCallback, userState);
        }
        
        private void CompleteAnalyticsAddInstallExCallback(object arg) {
            // This operation's handler field is analyticsAddInstallExHandler. With no handler,
            // nothing is reported.
            if ((this.analyticsAddInstallExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsAddInstallExHandler(this, new AnalyticsAddInstallExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first parameter, eInstallID, identifies the record to update. The remaining ten
        /// follow the same order as AnalyticsAddInstall, except that softwareVersion is named
        /// without a prefix.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/AnalyticsUpdateInstall", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AnalyticsUpdateInstall(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion) {
            // Eleven values are sent, matched by position, so eInstallID must stay first.
            object[] results = this.Invoke("AnalyticsUpdateInstall", new object[] {
                        eInstallID,
                        softwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAnalyticsUpdateInstall(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. Read the response or the error with EndAnalyticsUpdateInstall.
            return this.BeginInvoke("AnalyticsUpdateInstall", new object[] {
                        eInstallID,
                        softwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion}, callback, asyncState);
        }
        
        public string EndAnalyticsUpdateInstall(System.IAsyncResult asyncResult) {
            // Rethrows background errors and otherwise returns the response string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AnalyticsUpdateInstallAsync(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion) {
            // Passes a null userState.
            this.AnalyticsUpdateInstallAsync(eInstallID, softwareVersion, osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion, null);
        }
        
        public void AnalyticsUpdateInstallAsync(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, object userState) {
            // The callback is created on the first call and shared after that.
            if ((this.analyticsUpdateInstallCallback == null)) {
                this.analyticsUpdateInstallCallback = new System.Threading.SendOrPostCallback(this.CompleteAnalyticsUpdateInstallCallback);
            }
            this.InvokeAsync("AnalyticsUpdateInstall", new object[] {
                        eInstallID,
                        softwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion}, this.analyticsUpdateInstallCallback, userState);
        }
        
        private void CompleteAnalyticsUpdateInstallCallback(object arg) {
            // Completions go to analyticsUpdateInstallHandler. If it is null, they are discarded.
            if ((this.analyticsUpdateInstallHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsUpdateInstallHandler(this, new AnalyticsUpdateInstallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Combines the update form's leading eInstallID with the three custom strings, for
        /// fourteen parameters in total.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/AnalyticsUpdateInstallEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AnalyticsUpdateInstallEx(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3) {
            // Fourteen values are sent by position. The order must match the signature exactly.
            object[] results = this.Invoke("AnalyticsUpdateInstallEx", new object[] {
                        eInstallID,
                        softwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion,
                        customData1,
                        customData2,
                        customData3});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAnalyticsUpdateInstallEx(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. Pair it with EndAnalyticsUpdateInstallEx.
            return this.BeginInvoke("AnalyticsUpdateInstallEx", new object[] {
                        eInstallID,
                        softwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion,
                        customData1,
                        customData2,
                        customData3}, callback, asyncState);
        }
        
        public string EndAnalyticsUpdateInstallEx(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the background request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AnalyticsUpdateInstallExAsync(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3) {
            // Passes a null userState.
            this.AnalyticsUpdateInstallExAsync(eInstallID, softwareVersion, osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion, customData1, customData2, customData3, null);
        }
        
        public void AnalyticsUpdateInstallExAsync(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3, object userState) {
            // Built once, then reused by every later call on this instance.
            if ((this.analyticsUpdateInstallExCallback == null)) {
                this.analyticsUpdateInstallExCallback = new System.Threading.SendOrPostCallback(this.CompleteAnalyticsUpdateInstallExCallback);
            }
            this.InvokeAsync("AnalyticsUpdateInstallEx", new object[] {
                        eInstallID,
                        softwareVersion,
                        osVersion,
                        computerName,
                        computerID,
                        activationKey,
                        computerKey,
                        trial,
                        productName,
                        majorVersion,
                        minorVersion,
                        customData1,
                        customData2,
                        customData3}, this.analyticsUpdateInstallExCallback, userState);
        }
        
        private void CompleteAnalyticsUpdateInstallExCallback(object arg) {
            // Completions go to analyticsUpdateInstallExHandler. With no handler, the response and
            // error are dropped.
            if ((this.analyticsUpdateInstallExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsUpdateInstallExHandler(this, new AnalyticsUpdateInstallExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the eInstallID value. The response string is the operation's only outcome.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/RemoveInstall", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string RemoveInstall(string eInstallID) {
            // A one-element array, since the operation takes a single parameter.
            object[] results = this.Invoke("RemoveInstall", new object[] {
                        eInstallID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginRemoveInstall(string eInstallID, System.AsyncCallback callback, object asyncState) {
            // Starts the removal without blocking. Call EndRemoveInstall to read the response or
            // see errors.
            return this.BeginInvoke("RemoveInstall", new object[] {
                        eInstallID}, callback, asyncState);
        }
        
        public string EndRemoveInstall(System.IAsyncResult asyncResult) {
            // Rethrows background errors and otherwise returns the response.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void RemoveInstallAsync(string eInstallID) {
            // Passes a null userState.
            this.RemoveInstallAsync(eInstallID, null);
        }
        
        public void RemoveInstallAsync(string eInstallID, object userState) {
            // The callback for removals is created once and shared.
            if ((this.removeInstallCallback == null)) {
                this.removeInstallCallback = new System.Threading.SendOrPostCallback(this.CompleteRemoveInstallCallback);
            }
            this.InvokeAsync("RemoveInstall", new object[] {
                        eInstallID}, this.removeInstallCallback, userState);
        }
        
        private void CompleteRemoveInstallCallback(object arg) {
            // Completions go to removeInstallHandler. If it is null, nothing is reported.
            if ((this.removeInstallHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeInstallHandler(this, new RemoveInstallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one eInstallID value and returns a response string, unlike the parameterless Http
        /// variant earlier in this file.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/AnalyticsUpdateLastAccessedDate", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AnalyticsUpdateLastAccessedDate(string eInstallID) {
            // A single-element argument array.
            object[] results = this.Invoke("AnalyticsUpdateLastAccessedDate", new object[] {
                        eInstallID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAnalyticsUpdateLastAccessedDate(string eInstallID, System.AsyncCallback callback, object asyncState) {
            // Starts the request without blocking. The IAsyncResult it returns is what a matching
            // End call must receive to obtain the response or to rethrow a failure.
            return this.BeginInvoke("AnalyticsUpdateLastAccessedDate", new object[] {
                        eInstallID}, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
