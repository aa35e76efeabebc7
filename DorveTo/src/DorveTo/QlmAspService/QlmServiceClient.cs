/*
 * Exposes the remote licensing web service's operations as methods on a SOAP client. Each
 * operation comes in three forms: a blocking call, a Begin/End pair, and an event-driven Async
 * call that reports through a completion handler. Each form passes the operation name and a
 * positional argument array to the base protocol. The base protocol builds the request from the
 * attributes on the blocking method of that name, adds the header value named QlmSoapHeaderValue,
 * and hands back the response parts as an object array. The return string sits at index 0, and any
 * ref or out value follows it.
 */
#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The header attribute makes the base protocol serialize the member named
        /// QlmSoapHeaderValue into every request for this operation. The document attribute fixes
        /// the action URI, both namespaces, literal encoding and wrapped parameters, so the
        /// arguments travel as child elements of one element named after the operation. The Begin
        /// and Async forms below carry no attributes of their own and borrow these through the
        /// shared operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetFloatingLicenseLocation", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetFloatingLicenseLocation(string eActivationKey) {
            // Invoke looks up this operation's metadata by the name string, so the string must
            // equal this method's name. The array holds just the activation key, in the position
            // of the method's single parameter. A SOAP fault or transport failure is thrown from
            // this call to the caller.
            object[] results = this.Invoke("GetFloatingLicenseLocation", new object[] {
                        eActivationKey});
            // Index 0 holds the value read from the reply element named result; the cast lets a
            // null through unchanged when the service sends no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the handle that
        /// EndGetFloatingLicenseLocation needs. The callback runs when the reply arrives, and
        /// asyncState stays reachable through the handle.
        /// </summary>
        public System.IAsyncResult BeginGetFloatingLicenseLocation(string eActivationKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFloatingLicenseLocation", new object[] {
                        eActivationKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the handle returned by BeginGetFloatingLicenseLocation. EndInvoke blocks if the
        /// call is still running and rethrows any failure the request met, so the cast below runs
        /// only on success.
        /// </summary>
        public string EndGetFloatingLicenseLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so the completion args will carry null in UserState.
        /// </summary>
        public void GetFloatingLicenseLocationAsync(string eActivationKey) {
            this.GetFloatingLicenseLocationAsync(eActivationKey, null);
        }
        
        /// <summary>
        /// Event-based form: instead of throwing or returning, the outcome arrives later through
        /// the handler invoked by OnGetFloatingLicenseLocationOperationCompleted.
        /// </summary>
        public void GetFloatingLicenseLocationAsync(string eActivationKey, object userState) {
            // The delegate is built on the first Async call and kept in the field, so later calls
            // on this instance reuse one callback object.
            if ((this.getFloatingLicenseLocationCallback == null)) {
                this.getFloatingLicenseLocationCallback = new System.Threading.SendOrPostCallback(this.OnGetFloatingLicenseLocationOperationCompleted);
            }
            // InvokeAsync posts completion through the synchronization context current at this
            // call, so when started on a UI thread the handler runs back on that thread. userState
            // returns in the args so a handler can match a reply to its call.
            this.InvokeAsync("GetFloatingLicenseLocation", new object[] {
                        eActivationKey}, this.getFloatingLicenseLocationCallback, userState);
        }
        
        /// <summary>
        /// Runs once for each finished Async call; arg is the base protocol's completion record,
        /// cast back here to read results, error, cancel flag and state.
        /// </summary>
        private void OnGetFloatingLicenseLocationOperationCompleted(object arg) {
            // With no handler attached, the reply and any error are dropped without notice.
            if ((this.getFloatingLicenseLocationHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed to the typed args together with Error, which
                // on this path carries a failure instead of throwing it.
                this.getFloatingLicenseLocationHandler(this, new GetFloatingLicenseLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds SetFloatingLicenseLocation with the same header and namespaces as the location
        /// query; its reply is again read from an element named result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/SetFloatingLicenseLocation", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string SetFloatingLicenseLocation(string eActivationKey, string location) {
            // Key first, then location: Invoke binds array positions to the parameters of the
            // method named by the string, so swapping them would send each value under the other
            // element.
            object[] results = this.Invoke("SetFloatingLicenseLocation", new object[] {
                        eActivationKey,
                        location});
            // Hands back the service's string reply, or null when the result element carries no
            // value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the same request; the returned handle must go to
        /// EndSetFloatingLicenseLocation to collect the reply.
        /// </summary>
        public System.IAsyncResult BeginSetFloatingLicenseLocation(string eActivationKey, string location, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetFloatingLicenseLocation", new object[] {
                        eActivationKey,
                        location}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call begun by BeginSetFloatingLicenseLocation if needed and rethrows its
        /// failure before reading index 0.
        /// </summary>
        public string EndSetFloatingLicenseLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same as the three-argument form with a null user state.
        /// </summary>
        public void SetFloatingLicenseLocationAsync(string eActivationKey, string location) {
            this.SetFloatingLicenseLocationAsync(eActivationKey, location, null);
        }
        
        /// <summary>
        /// Reuses the per-instance callback after the first call; the reply arrives through
        /// OnSetFloatingLicenseLocationOperationCompleted.
        /// </summary>
        public void SetFloatingLicenseLocationAsync(string eActivationKey, string location, object userState) {
            if ((this.setFloatingLicenseLocationCallback == null)) {
                this.setFloatingLicenseLocationCallback = new System.Threading.SendOrPostCallback(this.OnSetFloatingLicenseLocationOperationCompleted);
            }
            this.InvokeAsync("SetFloatingLicenseLocation", new object[] {
                        eActivationKey,
                        location}, this.setFloatingLicenseLocationCallback, userState);
        }
        
        /// <summary>
        /// Translates the base protocol's completion record into
        /// SetFloatingLicenseLocationCompletedEventArgs for the subscribed handler.
        /// </summary>
        private void OnSetFloatingLicenseLocationOperationCompleted(object arg) {
            // Without a subscribed handler the completion is ignored, including any error.
            if ((this.setFloatingLicenseLocationHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFloatingLicenseLocationHandler(this, new SetFloatingLicenseLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The widest operation here: all seven arguments become sibling elements under one
        /// wrapper, with the bool, int and DateTime values written in their XML schema forms by the
        /// serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/ArchiveLicenses", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string ArchiveLicenses(string eActivationKeys, bool revoked, bool expiredTrials, int expiredDays, System.DateTime from, System.DateTime to, bool simulate) {
            // Order must match the parameter list exactly. The text written for from and to
            // depends on each value's Kind, so the same clock time can reach the service with or
            // without an offset.
            object[] results = this.Invoke("ArchiveLicenses", new object[] {
                        eActivationKeys,
                        revoked,
                        expiredTrials,
                        expiredDays,
                        from,
                        to,
                        simulate});
            // The reply element is named result, like the other operations above it; index 0 is
            // the only part returned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The seven arguments are copied into the array at the time of this call, so later changes
        /// to the caller's variables do not alter the request.
        /// </summary>
        public System.IAsyncResult BeginArchiveLicenses(string eActivationKeys, bool revoked, bool expiredTrials, int expiredDays, System.DateTime from, System.DateTime to, bool simulate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ArchiveLicenses", new object[] {
                        eActivationKeys,
                        revoked,
                        expiredTrials,
                        expiredDays,
                        from,
                        to,
                        simulate}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call from BeginArchiveLicenses, rethrowing its failure instead of
        /// returning.
        /// </summary>
        public string EndArchiveLicenses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument unchanged plus a null user state.
        /// </summary>
        public void ArchiveLicensesAsync(string eActivationKeys, bool revoked, bool expiredTrials, int expiredDays, System.DateTime from, System.DateTime to, bool simulate) {
            this.ArchiveLicensesAsync(eActivationKeys, revoked, expiredTrials, expiredDays, from, to, simulate, null);
        }
        
        /// <summary>
        /// Creates the archive callback once, then queues the request; the caller does not wait for
        /// the reply.
        /// </summary>
        public void ArchiveLicensesAsync(string eActivationKeys, bool revoked, bool expiredTrials, int expiredDays, System.DateTime from, System.DateTime to, bool simulate, object userState) {
            if ((this.archiveLicensesCallback == null)) {
                this.archiveLicensesCallback = new System.Threading.SendOrPostCallback(this.OnArchiveLicensesOperationCompleted);
            }
            this.InvokeAsync("ArchiveLicenses", new object[] {
                        eActivationKeys,
                        revoked,
                        expiredTrials,
                        expiredDays,
                        from,
                        to,
                        simulate}, this.archiveLicensesCallback, userState);
        }
        
        /// <summary>
        /// Wraps the results for ArchiveLicensesCompletedEventArgs and raises the handler on the
        /// context captured when the call began.
        /// </summary>
        private void OnArchiveLicensesOperationCompleted(object arg) {
            // Skipped entirely when nothing listens, so a failed archive request gives no sign.
            if ((this.archiveLicensesHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.archiveLicensesHandler(this, new ArchiveLicensesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI, the method and the operation string all use the spelling
        /// UnacrhiveLicenses; since Invoke matches the string to the method name exactly, the three
        /// must stay identical.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/UnacrhiveLicenses", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UnacrhiveLicenses(string eActivationKeys) {
            // A single string argument carries the keys; any splitting of several keys happens on
            // the service side, not here.
            object[] results = this.Invoke("UnacrhiveLicenses", new object[] {
                        eActivationKeys});
            // Reply string from index 0, null when the element is empty.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; pass the returned handle to EndUnacrhiveLicenses.
        /// </summary>
        public System.IAsyncResult BeginUnacrhiveLicenses(string eActivationKeys, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnacrhiveLicenses", new object[] {
                        eActivationKeys}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply is in and rethrows any failure.
        /// </summary>
        public string EndUnacrhiveLicenses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UnacrhiveLicensesAsync(string eActivationKeys) {
            this.UnacrhiveLicensesAsync(eActivationKeys, null);
        }
        
        /// <summary>
        /// The callback field is named unarchiveLicensesCallback while the operation string keeps
        /// the method's spelling; only the string has to match the method for the call to bind.
        /// </summary>
        public void UnacrhiveLicensesAsync(string eActivationKeys, object userState) {
            if ((this.unarchiveLicensesCallback == null)) {
                this.unarchiveLicensesCallback = new System.Threading.SendOrPostCallback(this.OnUnarchiveLicensesOperationCompleted);
            }
            this.InvokeAsync("UnacrhiveLicenses", new object[] {
                        eActivationKeys}, this.unarchiveLicensesCallback, userState);
        }
        
        /// <summary>
        /// Raises unarchiveLicensesHandler with UnacrhiveLicensesCompletedEventArgs built from the
        /// completion record.
        /// </summary>
        private void OnUnarchiveLicensesOperationCompleted(object arg) {
            // Nothing happens here when no handler is attached.
            if ((this.unarchiveLicensesHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unarchiveLicensesHandler(this, new UnacrhiveLicensesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation with a ref parameter: eDataSet is sent in the request, and the
        /// reply's value replaces it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/DownloadComputerProperties", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DownloadComputerProperties(string eActivationKey, ref string eDataSet) {
            // eDataSet goes out as the second element; the base protocol also expects it back
            // because the parameter is declared ref.
            object[] results = this.Invoke("DownloadComputerProperties", new object[] {
                        eActivationKey,
                        eDataSet});
            // results[1] holds the returned eDataSet. It overwrites the caller's variable, even
            // with null, before the return value is read.
            eDataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes eDataSet by value because the Begin form only sends; the returned copy comes back
        /// through EndDownloadComputerProperties.
        /// </summary>
        public System.IAsyncResult BeginDownloadComputerProperties(string eActivationKey, string eDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadComputerProperties", new object[] {
                        eActivationKey,
                        eDataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// The out parameter is filled from index 1 and the return string from index 0, mirroring
        /// the blocking form's split.
        /// </summary>
        public string EndDownloadComputerProperties(System.IAsyncResult asyncResult, out string eDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            eDataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards both strings with a null user state.
        /// </summary>
        public void DownloadComputerPropertiesAsync(string eActivationKey, string eDataSet) {
            this.DownloadComputerPropertiesAsync(eActivationKey, eDataSet, null);
        }
        
        /// <summary>
        /// The Async form hands eDataSet over by value; the returned data set stays inside the
        /// results array given to the completion args.
        /// </summary>
        public void DownloadComputerPropertiesAsync(string eActivationKey, string eDataSet, object userState) {
            if ((this.downloadComputerPropertiesCallback == null)) {
                this.downloadComputerPropertiesCallback = new System.Threading.SendOrPostCallback(this.OnDownloadComputerPropertiesOperationCompleted);
            }
            this.InvokeAsync("DownloadComputerProperties", new object[] {
                        eActivationKey,
                        eDataSet}, this.downloadComputerPropertiesCallback, userState);
        }
        
        /// <summary>
        /// Routes completion to downloadComputerPropertiesHandler. Both the return value and the
        /// returned data set sit in the Results array passed along.
        /// </summary>
        private void OnDownloadComputerPropertiesOperationCompleted(object arg) {
            // If no handler is attached, both returned values are discarded.
            if ((this.downloadComputerPropertiesHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadComputerPropertiesHandler(this, new DownloadComputerPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one string holding XML. Because the parameter is a plain string, the serializer
        /// escapes its markup, so the XML arrives as text content rather than as nested elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/UploadComputerProperties", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UploadComputerProperties(string ePropertiesXml) {
            // One-element array matching the single parameter.
            object[] results = this.Invoke("UploadComputerProperties", new object[] {
                        ePropertiesXml});
            // Reply read from the element named result at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; the handle must go to EndUploadComputerProperties.
        /// </summary>
        public System.IAsyncResult BeginUploadComputerProperties(string ePropertiesXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadComputerProperties", new object[] {
                        ePropertiesXml}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed and rethrows any failure from the upload.
        /// </summary>
        public string EndUploadComputerProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UploadComputerPropertiesAsync(string ePropertiesXml) {
            this.UploadComputerPropertiesAsync(ePropertiesXml, null);
        }
        
        /// <summary>
        /// Creates the upload callback once per instance and queues the request.
        /// </summary>
        public void UploadComputerPropertiesAsync(string ePropertiesXml, object userState) {
            if ((this.uploadComputerPropertiesCallback == null)) {
                this.uploadComputerPropertiesCallback = new System.Threading.SendOrPostCallback(this.OnUploadComputerPropertiesOperationCompleted);
            }
            this.InvokeAsync("UploadComputerProperties", new object[] {
                        ePropertiesXml}, this.uploadComputerPropertiesCallback, userState);
        }
        
        /// <summary>
        /// Hands the completion record to uploadComputerPropertiesHandler as
        /// UploadComputerPropertiesCompletedEventArgs.
        /// </summary>
        private void OnUploadComputerPropertiesOperationCompleted(object arg) {
            // Skipped when no handler is subscribed.
            if ((this.uploadComputerPropertiesHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadComputerPropertiesHandler(this, new UploadComputerPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// From this operation on, the reply element is named response rather than result; a reply
        /// must use that name for its value to land at index 0. ELicenseModel is written as its
        /// member name by the serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetNonInstalledOrdersCount", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string GetNonInstalledOrdersCount(ELicenseModel licenseModel, System.DateTime minDate, System.DateTime maxDate) {
            // Arguments go in model, min date, max date order. Both dates are serialized according
            // to their Kind.
            object[] results = this.Invoke("GetNonInstalledOrdersCount", new object[] {
                        licenseModel,
                        minDate,
                        maxDate});
            // The count comes back typed as a string, so callers parse it themselves.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; collect the reply with EndGetNonInstalledOrdersCount.
        /// </summary>
        public System.IAsyncResult BeginGetNonInstalledOrdersCount(ELicenseModel licenseModel, System.DateTime minDate, System.DateTime maxDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNonInstalledOrdersCount", new object[] {
                        licenseModel,
                        minDate,
                        maxDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply and rethrows any failure.
        /// </summary>
        public string EndGetNonInstalledOrdersCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetNonInstalledOrdersCountAsync(ELicenseModel licenseModel, System.DateTime minDate, System.DateTime maxDate) {
            this.GetNonInstalledOrdersCountAsync(licenseModel, minDate, maxDate, null);
        }
        
        /// <summary>
        /// Builds the callback on first use and queues the three-argument request.
        /// </summary>
        public void GetNonInstalledOrdersCountAsync(ELicenseModel licenseModel, System.DateTime minDate, System.DateTime maxDate, object userState) {
            if ((this.getNonInstalledOrdersCountCallback == null)) {
                this.getNonInstalledOrdersCountCallback = new System.Threading.SendOrPostCallback(this.OnGetNonInstalledOrdersCountOperationCompleted);
            }
            this.InvokeAsync("GetNonInstalledOrdersCount", new object[] {
                        licenseModel,
                        minDate,
                        maxDate}, this.getNonInstalledOrdersCountCallback, userState);
        }
        
        /// <summary>
        /// Raises getNonInstalledOrdersCountHandler with the typed completion args.
        /// </summary>
        private void OnGetNonInstalledOrdersCountOperationCompleted(object arg) {
            // With no handler attached, the count and any error are lost.
            if ((this.getNonInstalledOrdersCountHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNonInstalledOrdersCountHandler(this, new GetNonInstalledOrdersCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counterpart of GetNonInstalledOrdersCount that takes one filter string in place of a
        /// typed model and a date range, with its own action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetNonInstalledOrdersCountEx", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string GetNonInstalledOrdersCountEx(string eFilter) {
            // Single-element array holding the filter text.
            object[] results = this.Invoke("GetNonInstalledOrdersCountEx", new object[] {
                        eFilter});
            // Reply read from the element named response.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; pass the handle to EndGetNonInstalledOrdersCountEx.
        /// </summary>
        public System.IAsyncResult BeginGetNonInstalledOrdersCountEx(string eFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNonInstalledOrdersCountEx", new object[] {
                        eFilter}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public string EndGetNonInstalledOrdersCountEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetNonInstalledOrdersCountExAsync(string eFilter) {
            this.GetNonInstalledOrdersCountExAsync(eFilter, null);
        }
        
        /// <summary>
        /// Creates the Ex callback once and queues the filter request.
        /// </summary>
        public void GetNonInstalledOrdersCountExAsync(string eFilter, object userState) {
            if ((this.getNonInstalledOrdersCountExCallback == null)) {
                this.getNonInstalledOrdersCountExCallback = new System.Threading.SendOrPostCallback(this.OnGetNonInstalledOrdersCountExOperationCompleted);
            }
            this.InvokeAsync("GetNonInstalledOrdersCountEx", new object[] {
                        eFilter}, this.getNonInstalledOrdersCountExCallback, userState);
        }
        
        /// <summary>
        /// Delivers the results to getNonInstalledOrdersCountExHandler.
        /// </summary>
        private void OnGetNonInstalledOrdersCountExOperationCompleted(object arg) {
            // Does nothing when no handler is attached.
            if ((this.getNonInstalledOrdersCountExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNonInstalledOrdersCountExHandler(this, new GetNonInstalledOrdersCountExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends key, computer identifier and an expiry DateTime; the expiry is serialized
        /// according to its Kind, like the other DateTime arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/CheckOutForOfflineUsage", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string CheckOutForOfflineUsage(string eActivationKey, string computerID, System.DateTime offlineExpiryDate) {
            // The array order key, computer, expiry must follow the parameter order.
            object[] results = this.Invoke("CheckOutForOfflineUsage", new object[] {
                        eActivationKey,
                        computerID,
                        offlineExpiryDate});
            // Service reply from the response element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; finish with EndCheckOutForOfflineUsage.
        /// </summary>
        public System.IAsyncResult BeginCheckOutForOfflineUsage(string eActivationKey, string computerID, System.DateTime offlineExpiryDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckOutForOfflineUsage", new object[] {
                        eActivationKey,
                        computerID,
                        offlineExpiryDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply and rethrows any failure.
        /// </summary>
        public string EndCheckOutForOfflineUsage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CheckOutForOfflineUsageAsync(string eActivationKey, string computerID, System.DateTime offlineExpiryDate) {
            this.CheckOutForOfflineUsageAsync(eActivationKey, computerID, offlineExpiryDate, null);
        }
        
        /// <summary>
        /// Creates the checkout callback once per instance and queues the request.
        /// </summary>
        public void CheckOutForOfflineUsageAsync(string eActivationKey, string computerID, System.DateTime offlineExpiryDate, object userState) {
            if ((this.checkOutForOfflineUsageCallback == null)) {
                this.checkOutForOfflineUsageCallback = new System.Threading.SendOrPostCallback(this.OnCheckOutForOfflineUsageOperationCompleted);
            }
            this.InvokeAsync("CheckOutForOfflineUsage", new object[] {
                        eActivationKey,
                        computerID,
                        offlineExpiryDate}, this.checkOutForOfflineUsageCallback, userState);
        }
        
        /// <summary>
        /// Raises checkOutForOfflineUsageHandler with the wrapped completion record.
        /// </summary>
        private void OnCheckOutForOfflineUsageOperationCompleted(object arg) {
            // Without a handler, the reply and any error are dropped.
            if ((this.checkOutForOfflineUsageHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkOutForOfflineUsageHandler(this, new CheckOutForOfflineUsageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three strings and an int identifier; the int is written as an XML integer element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/LogToAuditTrail", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string LogToAuditTrail(string eEventCategory, string eventDescription, string eventOwner, int eventID) {
            // Order category, description, owner, ID must match the parameter list.
            object[] results = this.Invoke("LogToAuditTrail", new object[] {
                        eEventCategory,
                        eventDescription,
                        eventOwner,
                        eventID});
            // Reply taken from the response element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; finish with EndLogToAuditTrail.
        /// </summary>
        public System.IAsyncResult BeginLogToAuditTrail(string eEventCategory, string eventDescription, string eventOwner, int eventID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogToAuditTrail", new object[] {
                        eEventCategory,
                        eventDescription,
                        eventOwner,
                        eventID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public string EndLogToAuditTrail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void LogToAuditTrailAsync(string eEventCategory, string eventDescription, string eventOwner, int eventID) {
            this.LogToAuditTrailAsync(eEventCategory, eventDescription, eventOwner, eventID, null);
        }
        
        /// <summary>
        /// Creates the audit callback on first use and queues the request.
        /// </summary>
        public void LogToAuditTrailAsync(string eEventCategory, string eventDescription, string eventOwner, int eventID, object userState) {
            if ((this.logToAuditTrailCallback == null)) {
                this.logToAuditTrailCallback = new System.Threading.SendOrPostCallback(this.OnLogToAuditTrailOperationCompleted);
            }
            this.InvokeAsync("LogToAuditTrail", new object[] {
                        eEventCategory,
                        eventDescription,
                        eventOwner,
                        eventID}, this.logToAuditTrailCallback, userState);
        }
        
        /// <summary>
        /// Delivers the results to logToAuditTrailHandler.
        /// </summary>
        private void OnLogToAuditTrailOperationCompleted(object arg) {
            // Ignored when no handler is subscribed.
            if ((this.logToAuditTrailHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.logToAuditTrailHandler(this, new LogToAuditTrailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a name, a category and license settings as an XML string; like the other string
        /// arguments, the XML is escaped into text.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/AddLicenseSettingsTemplate", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AddLicenseSettingsTemplate(string eTemplateName, string templateCategory, string licenseInfoXml) {
            // Name, category, XML order must match the parameter list.
            object[] results = this.Invoke("AddLicenseSettingsTemplate", new object[] {
                        eTemplateName,
                        templateCategory,
                        licenseInfoXml});
            // Reply read from the response element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; finish with EndAddLicenseSettingsTemplate.
        /// </summary>
        public System.IAsyncResult BeginAddLicenseSettingsTemplate(string eTemplateName, string templateCategory, string licenseInfoXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddLicenseSettingsTemplate", new object[] {
                        eTemplateName,
                        templateCategory,
                        licenseInfoXml}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public string EndAddLicenseSettingsTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AddLicenseSettingsTemplateAsync(string eTemplateName, string templateCategory, string licenseInfoXml) {
            this.AddLicenseSettingsTemplateAsync(eTemplateName, templateCategory, licenseInfoXml, null);
        }
        
        /// <summary>
        /// Creates the add-template callback once and queues the request.
        /// </summary>
        public void AddLicenseSettingsTemplateAsync(string eTemplateName, string templateCategory, string licenseInfoXml, object userState) {
            if ((this.addLicenseSettingsTemplateCallback == null)) {
                this.addLicenseSettingsTemplateCallback = new System.Threading.SendOrPostCallback(this.OnAddLicenseSettingsTemplateOperationCompleted);
            }
            this.InvokeAsync("AddLicenseSettingsTemplate", new object[] {
                        eTemplateName,
                        templateCategory,
                        licenseInfoXml}, this.addLicenseSettingsTemplateCallback, userState);
        }
        
        /// <summary>
        /// Raises addLicenseSettingsTemplateHandler with typed args.
        /// </summary>
        private void OnAddLicenseSettingsTemplateOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.addLicenseSettingsTemplateHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addLicenseSettingsTemplateHandler(this, new AddLicenseSettingsTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends both a name and an int ID for the template; both go in every request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/DeleteLicenseSettingsTemplate", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string DeleteLicenseSettingsTemplate(string eTemplateName, int templateID) {
            // Name first, then ID, matching the parameter order.
            object[] results = this.Invoke("DeleteLicenseSettingsTemplate", new object[] {
                        eTemplateName,
                        templateID});
            // Reply from the response element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; finish with EndDeleteLicenseSettingsTemplate.
        /// </summary>
        public System.IAsyncResult BeginDeleteLicenseSettingsTemplate(string eTemplateName, int templateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLicenseSettingsTemplate", new object[] {
                        eTemplateName,
                        templateID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public string EndDeleteLicenseSettingsTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DeleteLicenseSettingsTemplateAsync(string eTemplateName, int templateID) {
            this.DeleteLicenseSettingsTemplateAsync(eTemplateName, templateID, null);
        }
        
        /// <summary>
        /// Creates the delete-template callback once and queues the request.
        /// </summary>
        public void DeleteLicenseSettingsTemplateAsync(string eTemplateName, int templateID, object userState) {
            if ((this.deleteLicenseSettingsTemplateCallback == null)) {
                this.deleteLicenseSettingsTemplateCallback = new System.Threading.SendOrPostCallback(this.OnDeleteLicenseSettingsTemplateOperationCompleted);
            }
            this.InvokeAsync("DeleteLicenseSettingsTemplate", new object[] {
                        eTemplateName,
                        templateID}, this.deleteLicenseSettingsTemplateCallback, userState);
        }
        
        /// <summary>
        /// Delivers the outcome to deleteLicenseSettingsTemplateHandler.
        /// </summary>
        private void OnDeleteLicenseSettingsTemplateOperationCompleted(object arg) {
            // Without a handler, the outcome is dropped.
            if ((this.deleteLicenseSettingsTemplateHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteLicenseSettingsTemplateHandler(this, new DeleteLicenseSettingsTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Combines the add and delete argument shapes: name and ID, followed by category and
        /// settings XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/UpdateLicenseSettingsTemplate", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpdateLicenseSettingsTemplate(string eTemplateName, int templateID, string templateCategory, string licenseInfoXml) {
            // Order name, ID, category, XML must follow the parameter list.
            object[] results = this.Invoke("UpdateLicenseSettingsTemplate", new object[] {
                        eTemplateName,
                        templateID,
                        templateCategory,
                        licenseInfoXml});
            // Reply from the response element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; finish with EndUpdateLicenseSettingsTemplate.
        /// </summary>
        public System.IAsyncResult BeginUpdateLicenseSettingsTemplate(string eTemplateName, int templateID, string templateCategory, string licenseInfoXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLicenseSettingsTemplate", new object[] {
                        eTemplateName,
                        templateID,
                        templateCategory,
                        licenseInfoXml}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public string EndUpdateLicenseSettingsTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateLicenseSettingsTemplateAsync(string eTemplateName, int templateID, string templateCategory, string licenseInfoXml) {
            this.UpdateLicenseSettingsTemplateAsync(eTemplateName, templateID, templateCategory, licenseInfoXml, null);
        }
        
        /// <summary>
        /// Creates the update-template callback once and queues the four-argument request.
        /// </summary>
        public void UpdateLicenseSettingsTemplateAsync(string eTemplateName, int templateID, string templateCategory, string licenseInfoXml, object userState) {
            if ((this.updateLicenseSettingsTemplateCallback == null)) {
                this.updateLicenseSettingsTemplateCallback = new System.Threading.SendOrPostCallback(this.OnUpdateLicenseSettingsTemplateOperationCompleted);
            }
            this.InvokeAsync("UpdateLicenseSettingsTemplate", new object[] {
                        eTemplateName,
                        templateID,
                        templateCategory,
                        licenseInfoXml}, this.updateLicenseSettingsTemplateCallback, userState);
        }
        
        /// <summary>
        /// Raises updateLicenseSettingsTemplateHandler with the wrapped results.
        /// </summary>
        private void OnUpdateLicenseSettingsTemplateOperationCompleted(object arg) {
            // Ignored when no handler is subscribed.
            if ((this.updateLicenseSettingsTemplateHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateLicenseSettingsTemplateHandler(this, new UpdateLicenseSettingsTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one feature string and gets the answer back as a string, which the caller
        /// interprets itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/IsOperationEnabled", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string IsOperationEnabled(string eFeature) {
            // Single-element array holding the feature text.
            object[] results = this.Invoke("IsOperationEnabled", new object[] {
                        eFeature});
            // Reply from the response element, null if empty.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; finish with EndIsOperationEnabled.
        /// </summary>
        public System.IAsyncResult BeginIsOperationEnabled(string eFeature, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsOperationEnabled", new object[] {
                        eFeature}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public string EndIsOperationEnabled(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void IsOperationEnabledAsync(string eFeature) {
            this.IsOperationEnabledAsync(eFeature, null);
        }
        
        /// <summary>
        /// Creates the feature-check callback once and queues the request.
        /// </summary>
        public void IsOperationEnabledAsync(string eFeature, object userState) {
            if ((this.isOperationEnabledCallback == null)) {
                this.isOperationEnabledCallback = new System.Threading.SendOrPostCallback(this.OnIsOperationEnabledOperationCompleted);
            }
            this.InvokeAsync("IsOperationEnabled", new object[] {
                        eFeature}, this.isOperationEnabledCallback, userState);
        }
        
        /// <summary>
        /// Delivers the answer to isOperationEnabledHandler.
        /// </summary>
        private void OnIsOperationEnabledOperationCompleted(object arg) {
            // When no handler is attached, the answer is discarded.
            if ((this.isOperationEnabledHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isOperationEnabledHandler(this, new IsOperationEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    
        /// <summary>
        /// Sends a key together with XML data, a table name and a filter string, all as plain
        /// string elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/UpdateLicenseInfo", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpdateLicenseInfo(string eActivationKey, string xmlData, string tableName, string filter) {
            // Order key, XML, table, filter must match the parameter list.
            object[] results = this.Invoke("UpdateLicenseInfo", new object[] {
                        eActivationKey,
                        xmlData,
                        tableName,
                        filter});
            // Reply from the response element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with the same four arguments; finish with EndUpdateLicenseInfo.
        /// </summary>
        public System.IAsyncResult BeginUpdateLicenseInfo(string eActivationKey, string xmlData, string tableName, string filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLicenseInfo", new object[] {
                        eActivationKey,
                        xmlData,
                        tableName,
                        filter
                    }, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public string EndUpdateLicenseInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments to the five-argument overload with a null user state.
        /// </summary>
        public void UpdateLicenseInfoAsync(string eActivationKey, string xmlData, string tableName, string filter) {
            this.UpdateLicenseInfoAsync(eActivationKey, xmlData, tableName, filter, null);
        }
    }
}
#pragma warning restore 1591
