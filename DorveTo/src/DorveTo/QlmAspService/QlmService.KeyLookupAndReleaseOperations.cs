/*
 * Client-side SOAP proxy members of QlmService that call remote web methods for activation keys,
 * activation logs, activated systems, email provider lists, version and feature queries, and key
 * release. Each operation has three calling styles built on the SoapHttpClientProtocol base: a
 * blocking method over Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an event-style
 * Async method over InvokeAsync that reports back through a private On...InvokeCompleted callback.
 * All three styles pass the same method-name string, so the SoapDocumentMethod, SoapHeader and
 * return attributes on the blocking method shape the request and reply for the other two as well.
 * The base class returns an object array with the return value in slot 0 and any ref parameters
 * after it, and each wrapper casts those slots back to typed values. The SendOrPostCallback for
 * each operation is created on its first async call and reused after that, and each handler is
 * checked for null before it is raised.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Web.Services;

namespace DorveTo.QlmAspService {
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Unlike every other operation in this file, this one carries no SoapHeader attribute, so
        /// the QlmSoapHeaderValue member is not written into its request. With document/literal
        /// wrapped style, the request body is an empty element named after the operation, and no
        /// return value is read from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/RetrieveActivationKeyHttp", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RetrieveActivationKeyHttp() {
            // The argument array is empty because the operation takes no parameters. The returned
            // array is discarded, and an error reply from the server surfaces here as a
            // SoapException thrown from Invoke.
            this.Invoke("RetrieveActivationKeyHttp", new object[0]);
        }

        /// <summary>
        /// Starts the same exchange without blocking. The IAsyncResult returned here must later be
        /// passed to EndRetrieveActivationKeyHttp, and callback, when non-null, runs once the reply
        /// has arrived.
        /// </summary>
        public System.IAsyncResult BeginRetrieveActivationKeyHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveActivationKeyHttp", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call started by BeginRetrieveActivationKeyHttp finishes if it is still
        /// pending, then rethrows any exception that call raised. There is no value to hand back.
        /// </summary>
        public void EndRetrieveActivationKeyHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Convenience overload that passes a null userState, so completions of several such calls
        /// carry no state that tells them apart.
        /// </summary>
        public void RetrieveActivationKeyHttpAsync() {
            this.RetrieveActivationKeyHttpAsync(null);
        }

        public void RetrieveActivationKeyHttpAsync(object userState) {
            // The delegate is built once per proxy instance and reused by every later call of this
            // operation, so repeated async calls do not allocate a new callback.
            if ((this.retrieveActivationKeyHttpCallback == null)) {
                this.retrieveActivationKeyHttpCallback = new System.Threading.SendOrPostCallback(this.OnRetrieveActivationKeyHttpInvokeCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the base class posts the
            // callback through the synchronization context that was current when the call began,
            // passing InvokeCompletedEventArgs whose UserState is the userState given here.
            this.InvokeAsync("RetrieveActivationKeyHttp", new object[0], this.retrieveActivationKeyHttpCallback, userState);
        }

        private void OnRetrieveActivationKeyHttpInvokeCompleted(object arg) {
            // Because the operation returns nothing, the handler gets a plain
            // AsyncCompletedEventArgs with only Error, Cancelled and UserState. Errors are not
            // thrown on this path; they reach the caller only through that Error property.
            if ((this.retrieveActivationKeyHttpCompletedHandler != null)) {
                // The base class delivers InvokeCompletedEventArgs to this callback, which is what
                // makes this downcast from object valid.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.retrieveActivationKeyHttpCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SoapHeader attribute names the QlmSoapHeaderValue member of this class, and the
        /// value it holds at call time is serialized into the SOAP header of each request. The
        /// return attribute maps the reply's result element onto the string return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/GetActivationLog", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetActivationLog(string eActivationKey, ref string dataSet) {
            // Arguments are listed as eActivationKey, then dataSet, because Invoke matches array
            // positions to the declared parameters. dataSet is sent as input here because it is a
            // ref parameter.
            object[] results = this.Invoke("GetActivationLog", new object[] {
                        eActivationKey,
                        dataSet});
            // A ref parameter comes back after the return value, so results is {result, dataSet}.
            // Slot 1 replaces the caller's dataSet string, and if that slot is null the caller's
            // variable becomes null.
            dataSet = ((string)(results[1]));
            // Slot 0 holds the result element. A null slot casts to a null string without
            // throwing.
            return ((string)(results[0]));
        }

        /// <summary>
        /// dataSet is taken by value because the request is serialized from the argument list as it
        /// stands here. Its updated value is only available from EndGetActivationLog.
        /// </summary>
        public System.IAsyncResult BeginGetActivationLog(string eActivationKey, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetActivationLog", new object[] {
                        eActivationKey,
                        dataSet}, callback, asyncState);
        }

        /// <summary>
        /// Turns the ref parameter of the blocking form into an out parameter. EndInvoke yields the
        /// same {result, dataSet} array, and it rethrows any exception from the call before either
        /// slot is read.
        /// </summary>
        public string EndGetActivationLog(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }

        public void GetActivationLogAsync(string eActivationKey, string dataSet) {
            // Passes a null userState, so the completion handler can only identify this call by
            // its position in time.
            this.GetActivationLogAsync(eActivationKey, dataSet, null);
        }

        public void GetActivationLogAsync(string eActivationKey, string dataSet, object userState) {
            // The callback is created lazily on the first call and stored for reuse, just as for
            // the other operations.
            if ((this.getActivationLogCallback == null)) {
                this.getActivationLogCallback = new System.Threading.SendOrPostCallback(this.OnGetActivationLogInvokeCompleted);
            }
            // The dataSet given here is only request input; the server's updated value reaches
            // callers through the Results array passed to the completion args, not through this
            // argument.
            this.InvokeAsync("GetActivationLog", new object[] {
                        eActivationKey,
                        dataSet}, this.getActivationLogCallback, userState);
        }

        private void OnGetActivationLogInvokeCompleted(object arg) {
            if ((this.getActivationLogCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operation above, this forwards invokeArgs.Results, the {result,
                // dataSet} array, into GetActivationLogCompletedEventArgs, so the handler receives
                // both returned values together with Error, Cancelled and UserState.
                this.getActivationLogCompletedHandler(this, new GetActivationLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same request shape as GetActivationLog: an activation key plus a ref dataSet string, the
        /// QlmSoapHeaderValue header, and a result element as the return value. Only the action and
        /// the wrapper element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/GetActivatedSystems", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetActivatedSystems(string eActivationKey, ref string dataSet) {
            // The order eActivationKey then dataSet must match the parameter list, because Invoke
            // binds the array positionally.
            object[] results = this.Invoke("GetActivatedSystems", new object[] {
                        eActivationKey,
                        dataSet});
            // Slot 1 is the dataSet echoed back by the server. It overwrites the caller's variable
            // unconditionally, including with null.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Begin form of GetActivatedSystems. The dataSet passed here only seeds the request; its
        /// updated value comes from EndGetActivatedSystems.
        /// </summary>
        public System.IAsyncResult BeginGetActivatedSystems(string eActivationKey, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetActivatedSystems", new object[] {
                        eActivationKey,
                        dataSet}, callback, asyncState);
        }

        /// <summary>
        /// EndInvoke returns {result, dataSet}: slot 1 fills the out dataSet and slot 0 becomes the
        /// return value. Calling this before completion blocks until the reply arrives.
        /// </summary>
        public string EndGetActivatedSystems(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }

        public void GetActivatedSystemsAsync(string eActivationKey, string dataSet) {
            // Delegates to the userState overload with null.
            this.GetActivatedSystemsAsync(eActivationKey, dataSet, null);
        }

        public void GetActivatedSystemsAsync(string eActivationKey, string dataSet, object userState) {
            // Created on first use and kept in getActivatedSystemsCallback for later calls.
            if ((this.getActivatedSystemsCallback == null)) {
                this.getActivatedSystemsCallback = new System.Threading.SendOrPostCallback(this.OnGetActivatedSystemsInvokeCompleted);
            }
            // Queues the call and returns at once. The result and dataSet come back only through
            // OnGetActivatedSystemsInvokeCompleted.
            this.InvokeAsync("GetActivatedSystems", new object[] {
                        eActivationKey,
                        dataSet}, this.getActivatedSystemsCallback, userState);
        }

        private void OnGetActivatedSystemsInvokeCompleted(object arg) {
            // This completion path raises the delegate in getActivatedSystemsHandler, only when it is
            // non-null. With no subscriber, the finished call is dropped, and that includes any
            // Error it carries.
            if ((this.getActivatedSystemsHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded whole, so GetActivatedSystemsCompletedEventArgs receives
                // both the result string and the returned dataSet.
                this.getActivatedSystemsHandler(this, new GetActivatedSystemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only argument is a ref string array. It is serialized into the request, and the
        /// array in the reply replaces the caller's reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/GetGenericEmailProviders", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetGenericEmailProviders(ref string[] genericEmailProviders) {
            // The array reference is placed in the argument list as a single element, not spread
            // out, so the request carries one array parameter.
            object[] results = this.Invoke("GetGenericEmailProviders", new object[] {
                        genericEmailProviders});
            // Example: passing an array of two strings sends both, and results then holds {result,
            // array}. The array in slot 1 may have a different length, or be null, and either way
            // it replaces what the caller passed in.
            genericEmailProviders = ((string[])(results[1]));
            // Slot 0 is the result element returned beside the array.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginGetGenericEmailProviders(string[] genericEmailProviders, System.AsyncCallback callback, object asyncState) {
            // Begin form. The array is read into the request as it stands when the call starts;
            // the returned array comes from EndGetGenericEmailProviders.
            return this.BeginInvoke("GetGenericEmailProviders", new object[] {
                        genericEmailProviders}, callback, asyncState);
        }

        /// <summary>
        /// Slot 1 is cast to string[] and assigned to the out parameter, and slot 0 is returned.
        /// Any exception from the call is rethrown by EndInvoke first.
        /// </summary>
        public string EndGetGenericEmailProviders(System.IAsyncResult asyncResult, out string[] genericEmailProviders) {
            object[] results = this.EndInvoke(asyncResult);
            genericEmailProviders = ((string[])(results[1]));
            return ((string)(results[0]));
        }

        public void GetGenericEmailProvidersAsync(string[] genericEmailProviders) {
            // Passes a null userState to the full overload.
            this.GetGenericEmailProvidersAsync(genericEmailProviders, null);
        }

        public void GetGenericEmailProvidersAsync(string[] genericEmailProviders, object userState) {
            // Lazily built and reused, like every callback field in this class.
            if ((this.getGenericEmailProvidersCallback == null)) {
                this.getGenericEmailProvidersCallback = new System.Threading.SendOrPostCallback(this.OnGetGenericEmailProvidersInvokeCompleted);
            }
            // The array is request input only; the array returned by the server is reachable
            // through the completion args' Results.
            this.InvokeAsync("GetGenericEmailProviders", new object[] {
                        genericEmailProviders}, this.getGenericEmailProvidersCallback, userState);
        }

        private void OnGetGenericEmailProvidersInvokeCompleted(object arg) {
            if ((this.getGenericEmailProvidersCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, so the completion args carry both the result string and the
                // returned array.
                this.getGenericEmailProvidersCompletedHandler(this, new GetGenericEmailProvidersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same shape as GetGenericEmailProviders: a single ref string array in and out, the
        /// QlmSoapHeaderValue header, and a result element as the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/GetBannedEmailProviders", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetBannedEmailProviders(ref string[] bannedEmailProviders) {
            // As with the generic list, the whole array is one positional argument.
            object[] results = this.Invoke("GetBannedEmailProviders", new object[] {
                        bannedEmailProviders});
            // The server's array replaces the caller's array reference; the caller's original
            // array object is not filled in element by element.
            bannedEmailProviders = ((string[])(results[1]));
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginGetBannedEmailProviders(string[] bannedEmailProviders, System.AsyncCallback callback, object asyncState) {
            // Begin form. The returned array is only available through EndGetBannedEmailProviders.
            return this.BeginInvoke("GetBannedEmailProviders", new object[] {
                        bannedEmailProviders}, callback, asyncState);
        }

        /// <summary>
        /// Reads {result, array} from EndInvoke: slot 1 goes to the out parameter and slot 0 is
        /// returned.
        /// </summary>
        public string EndGetBannedEmailProviders(System.IAsyncResult asyncResult, out string[] bannedEmailProviders) {
            object[] results = this.EndInvoke(asyncResult);
            bannedEmailProviders = ((string[])(results[1]));
            return ((string)(results[0]));
        }

        public void GetBannedEmailProvidersAsync(string[] bannedEmailProviders) {
            // Null userState overload.
            this.GetBannedEmailProvidersAsync(bannedEmailProviders, null);
        }

        public void GetBannedEmailProvidersAsync(string[] bannedEmailProviders, object userState) {
            // Created on first use and reused by later calls.
            if ((this.getBannedEmailProvidersCallback == null)) {
                this.getBannedEmailProvidersCallback = new System.Threading.SendOrPostCallback(this.OnGetBannedEmailProvidersInvokeCompleted);
            }
            // Starts the call and returns immediately. The outcome arrives at
            // OnGetBannedEmailProvidersInvokeCompleted.
            this.InvokeAsync("GetBannedEmailProviders", new object[] {
                        bannedEmailProviders}, this.getBannedEmailProvidersCallback, userState);
        }

        private void OnGetBannedEmailProvidersInvokeCompleted(object arg) {
            if ((this.getBannedEmailProvidersCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion args get the full Results array, including the returned provider
                // list in slot 1.
                this.getBannedEmailProvidersCompletedHandler(this, new GetBannedEmailProvidersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return element here is named response rather than result. This name has to match the
        /// element in the service's reply for the string to be read into slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/GetActivationKeyFromOrder", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string GetActivationKeyFromOrder(string eOrder) {
            // One input and no ref parameters, so results holds only the return value in slot 0.
            object[] results = this.Invoke("GetActivationKeyFromOrder", new object[] {
                        eOrder});
            // A null reply value casts to a null string without throwing.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginGetActivationKeyFromOrder(string eOrder, System.AsyncCallback callback, object asyncState) {
            // Begin form with eOrder as the single argument.
            return this.BeginInvoke("GetActivationKeyFromOrder", new object[] {
                        eOrder}, callback, asyncState);
        }

        public string EndGetActivationKeyFromOrder(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any error from the call. Otherwise slot 0 is the response string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void GetActivationKeyFromOrderAsync(string eOrder) {
            // Null userState overload.
            this.GetActivationKeyFromOrderAsync(eOrder, null);
        }

        public void GetActivationKeyFromOrderAsync(string eOrder, object userState) {
            // Built once per proxy instance.
            if ((this.getActivationKeyFromOrderCallback == null)) {
                this.getActivationKeyFromOrderCallback = new System.Threading.SendOrPostCallback(this.OnGetActivationKeyFromOrderInvokeCompleted);
            }
            // Returns immediately. The response string reaches callers through the completion
            // args' Results.
            this.InvokeAsync("GetActivationKeyFromOrder", new object[] {
                        eOrder}, this.getActivationKeyFromOrderCallback, userState);
        }

        private void OnGetActivationKeyFromOrderInvokeCompleted(object arg) {
            if ((this.getActivationKeyFromOrderCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array, whose only slot is the response string, along with
                // Error, Cancelled and UserState.
                this.getActivationKeyFromOrderCompletedHandler(this, new GetActivationKeyFromOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Shares the shape of GetActivationKeyFromOrder: one string in, and a response element as
        /// the returned string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/GetActivationKeyFromUserData", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string GetActivationKeyFromUserData(string eUserData) {
            // Single positional argument, eUserData.
            object[] results = this.Invoke("GetActivationKeyFromUserData", new object[] {
                        eUserData});
            // Slot 0 is the response element.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginGetActivationKeyFromUserData(string eUserData, System.AsyncCallback callback, object asyncState) {
            // Begin form; pair it with EndGetActivationKeyFromUserData.
            return this.BeginInvoke("GetActivationKeyFromUserData", new object[] {
                        eUserData}, callback, asyncState);
        }

        public string EndGetActivationKeyFromUserData(System.IAsyncResult asyncResult) {
            // Blocks if the call is still pending, then returns slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void GetActivationKeyFromUserDataAsync(string eUserData) {
            // Null userState overload.
            this.GetActivationKeyFromUserDataAsync(eUserData, null);
        }

        public void GetActivationKeyFromUserDataAsync(string eUserData, object userState) {
            // Lazy, reused callback.
            if ((this.getActivationKeyFromUserDataCallback == null)) {
                this.getActivationKeyFromUserDataCallback = new System.Threading.SendOrPostCallback(this.OnGetActivationKeyFromUserDataInvokeCompleted);
            }
            // Queues the request. The response comes back through
            // OnGetActivationKeyFromUserDataInvokeCompleted.
            this.InvokeAsync("GetActivationKeyFromUserData", new object[] {
                        eUserData}, this.getActivationKeyFromUserDataCallback, userState);
        }

        private void OnGetActivationKeyFromUserDataInvokeCompleted(object arg) {
            if ((this.getActivationKeyFromUserDataCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the one-slot Results array to
                // GetActivationKeyFromUserDataCompletedEventArgs.
                this.getActivationKeyFromUserDataCompletedHandler(this, new GetActivationKeyFromUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Third operation returning a response element from a single string. Here the input is
        /// eLegacyKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/GetActivationKeyFromLegacyKey", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string GetActivationKeyFromLegacyKey(string eLegacyKey) {
            // eLegacyKey is the only entry in the argument array.
            object[] results = this.Invoke("GetActivationKeyFromLegacyKey", new object[] {
                        eLegacyKey});
            // Slot 0 carries the response string.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginGetActivationKeyFromLegacyKey(string eLegacyKey, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same single argument.
            return this.BeginInvoke("GetActivationKeyFromLegacyKey", new object[] {
                        eLegacyKey}, callback, asyncState);
        }

        public string EndGetActivationKeyFromLegacyKey(System.IAsyncResult asyncResult) {
            // Rethrows any call error, then returns slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void GetActivationKeyFromLegacyKeyAsync(string eLegacyKey) {
            // Null userState overload.
            this.GetActivationKeyFromLegacyKeyAsync(eLegacyKey, null);
        }

        public void GetActivationKeyFromLegacyKeyAsync(string eLegacyKey, object userState) {
            // Created on the first async call and reused afterwards.
            if ((this.getActivationKeyFromLegacyKeyCallback == null)) {
                this.getActivationKeyFromLegacyKeyCallback = new System.Threading.SendOrPostCallback(this.OnGetActivationKeyFromLegacyKeyInvokeCompleted);
            }
            // Returns at once. Completion is reported through
            // OnGetActivationKeyFromLegacyKeyInvokeCompleted.
            this.InvokeAsync("GetActivationKeyFromLegacyKey", new object[] {
                        eLegacyKey}, this.getActivationKeyFromLegacyKeyCallback, userState);
        }

        private void OnGetActivationKeyFromLegacyKeyInvokeCompleted(object arg) {
            if ((this.getActivationKeyFromLegacyKeyCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the Results array to GetActivationKeyFromLegacyKeyCompletedEventArgs.
                this.getActivationKeyFromLegacyKeyCompletedHandler(this, new GetActivationKeyFromLegacyKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Mixes string and int parameters. The ints are boxed into the object array and written as
        /// XML integers, and the reply's result element becomes the returned string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/GetLatestEligibleVersion", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetLatestEligibleVersion(string activationKey, string computerKey, int productID, int majorVersion, int minorVersion) {
            // Example: keys "A" and "B" with productID 7, majorVersion 3 and minorVersion 0 become
            // {"A", "B", 7, 3, 0}. The order must follow the parameter list, because Invoke binds
            // by position.
            object[] results = this.Invoke("GetLatestEligibleVersion", new object[] {
                        activationKey,
                        computerKey,
                        productID,
                        majorVersion,
                        minorVersion});
            // No ref parameters, so slot 0 is the only value read back.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginGetLatestEligibleVersion(string activationKey, string computerKey, int productID, int majorVersion, int minorVersion, System.AsyncCallback callback, object asyncState) {
            // Begin form. It builds the same five-element argument array in the same order.
            return this.BeginInvoke("GetLatestEligibleVersion", new object[] {
                        activationKey,
                        computerKey,
                        productID,
                        majorVersion,
                        minorVersion}, callback, asyncState);
        }

        public string EndGetLatestEligibleVersion(System.IAsyncResult asyncResult) {
            // Returns slot 0 after EndInvoke has rethrown any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void GetLatestEligibleVersionAsync(string activationKey, string computerKey, int productID, int majorVersion, int minorVersion) {
            // Null userState overload.
            this.GetLatestEligibleVersionAsync(activationKey, computerKey, productID, majorVersion, minorVersion, null);
        }

        public void GetLatestEligibleVersionAsync(string activationKey, string computerKey, int productID, int majorVersion, int minorVersion, object userState) {
            // Lazily created and stored for reuse.
            if ((this.getLatestEligibleVersionCallback == null)) {
                this.getLatestEligibleVersionCallback = new System.Threading.SendOrPostCallback(this.OnGetLatestEligibleVersionInvokeCompleted);
            }
            // Same five arguments, in the same order, as the blocking call.
            this.InvokeAsync("GetLatestEligibleVersion", new object[] {
                        activationKey,
                        computerKey,
                        productID,
                        majorVersion,
                        minorVersion}, this.getLatestEligibleVersionCallback, userState);
        }

        private void OnGetLatestEligibleVersionInvokeCompleted(object arg) {
            if ((this.getLatestEligibleVersionCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results to GetLatestVersionCompletedEventArgs' sibling type for this
                // operation, GetLatestEligibleVersionCompletedEventArgs.
                this.getLatestEligibleVersionCompletedHandler(this, new GetLatestEligibleVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only numbers, no key, yet still sends the QlmSoapHeaderValue header like the other
        /// operations that carry the attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/GetLatestVersion", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetLatestVersion(int productID, int majorVersion, int minorVersion) {
            // Example: productID 7, majorVersion 3 and minorVersion 0 are sent as the boxed array
            // {7, 3, 0}.
            object[] results = this.Invoke("GetLatestVersion", new object[] {
                        productID,
                        majorVersion,
                        minorVersion});
            // The returned string comes from the result element in slot 0.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginGetLatestVersion(int productID, int majorVersion, int minorVersion, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same three boxed ints.
            return this.BeginInvoke("GetLatestVersion", new object[] {
                        productID,
                        majorVersion,
                        minorVersion}, callback, asyncState);
        }

        public string EndGetLatestVersion(System.IAsyncResult asyncResult) {
            // Rethrows any call error, then returns slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void GetLatestVersionAsync(int productID, int majorVersion, int minorVersion) {
            // Null userState overload.
            this.GetLatestVersionAsync(productID, majorVersion, minorVersion, null);
        }

        public void GetLatestVersionAsync(int productID, int majorVersion, int minorVersion, object userState) {
            // Created once and reused.
            if ((this.getLatestVersionCallback == null)) {
                this.getLatestVersionCallback = new System.Threading.SendOrPostCallback(this.OnGetLatestVersionInvokeCompleted);
            }
            // Returns immediately; the result string arrives through the completion args.
            this.InvokeAsync("GetLatestVersion", new object[] {
                        productID,
                        majorVersion,
                        minorVersion}, this.getLatestVersionCallback, userState);
        }

        private void OnGetLatestVersionInvokeCompleted(object arg) {
            if ((this.getLatestVersionCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, whose slot 0 is the result string, to
                // GetLatestVersionCompletedEventArgs.
                this.getLatestVersionCompletedHandler(this, new GetLatestVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// One string followed by three ints, answered with a result element read as the returned
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/GetProductFeatures", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetProductFeatures(string eProductName, int productID, int majorVersion, int minorVersion) {
            // The argument order eProductName, productID, majorVersion, minorVersion must match
            // the declaration.
            object[] results = this.Invoke("GetProductFeatures", new object[] {
                        eProductName,
                        productID,
                        majorVersion,
                        minorVersion});
            // Slot 0 is the only value returned.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginGetProductFeatures(string eProductName, int productID, int majorVersion, int minorVersion, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same four-element argument array.
            return this.BeginInvoke("GetProductFeatures", new object[] {
                        eProductName,
                        productID,
                        majorVersion,
                        minorVersion}, callback, asyncState);
        }

        public string EndGetProductFeatures(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure; otherwise slot 0 is returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void GetProductFeaturesAsync(string eProductName, int productID, int majorVersion, int minorVersion) {
            // Null userState overload.
            this.GetProductFeaturesAsync(eProductName, productID, majorVersion, minorVersion, null);
        }

        public void GetProductFeaturesAsync(string eProductName, int productID, int majorVersion, int minorVersion, object userState) {
            // Lazily created callback, reused on later calls.
            if ((this.getProductFeaturesCallback == null)) {
                this.getProductFeaturesCallback = new System.Threading.SendOrPostCallback(this.OnGetProductFeaturesInvokeCompleted);
            }
            // Starts the call without blocking.
            this.InvokeAsync("GetProductFeatures", new object[] {
                        eProductName,
                        productID,
                        majorVersion,
                        minorVersion}, this.getProductFeaturesCallback, userState);
        }

        private void OnGetProductFeaturesInvokeCompleted(object arg) {
            if ((this.getProductFeaturesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives Results through GetProductFeaturesCompletedEventArgs.
                this.getProductFeaturesCompletedHandler(this, new GetProductFeaturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// First of four release operations whose parameter lists each add one value: ReleaseKeyEx
        /// adds computerKey, ReleaseKeyEx2 adds logRelease, and ReleaseKeyEx3 adds
        /// useActivationCount. Each is a separate SOAP action, so calling one never calls another.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/ReleaseKey", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string ReleaseKey(string fieldName, string eFieldValue, string computerID) {
            // fieldName, eFieldValue and computerID are sent in that order as three strings.
            object[] results = this.Invoke("ReleaseKey", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID});
            // The result element in slot 0 is the only value returned.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginReleaseKey(string fieldName, string eFieldValue, string computerID, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same three arguments.
            return this.BeginInvoke("ReleaseKey", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID}, callback, asyncState);
        }

        public string EndReleaseKey(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the call, then returns slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void ReleaseKeyAsync(string fieldName, string eFieldValue, string computerID) {
            // Null userState overload.
            this.ReleaseKeyAsync(fieldName, eFieldValue, computerID, null);
        }

        public void ReleaseKeyAsync(string fieldName, string eFieldValue, string computerID, object userState) {
            // Created on first use and kept for reuse.
            if ((this.releaseKeyCallback == null)) {
                this.releaseKeyCallback = new System.Threading.SendOrPostCallback(this.OnReleaseKeyInvokeCompleted);
            }
            // Returns at once; the result string arrives through OnReleaseKeyInvokeCompleted.
            this.InvokeAsync("ReleaseKey", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID}, this.releaseKeyCallback, userState);
        }

        private void OnReleaseKeyInvokeCompleted(object arg) {
            if ((this.releaseKeyCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results to ReleaseKeyCompletedEventArgs.
                this.releaseKeyCompletedHandler(this, new ReleaseKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Adds computerKey after the three ReleaseKey parameters under its own ReleaseKeyEx
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/ReleaseKeyEx", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string ReleaseKeyEx(string fieldName, string eFieldValue, string computerID, string computerKey) {
            // Four strings, in declaration order.
            object[] results = this.Invoke("ReleaseKeyEx", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey});
            // Slot 0 holds the result string.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginReleaseKeyEx(string fieldName, string eFieldValue, string computerID, string computerKey, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same four arguments.
            return this.BeginInvoke("ReleaseKeyEx", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey}, callback, asyncState);
        }

        public string EndReleaseKeyEx(System.IAsyncResult asyncResult) {
            // Slot 0 is returned once EndInvoke has rethrown any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void ReleaseKeyExAsync(string fieldName, string eFieldValue, string computerID, string computerKey) {
            // Null userState overload.
            this.ReleaseKeyExAsync(fieldName, eFieldValue, computerID, computerKey, null);
        }

        public void ReleaseKeyExAsync(string fieldName, string eFieldValue, string computerID, string computerKey, object userState) {
            // Lazily built callback.
            if ((this.releaseKeyExCallback == null)) {
                this.releaseKeyExCallback = new System.Threading.SendOrPostCallback(this.OnReleaseKeyExInvokeCompleted);
            }
            // Queues the four-argument request and returns immediately.
            this.InvokeAsync("ReleaseKeyEx", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey}, this.releaseKeyExCallback, userState);
        }

        private void OnReleaseKeyExInvokeCompleted(object arg) {
            if ((this.releaseKeyExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives Results through ReleaseKeyExCompletedEventArgs.
                this.releaseKeyExCompletedHandler(this, new ReleaseKeyExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Extends ReleaseKeyEx with a bool, logRelease, which is serialized as an XML boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/ReleaseKeyEx2", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string ReleaseKeyEx2(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease) {
            // The bool is boxed as the fifth element, after the four strings.
            object[] results = this.Invoke("ReleaseKeyEx2", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey,
                        logRelease});
            // Only slot 0, the result string, is read.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginReleaseKeyEx2(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same five arguments.
            return this.BeginInvoke("ReleaseKeyEx2", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey,
                        logRelease}, callback, asyncState);
        }

        public string EndReleaseKeyEx2(System.IAsyncResult asyncResult) {
            // Returns slot 0 after EndInvoke has rethrown any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void ReleaseKeyEx2Async(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease) {
            // Null userState overload.
            this.ReleaseKeyEx2Async(fieldName, eFieldValue, computerID, computerKey, logRelease, null);
        }

        public void ReleaseKeyEx2Async(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, object userState) {
            // Created on first use and reused.
            if ((this.releaseKeyEx2Callback == null)) {
                this.releaseKeyEx2Callback = new System.Threading.SendOrPostCallback(this.OnReleaseKeyEx2InvokeCompleted);
            }
            // Same five arguments as the blocking call, sent without waiting.
            this.InvokeAsync("ReleaseKeyEx2", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey,
                        logRelease}, this.releaseKeyEx2Callback, userState);
        }

        private void OnReleaseKeyEx2InvokeCompleted(object arg) {
            if ((this.releaseKeyEx2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results to ReleaseKeyEx2CompletedEventArgs.
                this.releaseKeyEx2CompletedHandler(this, new ReleaseKeyEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Adds a second bool, useActivationCount, after logRelease. This is the widest of the four
        /// release operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/ReleaseKeyEx3", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string ReleaseKeyEx3(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount) {
            // Example: keys "F", "V", "C" and "K" with logRelease true and useActivationCount
            // false become {"F", "V", "C", "K", true, false}, in this order.
            object[] results = this.Invoke("ReleaseKeyEx3", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey,
                        logRelease,
                        useActivationCount});
            // Slot 0 is the result string.
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginReleaseKeyEx3(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same six arguments.
            return this.BeginInvoke("ReleaseKeyEx3", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey,
                        logRelease,
                        useActivationCount}, callback, asyncState);
        }

        public string EndReleaseKeyEx3(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any call error; otherwise slot 0 is returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void ReleaseKeyEx3Async(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount) {
            // Null userState overload.
            this.ReleaseKeyEx3Async(fieldName, eFieldValue, computerID, computerKey, logRelease, useActivationCount, null);
        }

        public void ReleaseKeyEx3Async(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount, object userState) {
            // Lazily created and reused, like the other callback fields.
            if ((this.releaseKeyEx3Callback == null)) {
                this.releaseKeyEx3Callback = new System.Threading.SendOrPostCallback(this.OnReleaseKeyEx3InvokeCompleted);
            }
            // Sends the six arguments without blocking; the result arrives through
            // OnReleaseKeyEx3InvokeCompleted.
            this.InvokeAsync("ReleaseKeyEx3", new object[] {
                        fieldName,
                        eFieldValue,
                        computerID,
                        computerKey,
                        logRelease,
                        useActivationCount}, this.releaseKeyEx3Callback, userState);
        }

        private void OnReleaseKeyEx3InvokeCompleted(object arg) {
            if ((this.releaseKeyEx3CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState to
                // ReleaseKeyEx3CompletedEventArgs.
                this.releaseKeyEx3CompletedHandler(this, new ReleaseKeyEx3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
