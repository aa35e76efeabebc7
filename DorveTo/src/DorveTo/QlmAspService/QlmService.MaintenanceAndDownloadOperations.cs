/*
 * Client-side proxy calls for a SOAP web service covering license-info updates, maintenance plan
 * dates and cancellation, subscription expiry lookups, and downloads of product, affiliate,
 * organization and user-group data. Each operation has up to four entry points: a blocking call
 * through Invoke, a Begin/End pair for IAsyncResult callers, and an event-based Async method that
 * reports back through a private On...Completed method. All of them pass the arguments as an
 * object array whose order must match the parameters of the attributed synchronous method with the
 * same name, because the base class serializes the request from that method's metadata. Replies
 * come back as an object array in which slot 0 is the return value and the later slots are the ref
 * and out parameters in declaration order. Every Async method builds its SendOrPostCallback the
 * first time it runs and stores it in a field, and each On...Completed method raises its event
 * only when a handler is attached.
 */
namespace DorveTo.QlmAspService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts UpdateLicenseInfo without blocking and returns at once; the outcome, including
        /// any error or cancellation, reaches callers only through the UpdateLicenseInfoCompleted
        /// event, with userState handed back so overlapping calls can be told apart.
        /// </summary>
        public void UpdateLicenseInfoAsync(string eActivationKey, string xmlData, string tableName, string filter, object userState) {
            // The completion delegate is built on the first call and kept in the field, so later
            // calls reuse the same instance instead of allocating a new one each time.
            if ((this.UpdateLicenseInfoOperationCompleted == null)) {
                this.UpdateLicenseInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLicenseInfoOperationCompleted);
            }
            // InvokeAsync looks up the operation by its name string, so this name must match the
            // attributed synchronous method exactly or the call fails before anything is sent.
            this.InvokeAsync("UpdateLicenseInfo", new object[] {
                        eActivationKey,
                        xmlData,
                        tableName,
                        filter}, this.UpdateLicenseInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes and turns the base class's untyped completion
        /// data into the operation's own event arguments.
        /// </summary>
        private void OnUpdateLicenseInfoOperationCompleted(object arg) {
            // With no subscriber the reply is dropped, and so is any Error it carries, because
            // nothing else in this path surfaces it.
            if ((this.UpdateLicenseInfoCompleted != null)) {
                // The base class always hands an InvokeCompletedEventArgs to the callback
                // registered with InvokeAsync, so this cast matches what InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged; when Error
                // is set, the Results array is not meaningful, and the typed arguments are
                // expected to guard it.
                this.UpdateLicenseInfoCompleted(this, new UpdateLicenseInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for UpdateLicenseInfoEx; the SoapHeader attribute makes the value in the
        /// QlmSoapHeaderValue member go out as a SOAP header, and the Wrapped, Literal style nests
        /// the five parameters in one element in the stated request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateLicenseInfoEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpdateLicenseInfoEx(string eActivationKey, string xmlData, string tableName, string filter, string qlmVersion) {
            // Invoke blocks until the reply arrives and throws if the server returns a SOAP fault
            // or the transport fails, so no partial result is ever returned from this method.
            object[] results = this.Invoke("UpdateLicenseInfoEx", new object[] {
                        eActivationKey,
                        xmlData,
                        tableName,
                        filter,
                        qlmVersion});
            // Slot 0 holds the element named response in the reply; the cast passes a null element
            // through as a null string rather than failing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends the same five values as the blocking call but returns at once; callback runs when
        /// the reply is ready, and asyncState is exposed on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginUpdateLicenseInfoEx(string eActivationKey, string xmlData, string tableName, string filter, string qlmVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLicenseInfoEx", new object[] {
                        eActivationKey,
                        xmlData,
                        tableName,
                        filter,
                        qlmVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin call; it waits if the reply has
        /// not yet arrived.
        /// </summary>
        public string EndUpdateLicenseInfoEx(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault or transport error from the call, so failures from the
            // Begin path surface here rather than in the callback.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState means the event arguments give no way to match this reply to a
        /// particular call.
        /// </summary>
        public void UpdateLicenseInfoExAsync(string eActivationKey, string xmlData, string tableName, string filter, string qlmVersion) {
            this.UpdateLicenseInfoExAsync(eActivationKey, xmlData, tableName, filter, qlmVersion, null);
        }
        
        /// <summary>
        /// The event-based form of UpdateLicenseInfoEx; the string result arrives in slot 0 of the
        /// Results array given to UpdateLicenseInfoExCompleted.
        /// </summary>
        public void UpdateLicenseInfoExAsync(string eActivationKey, string xmlData, string tableName, string filter, string qlmVersion, object userState) {
            // Same lazy set-up as the other Async methods, with its own field so each operation's
            // completion handler stays separate.
            if ((this.UpdateLicenseInfoExOperationCompleted == null)) {
                this.UpdateLicenseInfoExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLicenseInfoExOperationCompleted);
            }
            // The parameter order here must match the order in the synchronous method, since the
            // serializer maps array slots to parameters by position.
            this.InvokeAsync("UpdateLicenseInfoEx", new object[] {
                        eActivationKey,
                        xmlData,
                        tableName,
                        filter,
                        qlmVersion}, this.UpdateLicenseInfoExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateLicenseInfoExCompleted when someone is listening; the reply array is
        /// wrapped as it came.
        /// </summary>
        private void OnUpdateLicenseInfoExOperationCompleted(object arg) {
            if ((this.UpdateLicenseInfoExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateLicenseInfoExCompleted(this, new UpdateLicenseInfoExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like UpdateLicenseInfoEx but with a ref dataSet: its value is sent in the request and
        /// then replaced by the value the server returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateLicenseInfoEx2", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpdateLicenseInfoEx2(string eActivationKey, string xmlData, string tableName, string filter, string qlmVersion, ref string dataSet) {
            // dataSet goes out as the sixth request element; its old value is not kept after the
            // call.
            object[] results = this.Invoke("UpdateLicenseInfoEx2", new object[] {
                        eActivationKey,
                        xmlData,
                        tableName,
                        filter,
                        qlmVersion,
                        dataSet});
            // Slot 1 is the returned dataSet. For example, passing "a" and getting back a reply
            // whose slot 1 is "b" leaves the caller's variable holding "b" and the method
            // returning slot 0.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Begin form cannot take a ref argument, so dataSet is passed by value here and the
        /// server's copy is read back through End.
        /// </summary>
        public System.IAsyncResult BeginUpdateLicenseInfoEx2(string eActivationKey, string xmlData, string tableName, string filter, string qlmVersion, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLicenseInfoEx2", new object[] {
                        eActivationKey,
                        xmlData,
                        tableName,
                        filter,
                        qlmVersion,
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Hands the server's dataSet back through an out parameter, which plays the role the ref
        /// parameter has in the blocking call.
        /// </summary>
        public string EndUpdateLicenseInfoEx2(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 is read before slot 0 is returned; both come from the same reply array.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no userState, so replies cannot be matched to their calls if
        /// several are running at once.
        /// </summary>
        public void UpdateLicenseInfoEx2Async(string eActivationKey, string xmlData, string tableName, string filter, string qlmVersion, string dataSet) {
            this.UpdateLicenseInfoEx2Async(eActivationKey, xmlData, tableName, filter, qlmVersion, dataSet, null);
        }
        
        /// <summary>
        /// Sends the six values, dataSet included; the updated dataSet is found at index 1 of the
        /// Results array in UpdateLicenseInfoEx2Completed.
        /// </summary>
        public void UpdateLicenseInfoEx2Async(string eActivationKey, string xmlData, string tableName, string filter, string qlmVersion, string dataSet, object userState) {
            if ((this.UpdateLicenseInfoEx2OperationCompleted == null)) {
                this.UpdateLicenseInfoEx2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLicenseInfoEx2OperationCompleted);
            }
            this.InvokeAsync("UpdateLicenseInfoEx2", new object[] {
                        eActivationKey,
                        xmlData,
                        tableName,
                        filter,
                        qlmVersion,
                        dataSet}, this.UpdateLicenseInfoEx2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply, including the returned dataSet, in
        /// UpdateLicenseInfoEx2CompletedEventArgs and raises the event if anyone has subscribed.
        /// </summary>
        private void OnUpdateLicenseInfoEx2OperationCompleted(object arg) {
            if ((this.UpdateLicenseInfoEx2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateLicenseInfoEx2Completed(this, new UpdateLicenseInfoEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a date for one activation key; the date is the return value under the element
        /// maintenanceRenewalDate, and response is an out value taken only from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetMaintenancePlanRenewalDate", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("maintenanceRenewalDate")]
        public System.DateTime GetMaintenancePlanRenewalDate(string eActivationKey, out string response) {
            // Only the key is sent: an out parameter has no input value, so the request array
            // holds just one element.
            object[] results = this.Invoke("GetMaintenancePlanRenewalDate", new object[] {
                        eActivationKey});
            // The returned response text is in slot 1, after the return value in slot 0.
            response = ((string)(results[1]));
            // Unboxes the DateTime in slot 0; unlike the string casts, this needs a boxed DateTime
            // to be present in that slot.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Starts the date lookup; only the key goes into the request, just as in the blocking
        /// form.
        /// </summary>
        public System.IAsyncResult BeginGetMaintenancePlanRenewalDate(string eActivationKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMaintenancePlanRenewalDate", new object[] {
                        eActivationKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Gives the date as the return value and the response text through out, both read from the
        /// same reply array.
        /// </summary>
        public System.DateTime EndGetMaintenancePlanRenewalDate(System.IAsyncResult asyncResult, out string response) {
            object[] results = this.EndInvoke(asyncResult);
            response = ((string)(results[1]));
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; delegates to the full form with null.
        /// </summary>
        public void GetMaintenancePlanRenewalDateAsync(string eActivationKey) {
            this.GetMaintenancePlanRenewalDateAsync(eActivationKey, null);
        }
        
        /// <summary>
        /// The event-based date lookup; it uses the getMaintenancePlanRenewalDateCallback field as
        /// its completion delegate instead of a field named after the event.
        /// </summary>
        public void GetMaintenancePlanRenewalDateAsync(string eActivationKey, object userState) {
            // The delegate is created once and then kept, so every call reuses
            // OnGetMaintenancePlanRenewalDateCompleted.
            if ((this.getMaintenancePlanRenewalDateCallback == null)) {
                this.getMaintenancePlanRenewalDateCallback = new System.Threading.SendOrPostCallback(this.OnGetMaintenancePlanRenewalDateCompleted);
            }
            this.InvokeAsync("GetMaintenancePlanRenewalDate", new object[] {
                        eActivationKey}, this.getMaintenancePlanRenewalDateCallback, userState);
        }
        
        /// <summary>
        /// Raises the completion through the getMaintenancePlanRenewalDateHandler member; if it is
        /// null the reply is discarded.
        /// </summary>
        private void OnGetMaintenancePlanRenewalDateCompleted(object arg) {
            if ((this.getMaintenancePlanRenewalDateHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMaintenancePlanRenewalDateHandler(this, new GetMaintenancePlanRenewalDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up the same kind of date by eComputerKey instead of the activation key; the
        /// SOAPAction string is split over two lines only for length and is joined into one
        /// constant.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetMaintenancePlanRenewalDateByComputerKe" +
            "y", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("maintenanceRenewalDate")]
        public System.DateTime GetMaintenancePlanRenewalDateByComputerKey(string eComputerKey, out string response) {
            // One request element, the computer key; response is filled only from the reply.
            object[] results = this.Invoke("GetMaintenancePlanRenewalDateByComputerKey", new object[] {
                        eComputerKey});
            // Slot 1 holds the response text; slot 0 holds the date.
            response = ((string)(results[1]));
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the computer-key lookup; the result is read with the matching End
        /// call.
        /// </summary>
        public System.IAsyncResult BeginGetMaintenancePlanRenewalDateByComputerKey(string eComputerKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMaintenancePlanRenewalDateByComputerKey", new object[] {
                        eComputerKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Mirrors the blocking method: slot 1 goes to response and slot 0 is unboxed as the date.
        /// </summary>
        public System.DateTime EndGetMaintenancePlanRenewalDateByComputerKey(System.IAsyncResult asyncResult, out string response) {
            object[] results = this.EndInvoke(asyncResult);
            response = ((string)(results[1]));
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState that forwards null.
        /// </summary>
        public void GetMaintenancePlanRenewalDateByComputerKeyAsync(string eComputerKey) {
            this.GetMaintenancePlanRenewalDateByComputerKeyAsync(eComputerKey, null);
        }
        
        /// <summary>
        /// Uses getComputerKeyRenewalDateCallback, a field separate from the activation-key lookup,
        /// so the two operations' completions do not share a delegate.
        /// </summary>
        public void GetMaintenancePlanRenewalDateByComputerKeyAsync(string eComputerKey, object userState) {
            if ((this.getComputerKeyRenewalDateCallback == null)) {
                this.getComputerKeyRenewalDateCallback = new System.Threading.SendOrPostCallback(this.OnGetComputerKeyRenewalDateCompleted);
            }
            this.InvokeAsync("GetMaintenancePlanRenewalDateByComputerKey", new object[] {
                        eComputerKey}, this.getComputerKeyRenewalDateCallback, userState);
        }
        
        /// <summary>
        /// Wraps the reply in GetMaintenancePlanRenewalDateByComputerKeyCompletedEventArgs and
        /// passes it to getComputerKeyRenewalDateHandler when that is set.
        /// </summary>
        private void OnGetComputerKeyRenewalDateCompleted(object arg) {
            if ((this.getComputerKeyRenewalDateHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getComputerKeyRenewalDateHandler(this, new GetMaintenancePlanRenewalDateByComputerKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a new date for one activation key and returns the element named response as a
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/SetMaintenancePlanRenewalDate", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string SetMaintenancePlanRenewalDate(string eActivationKey, System.DateTime maintenanceRenewalDate) {
            // The DateTime is boxed into the request array and serialized as an XML dateTime value
            // in literal style.
            object[] results = this.Invoke("SetMaintenancePlanRenewalDate", new object[] {
                        eActivationKey,
                        maintenanceRenewalDate});
            // The string in slot 0 is the only reply value, since this operation has no ref or out
            // parameters.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of setting the date; the key and date are sent as they are given.
        /// </summary>
        public System.IAsyncResult BeginSetMaintenancePlanRenewalDate(string eActivationKey, System.DateTime maintenanceRenewalDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetMaintenancePlanRenewalDate", new object[] {
                        eActivationKey,
                        maintenanceRenewalDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response string; any fault from the call is rethrown here.
        /// </summary>
        public string EndSetMaintenancePlanRenewalDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void SetMaintenancePlanRenewalDateAsync(string eActivationKey, System.DateTime maintenanceRenewalDate) {
            this.SetMaintenancePlanRenewalDateAsync(eActivationKey, maintenanceRenewalDate, null);
        }
        
        /// <summary>
        /// The event-based form of setting the date, completing through
        /// setMaintenancePlanRenewalDateCallback.
        /// </summary>
        public void SetMaintenancePlanRenewalDateAsync(string eActivationKey, System.DateTime maintenanceRenewalDate, object userState) {
            if ((this.setMaintenancePlanRenewalDateCallback == null)) {
                this.setMaintenancePlanRenewalDateCallback = new System.Threading.SendOrPostCallback(this.OnSetMaintenancePlanRenewalDateCompleted);
            }
            this.InvokeAsync("SetMaintenancePlanRenewalDate", new object[] {
                        eActivationKey,
                        maintenanceRenewalDate}, this.setMaintenancePlanRenewalDateCallback, userState);
        }
        
        /// <summary>
        /// Raises the completion through setMaintenancePlanRenewalDateCompletedHandler with typed
        /// arguments built from the reply.
        /// </summary>
        private void OnSetMaintenancePlanRenewalDateCompleted(object arg) {
            if ((this.setMaintenancePlanRenewalDateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setMaintenancePlanRenewalDateCompletedHandler(this, new SetMaintenancePlanRenewalDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no return attribute because the operation returns nothing; success shows only as the
        /// absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/CancelMaintenancePlan", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelMaintenancePlan(string eActivationKey) {
            // The reply array from Invoke is discarded, since there is no value to read from it.
            this.Invoke("CancelMaintenancePlan", new object[] {
                        eActivationKey});
        }
        
        /// <summary>
        /// Starts the cancellation without blocking; the returned IAsyncResult must be passed to
        /// EndCancelMaintenancePlan.
        /// </summary>
        public System.IAsyncResult BeginCancelMaintenancePlan(string eActivationKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelMaintenancePlan", new object[] {
                        eActivationKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but calling it is still how a fault from the Begin path is observed.
        /// </summary>
        public void EndCancelMaintenancePlan(System.IAsyncResult asyncResult) {
            // EndInvoke's result is ignored; the call is made only to finish the operation and
            // rethrow errors.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void CancelMaintenancePlanAsync(string eActivationKey) {
            this.CancelMaintenancePlanAsync(eActivationKey, null);
        }
        
        /// <summary>
        /// The event-based cancellation, using cancelMaintenancePlanCallback as its completion
        /// delegate.
        /// </summary>
        public void CancelMaintenancePlanAsync(string eActivationKey, object userState) {
            if ((this.cancelMaintenancePlanCallback == null)) {
                this.cancelMaintenancePlanCallback = new System.Threading.SendOrPostCallback(this.OnCancelMaintenancePlanCompleted);
            }
            this.InvokeAsync("CancelMaintenancePlan", new object[] {
                        eActivationKey}, this.cancelMaintenancePlanCallback, userState);
        }
        
        /// <summary>
        /// The only completion here that carries no result value, because the operation returns
        /// nothing.
        /// </summary>
        private void OnCancelMaintenancePlanCompleted(object arg) {
            if ((this.cancelMaintenancePlanCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs from System.ComponentModel, so
                // invokeArgs.Results is not passed on; handlers get only Error, Cancelled and
                // UserState.
                this.cancelMaintenancePlanCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Cancels by eFilter instead of by key and, unlike CancelMaintenancePlan, returns a string
        /// under the element result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/CancelMaintenancePlanByFilter", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string CancelMaintenancePlanByFilter(string eFilter) {
            // One request element, the filter, sent as given.
            object[] results = this.Invoke("CancelMaintenancePlanByFilter", new object[] {
                        eFilter});
            // The result string is in slot 0 of the reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the filter-based cancellation without blocking.
        /// </summary>
        public System.IAsyncResult BeginCancelMaintenancePlanByFilter(string eFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelMaintenancePlanByFilter", new object[] {
                        eFilter}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the result string from slot 0 once the reply is complete.
        /// </summary>
        public string EndCancelMaintenancePlanByFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void CancelMaintenancePlanByFilterAsync(string eFilter) {
            this.CancelMaintenancePlanByFilterAsync(eFilter, null);
        }
        
        /// <summary>
        /// The event-based form, using cancelMaintenancePlanByFilterCallback for completion.
        /// </summary>
        public void CancelMaintenancePlanByFilterAsync(string eFilter, object userState) {
            if ((this.cancelMaintenancePlanByFilterCallback == null)) {
                this.cancelMaintenancePlanByFilterCallback = new System.Threading.SendOrPostCallback(this.OnCancelMaintenancePlanByFilterCompleted);
            }
            this.InvokeAsync("CancelMaintenancePlanByFilter", new object[] {
                        eFilter}, this.cancelMaintenancePlanByFilterCallback, userState);
        }
        
        /// <summary>
        /// Passes the full reply to CancelMaintenancePlanByFilterCompletedEventArgs, so the result
        /// string can be read from it.
        /// </summary>
        private void OnCancelMaintenancePlanByFilterCompleted(object arg) {
            if ((this.cancelMaintenancePlanByFilterCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelMaintenancePlanByFilterCompletedHandler(this, new CancelMaintenancePlanByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Needs both an activation key and a computer key; returns the date under the element
        /// subscriptionExpiryDate and the response text through out.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetSubscriptionExpiryDate", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("subscriptionExpiryDate")]
        public System.DateTime GetSubscriptionExpiryDate(string eActivationKey, string eComputerKey, out string response) {
            // Both keys go out in declaration order; response has no request slot because it is an
            // out parameter.
            object[] results = this.Invoke("GetSubscriptionExpiryDate", new object[] {
                        eActivationKey,
                        eComputerKey});
            // Slot 1 is response; slot 0, the date, is unboxed on the next line.
            response = ((string)(results[1]));
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start, sending the two keys only.
        /// </summary>
        public System.IAsyncResult BeginGetSubscriptionExpiryDate(string eActivationKey, string eComputerKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSubscriptionExpiryDate", new object[] {
                        eActivationKey,
                        eComputerKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the date and the response text, both read from one reply array.
        /// </summary>
        public System.DateTime EndGetSubscriptionExpiryDate(System.IAsyncResult asyncResult, out string response) {
            object[] results = this.EndInvoke(asyncResult);
            response = ((string)(results[1]));
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void GetSubscriptionExpiryDateAsync(string eActivationKey, string eComputerKey) {
            this.GetSubscriptionExpiryDateAsync(eActivationKey, eComputerKey, null);
        }
        
        /// <summary>
        /// The event-based expiry lookup, using getSubscriptionExpiryDateCallback for completion.
        /// </summary>
        public void GetSubscriptionExpiryDateAsync(string eActivationKey, string eComputerKey, object userState) {
            if ((this.getSubscriptionExpiryDateCallback == null)) {
                this.getSubscriptionExpiryDateCallback = new System.Threading.SendOrPostCallback(this.OnGetSubscriptionExpiryDateCompleted);
            }
            this.InvokeAsync("GetSubscriptionExpiryDate", new object[] {
                        eActivationKey,
                        eComputerKey}, this.getSubscriptionExpiryDateCallback, userState);
        }
        
        /// <summary>
        /// Raises the expiry completion through getSubscriptionExpiryDateCompletedHandler when one
        /// is set.
        /// </summary>
        private void OnGetSubscriptionExpiryDateCompleted(object arg) {
            if ((this.getSubscriptionExpiryDateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSubscriptionExpiryDateCompletedHandler(this, new GetSubscriptionExpiryDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes eRequest and two ref values: lastProductUpdate and eDataSet are sent to the server
        /// and then both replaced with what it returns, while the method returns the element
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DownloadProducts", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DownloadProducts(string eRequest, ref System.DateTime lastProductUpdate, ref string eDataSet) {
            // The three values go out in parameter order; the two ref values are read back in that
            // same order.
            object[] results = this.Invoke("DownloadProducts", new object[] {
                        eRequest,
                        lastProductUpdate,
                        eDataSet});
            // Slot 1 replaces the caller's lastProductUpdate, so a date passed in is overwritten
            // by the server's date even if it is unchanged.
            lastProductUpdate = ((System.DateTime)(results[1]));
            // Slot 2 replaces eDataSet; the return value is read last from slot 0.
            eDataSet = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes the date and data set by value; the server's updated copies come back through
        /// EndDownloadProducts.
        /// </summary>
        public System.IAsyncResult BeginDownloadProducts(string eRequest, System.DateTime lastProductUpdate, string eDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadProducts", new object[] {
                        eRequest,
                        lastProductUpdate,
                        eDataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Gives the updated date and data set as out parameters, taken from slots 1 and 2.
        /// </summary>
        public string EndDownloadProducts(System.IAsyncResult asyncResult, out System.DateTime lastProductUpdate, out string eDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            lastProductUpdate = ((System.DateTime)(results[1]));
            eDataSet = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void DownloadProductsAsync(string eRequest, System.DateTime lastProductUpdate, string eDataSet) {
            this.DownloadProductsAsync(eRequest, lastProductUpdate, eDataSet, null);
        }
        
        /// <summary>
        /// The event-based download; the updated date and data set are at indexes 1 and 2 of the
        /// Results array given to the completion event.
        /// </summary>
        public void DownloadProductsAsync(string eRequest, System.DateTime lastProductUpdate, string eDataSet, object userState) {
            if ((this.downloadProductsCallback == null)) {
                this.downloadProductsCallback = new System.Threading.SendOrPostCallback(this.OnDownloadProductsCompleted);
            }
            this.InvokeAsync("DownloadProducts", new object[] {
                        eRequest,
                        lastProductUpdate,
                        eDataSet}, this.downloadProductsCallback, userState);
        }
        
        /// <summary>
        /// Wraps the three-value reply in DownloadProductsCompletedEventArgs and raises it through
        /// downloadProductsCompletedHandler.
        /// </summary>
        private void OnDownloadProductsCompleted(object arg) {
            if ((this.downloadProductsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadProductsCompletedHandler(this, new DownloadProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same shape as DownloadProducts, with lastAffiliateUpdate as the ref date; both
        /// ref values are overwritten from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DownloadAffiliates", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DownloadAffiliates(string eRequest, ref System.DateTime lastAffiliateUpdate, ref string eDataSet) {
            // Request order is eRequest, then the date, then the data set.
            object[] results = this.Invoke("DownloadAffiliates", new object[] {
                        eRequest,
                        lastAffiliateUpdate,
                        eDataSet});
            // The server's date from slot 1 replaces the caller's lastAffiliateUpdate.
            lastAffiliateUpdate = ((System.DateTime)(results[1]));
            eDataSet = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form; the ref values become plain inputs here.
        /// </summary>
        public System.IAsyncResult BeginDownloadAffiliates(string eRequest, System.DateTime lastAffiliateUpdate, string eDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadAffiliates", new object[] {
                        eRequest,
                        lastAffiliateUpdate,
                        eDataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns result from slot 0 and sets the date and data set from slots 1 and 2.
        /// </summary>
        public string EndDownloadAffiliates(System.IAsyncResult asyncResult, out System.DateTime lastAffiliateUpdate, out string eDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            lastAffiliateUpdate = ((System.DateTime)(results[1]));
            eDataSet = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void DownloadAffiliatesAsync(string eRequest, System.DateTime lastAffiliateUpdate, string eDataSet) {
            this.DownloadAffiliatesAsync(eRequest, lastAffiliateUpdate, eDataSet, null);
        }
        
        /// <summary>
        /// The event-based affiliate download, using downloadAffiliatesCallback.
        /// </summary>
        public void DownloadAffiliatesAsync(string eRequest, System.DateTime lastAffiliateUpdate, string eDataSet, object userState) {
            if ((this.downloadAffiliatesCallback == null)) {
                this.downloadAffiliatesCallback = new System.Threading.SendOrPostCallback(this.OnDownloadAffiliatesCompleted);
            }
            this.InvokeAsync("DownloadAffiliates", new object[] {
                        eRequest,
                        lastAffiliateUpdate,
                        eDataSet}, this.downloadAffiliatesCallback, userState);
        }
        
        /// <summary>
        /// Raises the affiliate completion through downloadAffiliatesCompletedHandler when one is
        /// set.
        /// </summary>
        private void OnDownloadAffiliatesCompleted(object arg) {
            if ((this.downloadAffiliatesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadAffiliatesCompletedHandler(this, new DownloadAffiliatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends eUsername and eDataSet; eDataSet is then replaced by the server's value and the
        /// element result is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetUserGroup", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetUserGroup(string eUsername, ref string eDataSet) {
            // The username is the first request element and the data set the second.
            object[] results = this.Invoke("GetUserGroup", new object[] {
                        eUsername,
                        eDataSet});
            // Slot 1 overwrites eDataSet; slot 0 is returned.
            eDataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form passing the data set by value.
        /// </summary>
        public System.IAsyncResult BeginGetUserGroup(string eUsername, string eDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserGroup", new object[] {
                        eUsername,
                        eDataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// The server's data set comes back through out from slot 1.
        /// </summary>
        public string EndGetUserGroup(System.IAsyncResult asyncResult, out string eDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            eDataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void GetUserGroupAsync(string eUsername, string eDataSet) {
            this.GetUserGroupAsync(eUsername, eDataSet, null);
        }
        
        /// <summary>
        /// The event-based group lookup, completing through getUserGroupCallback.
        /// </summary>
        public void GetUserGroupAsync(string eUsername, string eDataSet, object userState) {
            if ((this.getUserGroupCallback == null)) {
                this.getUserGroupCallback = new System.Threading.SendOrPostCallback(this.OnGetUserGroupCompleted);
            }
            this.InvokeAsync("GetUserGroup", new object[] {
                        eUsername,
                        eDataSet}, this.getUserGroupCallback, userState);
        }
        
        /// <summary>
        /// Raises the completion through getUserGroupCompletedHandler with the reply wrapped in
        /// GetUserGroupCompletedEventArgs.
        /// </summary>
        private void OnGetUserGroupCompleted(object arg) {
            if ((this.getUserGroupCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserGroupCompletedHandler(this, new GetUserGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same three-part download shape as DownloadProducts, with lastUpdate as the ref date
        /// that the reply overwrites.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DownloadOrganizations", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DownloadOrganizations(string eRequest, ref System.DateTime lastUpdate, ref string eDataSet) {
            // Sends eRequest, lastUpdate and eDataSet in that order.
            object[] results = this.Invoke("DownloadOrganizations", new object[] {
                        eRequest,
                        lastUpdate,
                        eDataSet});
            // lastUpdate takes the server's date from slot 1, then eDataSet takes slot 2.
            lastUpdate = ((System.DateTime)(results[1]));
            eDataSet = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; the updated values come back through EndDownloadOrganizations.
        /// </summary>
        public System.IAsyncResult BeginDownloadOrganizations(string eRequest, System.DateTime lastUpdate, string eDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadOrganizations", new object[] {
                        eRequest,
                        lastUpdate,
                        eDataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Out values are filled from slots 1 and 2 before result is returned from slot 0.
        /// </summary>
        public string EndDownloadOrganizations(System.IAsyncResult asyncResult, out System.DateTime lastUpdate, out string eDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            lastUpdate = ((System.DateTime)(results[1]));
            eDataSet = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void DownloadOrganizationsAsync(string eRequest, System.DateTime lastUpdate, string eDataSet) {
            this.DownloadOrganizationsAsync(eRequest, lastUpdate, eDataSet, null);
        }
        
        /// <summary>
        /// The event-based organization download, using downloadOrganizationsCallback.
        /// </summary>
        public void DownloadOrganizationsAsync(string eRequest, System.DateTime lastUpdate, string eDataSet, object userState) {
            if ((this.downloadOrganizationsCallback == null)) {
                this.downloadOrganizationsCallback = new System.Threading.SendOrPostCallback(this.OnDownloadOrganizationsCompleted);
            }
            this.InvokeAsync("DownloadOrganizations", new object[] {
                        eRequest,
                        lastUpdate,
                        eDataSet}, this.downloadOrganizationsCallback, userState);
        }
        
        /// <summary>
        /// Raises the completion through downloadOrganizationsCompletedHandler when one is
        /// attached.
        /// </summary>
        private void OnDownloadOrganizationsCompleted(object arg) {
            if ((this.downloadOrganizationsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadOrganizationsCompletedHandler(this, new DownloadOrganizationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filters with eFilter and has one ref data set that the reply overwrites; returns the
        /// element result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetOrganizations", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetOrganizations(string eFilter, ref string eDataSet) {
            // Request order is filter, then data set.
            object[] results = this.Invoke("GetOrganizations", new object[] {
                        eFilter,
                        eDataSet});
            // Slot 1 replaces eDataSet; slot 0 is the returned result.
            eDataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form sending the data set by value.
        /// </summary>
        public System.IAsyncResult BeginGetOrganizations(string eFilter, string eDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOrganizations", new object[] {
                        eFilter,
                        eDataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// The data set comes back through out from slot 1.
        /// </summary>
        public string EndGetOrganizations(System.IAsyncResult asyncResult, out string eDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            eDataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void GetOrganizationsAsync(string eFilter, string eDataSet) {
            this.GetOrganizationsAsync(eFilter, eDataSet, null);
        }
        
        /// <summary>
        /// The event-based organization query, completing through getOrganizationsCallback.
        /// </summary>
        public void GetOrganizationsAsync(string eFilter, string eDataSet, object userState) {
            if ((this.getOrganizationsCallback == null)) {
                this.getOrganizationsCallback = new System.Threading.SendOrPostCallback(this.OnGetOrganizationsCompleted);
            }
            this.InvokeAsync("GetOrganizations", new object[] {
                        eFilter,
                        eDataSet}, this.getOrganizationsCallback, userState);
        }
        
        /// <summary>
        /// Wraps the reply in GetOrganizationsCompletedEventArgs and raises it through
        /// getOrganizationsCompletedHandler if that is set.
        /// </summary>
        private void OnGetOrganizationsCompleted(object arg) {
            if ((this.getOrganizationsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrganizationsCompletedHandler(this, new GetOrganizationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
