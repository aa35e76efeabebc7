/*
 * Calls a remote SOAP web service for these operations: customer lookups, per-key user data,
 * product properties, orders, e-mail templates, sending mail and fetching a data set as bytes.
 * Each operation comes in three forms. The blocking form uses Invoke, the Begin/End pair uses
 * BeginInvoke and EndInvoke, and the event-based Async form uses InvokeAsync, which reports back
 * through a private On…Completed method. Every form packs its arguments into an object array in
 * parameter order and reads the reply array the base class returns. In that array, index 0 is the
 * method's result element and later indexes are ref or out values in declaration order. The Async
 * forms keep one lazily created SendOrPostCallback field per operation, and each also has a
 * handler field that receives the completion.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DorveTo.QlmAspService {
    using System.Xml.Serialization;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Finishes a GetCustomersInfo call that was started with BeginInvoke. EndInvoke blocks
        /// until the reply is in and rethrows any failure from the call, such as a SOAP fault. It
        /// then reads the updated dataSet from results[1] and returns the result element from
        /// results[0].
        /// </summary>
        public string EndGetCustomersInfo(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            // dataSet is out here, not ref: the value given when the call began is not returned.
            // The caller gets only the server's copy, and a null in the reply stays null after the
            // string cast.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completed event arguments carry null as their UserState.
        /// </summary>
        public void GetCustomersInfoAsync(string eFieldName, string fieldOperator, string fieldValue, string dataSet) {
            this.GetCustomersInfoAsync(eFieldName, fieldOperator, fieldValue, dataSet, null);
        }
        
        /// <summary>
        /// Starts the call in the background. When it ends, InvokeAsync calls
        /// OnGetCustomersInfoCompleted through the stored callback with the results, the error and
        /// the cancellation flag.
        /// </summary>
        public void GetCustomersInfoAsync(string eFieldName, string fieldOperator, string fieldValue, string dataSet, object userState) {
            // The delegate is built on the first Async call and kept in the field, so later calls
            // on the same proxy reuse it rather than allocating a new one.
            if ((this.getCustomersInfoCallback == null)) {
                this.getCustomersInfoCallback = new System.Threading.SendOrPostCallback(this.OnGetCustomersInfoCompleted);
            }
            // dataSet is sent as an input here; its returned copy comes back as the second reply
            // value, inside the Results handed to the completed event arguments.
            this.InvokeAsync("GetCustomersInfo", new object[] {
                        eFieldName,
                        fieldOperator,
                        fieldValue,
                        dataSet}, this.getCustomersInfoCallback, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs that InvokeAsync passes to its callback, so the cast
        /// holds only when this method is reached through InvokeAsync.
        /// </summary>
        private void OnGetCustomersInfoCompleted(object arg) {
            // If getCustomersInfoHandler is null, nothing is raised, and neither the results nor
            // an error reach the caller.
            if ((this.getCustomersInfoHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged; the caller
                // reads the outcome from the event arguments, because an Async call has no return
                // value.
                this.getCustomersInfoHandler(this, new GetCustomersInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call. Invoke wraps the four arguments in a GetCustomerInfo request element,
        /// attaches the QlmSoapHeaderValue member as a SOAP header and waits for the reply. Because
        /// dataSet is ref, the caller's value is sent and then replaced by the server's. For a
        /// reply array {r, d}, dataSet becomes d and the method returns r.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetCustomerInfo", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetCustomerInfo(string eFieldName, string fieldOperator, string fieldValue, ref string dataSet) {
            // Invoke matches array entries to this method's parameters by position, so the order
            // must stay eFieldName, fieldOperator, fieldValue, dataSet.
            object[] results = this.Invoke("GetCustomerInfo", new object[] {
                        eFieldName,
                        fieldOperator,
                        fieldValue,
                        dataSet});
            // The reply has a second entry only because dataSet is ref; in-only parameters such as
            // eFieldName are never echoed back.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetCustomerInfo without blocking and returns the IAsyncResult to hand to
        /// EndGetCustomerInfo. dataSet is taken by value, because its returned copy only becomes
        /// available when the call is ended.
        /// </summary>
        public System.IAsyncResult BeginGetCustomerInfo(string eFieldName, string fieldOperator, string fieldValue, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomerInfo", new object[] {
                        eFieldName,
                        fieldOperator,
                        fieldValue,
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Expects the IAsyncResult from BeginGetCustomerInfo on this same proxy. If the call is
        /// still running it waits, and if the call failed it rethrows.
        /// </summary>
        public string EndGetCustomerInfo(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            // Same layout as the blocking form: the returned dataSet is at index 1 and the result
            // element at index 0.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState; the outcome arrives only through the completion handler.
        /// </summary>
        public void GetCustomerInfoAsync(string eFieldName, string fieldOperator, string fieldValue, string dataSet) {
            this.GetCustomerInfoAsync(eFieldName, fieldOperator, fieldValue, dataSet, null);
        }
        
        /// <summary>
        /// Event-based GetCustomerInfo. The reply, including the returned dataSet, reaches the
        /// caller only through GetCustomerInfoCompletedEventArgs.
        /// </summary>
        public void GetCustomerInfoAsync(string eFieldName, string fieldOperator, string fieldValue, string dataSet, object userState) {
            // Builds the completion delegate on first use and keeps it for every later call on
            // this proxy.
            if ((this.getCustomerInfoCallback == null)) {
                this.getCustomerInfoCallback = new System.Threading.SendOrPostCallback(this.OnGetCustomerInfoCompleted);
            }
            this.InvokeAsync("GetCustomerInfo", new object[] {
                        eFieldName,
                        fieldOperator,
                        fieldValue,
                        dataSet}, this.getCustomerInfoCallback, userState);
        }
        
        /// <summary>
        /// Turns the InvokeAsync callback argument into the event for this operation.
        /// </summary>
        private void OnGetCustomerInfoCompleted(object arg) {
            // If no handler is set, the completion is dropped here.
            if ((this.getCustomerInfoHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomerInfoHandler(this, new GetCustomerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking lookup by activation key. The key and the current dataSet are sent with the
        /// QlmSoapHeaderValue header. The reply's second value overwrites dataSet, and the first
        /// value is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetCustomerInfoFromActivationKey", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetCustomerInfoFromActivationKey(string eActivationKey, ref string dataSet) {
            // Two inputs give a two-entry reply: index 0 holds the result element and index 1 the
            // returned dataSet.
            object[] results = this.Invoke("GetCustomerInfoFromActivationKey", new object[] {
                        eActivationKey,
                        dataSet});
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. Pass the returned IAsyncResult to
        /// EndGetCustomerInfoFromActivationKey to collect both the result and the returned dataSet.
        /// </summary>
        public System.IAsyncResult BeginGetCustomerInfoFromActivationKey(string eActivationKey, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomerInfoFromActivationKey", new object[] {
                        eActivationKey,
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the reply and rethrows any failure. The returned dataSet is then
        /// copied into the out parameter.
        /// </summary>
        public string EndGetCustomerInfoFromActivationKey(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void GetCustomerInfoFromActivationKeyAsync(string eActivationKey, string dataSet) {
            this.GetCustomerInfoFromActivationKeyAsync(eActivationKey, dataSet, null);
        }
        
        /// <summary>
        /// Event-based form of the key lookup; results are reported through
        /// OnGetCustomerInfoFromActivationKeyCompleted.
        /// </summary>
        public void GetCustomerInfoFromActivationKeyAsync(string eActivationKey, string dataSet, object userState) {
            // The callback field is filled on the first call and reused afterwards.
            if ((this.getCustomerInfoFromActivationKeyCallback == null)) {
                this.getCustomerInfoFromActivationKeyCallback = new System.Threading.SendOrPostCallback(this.OnGetCustomerInfoFromActivationKeyCompleted);
            }
            this.InvokeAsync("GetCustomerInfoFromActivationKey", new object[] {
                        eActivationKey,
                        dataSet}, this.getCustomerInfoFromActivationKeyCallback, userState);
        }
        
        /// <summary>
        /// Runs when the background call finishes and forwards the outcome to
        /// getCustomerInfoFromActivationKeyHandler.
        /// </summary>
        private void OnGetCustomerInfoFromActivationKeyCompleted(object arg) {
            // A null handler means the outcome of this call, including any error, goes unreported.
            if ((this.getCustomerInfoFromActivationKeyHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomerInfoFromActivationKeyHandler(this, new GetCustomerInfoFromActivationKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends eFilter and the current dataSet with the QlmSoapHeaderValue
        /// header. As with the other ref parameters, dataSet is replaced by the reply's second
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetUserData", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetUserData(string eFilter, ref string dataSet) {
            // The request array holds exactly the two parameters in declaration order.
            object[] results = this.Invoke("GetUserData", new object[] {
                        eFilter,
                        dataSet});
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetUserData; finish it with EndGetUserData to get the result and the returned
        /// dataSet.
        /// </summary>
        public System.IAsyncResult BeginGetUserData(string eFilter, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserData", new object[] {
                        eFilter,
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the reply the same way as GetUserData: results[1] goes to dataSet and results[0]
        /// is returned.
        /// </summary>
        public string EndGetUserData(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetUserDataAsync(string eFilter, string dataSet) {
            this.GetUserDataAsync(eFilter, dataSet, null);
        }
        
        /// <summary>
        /// Event-based GetUserData; the completion is routed to OnGetUserDataCompleted.
        /// </summary>
        public void GetUserDataAsync(string eFilter, string dataSet, object userState) {
            // Creates the callback on the first call only.
            if ((this.getUserDataCallback == null)) {
                this.getUserDataCallback = new System.Threading.SendOrPostCallback(this.OnGetUserDataCompleted);
            }
            this.InvokeAsync("GetUserData", new object[] {
                        eFilter,
                        dataSet}, this.getUserDataCallback, userState);
        }
        
        /// <summary>
        /// Wraps the InvokeCompletedEventArgs in GetUserDataCompletedEventArgs for
        /// getUserDataHandler.
        /// </summary>
        private void OnGetUserDataCompleted(object arg) {
            if ((this.getUserDataHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserDataHandler(this, new GetUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same filter-and-dataSet shape as GetUserData, but this operation has no SoapHeader
        /// attribute, so the QlmSoapHeaderValue header is not attached to its request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetUserDataFromActivationLog", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetUserDataFromActivationLog(string eFilter, ref string dataSet) {
            object[] results = this.Invoke("GetUserDataFromActivationLog", new object[] {
                        eFilter,
                        dataSet});
            // dataSet is replaced by the reply's second value, as in the other ref operations.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking; EndGetUserDataFromActivationLog collects the result
        /// and the returned dataSet.
        /// </summary>
        public System.IAsyncResult BeginGetUserDataFromActivationLog(string eFilter, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserDataFromActivationLog", new object[] {
                        eFilter,
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply and rethrows any failure, then splits the reply into the out dataSet
        /// and the returned result.
        /// </summary>
        public string EndGetUserDataFromActivationLog(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetUserDataFromActivationLogAsync(string eFilter, string dataSet) {
            this.GetUserDataFromActivationLogAsync(eFilter, dataSet, null);
        }
        
        /// <summary>
        /// Event-based form; the outcome arrives through OnGetUserDataFromActivationLogCompleted.
        /// </summary>
        public void GetUserDataFromActivationLogAsync(string eFilter, string dataSet, object userState) {
            if ((this.getUserDataFromActivationLogCallback == null)) {
                this.getUserDataFromActivationLogCallback = new System.Threading.SendOrPostCallback(this.OnGetUserDataFromActivationLogCompleted);
            }
            this.InvokeAsync("GetUserDataFromActivationLog", new object[] {
                        eFilter,
                        dataSet}, this.getUserDataFromActivationLogCallback, userState);
        }
        
        /// <summary>
        /// Forwards the background result to getUserDataFromActivationLogHandler, if one is set.
        /// </summary>
        private void OnGetUserDataFromActivationLogCompleted(object arg) {
            if ((this.getUserDataFromActivationLogHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserDataFromActivationLogHandler(this, new GetUserDataFromActivationLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes user data for an activation key. Both parameters are in-only, so the reply array
        /// holds just the response element at index 0, and nothing is written back to the
        /// arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/SetUserData", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string SetUserData(string eActivationKey, string userData) {
            // The order activation key first, then data, matches the parameter order that Invoke
            // maps by position.
            object[] results = this.Invoke("SetUserData", new object[] {
                        eActivationKey,
                        userData});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts SetUserData; EndSetUserData later returns the response string.
        /// </summary>
        public System.IAsyncResult BeginSetUserData(string eActivationKey, string userData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUserData", new object[] {
                        eActivationKey,
                        userData}, callback, asyncState);
        }
        
        /// <summary>
        /// There is no out parameter, so only results[0] is read.
        /// </summary>
        public string EndSetUserData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void SetUserDataAsync(string eActivationKey, string userData) {
            this.SetUserDataAsync(eActivationKey, userData, null);
        }
        
        /// <summary>
        /// Event-based SetUserData; the response reaches the caller through
        /// SetUserDataCompletedEventArgs.
        /// </summary>
        public void SetUserDataAsync(string eActivationKey, string userData, object userState) {
            // One callback delegate per proxy, created on first use.
            if ((this.setUserDataCallback == null)) {
                this.setUserDataCallback = new System.Threading.SendOrPostCallback(this.OnSetUserDataCompleted);
            }
            this.InvokeAsync("SetUserData", new object[] {
                        eActivationKey,
                        userData}, this.setUserDataCallback, userState);
        }
        
        /// <summary>
        /// Raises the completion through setUserDataHandler when it is set.
        /// </summary>
        private void OnSetUserDataCompleted(object arg) {
            if ((this.setUserDataHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserDataHandler(this, new SetUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like SetUserData, but also sends computerID as the second element. All three values are
        /// in-only, and only the response string comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/SetUserDataInActivationLog", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string SetUserDataInActivationLog(string eActivationKey, string computerID, string userData) {
            // The positions must stay eActivationKey, computerID, userData: swapping the two
            // string parameters would compile but send each value under the other's element name.
            object[] results = this.Invoke("SetUserDataInActivationLog", new object[] {
                        eActivationKey,
                        computerID,
                        userData});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the three-argument write; complete it with EndSetUserDataInActivationLog.
        /// </summary>
        public System.IAsyncResult BeginSetUserDataInActivationLog(string eActivationKey, string computerID, string userData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUserDataInActivationLog", new object[] {
                        eActivationKey,
                        computerID,
                        userData}, callback, asyncState);
        }
        
        /// <summary>
        /// Only the response element is read, at index 0.
        /// </summary>
        public string EndSetUserDataInActivationLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SetUserDataInActivationLogAsync(string eActivationKey, string computerID, string userData) {
            this.SetUserDataInActivationLogAsync(eActivationKey, computerID, userData, null);
        }
        
        /// <summary>
        /// Event-based form; completion goes through OnSetUserDataInActivationLogCompleted.
        /// </summary>
        public void SetUserDataInActivationLogAsync(string eActivationKey, string computerID, string userData, object userState) {
            // Builds the callback once and reuses it.
            if ((this.setUserDataInActivationLogCallback == null)) {
                this.setUserDataInActivationLogCallback = new System.Threading.SendOrPostCallback(this.OnSetUserDataInActivationLogCompleted);
            }
            this.InvokeAsync("SetUserDataInActivationLog", new object[] {
                        eActivationKey,
                        computerID,
                        userData}, this.setUserDataInActivationLogCallback, userState);
        }
        
        /// <summary>
        /// Passes the outcome on to setUserDataInActivationLogHandler.
        /// </summary>
        private void OnSetUserDataInActivationLogCompleted(object arg) {
            if ((this.setUserDataInActivationLogHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserDataInActivationLogHandler(this, new SetUserDataInActivationLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the returned value is the productProperties element, and a separate response
        /// element comes back through the out parameter. The request carries only eActivationKey,
        /// with the QlmSoapHeaderValue header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetProductProperties", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productProperties")]
        public string GetProductProperties(string eActivationKey, out string response) {
            // Because response is out, not ref, it has no entry in the request array. The reply
            // still has two entries: productProperties at index 0 and response at index 1.
            object[] results = this.Invoke("GetProductProperties", new object[] {
                        eActivationKey});
            // For a reply {p, s}, response becomes s and the method returns p.
            response = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// There is no response parameter in the Begin form, since an out value has nothing to
        /// send.
        /// </summary>
        public System.IAsyncResult BeginGetProductProperties(string eActivationKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProductProperties", new object[] {
                        eActivationKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply and splits it as the blocking form does: response from results[1],
        /// product properties as the return value.
        /// </summary>
        public string EndGetProductProperties(System.IAsyncResult asyncResult, out string response) {
            object[] results = this.EndInvoke(asyncResult);
            response = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void GetProductPropertiesAsync(string eActivationKey) {
            this.GetProductPropertiesAsync(eActivationKey, null);
        }
        
        /// <summary>
        /// Event-based form; both reply values reach the caller inside
        /// GetProductPropertiesCompletedEventArgs.
        /// </summary>
        public void GetProductPropertiesAsync(string eActivationKey, object userState) {
            // Lazily creates the completion delegate.
            if ((this.getProductPropertiesCallback == null)) {
                this.getProductPropertiesCallback = new System.Threading.SendOrPostCallback(this.OnGetProductPropertiesCompleted);
            }
            this.InvokeAsync("GetProductProperties", new object[] {
                        eActivationKey}, this.getProductPropertiesCallback, userState);
        }
        
        /// <summary>
        /// Forwards the InvokeCompletedEventArgs to getProductPropertiesHandler.
        /// </summary>
        private void OnGetProductPropertiesCompleted(object arg) {
            if ((this.getProductPropertiesHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductPropertiesHandler(this, new GetProductPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an activation key and a productProperties string with the QlmSoapHeaderValue
        /// header. Only a response element comes back, at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/SetProductProperties", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string SetProductProperties(string eActivationKey, string productProperties) {
            // The two inputs are sent in declaration order; nothing is read back into them.
            object[] results = this.Invoke("SetProductProperties", new object[] {
                        eActivationKey,
                        productProperties});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts SetProductProperties; EndSetProductProperties returns the response.
        /// </summary>
        public System.IAsyncResult BeginSetProductProperties(string eActivationKey, string productProperties, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetProductProperties", new object[] {
                        eActivationKey,
                        productProperties}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the single response value after EndInvoke has waited for the reply and rethrown
        /// any failure.
        /// </summary>
        public string EndSetProductProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SetProductPropertiesAsync(string eActivationKey, string productProperties) {
            this.SetProductPropertiesAsync(eActivationKey, productProperties, null);
        }
        
        /// <summary>
        /// Event-based form; the response arrives through SetProductPropertiesCompletedEventArgs.
        /// </summary>
        public void SetProductPropertiesAsync(string eActivationKey, string productProperties, object userState) {
            // The callback field is set on the first call and then reused.
            if ((this.setProductPropertiesCallback == null)) {
                this.setProductPropertiesCallback = new System.Threading.SendOrPostCallback(this.OnSetProductPropertiesCompleted);
            }
            this.InvokeAsync("SetProductProperties", new object[] {
                        eActivationKey,
                        productProperties}, this.setProductPropertiesCallback, userState);
        }
        
        /// <summary>
        /// Raises the completion through setProductPropertiesHandler if one is set.
        /// </summary>
        private void OnSetProductPropertiesCompleted(object arg) {
            if ((this.setProductPropertiesHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProductPropertiesHandler(this, new SetProductPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a single eFilter value with the QlmSoapHeaderValue header and returns the response
        /// element. No other values come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpgradeProductProperties", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpgradeProductProperties(string eFilter) {
            // The one-entry request array matches the single parameter.
            object[] results = this.Invoke("UpgradeProductProperties", new object[] {
                        eFilter});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form; pair it with EndUpgradeProductProperties.
        /// </summary>
        public System.IAsyncResult BeginUpgradeProductProperties(string eFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpgradeProductProperties", new object[] {
                        eFilter}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns results[0], the response element.
        /// </summary>
        public string EndUpgradeProductProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void UpgradeProductPropertiesAsync(string eFilter) {
            this.UpgradeProductPropertiesAsync(eFilter, null);
        }
        
        /// <summary>
        /// Event-based form, completed through OnUpgradeProductPropertiesCompleted.
        /// </summary>
        public void UpgradeProductPropertiesAsync(string eFilter, object userState) {
            if ((this.upgradeProductPropertiesCallback == null)) {
                this.upgradeProductPropertiesCallback = new System.Threading.SendOrPostCallback(this.OnUpgradeProductPropertiesCompleted);
            }
            this.InvokeAsync("UpgradeProductProperties", new object[] {
                        eFilter}, this.upgradeProductPropertiesCallback, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to upgradeProductPropertiesHandler when it is set.
        /// </summary>
        private void OnUpgradeProductPropertiesCompleted(object arg) {
            if ((this.upgradeProductPropertiesHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.upgradeProductPropertiesHandler(this, new UpgradeProductPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same eFilter-plus-ref-dataSet shape as GetUserData, but with no SoapHeader attribute, so
        /// the QlmSoapHeaderValue header is not sent with this request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetOrder", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetOrder(string eFilter, ref string dataSet) {
            object[] results = this.Invoke("GetOrder", new object[] {
                        eFilter,
                        dataSet});
            // The reply's second value replaces the caller's dataSet before the result is
            // returned.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetOrder; EndGetOrder returns the result and the returned dataSet.
        /// </summary>
        public System.IAsyncResult BeginGetOrder(string eFilter, string dataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOrder", new object[] {
                        eFilter,
                        dataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply, rethrows any failure, and then splits the two reply values.
        /// </summary>
        public string EndGetOrder(System.IAsyncResult asyncResult, out string dataSet) {
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetOrderAsync(string eFilter, string dataSet) {
            this.GetOrderAsync(eFilter, dataSet, null);
        }
        
        /// <summary>
        /// Event-based GetOrder, completed through OnGetOrderCompleted.
        /// </summary>
        public void GetOrderAsync(string eFilter, string dataSet, object userState) {
            // Creates the callback on first use only.
            if ((this.getOrderCallback == null)) {
                this.getOrderCallback = new System.Threading.SendOrPostCallback(this.OnGetOrderCompleted);
            }
            this.InvokeAsync("GetOrder", new object[] {
                        eFilter,
                        dataSet}, this.getOrderCallback, userState);
        }
        
        /// <summary>
        /// The completed event is raised through getOrderHandler, and only when it is non-null.
        /// Otherwise the result and any error are dropped.
        /// </summary>
        private void OnGetOrderCompleted(object arg) {
            if ((this.getOrderHandler != null)) {
                // The cast holds because InvokeAsync always passes InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrderHandler(this, new GetOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uploads template bytes for a version string with the QlmSoapHeaderValue header. The
        /// base64Binary data type puts the bytes into the XML body as base64 text, which is about a
        /// third larger: 3000 bytes become 4000 characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UploadEmailTemplates", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UploadEmailTemplates(string eVersion, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] emailTemplates) {
            // The byte array is sent as is; only the result element comes back.
            object[] results = this.Invoke("UploadEmailTemplates", new object[] {
                        eVersion,
                        emailTemplates});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the upload; complete it with EndUploadEmailTemplates.
        /// </summary>
        public System.IAsyncResult BeginUploadEmailTemplates(string eVersion, byte[] emailTemplates, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadEmailTemplates", new object[] {
                        eVersion,
                        emailTemplates}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the result element at index 0.
        /// </summary>
        public string EndUploadEmailTemplates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void UploadEmailTemplatesAsync(string eVersion, byte[] emailTemplates) {
            this.UploadEmailTemplatesAsync(eVersion, emailTemplates, null);
        }
        
        /// <summary>
        /// Event-based upload; the result arrives through UploadEmailTemplatesCompletedEventArgs.
        /// </summary>
        public void UploadEmailTemplatesAsync(string eVersion, byte[] emailTemplates, object userState) {
            // Builds the completion delegate once per proxy.
            if ((this.uploadEmailTemplatesCallback == null)) {
                this.uploadEmailTemplatesCallback = new System.Threading.SendOrPostCallback(this.OnUploadEmailTemplatesCompleted);
            }
            this.InvokeAsync("UploadEmailTemplates", new object[] {
                        eVersion,
                        emailTemplates}, this.uploadEmailTemplatesCallback, userState);
        }
        
        /// <summary>
        /// Raises the completion through uploadEmailTemplatesHandler when it is set.
        /// </summary>
        private void OnUploadEmailTemplatesCompleted(object arg) {
            if ((this.uploadEmailTemplatesHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadEmailTemplatesHandler(this, new UploadEmailTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// emailTemplates is ref, so the caller's bytes are sent base64-encoded and then replaced
        /// by the array decoded from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DownloadEmailTemplates", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DownloadEmailTemplates(string eVersion, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] emailTemplates) {
            object[] results = this.Invoke("DownloadEmailTemplates", new object[] {
                        eVersion,
                        emailTemplates});
            // After this line the caller holds the reply's array in place of its own, or null if
            // the reply carries none.
            emailTemplates = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The array passed here is only sent; the returned bytes come from
        /// EndDownloadEmailTemplates.
        /// </summary>
        public System.IAsyncResult BeginDownloadEmailTemplates(string eVersion, byte[] emailTemplates, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadEmailTemplates", new object[] {
                        eVersion,
                        emailTemplates}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply, puts the returned bytes in the out parameter and returns the result
        /// string.
        /// </summary>
        public string EndDownloadEmailTemplates(System.IAsyncResult asyncResult, out byte[] emailTemplates) {
            object[] results = this.EndInvoke(asyncResult);
            emailTemplates = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void DownloadEmailTemplatesAsync(string eVersion, byte[] emailTemplates) {
            this.DownloadEmailTemplatesAsync(eVersion, emailTemplates, null);
        }
        
        /// <summary>
        /// Event-based download; the returned bytes are in the Results array given to
        /// DownloadEmailTemplatesCompletedEventArgs.
        /// </summary>
        public void DownloadEmailTemplatesAsync(string eVersion, byte[] emailTemplates, object userState) {
            // Creates the callback once and reuses it.
            if ((this.downloadEmailTemplatesCallback == null)) {
                this.downloadEmailTemplatesCallback = new System.Threading.SendOrPostCallback(this.OnDownloadEmailTemplatesCompleted);
            }
            this.InvokeAsync("DownloadEmailTemplates", new object[] {
                        eVersion,
                        emailTemplates}, this.downloadEmailTemplatesCallback, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to downloadEmailTemplatesHandler when it is set.
        /// </summary>
        private void OnDownloadEmailTemplatesCompleted(object arg) {
            if ((this.downloadEmailTemplatesHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadEmailTemplatesHandler(this, new DownloadEmailTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends eVersion and the current emailTemplatesNames string with the QlmSoapHeaderValue
        /// header. The reply's second value replaces emailTemplatesNames, and the first is
        /// returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DownloadEmailTemplatesNames", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DownloadEmailTemplatesNames(string eVersion, ref string emailTemplatesNames) {
            // Two inputs in declaration order give a two-entry reply.
            object[] results = this.Invoke("DownloadEmailTemplatesNames", new object[] {
                        eVersion,
                        emailTemplatesNames});
            emailTemplatesNames = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call; EndDownloadEmailTemplatesNames returns the result and the names string.
        /// </summary>
        public System.IAsyncResult BeginDownloadEmailTemplatesNames(string eVersion, string emailTemplatesNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DownloadEmailTemplatesNames", new object[] {
                        eVersion,
                        emailTemplatesNames}, callback, asyncState);
        }
        
        /// <summary>
        /// Copies results[1] into the out names and returns results[0].
        /// </summary>
        public string EndDownloadEmailTemplatesNames(System.IAsyncResult asyncResult, out string emailTemplatesNames) {
            object[] results = this.EndInvoke(asyncResult);
            emailTemplatesNames = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void DownloadEmailTemplatesNamesAsync(string eVersion, string emailTemplatesNames) {
            this.DownloadEmailTemplatesNamesAsync(eVersion, emailTemplatesNames, null);
        }
        
        /// <summary>
        /// Event-based form, completed through OnDownloadEmailTemplatesNamesCompleted.
        /// </summary>
        public void DownloadEmailTemplatesNamesAsync(string eVersion, string emailTemplatesNames, object userState) {
            // Lazily creates the completion delegate.
            if ((this.downloadEmailTemplatesNamesCallback == null)) {
                this.downloadEmailTemplatesNamesCallback = new System.Threading.SendOrPostCallback(this.OnDownloadEmailTemplatesNamesCompleted);
            }
            this.InvokeAsync("DownloadEmailTemplatesNames", new object[] {
                        eVersion,
                        emailTemplatesNames}, this.downloadEmailTemplatesNamesCallback, userState);
        }
        
        /// <summary>
        /// Raises the completion through downloadEmailTemplatesNamesHandler when it is set.
        /// </summary>
        private void OnDownloadEmailTemplatesNamesCompleted(object arg) {
            if ((this.downloadEmailTemplatesNamesHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadEmailTemplatesNamesHandler(this, new DownloadEmailTemplatesNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends eEmail, emailTemplateName and activationKey with the QlmSoapHeaderValue header.
        /// All three are in-only, and only the result element comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/SendMail", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string SendMail(string eEmail, string emailTemplateName, string activationKey) {
            // Invoke maps entries by position, so the three string arguments must stay in this
            // order; a swap would compile but mislabel the values.
            object[] results = this.Invoke("SendMail", new object[] {
                        eEmail,
                        emailTemplateName,
                        activationKey});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of SendMail; EndSendMail returns the result.
        /// </summary>
        public System.IAsyncResult BeginSendMail(string eEmail, string emailTemplateName, string activationKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendMail", new object[] {
                        eEmail,
                        emailTemplateName,
                        activationKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the single result value after EndInvoke has waited for the reply and rethrown any
        /// failure.
        /// </summary>
        public string EndSendMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SendMailAsync(string eEmail, string emailTemplateName, string activationKey) {
            this.SendMailAsync(eEmail, emailTemplateName, activationKey, null);
        }
        
        /// <summary>
        /// Event-based SendMail, completed through OnSendMailCompleted.
        /// </summary>
        public void SendMailAsync(string eEmail, string emailTemplateName, string activationKey, object userState) {
            // The callback field is built on the first call and reused afterwards.
            if ((this.sendMailCallback == null)) {
                this.sendMailCallback = new System.Threading.SendOrPostCallback(this.OnSendMailCompleted);
            }
            this.InvokeAsync("SendMail", new object[] {
                        eEmail,
                        emailTemplateName,
                        activationKey}, this.sendMailCallback, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to sendMailHandler when it is set.
        /// </summary>
        private void OnSendMailCompleted(object arg) {
            if ((this.sendMailHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendMailHandler(this, new SendMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends eTable, filter and the current compressedDataSet bytes, base64-encoded, with the
        /// QlmSoapHeaderValue header. compressedDataSet is ref, so it is replaced by the bytes in
        /// the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetCompressedDataSet", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetCompressedDataSet(string eTable, string filter, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] compressedDataSet) {
            // Three request entries give a two-entry reply: the result at index 0 and
            // compressedDataSet at index 1, because eTable and filter are in-only.
            object[] results = this.Invoke("GetCompressedDataSet", new object[] {
                        eTable,
                        filter,
                        compressedDataSet});
            compressedDataSet = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The bytes passed here are only sent; the returned array comes from
        /// EndGetCompressedDataSet.
        /// </summary>
        public System.IAsyncResult BeginGetCompressedDataSet(string eTable, string filter, byte[] compressedDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompressedDataSet", new object[] {
                        eTable,
                        filter,
                        compressedDataSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply, rethrows any failure, puts the returned bytes in the out parameter
        /// and returns the result string.
        /// </summary>
        public string EndGetCompressedDataSet(System.IAsyncResult asyncResult, out byte[] compressedDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            compressedDataSet = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
    }
}
