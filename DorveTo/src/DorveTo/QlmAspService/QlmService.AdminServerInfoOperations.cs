/*
 * Client-side proxy operations that send SOAP requests for encryption validation, database
 * upgrade, server information, portal CAL counts and extension licence activation, all through the
 * SoapHttpClientProtocol base class. Most operations come in four forms: a blocking call built on
 * base.Invoke, a Begin/End pair for the IAsyncResult pattern, and event-based Async overloads.
 * Those Async overloads create a SendOrPostCallback once, store it in a per-operation field, and
 * hand it to SoapInvokeAsyncHelper. When that callback runs, its private Handle...Completed method
 * turns the InvokeCompletedEventArgs into a typed event-args object and raises the matching
 * completed event. Each blocking and End method copies the returned object array back into its
 * return value or ref/out parameters by position.
 */
namespace DorveTo.QlmAspService {
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Event-based form of the encryption check. It returns at once; any outcome arrives later
        /// through validateEncryptionCompleted, with userState handed back unchanged so that
        /// overlapping calls can be told apart.
        /// </summary>
        public void ValidateEncryptionAsync(string eCommunicationEncryptionKey, string eAdminEncryptionKey, object userState) {
            // The callback delegate is built on the first call only and kept in a field, so
            // repeated calls reuse one delegate instead of allocating a new one each time.
            if ((this.validateEncryptionCallback == null)) {
                this.validateEncryptionCallback = new System.Threading.SendOrPostCallback(this.HandleValidateEncryptionCompleted);
            }
            // The two keys go into the request array in signature order, and that order must match
            // the order the response handler and the server expect.
            SoapInvokeAsyncHelper.InvokeAsync(this, OperationNameLookup.LookupString(50507), new object[] {
                        eCommunicationEncryptionKey,
                        eAdminEncryptionKey}, this.validateEncryptionCallback, userState);
        }
        
