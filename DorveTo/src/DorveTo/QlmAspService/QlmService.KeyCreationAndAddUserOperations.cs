#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the Ex4 key-creation request without blocking and returns at once; the result
        /// arrives later through OnEx4OperationCompleted. Compared with Ex3, it adds licenseModel
        /// as the eighteenth and last value. userState comes back unchanged in the completion
        /// event, so a caller running several requests at once can pass a different object with
        /// each call to tell the results apart.
        /// </summary>
        public void CreateActivationKeyWithExpiryDateEx4Async(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic, int licenseModel, object userState) {
            // The delegate is built only when Ex4Callback is still null and is then kept there, so
            // later Ex4 calls reuse one instance instead of allocating a new one each time.
            if ((this.Ex4Callback == null)) {
                this.Ex4Callback = new System.Threading.SendOrPostCallback(this.OnEx4OperationCompleted);
            }
            // Each array element is matched by position to a parameter of the SOAP method of the
            // same name. Inserting or reordering an entry would shift every later value into the
            // wrong element. InvokeAsync records the caller's synchronization context and later
            // posts Ex4Callback on it with an InvokeCompletedEventArgs.
            this.InvokeAsync("CreateActivationKeyWithExpiryDateEx4", new object[] {
                        eEmail,
                        productID,
                        majorVersion,
                        minorVersion,
                        features,
                        numKeysToCreate,
                        quantity,
                        numFloatingSeats,
                        useMultipleActivationsKey,
                        qlmVersion,
                        vendor,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        maintenance,
                        generic,
                        licenseModel}, this.Ex4Callback, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous Ex4 call finishes, on the context InvokeAsync recorded, and
        /// turns the untyped callback argument into the typed completion event.
        /// </summary>
        private void OnEx4OperationCompleted(object arg) {
            // With no handler attached, the result is dropped without notice, and so is any error.
            // Attach Ex4CompletedHandler before starting the call to be sure to see it.
            if ((this.Ex4CompletedHandler != null)) {
                // The base class passes an InvokeCompletedEventArgs as the callback argument,
                // which is why this cast matches the callback wired by the Async method above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the decoded response values with the return value first. Error is
                // set instead when the request fails or the service answers with a SOAP fault, and
                // Cancelled reports a call stopped through CancelAsync. All four values are passed
                // unchanged into the typed event args.
                this.Ex4CompletedHandler(this, new CreateActivationKeyWithExpiryDateEx4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the key-creation request as one QlmArguments object instead of a long parameter
        /// list, and blocks until the reply arrives. The SoapHeader attribute makes the proxy write
        /// the member named QlmSoapHeaderValue as a SOAP header, so that member must hold the
        /// header before the call. In wrapped document-literal style, both arguments sit inside an
        /// element named after the operation, and the reply is read from the element named
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/CreateActivationKeyFromArgs", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string CreateActivationKeyFromArgs(string eEmail, QlmArguments qlmArguments) {
            // Invoke serializes the array in order, posts it to the service URL and waits. A
            // transport failure or SOAP fault surfaces as an exception, not as a returned string.
            object[] results = this.Invoke("CreateActivationKeyFromArgs", new object[] {
                        eEmail,
                        qlmArguments});
            // results holds one entry per output value, with the return value at index 0, which is
            // why every method here reads element 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request in the Begin/End style and returns an IAsyncResult at once;
        /// callback runs when the reply arrives, and asyncState is exposed through
        /// IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginCreateActivationKeyFromArgs(string eEmail, QlmArguments qlmArguments, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState go to the base class and not into the argument array, so
            // they never appear in the SOAP body.
            return this.BeginInvoke("CreateActivationKeyFromArgs", new object[] {
                        eEmail,
                        qlmArguments}, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by BeginCreateActivationKeyFromArgs, and asyncResult must come
        /// from that Begin call. EndInvoke blocks if the reply has not arrived yet and rethrows any
        /// failure from the request, so errors from the Begin side show up here.
        /// </summary>
        public string EndCreateActivationKeyFromArgs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form, so both styles return the same string for the same
            // reply.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts the event-style call with a null userState. The completion event then carries
        /// null as UserState, so calls made through this overload cannot be told apart by that
        /// value.
        /// </summary>
        public void CreateActivationKeyFromArgsAsync(string eEmail, QlmArguments qlmArguments) {
            this.CreateActivationKeyFromArgsAsync(eEmail, qlmArguments, null);
        }
        
        /// <summary>
        /// Event-style form: the reply is not returned here but delivered to
        /// FromArgsCompletedHandler once the request completes.
        /// </summary>
        public void CreateActivationKeyFromArgsAsync(string eEmail, QlmArguments qlmArguments, object userState) {
            // FromArgsCallback is built only on the first asynchronous FromArgs call; every later
            // one posts to the same delegate.
            if ((this.FromArgsCallback == null)) {
                this.FromArgsCallback = new System.Threading.SendOrPostCallback(this.OnFromArgsOperationCompleted);
            }
            // The name string must stay the same as the blocking method's name, because that is
            // what ties this request to that method's SoapDocumentMethod and SoapHeader
            // attributes.
            this.InvokeAsync("CreateActivationKeyFromArgs", new object[] {
                        eEmail,
                        qlmArguments}, this.FromArgsCallback, userState);
        }
        
        /// <summary>
        /// Raises the FromArgs completion event with a
        /// CreateActivationKeyFromArgsCompletedEventArgs built from the base class's untyped
        /// result.
        /// </summary>
        private void OnFromArgsOperationCompleted(object arg) {
            // The handler is read when the call finishes, so a handler attached after the start
            // but before completion is still notified.
            if ((this.FromArgsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler should check Error and Cancelled before using the result, since a
                // failed call still raises this event.
                this.FromArgsCompletedHandler(this, new CreateActivationKeyFromArgsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking key-creation call with seventeen positional values. Relative to Ex2 it adds
        /// numKeysToCreate after features, numFloatingSeats after quantity, and maintenance and
        /// generic at the end, and it lacks Ex4's licenseModel. Here features is a string, while
        /// the plain CreateActivationKeyWithExpiryDate takes an int array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/CreateActivationKeyWithExpiryDateEx3", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string CreateActivationKeyWithExpiryDateEx3(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic) {
            // XmlSerializer writes expiryDate as an xs:dateTime, and its DateTimeKind decides
            // whether a time-zone offset is written, so pass a value whose Kind fits what the
            // service expects. expiryDuration travels as a separate integer, and this code neither
            // combines nor checks the two.
            object[] results = this.Invoke("CreateActivationKeyWithExpiryDateEx3", new object[] {
                        eEmail,
                        productID,
                        majorVersion,
                        minorVersion,
                        features,
                        numKeysToCreate,
                        quantity,
                        numFloatingSeats,
                        useMultipleActivationsKey,
                        qlmVersion,
                        vendor,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        maintenance,
                        generic});
            // The reply string is passed back exactly as the service sent it; this code does not
            // parse or check it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin/End form of Ex3: the same seventeen values, followed by callback and asyncState,
        /// which the base class keeps out of the request.
        /// </summary>
        public System.IAsyncResult BeginCreateActivationKeyWithExpiryDateEx3(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic, System.AsyncCallback callback, object asyncState) {
            // This array must list the same values in the same order as the blocking Ex3 method
            // and the Ex3 Async method. The three copies are separate literals, so a change to the
            // operation's parameters must be made in each of them.
            return this.BeginInvoke("CreateActivationKeyWithExpiryDateEx3", new object[] {
                        eEmail,
                        productID,
                        majorVersion,
                        minorVersion,
                        features,
                        numKeysToCreate,
                        quantity,
                        numFloatingSeats,
                        useMultipleActivationsKey,
                        qlmVersion,
                        vendor,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        maintenance,
                        generic}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an Ex3 call begun by BeginCreateActivationKeyWithExpiryDateEx3, blocking until
        /// the response string is available.
        /// </summary>
        public string EndCreateActivationKeyWithExpiryDateEx3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts Ex3 with a null userState by passing every argument on to the overload below.
        /// </summary>
        public void CreateActivationKeyWithExpiryDateEx3Async(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic) {
            this.CreateActivationKeyWithExpiryDateEx3Async(eEmail, productID, majorVersion, minorVersion, features, numKeysToCreate, quantity, numFloatingSeats, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID, expiryDate, expiryDuration, maintenance, generic, null);
        }
        
        /// <summary>
        /// Event-style Ex3 call; the reply goes to Ex3CompletedHandler through
        /// OnEx3OperationCompleted.
        /// </summary>
        public void CreateActivationKeyWithExpiryDateEx3Async(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic, object userState) {
            // Ex3Callback is separate from the Ex4 and Ex2 callback fields, so each operation's
            // completion is routed to its own typed handler and event-args type.
            if ((this.Ex3Callback == null)) {
                this.Ex3Callback = new System.Threading.SendOrPostCallback(this.OnEx3OperationCompleted);
            }
            // Posts the seventeen Ex3 values through InvokeAsync, which returns before the request
            // completes; the order here must match the blocking Ex3 method.
            this.InvokeAsync("CreateActivationKeyWithExpiryDateEx3", new object[] {
                        eEmail,
                        productID,
                        majorVersion,
                        minorVersion,
                        features,
                        numKeysToCreate,
                        quantity,
                        numFloatingSeats,
                        useMultipleActivationsKey,
                        qlmVersion,
                        vendor,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration,
                        maintenance,
                        generic}, this.Ex3Callback, userState);
        }
        
        /// <summary>
        /// Completion step for Ex3: checks for a handler, casts the base result and raises the
        /// typed event.
        /// </summary>
        private void OnEx3OperationCompleted(object arg) {
            if ((this.Ex3CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as they are into
                // CreateActivationKeyWithExpiryDateEx3CompletedEventArgs.
                this.Ex3CompletedHandler(this, new CreateActivationKeyWithExpiryDateEx3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking key-creation call with thirteen values and a string features value. It has no
        /// numKeysToCreate, numFloatingSeats, maintenance or generic values, so quantity directly
        /// follows features and useMultipleActivationsKey directly follows quantity.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/CreateActivationKeyWithExpiryDateEx2", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string CreateActivationKeyWithExpiryDateEx2(string eEmail, int productID, int majorVersion, int minorVersion, string features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration) {
            // The order of the thirteen values matches the parameter list above; the request is
            // sent and waited on before the reply is read.
            object[] results = this.Invoke("CreateActivationKeyWithExpiryDateEx2", new object[] {
                        eEmail,
                        productID,
                        majorVersion,
                        minorVersion,
                        features,
                        quantity,
                        useMultipleActivationsKey,
                        qlmVersion,
                        vendor,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration});
            // Index 0 holds the text of the response element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin/End form of Ex2: the thirteen values plus callback and asyncState, returning at
        /// once with an IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCreateActivationKeyWithExpiryDateEx2(string eEmail, int productID, int majorVersion, int minorVersion, string features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateActivationKeyWithExpiryDateEx2", new object[] {
                        eEmail,
                        productID,
                        majorVersion,
                        minorVersion,
                        features,
                        quantity,
                        useMultipleActivationsKey,
                        qlmVersion,
                        vendor,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an Ex2 call, blocking if needed, and rethrows any failure of the request.
        /// </summary>
        public string EndCreateActivationKeyWithExpiryDateEx2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts Ex2 with a null userState by passing every argument to the overload below.
        /// </summary>
        public void CreateActivationKeyWithExpiryDateEx2Async(string eEmail, int productID, int majorVersion, int minorVersion, string features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration) {
            this.CreateActivationKeyWithExpiryDateEx2Async(eEmail, productID, majorVersion, minorVersion, features, quantity, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID, expiryDate, expiryDuration, null);
        }
        
        /// <summary>
        /// Event-style Ex2 call; nothing is returned, and the result reaches Ex2CompletedHandler.
        /// </summary>
        public void CreateActivationKeyWithExpiryDateEx2Async(string eEmail, int productID, int majorVersion, int minorVersion, string features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, object userState) {
            // Ex2Callback is filled only on the first use and reused for every later Ex2 call on
            // this instance.
            if ((this.Ex2Callback == null)) {
                this.Ex2Callback = new System.Threading.SendOrPostCallback(this.OnEx2OperationCompleted);
            }
            // Same thirteen values in the same order as the blocking Ex2 method, posted through
            // InvokeAsync with the Ex2 completion callback.
            this.InvokeAsync("CreateActivationKeyWithExpiryDateEx2", new object[] {
                        eEmail,
                        productID,
                        majorVersion,
                        minorVersion,
                        features,
                        quantity,
                        useMultipleActivationsKey,
                        qlmVersion,
                        vendor,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration}, this.Ex2Callback, userState);
        }
        
        /// <summary>
        /// Called on the recorded context when an Ex2 request ends, whether it succeeded, failed or
        /// was cancelled.
        /// </summary>
        private void OnEx2OperationCompleted(object arg) {
            if ((this.Ex2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base result in CreateActivationKeyWithExpiryDateEx2CompletedEventArgs
                // for the handler.
                this.Ex2CompletedHandler(this, new CreateActivationKeyWithExpiryDateEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Key-creation request with an expiry date in which features is an int array, so
        /// XmlSerializer writes it as a list of int elements instead of the single string used by
        /// Ex2 to Ex4. Otherwise the thirteen values match Ex2 position for position, and the call
        /// blocks until the reply string arrives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/CreateActivationKeyWithExpiryDate", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string CreateActivationKeyWithExpiryDate(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration) {
            // features is placed in the array as the array object itself, so its contents are read
            // during serialization, while Invoke runs.
            object[] results = this.Invoke("CreateActivationKeyWithExpiryDate", new object[] {
                        eEmail,
                        productID,
                        majorVersion,
                        minorVersion,
                        features,
                        quantity,
                        useMultipleActivationsKey,
                        qlmVersion,
                        vendor,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration});
            // The reply string is returned without any checks.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin/End form of the int-array variant; the array is held and serialized by the base
        /// class, so changing it before the request has been sent may change what is sent.
        /// </summary>
        public System.IAsyncResult BeginCreateActivationKeyWithExpiryDate(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateActivationKeyWithExpiryDate", new object[] {
                        eEmail,
                        productID,
                        majorVersion,
                        minorVersion,
                        features,
                        quantity,
                        useMultipleActivationsKey,
                        qlmVersion,
                        vendor,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginCreateActivationKeyWithExpiryDate, blocking until the
        /// response string is available.
        /// </summary>
        public string EndCreateActivationKeyWithExpiryDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the int-array variant with a null userState by passing every argument to the
        /// overload below.
        /// </summary>
        public void CreateActivationKeyWithExpiryDateAsync(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration) {
            this.CreateActivationKeyWithExpiryDateAsync(eEmail, productID, majorVersion, minorVersion, features, quantity, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID, expiryDate, expiryDuration, null);
        }
        
        /// <summary>
        /// Event-style int-array variant; its state lives in ExpiryCallback and
        /// ExpiryCompletedHandler, not in the Ex-numbered fields.
        /// </summary>
        public void CreateActivationKeyWithExpiryDateAsync(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, object userState) {
            // ExpiryCallback is created on first use and then reused, pointing at
            // OnExpiryOperationCompleted.
            if ((this.ExpiryCallback == null)) {
                this.ExpiryCallback = new System.Threading.SendOrPostCallback(this.OnExpiryOperationCompleted);
            }
            // The thirteen values keep the order of the blocking method; InvokeAsync returns
            // before the request completes.
            this.InvokeAsync("CreateActivationKeyWithExpiryDate", new object[] {
                        eEmail,
                        productID,
                        majorVersion,
                        minorVersion,
                        features,
                        quantity,
                        useMultipleActivationsKey,
                        qlmVersion,
                        vendor,
                        userData1,
                        affiliateID,
                        expiryDate,
                        expiryDuration}, this.ExpiryCallback, userState);
        }
        
        /// <summary>
        /// Raises the completion event for the int-array variant when a handler is attached.
        /// </summary>
        private void OnExpiryOperationCompleted(object arg) {
            if ((this.ExpiryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error or Cancelled on the event args show whether the values in Results can be
                // used.
                this.ExpiryCompletedHandler(this, new CreateActivationKeyWithExpiryDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an order identifier and an integer status code and blocks for the response string.
        /// This code gives no meaning to particular status values and passes them through
        /// unchanged. The same SOAP header member goes along with this request as with the
        /// key-creation calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/UpdateOrderStatus", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpdateOrderStatus(string eOrderID, int orderStatus) {
            // Two values, in order: eOrderID, then orderStatus.
            object[] results = this.Invoke("UpdateOrderStatus", new object[] {
                        eOrderID,
                        orderStatus});
            // Index 0 holds the service's response element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin/End form of UpdateOrderStatus; it returns at once, and the reply is collected with
        /// EndUpdateOrderStatus.
        /// </summary>
        public System.IAsyncResult BeginUpdateOrderStatus(string eOrderID, int orderStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateOrderStatus", new object[] {
                        eOrderID,
                        orderStatus}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the status update reply is available and rethrows any failure.
        /// </summary>
        public string EndUpdateOrderStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the update with a null userState, so UserState in the completion event is null.
        /// </summary>
        public void UpdateOrderStatusAsync(string eOrderID, int orderStatus) {
            this.UpdateOrderStatusAsync(eOrderID, orderStatus, null);
        }
        
        /// <summary>
        /// Event-style update; the result reaches OrderStatusCompletedHandler through
        /// OnOrderStatusOperationCompleted.
        /// </summary>
        public void UpdateOrderStatusAsync(string eOrderID, int orderStatus, object userState) {
            // OrderStatusCallback is built on first use and kept for later status updates on this
            // instance.
            if ((this.OrderStatusCallback == null)) {
                this.OrderStatusCallback = new System.Threading.SendOrPostCallback(this.OnOrderStatusOperationCompleted);
            }
            // Same two values as the blocking call, posted through InvokeAsync.
            this.InvokeAsync("UpdateOrderStatus", new object[] {
                        eOrderID,
                        orderStatus}, this.OrderStatusCallback, userState);
        }
        
        /// <summary>
        /// Turns the base result into UpdateOrderStatusCompletedEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OnOrderStatusOperationCompleted(object arg) {
            if ((this.OrderStatusCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on as received.
                this.OrderStatusCompletedHandler(this, new UpdateOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a customer from a QlmCustomerInfo object instead of separate fields, and blocks for
        /// the response string. XmlSerializer writes the object's public read-write members as
        /// child elements. updateIfExists and createUserAccount travel as booleans after it; what
        /// they change is decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/AddUserEx5", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AddUserEx5(QlmCustomerInfo customerInfo, bool updateIfExists, bool createUserAccount) {
            // Three values in order: the customer object, updateIfExists and createUserAccount.
            object[] results = this.Invoke("AddUserEx5", new object[] {
                        customerInfo,
                        updateIfExists,
                        createUserAccount});
            // Index 0 holds the response element text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin/End form of AddUserEx5. customerInfo is serialized only when the request is sent,
        /// so later changes to it may still reach the service.
        /// </summary>
        public System.IAsyncResult BeginAddUserEx5(QlmCustomerInfo customerInfo, bool updateIfExists, bool createUserAccount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserEx5", new object[] {
                        customerInfo,
                        updateIfExists,
                        createUserAccount}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an AddUserEx5 call, blocking until the reply arrives.
        /// </summary>
        public string EndAddUserEx5(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts AddUserEx5 with a null userState by passing the arguments to the overload below.
        /// </summary>
        public void AddUserEx5Async(QlmCustomerInfo customerInfo, bool updateIfExists, bool createUserAccount) {
            this.AddUserEx5Async(customerInfo, updateIfExists, createUserAccount, null);
        }
        
        /// <summary>
        /// Event-style AddUserEx5; the reply reaches AddUserEx5CompletedHandler.
        /// </summary>
        public void AddUserEx5Async(QlmCustomerInfo customerInfo, bool updateIfExists, bool createUserAccount, object userState) {
            // AddUserEx5Callback is created on the first asynchronous call and reused after that.
            if ((this.AddUserEx5Callback == null)) {
                this.AddUserEx5Callback = new System.Threading.SendOrPostCallback(this.OnAddUserEx5OperationCompleted);
            }
            // The same three values, in the same order as the blocking call.
            this.InvokeAsync("AddUserEx5", new object[] {
                        customerInfo,
                        updateIfExists,
                        createUserAccount}, this.AddUserEx5Callback, userState);
        }
        
        /// <summary>
        /// Raises the AddUserEx5 completion event with AddUserEx5CompletedEventArgs.
        /// </summary>
        private void OnAddUserEx5OperationCompleted(object arg) {
            if ((this.AddUserEx5CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed request still reaches this line, with Error set.
                this.AddUserEx5CompletedHandler(this, new AddUserEx5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as AddUserEx5 but without createUserAccount: it sends only the customer object and
        /// updateIfExists, and blocks for the reply string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/AddUserEx4", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AddUserEx4(QlmCustomerInfo customerInfo, bool updateIfExists) {
            // Two values: the customer object, then updateIfExists.
            object[] results = this.Invoke("AddUserEx4", new object[] {
                        customerInfo,
                        updateIfExists});
            // Index 0 holds the response element text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin/End form of AddUserEx4; the reply is collected with EndAddUserEx4.
        /// </summary>
        public System.IAsyncResult BeginAddUserEx4(QlmCustomerInfo customerInfo, bool updateIfExists, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserEx4", new object[] {
                        customerInfo,
                        updateIfExists}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the AddUserEx4 reply is available and rethrows any request failure.
        /// </summary>
        public string EndAddUserEx4(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts AddUserEx4 with a null userState.
        /// </summary>
        public void AddUserEx4Async(QlmCustomerInfo customerInfo, bool updateIfExists) {
            this.AddUserEx4Async(customerInfo, updateIfExists, null);
        }
        
        /// <summary>
        /// Event-style AddUserEx4; the reply reaches AddUserEx4CompletedHandler.
        /// </summary>
        public void AddUserEx4Async(QlmCustomerInfo customerInfo, bool updateIfExists, object userState) {
            // AddUserEx4Callback is separate from AddUserEx5Callback, so the two operations raise
            // different typed events.
            if ((this.AddUserEx4Callback == null)) {
                this.AddUserEx4Callback = new System.Threading.SendOrPostCallback(this.OnAddUserEx4OperationCompleted);
            }
            // The same two values as the blocking call, posted through InvokeAsync.
            this.InvokeAsync("AddUserEx4", new object[] {
                        customerInfo,
                        updateIfExists}, this.AddUserEx4Callback, userState);
        }
        
        /// <summary>
        /// Raises the AddUserEx4 completion event if a handler is attached.
        /// </summary>
        private void OnAddUserEx4OperationCompleted(object arg) {
            if ((this.AddUserEx4CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base result in AddUserEx4CompletedEventArgs.
                this.AddUserEx4CompletedHandler(this, new AddUserEx4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a customer from nineteen separate positional values and blocks for the response
        /// string. Compared with AddUserEx2, it adds organizationID as the last value. Null strings
        /// are passed on to the serializer as they are, and this code makes no field required.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/AddUserEx3", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AddUserEx3(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, bool privacyConsent, int organizationID) {
            // The order of these nineteen values is the wire order. Swapping two adjacent string
            // fields, such as the address lines, would still compile but would send each value
            // under the wrong element.
            object[] results = this.Invoke("AddUserEx3", new object[] {
                        customerName,
                        eCustomerEmail,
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
                        updateIfExists,
                        privacyConsent,
                        organizationID});
            // Index 0 holds the response element text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin/End form of AddUserEx3; callback and asyncState follow organizationID and do not
        /// go into the request body.
        /// </summary>
        public System.IAsyncResult BeginAddUserEx3(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, bool privacyConsent, int organizationID, System.AsyncCallback callback, object asyncState) {
            // Must list the nineteen values in the same order as the blocking AddUserEx3.
            return this.BeginInvoke("AddUserEx3", new object[] {
                        customerName,
                        eCustomerEmail,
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
                        updateIfExists,
                        privacyConsent,
                        organizationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an AddUserEx3 call, blocking until the reply arrives.
        /// </summary>
        public string EndAddUserEx3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts AddUserEx3 with a null userState by passing all nineteen values on.
        /// </summary>
        public void AddUserEx3Async(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, bool privacyConsent, int organizationID) {
            this.AddUserEx3Async(customerName, eCustomerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID, updateIfExists, privacyConsent, organizationID, null);
        }
        
        /// <summary>
        /// Event-style AddUserEx3; the reply reaches AddUserEx3CompletedHandler.
        /// </summary>
        public void AddUserEx3Async(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, bool privacyConsent, int organizationID, object userState) {
            // AddUserEx3Callback is built on first use and then reused.
            if ((this.AddUserEx3Callback == null)) {
                this.AddUserEx3Callback = new System.Threading.SendOrPostCallback(this.OnAddUserEx3OperationCompleted);
            }
            // The same nineteen values as the blocking call, sent through InvokeAsync.
            this.InvokeAsync("AddUserEx3", new object[] {
                        customerName,
                        eCustomerEmail,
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
                        updateIfExists,
                        privacyConsent,
                        organizationID}, this.AddUserEx3Callback, userState);
        }
        
        /// <summary>
        /// Raises the AddUserEx3 completion event with AddUserEx3CompletedEventArgs.
        /// </summary>
        private void OnAddUserEx3OperationCompleted(object arg) {
            if ((this.AddUserEx3CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four base values are passed on unchanged; UserState is the object given to
                // the Async call.
                this.AddUserEx3CompletedHandler(this, new AddUserEx3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Customer-add call with eighteen separate values; compared with AddUserEx it adds
        /// privacyConsent after updateIfExists, and it has no organizationID. It blocks until the
        /// response string arrives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/AddUserEx2", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AddUserEx2(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, bool privacyConsent) {
            // Eighteen values, ending with updateIfExists and then privacyConsent; both booleans
            // are adjacent, so their order needs care.
            object[] results = this.Invoke("AddUserEx2", new object[] {
                        customerName,
                        eCustomerEmail,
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
                        updateIfExists,
                        privacyConsent});
            // Index 0 holds the response element text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin/End form of AddUserEx2; it returns at once with an IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAddUserEx2(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, bool privacyConsent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserEx2", new object[] {
                        customerName,
                        eCustomerEmail,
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
                        updateIfExists,
                        privacyConsent}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an AddUserEx2 call and rethrows any failure from the request.
        /// </summary>
        public string EndAddUserEx2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts AddUserEx2 with a null userState.
        /// </summary>
        public void AddUserEx2Async(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, bool privacyConsent) {
            this.AddUserEx2Async(customerName, eCustomerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID, updateIfExists, privacyConsent, null);
        }
        
        /// <summary>
        /// Event-style AddUserEx2; the reply reaches AddUserEx2CompletedHandler through
        /// OnAddUserEx2OperationCompleted.
        /// </summary>
        public void AddUserEx2Async(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, bool privacyConsent, object userState) {
            // AddUserEx2Callback is built only when it is still null.
            if ((this.AddUserEx2Callback == null)) {
                this.AddUserEx2Callback = new System.Threading.SendOrPostCallback(this.OnAddUserEx2OperationCompleted);
            }
            // The eighteen values in the blocking method's order, posted through InvokeAsync.
            this.InvokeAsync("AddUserEx2", new object[] {
                        customerName,
                        eCustomerEmail,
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
                        updateIfExists,
                        privacyConsent}, this.AddUserEx2Callback, userState);
        }
        
        /// <summary>
        /// Raises the AddUserEx2 completion event when a handler is attached.
        /// </summary>
        private void OnAddUserEx2OperationCompleted(object arg) {
            if ((this.AddUserEx2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base result in AddUserEx2CompletedEventArgs.
                this.AddUserEx2CompletedHandler(this, new AddUserEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Customer-add call with seventeen separate values, ending at updateIfExists; it sends
        /// neither privacyConsent nor organizationID. It blocks until the response string arrives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensevendor.example/qlmweb/AddUserEx", RequestNamespace="http://www.licensevendor.example/qlmweb", ResponseNamespace="http://www.licensevendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AddUserEx(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists) {
            // Seventeen values in declared order; affiliateID comes just before updateIfExists, as
            // in the later variants.
            object[] results = this.Invoke("AddUserEx", new object[] {
                        customerName,
                        eCustomerEmail,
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
                        updateIfExists});
            // Index 0 holds the response element text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin/End form of AddUserEx; the reply is collected with EndAddUserEx.
        /// </summary>
        public System.IAsyncResult BeginAddUserEx(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserEx", new object[] {
                        customerName,
                        eCustomerEmail,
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
                        updateIfExists}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the AddUserEx reply is available and returns it.
        /// </summary>
        public string EndAddUserEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts AddUserEx in the event style with a null userState, by passing all seventeen
        /// values to the overload that also takes userState.
        /// </summary>
        public void AddUserExAsync(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists) {
            this.AddUserExAsync(customerName, eCustomerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID, updateIfExists, null);
        }
    }
}

#pragma warning restore 1591
