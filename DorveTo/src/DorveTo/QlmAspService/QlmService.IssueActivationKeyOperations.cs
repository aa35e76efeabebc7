/*
 * Acts as a client for a remote licensing SOAP service, built on SoapHttpClientProtocol. It covers
 * nine operations: requesting an authorization code, activating a key by authorization code,
 * issuing activation keys through six signature variants, and updating a customer record. Each
 * operation offers a blocking method, a Begin/End pair and two event-based Async overloads, and
 * all of them pass the operation name as a string so the base class can find that method's SOAP
 * attributes. The event-based forms build one SendOrPostCallback per operation on first use, store
 * it in a field, and report completion through a matching handler field. The seven operations
 * marked with SoapHeaderAttribute also send whatever the QlmSoapHeaderValue member holds at call
 * time.
 */
namespace DorveTo.QlmAspService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute supplies the SOAPAction value and the request and response namespaces.
        /// With Literal use and Wrapped style, the request body is one element named after the
        /// operation, and each parameter becomes a child element. This operation has no
        /// SoapHeaderAttribute, so unlike the key-issuing and UpdateUser calls it sends no
        /// QlmSoapHeaderValue header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/RequestAuthorizationCodeForActiv" +
            "ationHttp", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RequestAuthorizationCodeForActivationHttp() {
            // Invoke looks up this method by the name string and reads the attributes above it, so
            // the string must match the method name exactly. An empty array is passed because the
            // operation takes no parameters. The returned array is dropped because the operation
            // yields nothing, and a server fault surfaces as an exception thrown from this call.
            this.Invoke("RequestAuthorizationCodeForActivationHttp", new object[0]);
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback may be null, and asyncState comes
        /// back as AsyncState on the returned IAsyncResult. That IAsyncResult must later be handed
        /// to EndRequestAuthorizationCodeForActivationHttp to finish the call.
        /// </summary>
        public System.IAsyncResult BeginRequestAuthorizationCodeForActivationHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestAuthorizationCodeForActivationHttp", new object[0], callback, asyncState);
        }
        
        public void EndRequestAuthorizationCodeForActivationHttp(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the request started by the matching Begin call and rethrows any
            // error it met. Nothing is returned because the operation has no result.
            this.EndInvoke(asyncResult);
        }
        
        public void RequestAuthorizationCodeForActivationHttpAsync() {
            // Starts the event-based call with a null userState, so the completion arguments later
            // report null as UserState.
            this.RequestAuthorizationCodeForActivationHttpAsync(null);
        }
        
        public void RequestAuthorizationCodeForActivationHttpAsync(object userState) {
            // The delegate is built on the first event-based call and kept in
            // requestAuthCodeCallback, so every later call reuses that one instance rather than
            // allocating a new one.
            if ((this.requestAuthCodeCallback == null)) {
                this.requestAuthCodeCallback = new System.Threading.SendOrPostCallback(this.OnRequestAuthorizationCodeForActivationHttpOperationCompleted);
            }
            // InvokeAsync returns at once. When the request ends, the stored callback runs
            // OnRequestAuthorizationCodeForActivationHttpOperationCompleted with an
            // InvokeCompletedEventArgs, posted through the synchronization context captured at the
            // start of the call.
            this.InvokeAsync("RequestAuthorizationCodeForActivationHttp", new object[0], this.requestAuthCodeCallback, userState);
        }
        
        private void OnRequestAuthorizationCodeForActivationHttpOperationCompleted(object arg) {
            // Runs once per finished event-based call of this operation. With no handler attached,
            // the outcome, including any error or cancellation, is dropped without notice.
            if ((this.requestAuthorizationCodeForActivationHttpHandler != null)) {
                // The cast holds because InvokeAsync always hands InvokeCompletedEventArgs to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, the cancelled flag and the caller's userState are forwarded. A
                // plain AsyncCompletedEventArgs carries no result, which fits an operation with no
                // return value.
                this.requestAuthorizationCodeForActivationHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same namespaces and Literal, Wrapped binding as the authorization-code request.
        /// It also has no SoapHeaderAttribute, so no QlmSoapHeaderValue header travels with this
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/ActivateKeyByAuthorizationCodeHttp", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActivateKeyByAuthorizationCodeHttp() {
            // An empty parameter array and a discarded result, as in the other parameterless
            // operation. The name string is what ties the call to this method's attribute.
            this.Invoke("ActivateKeyByAuthorizationCodeHttp", new object[0]);
        }

        public System.IAsyncResult BeginActivateKeyByAuthorizationCodeHttp(System.AsyncCallback callback, object asyncState) {
            // The name string selects the attribute metadata of
            // ActivateKeyByAuthorizationCodeHttp, because the Begin method itself carries no
            // attribute. The callback and asyncState pass through unchanged to the IAsyncResult
            // machinery.
            return this.BeginInvoke("ActivateKeyByAuthorizationCodeHttp", new object[0], callback, asyncState);
        }
        
        public void EndActivateKeyByAuthorizationCodeHttp(System.IAsyncResult asyncResult) {
            // Completes the pending call and rethrows its failure, if any. Call it once with the
            // IAsyncResult returned by BeginActivateKeyByAuthorizationCodeHttp.
            this.EndInvoke(asyncResult);
        }
        
        public void ActivateKeyByAuthorizationCodeHttpAsync() {
            // Forwards with a null userState, so handlers see UserState as null for calls started
            // this way.
            this.ActivateKeyByAuthorizationCodeHttpAsync(null);
        }
        
        public void ActivateKeyByAuthorizationCodeHttpAsync(object userState) {
            // The callback is created once and stored in activateKeyCallback, separate from the
            // other operations' fields, so each operation keeps its own completion route.
            if ((this.activateKeyCallback == null)) {
                this.activateKeyCallback = new System.Threading.SendOrPostCallback(this.OnActivateKeyByAuthorizationCodeHttpOperationCompleted);
            }
            // Starts the request and returns at once. Completion arrives later through
            // activateKeyCallback, which calls
            // OnActivateKeyByAuthorizationCodeHttpOperationCompleted.
            this.InvokeAsync("ActivateKeyByAuthorizationCodeHttp", new object[0], this.activateKeyCallback, userState);
        }
        
        private void OnActivateKeyByAuthorizationCodeHttpOperationCompleted(object arg) {
            // With activateKeyByAuthorizationCodeHttpHandler unset, the completion is ignored, and
            // so is any exception stored in the arguments.
            if ((this.activateKeyByAuthorizationCodeHttpHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives this proxy as sender, plus the error, cancellation flag and
                // userState copied from the invoke arguments.
                this.activateKeyByAuthorizationCodeHttpHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SoapHeaderAttribute makes the proxy serialize its QlmSoapHeaderValue member into the
        /// SOAP header of each request for this operation, including the Begin and Async forms,
        /// which find this method by name. The return attribute names the response element results,
        /// from which the deserializer reads the returned string. Changing either name breaks the
        /// match with the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/IssueActivationKey", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string IssueActivationKey(string eEmail, int productId, int majorVersion, int minorVersion, int quantity, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration) {
            // Invoke pairs each array entry with the parameter in the same position, so the
            // entries must follow the signature's order: fourteen entries, from eEmail at index 0
            // to expiryDuration at index 13. Under Wrapped style each parameter name becomes a
            // child element name, so renaming a parameter changes what is sent.
            object[] results = this.Invoke("IssueActivationKey", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        quantity,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration});
            // Invoke places the deserialized return value at index 0; later slots would hold out
            // or ref parameters, and this method has none. If that slot is null, the cast simply
            // yields null.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginIssueActivationKey(string eEmail, int productId, int majorVersion, int minorVersion, int quantity, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, System.AsyncCallback callback, object asyncState) {
            // Builds the same fourteen-entry array as the blocking call. A difference in order
            // between this array and the signature would send values under the wrong element names
            // without any compile-time error.
            return this.BeginInvoke("IssueActivationKey", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        quantity,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration}, callback, asyncState);
        }
        
        public string EndIssueActivationKey(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same kind of result array as Invoke, and it is the point where
            // a fault from the asynchronous request is rethrown.
            object[] results = this.EndInvoke(asyncResult);
            // The issued key string is read from slot 0, exactly as in IssueActivationKey.
            return ((string)(results[0]));
        }
        
        public void IssueActivationKeyAsync(string eEmail, int productId, int majorVersion, int minorVersion, int quantity, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration) {
            // Forwards all fourteen arguments unchanged with a null userState.
            this.IssueActivationKeyAsync(eEmail, productId, majorVersion, minorVersion, quantity, maintenance, generic, multipleActivationsKey, qlmVersion, features, userData1, affiliateID, expiryDate, expiryDuration, null);
        }
        
        public void IssueActivationKeyAsync(string eEmail, int productId, int majorVersion, int minorVersion, int quantity, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, object userState) {
            // issueKeyCallback is created on the first event-based issue call and reused for every
            // later one.
            if ((this.issueKeyCallback == null)) {
                this.issueKeyCallback = new System.Threading.SendOrPostCallback(this.OnIssueActivationKeyOperationCompleted);
            }
            // The array repeats the blocking call's order. Completion is routed through
            // issueKeyCallback to OnIssueActivationKeyOperationCompleted.
            this.InvokeAsync("IssueActivationKey", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        quantity,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration}, this.issueKeyCallback, userState);
        }
        
        private void OnIssueActivationKeyOperationCompleted(object arg) {
            // Without issueActivationKeyHandler attached, the issued key and any error are both
            // dropped.
            if ((this.issueActivationKeyHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // IssueActivationKeyCompletedEventArgs receives the whole Results array rather
                // than only slot 0, together with the error, the cancelled flag and the userState.
                this.issueActivationKeyHandler(this, new IssueActivationKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from IssueActivationKey in three ways. The single quantity parameter gives way
        /// to numKeysToIssue, numSeats and numFloatingSeats. orderID and orderStatus are appended
        /// at the end. The SOAP header and the results return element stay the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/IssueActivationKeyEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string IssueActivationKeyEx(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus) {
            // Eighteen entries in signature order. numKeysToIssue, numSeats and numFloatingSeats
            // sit at indexes 4 to 6, which pushes maintenance to 7 and expiryDuration to 15, with
            // orderID at 16 and orderStatus at 17.
            object[] results = this.Invoke("IssueActivationKeyEx", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus});
            // The result string is read from slot 0; a null slot gives a null string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginIssueActivationKeyEx(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, System.AsyncCallback callback, object asyncState) {
            // The same eighteen-entry layout as IssueActivationKeyEx. The name string makes
            // BeginInvoke use that method's header and return-element attributes.
            return this.BeginInvoke("IssueActivationKeyEx", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus}, callback, asyncState);
        }
        
        public string EndIssueActivationKeyEx(System.IAsyncResult asyncResult) {
            // Waits for the request started by BeginIssueActivationKeyEx and rethrows any fault
            // that came back.
            object[] results = this.EndInvoke(asyncResult);
            // The key string comes from slot 0 of the array EndInvoke returns.
            return ((string)(results[0]));
        }
        
        public void IssueActivationKeyExAsync(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus) {
            // Convenience form that passes a null userState after the eighteen arguments.
            this.IssueActivationKeyExAsync(eEmail, productId, majorVersion, minorVersion, numKeysToIssue, numSeats, numFloatingSeats, maintenance, generic, multipleActivationsKey, qlmVersion, features, userData1, affiliateID, expiryDate, expiryDuration, orderID, orderStatus, null);
        }
        
        public void IssueActivationKeyExAsync(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, object userState) {
            // issueKeyExCallback is filled on the first event-based call of this variant. It is
            // separate from issueKeyCallback, so completions of the two variants never share a
            // route.
            if ((this.issueKeyExCallback == null)) {
                this.issueKeyExCallback = new System.Threading.SendOrPostCallback(this.OnIssueActivationKeyExOperationCompleted);
            }
            // Event-based start using the eighteen-entry order. The outcome reaches
            // OnIssueActivationKeyExOperationCompleted through issueKeyExCallback.
            this.InvokeAsync("IssueActivationKeyEx", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus}, this.issueKeyExCallback, userState);
        }
        
        private void OnIssueActivationKeyExOperationCompleted(object arg) {
            // Nothing is raised unless issueActivationKeyExHandler is set.
            if ((this.issueActivationKeyExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the whole Results array, the error, the cancellation flag and the
                // userState in IssueActivationKeyExCompletedEventArgs for the handler.
                this.issueActivationKeyExHandler(this, new IssueActivationKeyExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends IssueActivationKeyEx with a trailing comment string. The namespaces, the header
        /// and the results return element are unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/IssueActivationKeyEx2", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string IssueActivationKeyEx2(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment) {
            // Nineteen entries: the eighteen of IssueActivationKeyEx in the same order, then
            // comment at index 18.
            object[] results = this.Invoke("IssueActivationKeyEx2", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment});
            // Returns slot 0 cast to string, the same as the earlier variants.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginIssueActivationKeyEx2(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, System.AsyncCallback callback, object asyncState) {
            // The Begin form builds the same nineteen-entry array, with comment last.
            return this.BeginInvoke("IssueActivationKeyEx2", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment}, callback, asyncState);
        }
        
        public string EndIssueActivationKeyEx2(System.IAsyncResult asyncResult) {
            // Completes the asynchronous IssueActivationKeyEx2 request; any error is thrown here
            // instead of from the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void IssueActivationKeyEx2Async(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment) {
            // Forwards the nineteen arguments with a null userState.
            this.IssueActivationKeyEx2Async(eEmail, productId, majorVersion, minorVersion, numKeysToIssue, numSeats, numFloatingSeats, maintenance, generic, multipleActivationsKey, qlmVersion, features, userData1, affiliateID, expiryDate, expiryDuration, orderID, orderStatus, comment, null);
        }
        
        public void IssueActivationKeyEx2Async(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, object userState) {
            // issueKeyEx2Callback is built once and points at
            // OnIssueActivationKeyEx2OperationCompleted.
            if ((this.issueKeyEx2Callback == null)) {
                this.issueKeyEx2Callback = new System.Threading.SendOrPostCallback(this.OnIssueActivationKeyEx2OperationCompleted);
            }
            // The array order must match both the signature and the blocking call, or the service
            // receives values under the wrong element names.
            this.InvokeAsync("IssueActivationKeyEx2", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment}, this.issueKeyEx2Callback, userState);
        }
        
        private void OnIssueActivationKeyEx2OperationCompleted(object arg) {
            // Completion is ignored when issueActivationKeyEx2Handler is null.
            if ((this.issueActivationKeyEx2Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets IssueActivationKeyEx2CompletedEventArgs, built from the full
                // Results array, the error, the cancelled flag and the userState.
                this.issueActivationKeyEx2Handler(this, new IssueActivationKeyEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds an int licenseModel after comment. Everything else in the binding matches
        /// IssueActivationKeyEx2, including the SOAP header and the results return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/IssueActivationKeyEx3", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string IssueActivationKeyEx3(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel) {
            // Twenty entries, with licenseModel at index 19. Inserting a new parameter anywhere
            // other than the end would shift every later index, so each of the three arrays would
            // have to change together.
            object[] results = this.Invoke("IssueActivationKeyEx3", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment,
                        licenseModel});
            // The issued key is read from slot 0 of the result array.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginIssueActivationKeyEx3(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, System.AsyncCallback callback, object asyncState) {
            // Builds the same twenty-entry array for the non-blocking start; callback and
            // asyncState pass through.
            return this.BeginInvoke("IssueActivationKeyEx3", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment,
                        licenseModel}, callback, asyncState);
        }
        
        public string EndIssueActivationKeyEx3(System.IAsyncResult asyncResult) {
            // Blocks until the IssueActivationKeyEx3 request finishes and rethrows its failure, if
            // any.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void IssueActivationKeyEx3Async(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel) {
            // Supplies a null userState after the twenty arguments.
            this.IssueActivationKeyEx3Async(eEmail, productId, majorVersion, minorVersion, numKeysToIssue, numSeats, numFloatingSeats, maintenance, generic, multipleActivationsKey, qlmVersion, features, userData1, affiliateID, expiryDate, expiryDuration, orderID, orderStatus, comment, licenseModel, null);
        }
        
        public void IssueActivationKeyEx3Async(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, object userState) {
            // issueKeyEx3Callback is assigned on first use and reused by later calls of this
            // variant.
            if ((this.issueKeyEx3Callback == null)) {
                this.issueKeyEx3Callback = new System.Threading.SendOrPostCallback(this.OnIssueActivationKeyEx3OperationCompleted);
            }
            // The twenty-entry array follows the same order as the blocking call; completion goes
            // through issueKeyEx3Callback.
            this.InvokeAsync("IssueActivationKeyEx3", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment,
                        licenseModel}, this.issueKeyEx3Callback, userState);
        }
        
        private void OnIssueActivationKeyEx3OperationCompleted(object arg) {
            // When issueActivationKeyEx3Handler is null, the completed call produces no event.
            if ((this.issueActivationKeyEx3Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // IssueActivationKeyEx3CompletedEventArgs receives the whole Results array along
                // with the error, cancellation and userState values.
                this.issueActivationKeyEx3Handler(this, new IssueActivationKeyEx3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a productProperties string after licenseModel. The header and the results response
        /// element are as in the earlier variants.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/IssueActivationKeyEx4", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string IssueActivationKeyEx4(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, string productProperties) {
            // Twenty-one entries, with productProperties at index 20 and all earlier positions
            // unchanged from IssueActivationKeyEx3.
            object[] results = this.Invoke("IssueActivationKeyEx4", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment,
                        licenseModel,
                        productProperties});
            // Slot 0 of the result array holds the returned string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginIssueActivationKeyEx4(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, string productProperties, System.AsyncCallback callback, object asyncState) {
            // The twenty-one-entry array for the Begin form, in the same order as the blocking
            // call.
            return this.BeginInvoke("IssueActivationKeyEx4", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment,
                        licenseModel,
                        productProperties}, callback, asyncState);
        }
        
        public string EndIssueActivationKeyEx4(System.IAsyncResult asyncResult) {
            // Finishes the asynchronous IssueActivationKeyEx4 call and surfaces any error it hit.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void IssueActivationKeyEx4Async(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, string productProperties) {
            // Forwards every argument and adds a null userState.
            this.IssueActivationKeyEx4Async(eEmail, productId, majorVersion, minorVersion, numKeysToIssue, numSeats, numFloatingSeats, maintenance, generic, multipleActivationsKey, qlmVersion, features, userData1, affiliateID, expiryDate, expiryDuration, orderID, orderStatus, comment, licenseModel, productProperties, null);
        }
        
        public void IssueActivationKeyEx4Async(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, string productProperties, object userState) {
            // issueKeyEx4Callback is created once and routes completions to
            // OnIssueActivationKeyEx4OperationCompleted.
            if ((this.issueKeyEx4Callback == null)) {
                this.issueKeyEx4Callback = new System.Threading.SendOrPostCallback(this.OnIssueActivationKeyEx4OperationCompleted);
            }
            // Event-based start with the twenty-one-entry array; it returns before the service
            // replies.
            this.InvokeAsync("IssueActivationKeyEx4", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenance,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment,
                        licenseModel,
                        productProperties}, this.issueKeyEx4Callback, userState);
        }
        
        private void OnIssueActivationKeyEx4OperationCompleted(object arg) {
            // No event fires if issueActivationKeyEx4Handler is unset.
            if ((this.issueActivationKeyEx4Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds IssueActivationKeyEx4CompletedEventArgs from the full Results array, the
                // error, the cancelled flag and the userState.
                this.issueActivationKeyEx4Handler(this, new IssueActivationKeyEx4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keeps the parameter count of IssueActivationKeyEx4, but at position 7 a DateTime
        /// maintenancePlanExpiryDate replaces the bool maintenance. Because DateTime is a value
        /// type it cannot be null, so a date is always serialized for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/IssueActivationKeyEx5", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string IssueActivationKeyEx5(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, System.DateTime maintenancePlanExpiryDate, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, string productProperties) {
            // Twenty-one entries. Index 7 now carries maintenancePlanExpiryDate where the earlier
            // variants put maintenance, and productProperties remains at index 20.
            object[] results = this.Invoke("IssueActivationKeyEx5", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenancePlanExpiryDate,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment,
                        licenseModel,
                        productProperties});
            // The result is read from slot 0 and cast to string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginIssueActivationKeyEx5(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, System.DateTime maintenancePlanExpiryDate, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, string productProperties, System.AsyncCallback callback, object asyncState) {
            // The Begin form's array also places maintenancePlanExpiryDate at index 7, matching
            // the signature.
            return this.BeginInvoke("IssueActivationKeyEx5", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenancePlanExpiryDate,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment,
                        licenseModel,
                        productProperties}, callback, asyncState);
        }
        
        public string EndIssueActivationKeyEx5(System.IAsyncResult asyncResult) {
            // Completes the IssueActivationKeyEx5 request begun earlier and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void IssueActivationKeyEx5Async(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, System.DateTime maintenancePlanExpiryDate, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, string productProperties) {
            // Forwards all twenty-one arguments with a null userState.
            this.IssueActivationKeyEx5Async(eEmail, productId, majorVersion, minorVersion, numKeysToIssue, numSeats, numFloatingSeats, maintenancePlanExpiryDate, generic, multipleActivationsKey, qlmVersion, features, userData1, affiliateID, expiryDate, expiryDuration, orderID, orderStatus, comment, licenseModel, productProperties, null);
        }
        
        public void IssueActivationKeyEx5Async(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, System.DateTime maintenancePlanExpiryDate, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, string productProperties, object userState) {
            // issueKeyEx5Callback is filled on first use, independent of the callback fields of
            // the other variants.
            if ((this.issueKeyEx5Callback == null)) {
                this.issueKeyEx5Callback = new System.Threading.SendOrPostCallback(this.OnIssueActivationKeyEx5OperationCompleted);
            }
            // The event-based start uses the same twenty-one-entry order; its completion goes to
            // OnIssueActivationKeyEx5OperationCompleted.
            this.InvokeAsync("IssueActivationKeyEx5", new object[] {
                        eEmail,
                        productId,
                        majorVersion,
                        minorVersion,
                        numKeysToIssue,
                        numSeats,
                        numFloatingSeats,
                        maintenancePlanExpiryDate,
                        generic,
                        multipleActivationsKey,
                        qlmVersion,
                        features,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        orderID,
                        orderStatus,
                        comment,
                        licenseModel,
                        productProperties}, this.issueKeyEx5Callback, userState);
        }
        
        private void OnIssueActivationKeyEx5OperationCompleted(object arg) {
            // The outcome is discarded when issueActivationKeyEx5Handler is null.
            if ((this.issueActivationKeyEx5Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // IssueActivationKeyEx5CompletedEventArgs receives the full Results array, the
                // error, the cancellation flag and the userState.
                this.issueActivationKeyEx5Handler(this, new IssueActivationKeyEx5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Carries the QlmSoapHeaderValue header like the key-issuing calls. Its return element is
        /// named response rather than results, so the service's reply must use that element for the
        /// string to be read.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateUser", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpdateUser(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList) {
            // Sixteen entries. ePreviousEmail is at index 0 and customerEmail at index 2, so
            // swapping these two same-typed strings would compile but send each value under the
            // other's element name. includeInMailList is last, at index 15.
            object[] results = this.Invoke("UpdateUser", new object[] {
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
                        includeInMailList});
            // The reply string is taken from slot 0 of the array Invoke returns; a null slot
            // yields null.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateUser(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, System.AsyncCallback callback, object asyncState) {
            // Builds the same sixteen-entry array for the Begin form; callback and asyncState pass
            // through unchanged.
            return this.BeginInvoke("UpdateUser", new object[] {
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
                        includeInMailList}, callback, asyncState);
        }
        
        public string EndUpdateUser(System.IAsyncResult asyncResult) {
            // Waits for the UpdateUser request to finish and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            // As in the blocking call, the reply string is in slot 0.
            return ((string)(results[0]));
        }
        
        public void UpdateUserAsync(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList) {
            // Forwards the sixteen arguments with a null userState.
            this.UpdateUserAsync(ePreviousEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, null);
        }
        
        public void UpdateUserAsync(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, object userState) {
            // updateUserCallback is created on the first event-based UpdateUser call and reused
            // afterwards.
            if ((this.updateUserCallback == null)) {
                // Unlike the other operations, the delegate points at RaiseUpdateUserCompleted, so
                // that method decides how an UpdateUser completion reaches callers.
                this.updateUserCallback = new System.Threading.SendOrPostCallback(this.RaiseUpdateUserCompleted);
            }
            // Starts the update and returns at once. The sixteen-entry array follows the blocking
            // call's order, and the outcome is delivered through updateUserCallback.
            this.InvokeAsync("UpdateUser", new object[] {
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
                        includeInMailList}, this.updateUserCallback, userState);
        }
    }
}