        /// <summary>
        /// Runs when the async call finishes. It receives the completion object as a plain object,
        /// which is why it has to cast before reading the result.
        /// </summary>
        private void HandleValidateEncryptionCompleted(object arg) {
            // With no subscribers the completion is dropped silently, so any result or error from
            // the call is lost unless a handler was attached first.
            if ((this.validateEncryptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results, error, cancelled flag and user state read from invokeArgs
                // into the typed event args, then raises the event with this proxy as the sender.
                this.validateEncryptionCompleted(this, new ValidateEncryptionCompletedEventArgs(ResultsExtractor.GetResults(invokeArgs), ErrorExtractor.GetError(invokeArgs), CancelledExtractor.GetCancelled(invokeArgs), UserStateExtractor.GetUserState(invokeArgs)));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute sends the header held in the QlmSoapHeaderValue member with
        /// each request; the document/literal wrapped settings put qlmVersion inside one element
        /// named for the method, and the return attribute reads the reply from an element named
        /// "response".
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/UpgradeDatabase", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpgradeDatabase(string qlmVersion) {
            // base.Invoke blocks until the reply arrives, or throws on a SOAP fault or transport
            // error. Its first argument is the web method name, taken from
            // OperationNameLookup.LookupString.
            object[] results = base.Invoke(OperationNameLookup.LookupString(50524), new object[] {
                        qlmVersion});
            // The method has no ref or out parameters, so the single response element at index 0
            // is the return value. A null element yields a null string rather than an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same operation without blocking. The IAsyncResult it returns must later be
        /// passed to EndUpgradeDatabase to get the string result or any error.
        /// </summary>
        public System.IAsyncResult BeginUpgradeDatabase(string qlmVersion, System.AsyncCallback callback, object asyncState) {
            return SoapBeginInvokeHelper.BeginInvoke(this, OperationNameLookup.LookupString(51884), new object[] {
                        qlmVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult from BeginUpgradeDatabase on this same proxy. It blocks until
        /// that call has finished if it is still running.
        /// </summary>
        public string EndUpgradeDatabase(System.IAsyncResult asyncResult) {
            // EndInvoke delivers the response array, or the exception raised during the call,
            // through SoapEndInvokeHelper.
            object[] results = SoapEndInvokeHelper.EndInvoke(this, asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as the user state, so completions cannot be told
        /// apart by state when several calls overlap.
        /// </summary>
        public void UpgradeDatabaseAsync(string qlmVersion) {
            UpgradeDatabaseAsyncCaller.Invoke(this, qlmVersion, null);
        }
        
        /// <summary>
        /// Same lazy callback scheme as the other Async overloads. The outcome arrives only through
        /// upgradeDatabaseCompleted, never as a return value.
        /// </summary>
        public void UpgradeDatabaseAsync(string qlmVersion, object userState) {
            if ((this.upgradeDatabaseCallback == null)) {
                this.upgradeDatabaseCallback = new System.Threading.SendOrPostCallback(this.HandleUpgradeDatabaseCompleted);
            }
            SoapInvokeAsyncHelper.InvokeAsync(this, OperationNameLookup.LookupString(51854), new object[] {
                        qlmVersion}, this.upgradeDatabaseCallback, userState);
        }
        
        /// <summary>
        /// Guarded like the other handlers: nothing is raised when no handler is subscribed to
        /// upgradeDatabaseCompleted.
        /// </summary>
        private void HandleUpgradeDatabaseCompleted(object arg) {
            if ((this.upgradeDatabaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.upgradeDatabaseCompleted(this, new UpgradeDatabaseCompletedEventArgs(ResultsExtractor.GetResults(invokeArgs), ErrorExtractor.GetError(invokeArgs), CancelledExtractor.GetCancelled(invokeArgs), UserStateExtractor.GetUserState(invokeArgs)));
            }
        }
        
        /// <summary>
        /// Same header and SOAP binding settings as UpgradeDatabase, but the request carries a
        /// second element for repairOptions.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/UpgradeDatabaseEx", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpgradeDatabaseEx(string qlmVersion, int repairOptions) {
            // repairOptions is boxed into the object array and serialized as an integer element
            // after qlmVersion; swapping the two entries would send each value under the wrong
            // element.
            object[] results = base.Invoke(OperationNameLookup.LookupString(51870), new object[] {
                        qlmVersion,
                        repairOptions});
            // The string reply sits at index 0 because there are no ref parameters to follow it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of UpgradeDatabaseEx. Its arguments keep the same order as the blocking call,
        /// and the string result is read by EndUpgradeDatabaseEx.
        /// </summary>
        public System.IAsyncResult BeginUpgradeDatabaseEx(string qlmVersion, int repairOptions, System.AsyncCallback callback, object asyncState) {
            return SoapBeginInvokeHelper.BeginInvoke(this, OperationNameLookup.LookupString(51936), new object[] {
                        qlmVersion,
                        repairOptions}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads only index 0 of the response array, in the same way as the blocking call.
        /// </summary>
        public string EndUpgradeDatabaseEx(System.IAsyncResult asyncResult) {
            object[] results = SoapEndInvokeHelper.EndInvoke(this, asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state, leaving userState in the completed event args empty.
        /// </summary>
        public void UpgradeDatabaseExAsync(string qlmVersion, int repairOptions) {
            UpgradeDatabaseExAsyncCaller.Invoke(this, qlmVersion, repairOptions, null);
        }
        
        /// <summary>
        /// Creates upgradeDatabaseExCallback on first use, then sends both arguments together with
        /// that callback and the caller's userState.
        /// </summary>
        public void UpgradeDatabaseExAsync(string qlmVersion, int repairOptions, object userState) {
            if ((this.upgradeDatabaseExCallback == null)) {
                this.upgradeDatabaseExCallback = new System.Threading.SendOrPostCallback(this.HandleUpgradeDatabaseExCompleted);
            }
            SoapInvokeAsyncHelper.InvokeAsync(this, OperationNameLookup.LookupString(51954), new object[] {
                        qlmVersion,
                        repairOptions}, this.upgradeDatabaseExCallback, userState);
        }
        
        /// <summary>
        /// Builds UpgradeDatabaseExCompletedEventArgs from the finished call, but only when
        /// upgradeDatabaseExCompleted has at least one handler.
        /// </summary>
        private void HandleUpgradeDatabaseExCompleted(object arg) {
            if ((this.upgradeDatabaseExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.upgradeDatabaseExCompleted(this, new UpgradeDatabaseExCompletedEventArgs(ResultsExtractor.GetResults(invokeArgs), ErrorExtractor.GetError(invokeArgs), CancelledExtractor.GetCancelled(invokeArgs), UserStateExtractor.GetUserState(invokeArgs)));
            }
        }
        
        /// <summary>
        /// A void operation whose results come back entirely through ref parameters. Each ref value
        /// is sent as a request element and then overwritten by the matching response element, so
        /// whatever the caller passes in is replaced.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/GetServerInfo", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetServerInfo(ref string dbVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate) {
            // Because the parameters are ref, C# requires the caller to assign them before the
            // call; those values, even a default DateTime, are serialized into the request.
            object[] results = base.Invoke(OperationNameLookup.LookupString(51908), new object[] {
                        dbVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate});
            // The response holds three elements, with index 0 mapping to the first ref parameter.
            // Every ref parameter is written back in request order.
            dbVersion = ((string)(results[0]));
            // These are unboxing casts to DateTime: a null or non-DateTime element at index 1 or 2
            // throws, whereas the string cast above accepts null.
            dateLastProductUpdate = ((System.DateTime)(results[1]));
            dateLastAffiliatesUpdate = ((System.DateTime)(results[2]));
        }
        
        /// <summary>
        /// Begin takes the would-be ref values by value, because they only seed the request; the
        /// server's replacements are read through the out parameters of EndGetServerInfo.
        /// </summary>
        public System.IAsyncResult BeginGetServerInfo(string dbVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, System.AsyncCallback callback, object asyncState) {
            return SoapBeginInvokeHelper.BeginInvoke(this, OperationNameLookup.LookupString(51922), new object[] {
                        dbVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the three response elements into out parameters using the same index mapping as
        /// GetServerInfo, so the Begin/End pair returns what the blocking call would.
        /// </summary>
        public void EndGetServerInfo(System.IAsyncResult asyncResult, out string dbVersion, out System.DateTime dateLastProductUpdate, out System.DateTime dateLastAffiliatesUpdate) {
            object[] results = SoapEndInvokeHelper.EndInvoke(this, asyncResult);
            dbVersion = ((string)(results[0]));
            dateLastProductUpdate = ((System.DateTime)(results[1]));
            dateLastAffiliatesUpdate = ((System.DateTime)(results[2]));
        }
        
        /// <summary>
        /// Convenience overload that sends the three seed values with a null user state.
        /// </summary>
        public void GetServerInfoAsync(string dbVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate) {
            GetServerInfoAsyncCaller.Invoke(this, dbVersion, dateLastProductUpdate, dateLastAffiliatesUpdate, null);
        }
        
        /// <summary>
        /// The three seed values go into the request in signature order. Results reach callers
        /// through getServerInfoCompleted rather than through these parameters, which are passed by
        /// value.
        /// </summary>
        public void GetServerInfoAsync(string dbVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, object userState) {
            if ((this.getServerInfoCallback == null)) {
                this.getServerInfoCallback = new System.Threading.SendOrPostCallback(this.HandleGetServerInfoCompleted);
            }
            SoapInvokeAsyncHelper.InvokeAsync(this, OperationNameLookup.LookupString(51744), new object[] {
                        dbVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate}, this.getServerInfoCallback, userState);
        }
        
        /// <summary>
        /// When getServerInfoCompleted has handlers, raises it with GetServerInfoCompletedEventArgs
        /// built from the completion data.
        /// </summary>
        private void HandleGetServerInfoCompleted(object arg) {
            if ((this.getServerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getServerInfoCompleted(this, new GetServerInfoCompletedEventArgs(ResultsExtractor.GetResults(invokeArgs), ErrorExtractor.GetError(invokeArgs), CancelledExtractor.GetCancelled(invokeArgs), UserStateExtractor.GetUserState(invokeArgs)));
            }
        }
        
        /// <summary>
        /// Same pattern as GetServerInfo with productVersion added as a second ref string, so four
        /// values go out and four come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/GetServerInfoEx", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetServerInfoEx(ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate) {
            // Request order is dbVersion, productVersion, then the two dates, and the server's
            // reply is expected to use that same order.
            object[] results = base.Invoke(OperationNameLookup.LookupString(51713), new object[] {
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate});
            // Index mapping example: results[1] feeds productVersion and results[2] feeds
            // dateLastProductUpdate. Adding or reordering parameters shifts every later index.
            dbVersion = ((string)(results[0]));
            productVersion = ((string)(results[1]));
            dateLastProductUpdate = ((System.DateTime)(results[2]));
            dateLastAffiliatesUpdate = ((System.DateTime)(results[3]));
        }
        
        /// <summary>
        /// Begin form taking the four seed values by value. EndGetServerInfoEx supplies the updated
        /// values.
        /// </summary>
        public System.IAsyncResult BeginGetServerInfoEx(string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, System.AsyncCallback callback, object asyncState) {
            return SoapBeginInvokeHelper.BeginInvoke(this, OperationNameLookup.LookupString(51811), new object[] {
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads indices 0 to 3 into the four out parameters, matching the blocking
        /// GetServerInfoEx.
        /// </summary>
        public void EndGetServerInfoEx(System.IAsyncResult asyncResult, out string dbVersion, out string productVersion, out System.DateTime dateLastProductUpdate, out System.DateTime dateLastAffiliatesUpdate) {
            object[] results = SoapEndInvokeHelper.EndInvoke(this, asyncResult);
            dbVersion = ((string)(results[0]));
            productVersion = ((string)(results[1]));
            dateLastProductUpdate = ((System.DateTime)(results[2]));
            dateLastAffiliatesUpdate = ((System.DateTime)(results[3]));
        }
        
        /// <summary>
        /// Sends the four seed values with a null user state.
        /// </summary>
        public void GetServerInfoExAsync(string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate) {
            GetServerInfoExAsyncCaller.Invoke(this, dbVersion, productVersion, dateLastProductUpdate, dateLastAffiliatesUpdate, null);
        }
        
        /// <summary>
        /// Lazily creates getServerInfoExCallback, then sends the four values along with the
        /// caller's userState.
        /// </summary>
        public void GetServerInfoExAsync(string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, object userState) {
            if ((this.getServerInfoExCallback == null)) {
                this.getServerInfoExCallback = new System.Threading.SendOrPostCallback(this.HandleGetServerInfoExCompleted);
            }
            SoapInvokeAsyncHelper.InvokeAsync(this, OperationNameLookup.LookupString(51827), new object[] {
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate}, this.getServerInfoExCallback, userState);
        }
        
        /// <summary>
        /// Raises getServerInfoExCompleted only when it has subscribers, packing the completion
        /// data into GetServerInfoExCompletedEventArgs.
        /// </summary>
        private void HandleGetServerInfoExCompleted(object arg) {
            if ((this.getServerInfoExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getServerInfoExCompleted(this, new GetServerInfoExCompletedEventArgs(ResultsExtractor.GetResults(invokeArgs), ErrorExtractor.GetError(invokeArgs), CancelledExtractor.GetCancelled(invokeArgs), UserStateExtractor.GetUserState(invokeArgs)));
            }
        }
        
        /// <summary>
        /// eClientLicenseKey is an ordinary parameter, so it is sent but never returned. The seven
        /// ref parameters are sent and then replaced from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/GetServerInfoEx2", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetServerInfoEx2(string eClientLicenseKey, ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate, ref string serverLicenseKey, ref string portalLicenseKey, ref string webServiceVersion) {
            // Eight values go out, with eClientLicenseKey first. Only the seven ref values come
            // back, so the response is one element shorter than the request.
            object[] results = base.Invoke(OperationNameLookup.LookupString(51779), new object[] {
                        eClientLicenseKey,
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate,
                        serverLicenseKey,
                        portalLicenseKey,
                        webServiceVersion});
            // The key is absent from the reply, so response indices run one behind request
            // positions: results[0] is dbVersion, which was request element 1, and results[6] is
            // webServiceVersion, which was request element 7.
            dbVersion = ((string)(results[0]));
            productVersion = ((string)(results[1]));
            dateLastProductUpdate = ((System.DateTime)(results[2]));
            dateLastAffiliatesUpdate = ((System.DateTime)(results[3]));
            serverLicenseKey = ((string)(results[4]));
            portalLicenseKey = ((string)(results[5]));
            webServiceVersion = ((string)(results[6]));
        }
        
        /// <summary>
        /// All eight request values are taken by value here. The seven updated values come back
        /// only through EndGetServerInfoEx2.
        /// </summary>
        public System.IAsyncResult BeginGetServerInfoEx2(string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, System.AsyncCallback callback, object asyncState) {
            return SoapBeginInvokeHelper.BeginInvoke(this, OperationNameLookup.LookupString(51794), new object[] {
                        eClientLicenseKey,
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate,
                        serverLicenseKey,
                        portalLicenseKey,
                        webServiceVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same seven-element mapping as GetServerInfoEx2, with indices 0 to 6 going to
        /// the out parameters in declaration order.
        /// </summary>
        public void EndGetServerInfoEx2(System.IAsyncResult asyncResult, out string dbVersion, out string productVersion, out System.DateTime dateLastProductUpdate, out System.DateTime dateLastAffiliatesUpdate, out string serverLicenseKey, out string portalLicenseKey, out string webServiceVersion) {
            object[] results = SoapEndInvokeHelper.EndInvoke(this, asyncResult);
            dbVersion = ((string)(results[0]));
            productVersion = ((string)(results[1]));
            dateLastProductUpdate = ((System.DateTime)(results[2]));
            dateLastAffiliatesUpdate = ((System.DateTime)(results[3]));
            serverLicenseKey = ((string)(results[4]));
            portalLicenseKey = ((string)(results[5]));
            webServiceVersion = ((string)(results[6]));
        }
        
        /// <summary>
        /// Forwards all eight request values with a null user state.
        /// </summary>
        public void GetServerInfoEx2Async(string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion) {
            GetServerInfoEx2AsyncCaller.Invoke(this, eClientLicenseKey, dbVersion, productVersion, dateLastProductUpdate, dateLastAffiliatesUpdate, serverLicenseKey, portalLicenseKey, webServiceVersion, null);
        }
        
        /// <summary>
        /// Builds getServerInfoEx2Callback once, then sends the eight values in signature order
        /// along with userState.
        /// </summary>
        public void GetServerInfoEx2Async(string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, object userState) {
            if ((this.getServerInfoEx2Callback == null)) {
                this.getServerInfoEx2Callback = new System.Threading.SendOrPostCallback(this.HandleGetServerInfoEx2Completed);
            }
            SoapInvokeAsyncHelper.InvokeAsync(this, OperationNameLookup.LookupString(52133), new object[] {
                        eClientLicenseKey,
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate,
                        serverLicenseKey,
                        portalLicenseKey,
                        webServiceVersion}, this.getServerInfoEx2Callback, userState);
        }
        
        /// <summary>
        /// Raises getServerInfoEx2Completed with GetServerInfoEx2CompletedEventArgs when at least
        /// one handler is attached.
        /// </summary>
        private void HandleGetServerInfoEx2Completed(object arg) {
            if ((this.getServerInfoEx2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getServerInfoEx2Completed(this, new GetServerInfoEx2CompletedEventArgs(ResultsExtractor.GetResults(invokeArgs), ErrorExtractor.GetError(invokeArgs), CancelledExtractor.GetCancelled(invokeArgs), UserStateExtractor.GetUserState(invokeArgs)));
            }
        }
        
        /// <summary>
        /// Extends GetServerInfoEx2 with one more ref string, portalLicenseKeys, appended after
        /// webServiceVersion. The new value therefore lands last in both the request and the
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/GetServerInfoEx3", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetServerInfoEx3(string eClientLicenseKey, ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate, ref string serverLicenseKey, ref string portalLicenseKey, ref string webServiceVersion, ref string portalLicenseKeys) {
            // Nine request elements: eClientLicenseKey plus eight ref values. The reply carries
            // only the eight ref values.
            object[] results = base.Invoke(OperationNameLookup.LookupString(52148), new object[] {
                        eClientLicenseKey,
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate,
                        serverLicenseKey,
                        portalLicenseKey,
                        webServiceVersion,
                        portalLicenseKeys});
            dbVersion = ((string)(results[0]));
            productVersion = ((string)(results[1]));
            dateLastProductUpdate = ((System.DateTime)(results[2]));
            dateLastAffiliatesUpdate = ((System.DateTime)(results[3]));
            serverLicenseKey = ((string)(results[4]));
            portalLicenseKey = ((string)(results[5]));
            webServiceVersion = ((string)(results[6]));
            // portalLicenseKeys is the last response element at index 7, which is request position
            // 8, keeping the one-element offset caused by the non-ref key.
            portalLicenseKeys = ((string)(results[7]));
        }
        
        /// <summary>
        /// Begin form of GetServerInfoEx3 with all nine values passed by value. The eight updated
        /// values come back through EndGetServerInfoEx3.
        /// </summary>
        public System.IAsyncResult BeginGetServerInfoEx3(string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, string portalLicenseKeys, System.AsyncCallback callback, object asyncState) {
            return SoapBeginInvokeHelper.BeginInvoke(this, OperationNameLookup.LookupString(52220), new object[] {
                        eClientLicenseKey,
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate,
                        serverLicenseKey,
                        portalLicenseKey,
                        webServiceVersion,
                        portalLicenseKeys}, callback, asyncState);
        }
        
        /// <summary>
        /// Maps response indices 0 to 7 onto the eight out parameters, exactly as the blocking call
        /// does.
        /// </summary>
        public void EndGetServerInfoEx3(System.IAsyncResult asyncResult, out string dbVersion, out string productVersion, out System.DateTime dateLastProductUpdate, out System.DateTime dateLastAffiliatesUpdate, out string serverLicenseKey, out string portalLicenseKey, out string webServiceVersion, out string portalLicenseKeys) {
            object[] results = SoapEndInvokeHelper.EndInvoke(this, asyncResult);
            dbVersion = ((string)(results[0]));
            productVersion = ((string)(results[1]));
            dateLastProductUpdate = ((System.DateTime)(results[2]));
            dateLastAffiliatesUpdate = ((System.DateTime)(results[3]));
            serverLicenseKey = ((string)(results[4]));
            portalLicenseKey = ((string)(results[5]));
            webServiceVersion = ((string)(results[6]));
            portalLicenseKeys = ((string)(results[7]));
        }
        
        /// <summary>
        /// Sends the nine request values with a null user state.
        /// </summary>
        public void GetServerInfoEx3Async(string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, string portalLicenseKeys) {
            GetServerInfoEx3AsyncCaller.Invoke(this, eClientLicenseKey, dbVersion, productVersion, dateLastProductUpdate, dateLastAffiliatesUpdate, serverLicenseKey, portalLicenseKey, webServiceVersion, portalLicenseKeys, null);
        }
        
        /// <summary>
        /// Creates getServerInfoEx3Callback on first use, then sends the nine values with the
        /// caller's userState.
        /// </summary>
        public void GetServerInfoEx3Async(string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, string portalLicenseKeys, object userState) {
            if ((this.getServerInfoEx3Callback == null)) {
                this.getServerInfoEx3Callback = new System.Threading.SendOrPostCallback(this.HandleGetServerInfoEx3Completed);
            }
            SoapInvokeAsyncHelper.InvokeAsync(this, OperationNameLookup.LookupString(52175), new object[] {
                        eClientLicenseKey,
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate,
                        serverLicenseKey,
                        portalLicenseKey,
                        webServiceVersion,
                        portalLicenseKeys}, this.getServerInfoEx3Callback, userState);
        }
        
        /// <summary>
        /// Raises getServerInfoEx3Completed with GetServerInfoEx3CompletedEventArgs only when that
        /// event has subscribers.
        /// </summary>
        private void HandleGetServerInfoEx3Completed(object arg) {
            if ((this.getServerInfoEx3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getServerInfoEx3Completed(this, new GetServerInfoEx3CompletedEventArgs(ResultsExtractor.GetResults(invokeArgs), ErrorExtractor.GetError(invokeArgs), CancelledExtractor.GetCancelled(invokeArgs), UserStateExtractor.GetUserState(invokeArgs)));
            }
        }
        
        /// <summary>
        /// The widest variant. It keeps the GetServerInfoEx3 layout and appends three more ref
        /// DateTime values, so twelve values go out and eleven come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/GetServerInfoEx4", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetServerInfoEx4(string eClientLicenseKey, ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate, ref string serverLicenseKey, ref string portalLicenseKey, ref string webServiceVersion, ref string portalLicenseKeys, ref System.DateTime dateLastCustomersUpdate, ref System.DateTime dateLastOrganizationsUpdate, ref System.DateTime dateLastEmailTemplatesUpdate) {
            // Request order is the key, the eight Ex3 values, then the customers, organizations
            // and email-templates dates; the reply must follow this order minus the key.
            object[] results = base.Invoke(OperationNameLookup.LookupString(52190), new object[] {
                        eClientLicenseKey,
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate,
                        serverLicenseKey,
                        portalLicenseKey,
                        webServiceVersion,
                        portalLicenseKeys,
                        dateLastCustomersUpdate,
                        dateLastOrganizationsUpdate,
                        dateLastEmailTemplatesUpdate});
            dbVersion = ((string)(results[0]));
            productVersion = ((string)(results[1]));
            dateLastProductUpdate = ((System.DateTime)(results[2]));
            dateLastAffiliatesUpdate = ((System.DateTime)(results[3]));
            serverLicenseKey = ((string)(results[4]));
            portalLicenseKey = ((string)(results[5]));
            webServiceVersion = ((string)(results[6]));
            portalLicenseKeys = ((string)(results[7]));
            // The three new dates occupy response indices 8, 9 and 10, which are request positions
            // 9, 10 and 11. Like the other DateTime casts, they throw if the element is null.
            dateLastCustomersUpdate = ((System.DateTime)(results[8]));
            dateLastOrganizationsUpdate = ((System.DateTime)(results[9]));
            dateLastEmailTemplatesUpdate = ((System.DateTime)(results[10]));
        }
        
        /// <summary>
        /// Begin form taking all twelve values by value. EndGetServerInfoEx4 later returns the
        /// eleven updated ones.
        /// </summary>
        public System.IAsyncResult BeginGetServerInfoEx4(string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, string portalLicenseKeys, System.DateTime dateLastCustomersUpdate, System.DateTime dateLastOrganizationsUpdate, System.DateTime dateLastEmailTemplatesUpdate, System.AsyncCallback callback, object asyncState) {
            return SoapBeginInvokeHelper.BeginInvoke(this, OperationNameLookup.LookupString(52001), new object[] {
                        eClientLicenseKey,
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate,
                        serverLicenseKey,
                        portalLicenseKey,
                        webServiceVersion,
                        portalLicenseKeys,
                        dateLastCustomersUpdate,
                        dateLastOrganizationsUpdate,
                        dateLastEmailTemplatesUpdate}, callback, asyncState);
        }
        
        /// <summary>
        /// Fills all eleven out parameters from response indices 0 to 10, so the response must
        /// contain at least eleven elements.
        /// </summary>
        public void EndGetServerInfoEx4(System.IAsyncResult asyncResult, out string dbVersion, out string productVersion, out System.DateTime dateLastProductUpdate, out System.DateTime dateLastAffiliatesUpdate, out string serverLicenseKey, out string portalLicenseKey, out string webServiceVersion, out string portalLicenseKeys, out System.DateTime dateLastCustomersUpdate, out System.DateTime dateLastOrganizationsUpdate, out System.DateTime dateLastEmailTemplatesUpdate) {
            object[] results = SoapEndInvokeHelper.EndInvoke(this, asyncResult);
            dbVersion = ((string)(results[0]));
            productVersion = ((string)(results[1]));
            dateLastProductUpdate = ((System.DateTime)(results[2]));
            dateLastAffiliatesUpdate = ((System.DateTime)(results[3]));
            serverLicenseKey = ((string)(results[4]));
            portalLicenseKey = ((string)(results[5]));
            webServiceVersion = ((string)(results[6]));
            portalLicenseKeys = ((string)(results[7]));
            dateLastCustomersUpdate = ((System.DateTime)(results[8]));
            dateLastOrganizationsUpdate = ((System.DateTime)(results[9]));
            dateLastEmailTemplatesUpdate = ((System.DateTime)(results[10]));
        }
        
        /// <summary>
        /// Forwards the twelve request values with a null user state.
        /// </summary>
        public void GetServerInfoEx4Async(string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, string portalLicenseKeys, System.DateTime dateLastCustomersUpdate, System.DateTime dateLastOrganizationsUpdate, System.DateTime dateLastEmailTemplatesUpdate) {
            GetServerInfoEx4AsyncCaller.Invoke(this, eClientLicenseKey, dbVersion, productVersion, dateLastProductUpdate, dateLastAffiliatesUpdate, serverLicenseKey, portalLicenseKey, webServiceVersion, portalLicenseKeys, dateLastCustomersUpdate, dateLastOrganizationsUpdate, dateLastEmailTemplatesUpdate, null);
        }
        
        /// <summary>
        /// Lazily creates getServerInfoEx4Callback and sends all twelve values in signature order
        /// together with userState.
        /// </summary>
        public void GetServerInfoEx4Async(string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, string portalLicenseKeys, System.DateTime dateLastCustomersUpdate, System.DateTime dateLastOrganizationsUpdate, System.DateTime dateLastEmailTemplatesUpdate, object userState) {
            if ((this.getServerInfoEx4Callback == null)) {
                this.getServerInfoEx4Callback = new System.Threading.SendOrPostCallback(this.HandleGetServerInfoEx4Completed);
            }
            SoapInvokeAsyncHelper.InvokeAsync(this, OperationNameLookup.LookupString(52016), new object[] {
                        eClientLicenseKey,
                        dbVersion,
                        productVersion,
                        dateLastProductUpdate,
                        dateLastAffiliatesUpdate,
                        serverLicenseKey,
                        portalLicenseKey,
                        webServiceVersion,
                        portalLicenseKeys,
                        dateLastCustomersUpdate,
                        dateLastOrganizationsUpdate,
                        dateLastEmailTemplatesUpdate}, this.getServerInfoEx4Callback, userState);
        }
        
        /// <summary>
        /// Raises getServerInfoEx4Completed with GetServerInfoEx4CompletedEventArgs when at least
        /// one handler is subscribed.
        /// </summary>
        private void HandleGetServerInfoEx4Completed(object arg) {
            if ((this.getServerInfoEx4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getServerInfoEx4Completed(this, new GetServerInfoEx4CompletedEventArgs(ResultsExtractor.GetResults(invokeArgs), ErrorExtractor.GetError(invokeArgs), CancelledExtractor.GetCancelled(invokeArgs), UserStateExtractor.GetUserState(invokeArgs)));
            }
        }
        
        /// <summary>
        /// Unlike Ex2 to Ex4, the server information comes back as one ref string, serverInfoXml,
        /// rather than as separate typed fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/GetServerInfoEx5", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetServerInfoEx5(string eClientLicenseKey, ref string serverInfoXml) {
            // Two request elements are sent, and only the ref serverInfoXml is returned, so the
            // response has a single element.
            object[] results = base.Invoke(OperationNameLookup.LookupString(51971), new object[] {
                        eClientLicenseKey,
                        serverInfoXml});
            // The reply's only element replaces serverInfoXml. A null element leaves the caller's
            // variable null.
            serverInfoXml = ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of GetServerInfoEx5. The replacement string is read through the out parameter
        /// of EndGetServerInfoEx5.
        /// </summary>
        public System.IAsyncResult BeginGetServerInfoEx5(string eClientLicenseKey, string serverInfoXml, System.AsyncCallback callback, object asyncState) {
            return SoapBeginInvokeHelper.BeginInvoke(this, OperationNameLookup.LookupString(51986), new object[] {
                        eClientLicenseKey,
                        serverInfoXml}, callback, asyncState);
        }
        
        /// <summary>
        /// Copies response index 0 into serverInfoXml, matching the blocking call.
        /// </summary>
        public void EndGetServerInfoEx5(System.IAsyncResult asyncResult, out string serverInfoXml) {
            object[] results = SoapEndInvokeHelper.EndInvoke(this, asyncResult);
            serverInfoXml = ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends both values with a null user state.
        /// </summary>
        public void GetServerInfoEx5Async(string eClientLicenseKey, string serverInfoXml) {
            GetServerInfoEx5AsyncCaller.Invoke(this, eClientLicenseKey, serverInfoXml, null);
        }
        
        /// <summary>
        /// Builds getServerInfoEx5Callback once, then sends the key and the seed string along with
        /// userState.
        /// </summary>
        public void GetServerInfoEx5Async(string eClientLicenseKey, string serverInfoXml, object userState) {
            if ((this.getServerInfoEx5Callback == null)) {
                this.getServerInfoEx5Callback = new System.Threading.SendOrPostCallback(this.HandleGetServerInfoEx5Completed);
            }
            SoapInvokeAsyncHelper.InvokeAsync(this, OperationNameLookup.LookupString(52069), new object[] {
                        eClientLicenseKey,
                        serverInfoXml}, this.getServerInfoEx5Callback, userState);
        }
        
        /// <summary>
        /// Raises getServerInfoEx5Completed with GetServerInfoEx5CompletedEventArgs only when it
        /// has subscribers.
        /// </summary>
        private void HandleGetServerInfoEx5Completed(object arg) {
            if ((this.getServerInfoEx5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getServerInfoEx5Completed(this, new GetServerInfoEx5CompletedEventArgs(ResultsExtractor.GetResults(invokeArgs), ErrorExtractor.GetError(invokeArgs), CancelledExtractor.GetCancelled(invokeArgs), UserStateExtractor.GetUserState(invokeArgs)));
            }
        }
        
        /// <summary>
        /// Has both a return value, read from the "result" element as set by the return attribute,
        /// and a ref int, so the reply carries two elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/GetNumberOfPortalCALs", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetNumberOfPortalCALs(string eRequestor, ref int numberOfPortalCALs) {
            // eRequestor is sent but not returned, while numberOfPortalCALs is sent and replaced.
            // The caller's initial int is therefore part of the request.
            object[] results = base.Invoke(OperationNameLookup.LookupString(52084), new object[] {
                        eRequestor,
                        numberOfPortalCALs});
            // With a return value present, the return comes first at index 0 and ref values
            // follow, so the count is at index 1 rather than 0. This unboxing cast to int throws
            // if that element is null.
            numberOfPortalCALs = ((int)(results[1]));
            // The string result at index 0 is returned after the ref count has been written back.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form that sends eRequestor and the seed count. The string result and the new count
        /// come back together from EndGetNumberOfPortalCALs.
        /// </summary>
        public System.IAsyncResult BeginGetNumberOfPortalCALs(string eRequestor, int numberOfPortalCALs, System.AsyncCallback callback, object asyncState) {
            return SoapBeginInvokeHelper.BeginInvoke(this, OperationNameLookup.LookupString(52058), new object[] {
                        eRequestor,
                        numberOfPortalCALs}, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same layout as the blocking call: the out count from index 1, and the return
        /// string from index 0.
        /// </summary>
        public string EndGetNumberOfPortalCALs(System.IAsyncResult asyncResult, out int numberOfPortalCALs) {
            object[] results = SoapEndInvokeHelper.EndInvoke(this, asyncResult);
            numberOfPortalCALs = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends both values with a null user state.
        /// </summary>
        public void GetNumberOfPortalCALsAsync(string eRequestor, int numberOfPortalCALs) {
            GetNumberOfPortalCALsAsyncCaller.Invoke(this, eRequestor, numberOfPortalCALs, null);
        }
        
        /// <summary>
        /// Lazily creates getNumberOfPortalCALsCallback, then sends eRequestor and the count with
        /// the caller's userState.
        /// </summary>
        public void GetNumberOfPortalCALsAsync(string eRequestor, int numberOfPortalCALs, object userState) {
            if ((this.getNumberOfPortalCALsCallback == null)) {
                this.getNumberOfPortalCALsCallback = new System.Threading.SendOrPostCallback(this.HandleGetNumberOfPortalCALsCompleted);
            }
            SoapInvokeAsyncHelper.InvokeAsync(this, OperationNameLookup.LookupString(51360), new object[] {
                        eRequestor,
                        numberOfPortalCALs}, this.getNumberOfPortalCALsCallback, userState);
        }
        
        /// <summary>
        /// Raises getNumberOfPortalCALsCompleted with GetNumberOfPortalCALsCompletedEventArgs when
        /// that event has handlers.
        /// </summary>
        private void HandleGetNumberOfPortalCALsCompleted(object arg) {
            if ((this.getNumberOfPortalCALsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNumberOfPortalCALsCompleted(this, new GetNumberOfPortalCALsCompletedEventArgs(ResultsExtractor.GetResults(invokeArgs), ErrorExtractor.GetError(invokeArgs), CancelledExtractor.GetCancelled(invokeArgs), UserStateExtractor.GetUserState(invokeArgs)));
            }
        }
        
        /// <summary>
        /// All six arguments are plain input values and only the string reply, read from the
        /// "result" element, comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.qlmvendor.example/qlmweb/ActivateExtensionLicense", RequestNamespace="http://www.qlmvendor.example/qlmweb", ResponseNamespace="http://www.qlmvendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string ActivateExtensionLicense(string eLicenseKey, string extensionName, int productID, int majorVersion, int minorVersion, string publicKey) {
            // The three ints are boxed and sent between the two strings in signature order.
            // Reordering them would send productID, majorVersion and minorVersion under the wrong
            // elements.
            object[] results = base.Invoke(OperationNameLookup.LookupString(51382), new object[] {
                        eLicenseKey,
                        extensionName,
                        productID,
                        majorVersion,
                        minorVersion,
                        publicKey});
            // There are no ref parameters, so the single response element at index 0 is the whole
            // result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of ActivateExtensionLicense that sends the six inputs unchanged. Its string
        /// result is read by EndActivateExtensionLicense.
        /// </summary>
        public System.IAsyncResult BeginActivateExtensionLicense(string eLicenseKey, string extensionName, int productID, int majorVersion, int minorVersion, string publicKey, System.AsyncCallback callback, object asyncState) {
            return SoapBeginInvokeHelper.BeginInvoke(this, OperationNameLookup.LookupString(51345), new object[] {
                        eLicenseKey,
                        extensionName,
                        productID,
                        majorVersion,
                        minorVersion,
                        publicKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads only response index 0, in the same way as the blocking call.
        /// </summary>
        public string EndActivateExtensionLicense(System.IAsyncResult asyncResult) {
            object[] results = SoapEndInvokeHelper.EndInvoke(this, asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Event-based start that forwards all six inputs with a null user state to
        /// ActivateExtensionLicenseAsyncCaller.Invoke.
        /// </summary>
        public void ActivateExtensionLicenseAsync(string eLicenseKey, string extensionName, int productID, int majorVersion, int minorVersion, string publicKey) {
            ActivateExtensionLicenseAsyncCaller.Invoke(this, eLicenseKey, extensionName, productID, majorVersion, minorVersion, publicKey, null);
        }
    }
}
