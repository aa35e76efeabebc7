/*
 * Client-side proxy for a SOAP web service in which every operation shown has three calling
 * styles, all built on the base protocol class: a blocking method over Invoke, a Begin/End pair
 * over BeginInvoke and EndInvoke, and an event-based Async method over InvokeAsync. The string
 * passed to each Invoke-family call names the C# method whose attributes and parameter list
 * describe the SOAP message, and the object array must list the arguments in that method's
 * parameter order. Event-based calls share per-operation state across the partial class: a
 * callback field created on first use, and a handler delegate field that the matching completion
 * method reads when the reply arrives. Operations marked with the header attribute also send the
 * QlmSoapHeaderValue member as a SOAP header, while MobileAppLogout, MobileAppResetSessions and
 * PingHttp do not.
 */
namespace DorveTo.QlmAspService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Custom accessors keep subscribers in a private delegate field instead of a field-like
        /// event, so the completion methods can read that field directly. Adding to a null field
        /// creates the delegate, and removing a handler that was never added leaves the field
        /// unchanged.
        /// </summary>
        public event RequestAuthorizationCodeForActivationExCompletedEventHandler RequestAuthorizationCodeForActivationExCompleted {
            add { this.requestAuthorizationCodeForActivationExCompletedHandler += value; }
            remove { this.requestAuthorizationCodeForActivationExCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Same accessor pattern as above: the backing field is the only place subscribers are
        /// stored, so code that assigns that field directly replaces every handler already attached
        /// through this event.
        /// </summary>
        public event ActivateKeyByAuthorizationCodeCompletedEventHandler ActivateKeyByAuthorizationCodeCompleted {
            add { this.activateKeyByAuthorizationCodeCompletedHandler += value; }
            remove { this.activateKeyByAuthorizationCodeCompletedHandler -= value; }
        }
        
        public event ActivateKeyByAuthorizationCodeExCompletedEventHandler ActivateKeyByAuthorizationCodeExCompleted {
            add { this.activateKeyByAuthorizationCodeExCompletedHandler += value; }
            remove { this.activateKeyByAuthorizationCodeExCompletedHandler -= value; }
        }
        
        public event ActivateKeyByAuthorizationCodeEx2CompletedEventHandler ActivateKeyByAuthorizationCodeEx2Completed {
            add { this.activateKeyByAuthorizationCodeEx2CompletedHandler += value; }
            remove { this.activateKeyByAuthorizationCodeEx2CompletedHandler -= value; }
        }
        
        public event ActivateKeyByBasicAuthenticationCompletedEventHandler ActivateKeyByBasicAuthenticationCompleted {
            add { this.activateKeyByBasicAuthenticationCompletedHandler += value; }
            remove { this.activateKeyByBasicAuthenticationCompletedHandler -= value; }
        }
        
        public event AuthenticateUserCompletedEventHandler AuthenticateUserCompleted {
            add { this.authenticateUserCompletedHandler += value; }
            remove { this.authenticateUserCompletedHandler -= value; }
        }
        
        public event IsLicenseKeyValidCompletedEventHandler IsLicenseKeyValidCompleted {
            add { this.isLicenseKeyValidCompletedHandler += value; }
            remove { this.isLicenseKeyValidCompletedHandler -= value; }
        }
        
        public event IsLicenseKeyActivatedCompletedEventHandler IsLicenseKeyActivatedCompleted {
            add { this.isLicenseKeyActivatedCompletedHandler += value; }
            remove { this.isLicenseKeyActivatedCompletedHandler -= value; }
        }
        
        public event GetRemainingActivationsCompletedEventHandler GetRemainingActivationsCompleted {
            add { this.getRemainingActivationsCompletedHandler += value; }
            remove { this.getRemainingActivationsCompletedHandler -= value; }
        }
        
        public event GetOrderStatusCompletedEventHandler GetOrderStatusCompleted {
            add { this.getOrderStatusCompletedHandler += value; }
            remove { this.getOrderStatusCompletedHandler -= value; }
        }

        /// <summary>
        /// Document/literal wrapped binding: the arguments become child elements of one request
        /// element named after the operation in the service namespace, and the SOAP action tells
        /// the server which operation to run. The return attribute below makes the reply value come
        /// from an element named response, while the header-bearing operations further down read
        /// theirs from an element named results.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/MobileAppLogout", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string MobileAppLogout(string eUserName, string deviceId, string sessionToken) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or a transport
            // failure. It looks up the serialization metadata by the method name string, so
            // renaming this method without changing the string breaks the call. Arguments map by
            // position: swapping deviceId and sessionToken in this array would send each value
            // under the other's element name.
            object[] results = this.Invoke("MobileAppLogout", new object[] {
                        eUserName,
                        deviceId,
                        sessionToken});
            // The wrapped reply carries one value, the string return, so the results array has
            // exactly one entry, at index 0.
            return ((string)(results[0]));
        }
        /// <summary>
        /// Starts the same request without blocking and returns at once. The callback runs when the
        /// reply arrives, not necessarily on the caller's thread, and asyncState comes back through
        /// the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginMobileAppLogout(string eUserName, string deviceId, string sessionToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MobileAppLogout", new object[] {
                        eUserName,
                        deviceId,
                        sessionToken}, callback, asyncState);
        }

        /// <summary>
        /// Must be given the IAsyncResult that BeginMobileAppLogout returned. EndInvoke waits if
        /// the call is still running and rethrows any error the call hit, so a caller that never
        /// calls End never sees a failure.
        /// </summary>
        public string EndMobileAppLogout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The signature's string return type makes the deserializer produce a string for this
            // slot, which is why the cast matches.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Overload with no user state. The base class tracks outstanding calls by userState and
        /// CancelAsync takes that object, so a caller that needs to cancel or tell overlapping
        /// calls apart should use the overload that takes userState.
        /// </summary>
        public void MobileAppLogoutAsync(string eUserName, string deviceId, string sessionToken) {
            this.MobileAppLogoutAsync(eUserName, deviceId, sessionToken, null);
        }
        
        public void MobileAppLogoutAsync(string eUserName, string deviceId, string sessionToken, object userState) {
            // The callback is built on the first call and cached in the field, so later calls
            // reuse the same delegate. It holds no per-call data: that data travels in userState.
            if ((this.mobileAppLogoutCallback == null)) {
                this.mobileAppLogoutCallback = new System.Threading.SendOrPostCallback(this.OnMobileAppLogoutOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and posts the completion
            // there, so in a UI application the completed handler runs on the UI thread.
            this.InvokeAsync("MobileAppLogout", new object[] {
                        eUserName,
                        deviceId,
                        sessionToken}, this.mobileAppLogoutCallback, userState);
        }

        private void OnMobileAppLogoutOperationCompleted(object arg) {
            // When no handler is attached at the moment the reply is posted, the result is
            // dropped, including any error.
            if ((this.mobileAppLogoutHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the untyped completion data for subscribers: the whole Results array
                // goes to MobileAppLogoutCompletedEventArgs, and Error, Cancelled and UserState
                // pass through unchanged.
                this.mobileAppLogoutHandler(this, new MobileAppLogoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding and response element name as MobileAppLogout, but it takes only the user
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/MobileAppResetSessions", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string MobileAppResetSessions(string eUserName) {
            // Even a single argument has to be wrapped in an array, because Invoke takes the full
            // parameter list as object[].
            object[] results = this.Invoke("MobileAppResetSessions", new object[] {
                        eUserName});
            return ((string)(results[0]));
        }
        /// <summary>
        /// The Begin/End pair works as it does for MobileAppLogout: EndMobileAppResetSessions must
        /// receive this IAsyncResult to collect the string or the error.
        /// </summary>
        public System.IAsyncResult BeginMobileAppResetSessions(string eUserName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MobileAppResetSessions", new object[] {
                        eUserName}, callback, asyncState);
        }

        /// <summary>
        /// EndInvoke waits for the call if it is still running and rethrows any error from it. A
        /// result is cast only after a successful reply.
        /// </summary>
        public string EndMobileAppResetSessions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void MobileAppResetSessionsAsync(string eUserName) {
            this.MobileAppResetSessionsAsync(eUserName, null);
        }
        
        public void MobileAppResetSessionsAsync(string eUserName, object userState) {
            // This operation has its own cached callback field, so completions for this operation
            // never go to another operation's handler.
            if ((this.mobileAppResetSessionsCallback == null)) {
                this.mobileAppResetSessionsCallback = new System.Threading.SendOrPostCallback(this.OnMobileAppResetSessionsOperationCompleted);
            }
            this.InvokeAsync("MobileAppResetSessions", new object[] {
                        eUserName}, this.mobileAppResetSessionsCallback, userState);
        }

        private void OnMobileAppResetSessionsOperationCompleted(object arg) {
            // With no subscriber attached, the reply is dropped when it arrives.
            if ((this.mobileAppResetSessionsHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args class gets the raw Results array, from which it reads the
                // returned string.
                this.mobileAppResetSessionsHandler(this, new MobileAppResetSessionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The void signature and the missing return attribute mean the reply carries no value.
        /// Success is shown only by the absence of an exception, and with no header attribute,
        /// QlmSoapHeaderValue is not sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/PingHttp", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PingHttp() {
            // The empty array matches the empty parameter list. The array length must equal the
            // parameter count of the method named by the string.
            this.Invoke("PingHttp", new object[0]);
        }
        
        public System.IAsyncResult BeginPingHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PingHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Still needed even though nothing is returned, because EndInvoke is where a failed ping
        /// throws.
        /// </summary>
        public void EndPingHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void PingHttpAsync() {
            // Passes a null user state; use the other overload to be able to cancel this
            // particular ping through CancelAsync.
            this.PingHttpAsync(null);
        }
        
        public void PingHttpAsync(object userState) {
            // The PingHttp callback field is separate from the Ping callback field, so the two
            // pings complete through different handlers.
            if ((this.pingHttpCallback == null)) {
                this.pingHttpCallback = new System.Threading.SendOrPostCallback(this.OnPingHttpOperationCompleted);
            }
            this.InvokeAsync("PingHttp", new object[0], this.pingHttpCallback, userState);
        }
        
        private void OnPingHttpOperationCompleted(object arg) {
            if ((this.pingHttpHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No typed args class is used: with nothing to return, the plain
                // AsyncCompletedEventArgs carries only Error, Cancelled and UserState, and the
                // Results array is discarded.
                this.pingHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike PingHttp, this operation sends the QlmSoapHeaderValue member as a SOAP header and
        /// returns a string read from the results element. Whatever that member holds when the call
        /// starts is what gets serialized.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/Ping", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string Ping() {
            // An empty argument array, as with PingHttp. The header does not count as a parameter,
            // so it does not appear in this array.
            object[] results = this.Invoke("Ping", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Ping", new object[0], callback, asyncState);
        }
        
        public string EndPing(System.IAsyncResult asyncResult) {
            // The header sent with the request does not change how the reply is read: the single
            // string still sits at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        public void PingAsync(object userState) {
            // Same lazy callback pattern: the first PingAsync call creates the delegate and every
            // later call reuses it.
            if ((this.pingCallback == null)) {
                this.pingCallback = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            this.InvokeAsync("Ping", new object[0], this.pingCallback, userState);
        }
        
        private void OnPingOperationCompleted(object arg) {
            if ((this.pingHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // PingCompletedEventArgs wraps the Results array so subscribers can read the
                // returned string.
                this.pingHandler(this, new PingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of four variants of one check. Each later variant sends the same leading five
        /// arguments plus one more at the end: Ex adds autoActivate, Ex2 adds computerType and Ex3
        /// adds applicationVersion. Each variant is a separate remote operation with its own
        /// action, so the server dispatches on the exact variant called.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/IsIllegalComputer", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string IsIllegalComputer(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion) {
            // The array order mirrors the parameter list. Element names come from the parameter
            // names, so renaming a parameter changes the message on the wire.
            object[] results = this.Invoke("IsIllegalComputer", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion});
            // Returns the raw string from the results element. This proxy does not parse or
            // interpret it, so any decoding is up to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The arguments are wrapped in the same order as the blocking call. Keep the two arrays in
        /// step whenever the parameter list changes.
        /// </summary>
        public System.IAsyncResult BeginIsIllegalComputer(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsIllegalComputer", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any SOAP fault or network error from the call begun by BeginIsIllegalComputer.
        /// </summary>
        public string EndIsIllegalComputer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void IsIllegalComputerAsync(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion) {
            // Adds a null user state and forwards all five arguments unchanged.
            this.IsIllegalComputerAsync(eActivationKey, computerKey, computerID, computerName, qlmVersion, null);
        }
        
        public void IsIllegalComputerAsync(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, object userState) {
            // The callback is cached per operation, so the four variants each keep their own
            // delegate and their own completion method.
            if ((this.isIllegalComputerCallback == null)) {
                this.isIllegalComputerCallback = new System.Threading.SendOrPostCallback(this.OnIsIllegalComputerOperationCompleted);
            }
            // The argument order must match the Invoke and BeginInvoke arrays above, because all
            // three resolve against the same method metadata.
            this.InvokeAsync("IsIllegalComputer", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion}, this.isIllegalComputerCallback, userState);
        }
        
        private void OnIsIllegalComputerOperationCompleted(object arg) {
            // As with the other operations, a completion that arrives with no handler attached is
            // lost.
            if ((this.isIllegalComputerHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isIllegalComputerHandler(this, new IsIllegalComputerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/IsIllegalComputerEx", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string IsIllegalComputerEx(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate) {
            // autoActivate is boxed into the array as a bool and written as an XML boolean, so it
            // reaches the server as the text true or false.
            object[] results = this.Invoke("IsIllegalComputerEx", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion,
                        autoActivate});
            // The same single-slot result layout as IsIllegalComputer, read from the results
            // element.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginIsIllegalComputerEx(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, System.AsyncCallback callback, object asyncState) {
            // The bool sits in sixth place here as well, matching its position in the parameter
            // list.
            return this.BeginInvoke("IsIllegalComputerEx", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion,
                        autoActivate}, callback, asyncState);
        }
        
        public string EndIsIllegalComputerEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The Ex result comes back as a plain string, just like the base variant.
            return ((string)(results[0]));
        }
        
        public void IsIllegalComputerExAsync(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate) {
            // Forwards with a null user state. The autoActivate value is passed through untouched.
            this.IsIllegalComputerExAsync(eActivationKey, computerKey, computerID, computerName, qlmVersion, autoActivate, null);
        }
        
        public void IsIllegalComputerExAsync(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, object userState) {
            if ((this.isIllegalComputerExCallback == null)) {
                // This callback field is separate from the base variant's, so
                // IsIllegalComputerExCompleted subscribers do not receive base-variant replies.
                this.isIllegalComputerExCallback = new System.Threading.SendOrPostCallback(this.OnIsIllegalComputerExOperationCompleted);
            }
            // Seven entries in the array: the six arguments in parameter order, then the callback
            // and userState as separate parameters of InvokeAsync.
            this.InvokeAsync("IsIllegalComputerEx", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion,
                        autoActivate}, this.isIllegalComputerExCallback, userState);
        }
        
        private void OnIsIllegalComputerExOperationCompleted(object arg) {
            if ((this.isIllegalComputerExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array goes to IsIllegalComputerExCompletedEventArgs, which reads the
                // returned string from it.
                this.isIllegalComputerExHandler(this, new IsIllegalComputerExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/IsIllegalComputerEx2", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string IsIllegalComputerEx2(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, int computerType) {
            // computerType is boxed as an int and written as its decimal text, so a value of 2
            // goes out as the element text 2. This proxy checks no range.
            object[] results = this.Invoke("IsIllegalComputerEx2", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion,
                        autoActivate,
                        computerType});
            // The result layout is unchanged from the earlier variants: one string at index 0.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginIsIllegalComputerEx2(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, int computerType, System.AsyncCallback callback, object asyncState) {
            // computerType stays in seventh position, after autoActivate, exactly as in the
            // blocking call.
            return this.BeginInvoke("IsIllegalComputerEx2", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion,
                        autoActivate,
                        computerType}, callback, asyncState);
        }
        
        public string EndIsIllegalComputerEx2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Errors from the Ex2 call surface here, not in BeginIsIllegalComputerEx2.
            return ((string)(results[0]));
        }
        
        public void IsIllegalComputerEx2Async(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, int computerType) {
            // Forwards all seven arguments with a null user state.
            this.IsIllegalComputerEx2Async(eActivationKey, computerKey, computerID, computerName, qlmVersion, autoActivate, computerType, null);
        }
        
        public void IsIllegalComputerEx2Async(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, int computerType, object userState) {
            if ((this.isIllegalComputerEx2Callback == null)) {
                // Created once per proxy instance and reused by every later
                // IsIllegalComputerEx2Async call.
                this.isIllegalComputerEx2Callback = new System.Threading.SendOrPostCallback(this.OnIsIllegalComputerEx2OperationCompleted);
            }
            // The array order must match the Invoke and BeginInvoke arrays above; a mismatch would
            // put values into the wrong elements.
            this.InvokeAsync("IsIllegalComputerEx2", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion,
                        autoActivate,
                        computerType}, this.isIllegalComputerEx2Callback, userState);
        }
        
        private void OnIsIllegalComputerEx2OperationCompleted(object arg) {
            if ((this.isIllegalComputerEx2Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in IsIllegalComputerEx2CompletedEventArgs for this
                // variant's subscribers.
                this.isIllegalComputerEx2Handler(this, new IsIllegalComputerEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/IsIllegalComputerEx3", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string IsIllegalComputerEx3(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, int computerType, string applicationVersion) {
            // applicationVersion comes last, after computerType. Moving it earlier would shift
            // every later value into the wrong element, because the mapping is by position.
            object[] results = this.Invoke("IsIllegalComputerEx3", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion,
                        autoActivate,
                        computerType,
                        applicationVersion});
            // Same single string result as the other variants, taken from the results element.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginIsIllegalComputerEx3(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, int computerType, string applicationVersion, System.AsyncCallback callback, object asyncState) {
            // Eight arguments in the same order as the blocking call. An array shorter than the
            // parameter list makes the request fail instead of leaving the missing values out.
            return this.BeginInvoke("IsIllegalComputerEx3", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion,
                        autoActivate,
                        computerType,
                        applicationVersion}, callback, asyncState);
        }
        
        public string EndIsIllegalComputerEx3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Rethrows any failure of the Ex3 call begun by BeginIsIllegalComputerEx3.
            return ((string)(results[0]));
        }
        
        public void IsIllegalComputerEx3Async(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, int computerType, string applicationVersion) {
            // Adds a null user state. All eight arguments pass through as given.
            this.IsIllegalComputerEx3Async(eActivationKey, computerKey, computerID, computerName, qlmVersion, autoActivate, computerType, applicationVersion, null);
        }
        
        public void IsIllegalComputerEx3Async(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, int computerType, string applicationVersion, object userState) {
            if ((this.isIllegalComputerEx3Callback == null)) {
                // Each variant has its own callback field, and this one belongs only to Ex3.
                this.isIllegalComputerEx3Callback = new System.Threading.SendOrPostCallback(this.OnIsIllegalComputerEx3OperationCompleted);
            }
            // Same order as the blocking and Begin calls; callback and userState follow the array
            // as separate parameters.
            this.InvokeAsync("IsIllegalComputerEx3", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID,
                        computerName,
                        qlmVersion,
                        autoActivate,
                        computerType,
                        applicationVersion}, this.isIllegalComputerEx3Callback, userState);
        }
        
        private void OnIsIllegalComputerEx3OperationCompleted(object arg) {
            if ((this.isIllegalComputerEx3Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // IsIllegalComputerEx3CompletedEventArgs receives the raw Results array and
                // exposes the string to subscribers.
                this.isIllegalComputerEx3Handler(this, new IsIllegalComputerEx3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a method name string and returns a string from the results element, with the
        /// QlmSoapHeaderValue header attached. The proxy does not transform eMethodName, so
        /// whatever the caller passes is sent as it is.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/UsesAdminEncryption", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string UsesAdminEncryption(string eMethodName) {
            // A one-element array, because the operation takes a single argument.
            object[] results = this.Invoke("UsesAdminEncryption", new object[] {
                        eMethodName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginUsesAdminEncryption(string eMethodName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UsesAdminEncryption", new object[] {
                        eMethodName}, callback, asyncState);
        }
        
        public string EndUsesAdminEncryption(System.IAsyncResult asyncResult) {
            // Any fault raised by the server for this operation is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void UsesAdminEncryptionAsync(string eMethodName) {
            this.UsesAdminEncryptionAsync(eMethodName, null);
        }
        
        public void UsesAdminEncryptionAsync(string eMethodName, object userState) {
            // Same lazy creation as the other operations: the delegate is built on the first
            // asynchronous call and cached.
            if ((this.usesAdminEncryptionCallback == null)) {
                this.usesAdminEncryptionCallback = new System.Threading.SendOrPostCallback(this.OnUsesAdminEncryptionOperationCompleted);
            }
            this.InvokeAsync("UsesAdminEncryption", new object[] {
                        eMethodName}, this.usesAdminEncryptionCallback, userState);
        }
        
        private void OnUsesAdminEncryptionOperationCompleted(object arg) {
            if ((this.usesAdminEncryptionHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UsesAdminEncryptionCompletedEventArgs receives the raw Results array and exposes
                // the returned string to subscribers.
                this.usesAdminEncryptionHandler(this, new UsesAdminEncryptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
