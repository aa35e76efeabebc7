/*
 * Client-side SOAP calls that fetch and update table data sets, look up products and customer
 * email lists, and read dashboard summaries from the remote qlmweb service. Most operations come
 * in four shapes. A blocking method packs its arguments into an object array for Invoke and
 * unpacks the reply array. A Begin/End pair wraps BeginInvoke and EndInvoke. An event-style Async
 * pair sends completion through a cached SendOrPostCallback to a private On...Completed method,
 * which wraps the reply in typed event args and raises the matching handler field. In every reply
 * array, index 0 holds the wrapped return element and later indexes hold the ref and out values in
 * declaration order.
 */
#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetCompressedDataSetAsync(string eTable, string filter, byte[] compressedDataSet) {
            // Passes a null userState. The completion args for this call then carry null in
            // UserState, so a handler cannot tell it apart from other calls started through this
            // overload.
            this.GetCompressedDataSetAsync(eTable, filter, compressedDataSet, null);
        }
        
        /// <remarks/>
        public void GetCompressedDataSetAsync(string eTable, string filter, byte[] compressedDataSet, object userState) {
            // The completion delegate is built on first use and stored in a field. Later calls
            // reuse that one instance, which always points at OnGetCompressedDataSetCompleted,
            // instead of allocating a new delegate per call.
            if ((this.getCompressedDataSetCallback == null)) {
                this.getCompressedDataSetCallback = new System.Threading.SendOrPostCallback(this.OnGetCompressedDataSetCompleted);
            }
            // InvokeAsync finds the SOAP operation by this name string, so the string must match
            // the operation name exactly. The array order must follow the operation's parameter
            // order: table, filter, then the data bytes. The call returns at once, and the reply
            // arrives later through the cached callback with userState carried through unchanged.
            this.InvokeAsync("GetCompressedDataSet", new object[] {
                        eTable,
                        filter,
                        compressedDataSet}, this.getCompressedDataSetCallback, userState);
        }
        
        /// <summary>
        /// Runs when an InvokeAsync call for GetCompressedDataSet finishes. The protocol hands in
        /// its InvokeCompletedEventArgs as a plain object, so the cast below relies on that
        /// contract.
        /// </summary>
        private void OnGetCompressedDataSetCompleted(object arg) {
            // If no handler is set when the call completes, the reply, any error and any
            // cancellation are dropped without a trace. A handler therefore has to be attached
            // before the call finishes, not after.
            if ((this.getCompressedDataSetHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw reply array, error, cancellation flag and caller state into the
                // typed args. It then raises the handler with this proxy as sender, so one handler
                // can serve several proxy instances.
                this.getCompressedDataSetHandler(this, new GetCompressedDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetCompressedDataSetEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetCompressedDataSetEx(string eTable, string filter, int maxRecords, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] compressedDataSet) {
            // Blocking call. The four values go out as child elements of a wrapper element named
            // after the operation in the qlmweb namespace, with the byte array written as base64
            // text. The method waits for the reply, and maxRecords is sent exactly as given: no
            // local check is made for zero or negative counts.
            object[] results = this.Invoke("GetCompressedDataSetEx", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        compressedDataSet});
            // The reply array is [result, compressedDataSet], so index 1 replaces the caller's ref
            // array. The bytes passed in are sent to the service, and afterwards the caller holds
            // whatever bytes came back. Because this assignment runs only after Invoke returns, a
            // failed Invoke leaves the caller's array untouched.
            compressedDataSet = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCompressedDataSetEx(string eTable, string filter, int maxRecords, byte[] compressedDataSet, System.AsyncCallback callback, object asyncState) {
            // The Begin form takes the byte array by value because the returned array can only be
            // read later, through EndGetCompressedDataSetEx. Callback and asyncState are passed
            // straight through to BeginInvoke.
            return this.BeginInvoke("GetCompressedDataSetEx", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        compressedDataSet}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetCompressedDataSetEx(System.IAsyncResult asyncResult, out byte[] compressedDataSet) {
            // EndInvoke waits for the exchange if it is still running and throws if the exchange
            // failed. asyncResult must be the value that BeginGetCompressedDataSetEx returned.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same layout as the blocking form: index 1 becomes the out array, and index
            // 0 is returned as the status string.
            compressedDataSet = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCompressedDataSetExAsync(string eTable, string filter, int maxRecords, byte[] compressedDataSet) {
            // Forwards with a null userState, like every single-call Async overload in this class.
            this.GetCompressedDataSetExAsync(eTable, filter, maxRecords, compressedDataSet, null);
        }
        
        /// <remarks/>
        public void GetCompressedDataSetExAsync(string eTable, string filter, int maxRecords, byte[] compressedDataSet, object userState) {
            // Each operation keeps its own callback field. A GetCompressedDataSetEx completion
            // therefore always reaches OnGetCompressedDataSetExCompleted and never another
            // operation's completion method.
            if ((this.getCompressedDataSetExCallback == null)) {
                this.getCompressedDataSetExCallback = new System.Threading.SendOrPostCallback(this.OnGetCompressedDataSetExCompleted);
            }
            // The argument order matches the blocking form: table, filter, record limit, data
            // bytes. The bytes are sent, and the returned bytes reach the handler through the
            // typed event args.
            this.InvokeAsync("GetCompressedDataSetEx", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        compressedDataSet}, this.getCompressedDataSetExCallback, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion object into GetCompressedDataSetExCompletedEventArgs
        /// for the subscribed handler.
        /// </summary>
        private void OnGetCompressedDataSetExCompleted(object arg) {
            // With no handler attached, the completed call's result and error are discarded.
            if ((this.getCompressedDataSetExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCompressedDataSetExHandler(this, new GetCompressedDataSetExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetTableDataForBackup", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetTableDataForBackup(string eTable, string filter, int maxRecords, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] compressedDataSet) {
            // Takes the same argument list and uses the same reply layout as
            // GetCompressedDataSetEx, but names a different SOAP operation and action URI. Any
            // difference in the returned data is decided by the service.
            object[] results = this.Invoke("GetTableDataForBackup", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        compressedDataSet});
            // For example, a reply of [statusText, bytes] sets compressedDataSet to bytes and
            // returns statusText. The caller's original array is only replaced once the call
            // succeeds.
            compressedDataSet = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTableDataForBackup(string eTable, string filter, int maxRecords, byte[] compressedDataSet, System.AsyncCallback callback, object asyncState) {
            // Sends the byte array by value. The returned array is read later through
            // EndGetTableDataForBackup's out parameter.
            return this.BeginInvoke("GetTableDataForBackup", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        compressedDataSet}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetTableDataForBackup(System.IAsyncResult asyncResult, out byte[] compressedDataSet) {
            // Must receive the IAsyncResult from BeginGetTableDataForBackup. EndInvoke blocks
            // until the exchange ends and throws if it failed.
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 is the returned data bytes and index 0 the status string, the same as in the
            // blocking form.
            compressedDataSet = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTableDataForBackupAsync(string eTable, string filter, int maxRecords, byte[] compressedDataSet) {
            this.GetTableDataForBackupAsync(eTable, filter, maxRecords, compressedDataSet, null);
        }
        
        /// <remarks/>
        public void GetTableDataForBackupAsync(string eTable, string filter, int maxRecords, byte[] compressedDataSet, object userState) {
            // The delegate is created once and then reused for every later
            // GetTableDataForBackupAsync call on this proxy.
            if ((this.getTableDataForBackupCallback == null)) {
                this.getTableDataForBackupCallback = new System.Threading.SendOrPostCallback(this.OnGetTableDataForBackupCompleted);
            }
            // Returns at once. The reply, error or cancellation arrives through
            // OnGetTableDataForBackupCompleted with the given userState.
            this.InvokeAsync("GetTableDataForBackup", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        compressedDataSet}, this.getTableDataForBackupCallback, userState);
        }
        
        private void OnGetTableDataForBackupCompleted(object arg) {
            // Results are only delivered if the handler field is set at the moment the call
            // completes.
            if ((this.getTableDataForBackupHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw reply array, so their properties read the status
                // from index 0 and the data bytes from index 1.
                this.getTableDataForBackupHandler(this, new GetTableDataForBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetDataSetFromFeatures", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetDataSetFromFeatures(string eFeatures, string licenseInfoXml, string featureOperator, ref string dataSet) {
            // Here the data set travels as a plain XML string rather than base64 bytes, because
            // the parameter has no base64Binary mapping. The feature list, license XML and
            // operator are sent in that order, and none of them is checked locally.
            object[] results = this.Invoke("GetDataSetFromFeatures", new object[] {
                        eFeatures,
                        licenseInfoXml,
                        featureOperator,
                        dataSet});
            // The reply is [result, dataSet]. The string the caller passed in is replaced by the
            // returned one, so passing null or empty still ends with whatever text the service
            // returned.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataSetFromFeatures(string eFeatures, string licenseInfoXml, string featureOperator, string dataSet, System.AsyncCallback callback, object asyncState) {
            // dataSet goes by value here. The returned data set comes back only through
            // EndGetDataSetFromFeatures.
            return this.BeginInvoke("GetDataSetFromFeatures", new object[] {
                        eFeatures,
                        licenseInfoXml,
                        featureOperator,
                        dataSet}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetDataSetFromFeatures(System.IAsyncResult asyncResult, out string dataSet) {
            // asyncResult must come from BeginGetDataSetFromFeatures. A failed exchange surfaces
            // as an exception from EndInvoke, not in the out value.
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataSetFromFeaturesAsync(string eFeatures, string licenseInfoXml, string featureOperator, string dataSet) {
            this.GetDataSetFromFeaturesAsync(eFeatures, licenseInfoXml, featureOperator, dataSet, null);
        }
        
        /// <remarks/>
        public void GetDataSetFromFeaturesAsync(string eFeatures, string licenseInfoXml, string featureOperator, string dataSet, object userState) {
            // The delegate is cached the first time and reused by later calls to
            // GetDataSetFromFeaturesAsync.
            if ((this.getDataSetFromFeaturesCallback == null)) {
                this.getDataSetFromFeaturesCallback = new System.Threading.SendOrPostCallback(this.OnGetDataSetFromFeaturesCompleted);
            }
            // Sends the four strings in the operation's parameter order. Completion runs through
            // OnGetDataSetFromFeaturesCompleted.
            this.InvokeAsync("GetDataSetFromFeatures", new object[] {
                        eFeatures,
                        licenseInfoXml,
                        featureOperator,
                        dataSet}, this.getDataSetFromFeaturesCallback, userState);
        }
        
        private void OnGetDataSetFromFeaturesCompleted(object arg) {
            // If nothing is subscribed, the completed call is dropped, including any error.
            if ((this.getDataSetFromFeaturesHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataSetFromFeaturesHandler(this, new GetDataSetFromFeaturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetDataSet", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetDataSet(string eTable, string filter, ref string dataSet) {
            // Sends the table, filter and current data set string. Unlike GetDataSetEx, this form
            // has no record limit.
            object[] results = this.Invoke("GetDataSet", new object[] {
                        eTable,
                        filter,
                        dataSet});
            // Index 1 overwrites the caller's ref string with the data set text from the reply.
            // Index 0 is the status string.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataSet(string eTable, string filter, string dataSet, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke starts the exchange. Both the status and the data set become available
            // through EndGetDataSet.
            return this.BeginInvoke("GetDataSet", new object[] {
                        eTable,
                        filter,
                        dataSet}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetDataSet(System.IAsyncResult asyncResult, out string dataSet) {
            // EndInvoke blocks until done and throws on failure, so the out value is only assigned
            // for a successful exchange.
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataSetAsync(string eTable, string filter, string dataSet) {
            this.GetDataSetAsync(eTable, filter, dataSet, null);
        }
        
        /// <remarks/>
        public void GetDataSetAsync(string eTable, string filter, string dataSet, object userState) {
            // Creates the shared completion delegate on the first GetDataSetAsync call.
            if ((this.getDataSetCallback == null)) {
                this.getDataSetCallback = new System.Threading.SendOrPostCallback(this.OnGetDataSetCompleted);
            }
            this.InvokeAsync("GetDataSet", new object[] {
                        eTable,
                        filter,
                        dataSet}, this.getDataSetCallback, userState);
        }
        
        private void OnGetDataSetCompleted(object arg) {
            // Completion is silent unless a handler is attached.
            if ((this.getDataSetHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataSetHandler(this, new GetDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetDataSetEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetDataSetEx(string eTable, string filter, int maxRecords, ref string dataSet) {
            // The same as GetDataSet plus maxRecords, which is sent as an int element between the
            // filter and the data set.
            object[] results = this.Invoke("GetDataSetEx", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        dataSet});
            // The reply array still has two slots, [result, dataSet], because maxRecords is a
            // plain input and produces no reply slot.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataSetEx(string eTable, string filter, int maxRecords, string dataSet, System.AsyncCallback callback, object asyncState) {
            // The argument array order must match the blocking form exactly, or the service
            // receives values under the wrong element names.
            return this.BeginInvoke("GetDataSetEx", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        dataSet}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetDataSetEx(System.IAsyncResult asyncResult, out string dataSet) {
            // Unpacks the same two reply slots as GetDataSetEx.
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataSetExAsync(string eTable, string filter, int maxRecords, string dataSet) {
            this.GetDataSetExAsync(eTable, filter, maxRecords, dataSet, null);
        }
        
        /// <remarks/>
        public void GetDataSetExAsync(string eTable, string filter, int maxRecords, string dataSet, object userState) {
            // Caches the completion delegate for GetDataSetExAsync on first use.
            if ((this.getDataSetExCallback == null)) {
                this.getDataSetExCallback = new System.Threading.SendOrPostCallback(this.OnGetDataSetExCompleted);
            }
            this.InvokeAsync("GetDataSetEx", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        dataSet}, this.getDataSetExCallback, userState);
        }
        
        private void OnGetDataSetExCompleted(object arg) {
            // Without a handler, the reply and any error from the async call are discarded.
            if ((this.getDataSetExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataSetExHandler(this, new GetDataSetExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetDataSetEx2", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetDataSetEx2(string eTable, string filter, int maxRecords, string distinctFieldValue, string uniqueIDField, ref string dataSet) {
            // Six inputs go out in the order table, filter, limit, distinct field value, unique ID
            // field, data set. The service alone interprets the two field-name strings.
            object[] results = this.Invoke("GetDataSetEx2", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        distinctFieldValue,
                        uniqueIDField,
                        dataSet});
            // Although dataSet is the sixth argument, it sits at reply index 1. The reply array
            // holds only the return value and the ref value, so the five input-only arguments take
            // no reply slots.
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataSetEx2(string eTable, string filter, int maxRecords, string distinctFieldValue, string uniqueIDField, string dataSet, System.AsyncCallback callback, object asyncState) {
            // Sends all six values by value. The updated data set comes back through
            // EndGetDataSetEx2.
            return this.BeginInvoke("GetDataSetEx2", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        distinctFieldValue,
                        uniqueIDField,
                        dataSet}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetDataSetEx2(System.IAsyncResult asyncResult, out string dataSet) {
            // Reads the status from index 0 and the returned data set from index 1.
            object[] results = this.EndInvoke(asyncResult);
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataSetEx2Async(string eTable, string filter, int maxRecords, string distinctFieldValue, string uniqueIDField, string dataSet) {
            this.GetDataSetEx2Async(eTable, filter, maxRecords, distinctFieldValue, uniqueIDField, dataSet, null);
        }
        
        /// <remarks/>
        public void GetDataSetEx2Async(string eTable, string filter, int maxRecords, string distinctFieldValue, string uniqueIDField, string dataSet, object userState) {
            // Caches the completion delegate for GetDataSetEx2Async on first use.
            if ((this.getDataSetEx2Callback == null)) {
                this.getDataSetEx2Callback = new System.Threading.SendOrPostCallback(this.OnGetDataSetEx2Completed);
            }
            // The argument order matches BeginGetDataSetEx2 and the blocking form.
            this.InvokeAsync("GetDataSetEx2", new object[] {
                        eTable,
                        filter,
                        maxRecords,
                        distinctFieldValue,
                        uniqueIDField,
                        dataSet}, this.getDataSetEx2Callback, userState);
        }
        
        private void OnGetDataSetEx2Completed(object arg) {
            // With no handler set, the completed call is dropped.
            if ((this.getDataSetEx2Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataSetEx2Handler(this, new GetDataSetEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetProductByVendorProductID", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productID")]
        public int GetProductByVendorProductID(string vendorProductID, out int major, out int minor, out string result) {
            // Only vendorProductID is sent, because major, minor and result are pure out values
            // and produce no request elements.
            object[] results = this.Invoke("GetProductByVendorProductID", new object[] {
                        vendorProductID});
            // The reply array is [productID, major, minor, result]. These unboxing casts require
            // slots 1 and 2 to hold boxed ints, and any other type there throws
            // InvalidCastException.
            major = ((int)(results[1]));
            minor = ((int)(results[2]));
            result = ((string)(results[3]));
            // The return value comes from the element named productID, while the status text
            // arrives in the out parameter result at index 3. This is the reverse of the data set
            // calls, where result is the return value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProductByVendorProductID(string vendorProductID, System.AsyncCallback callback, object asyncState) {
            // Only the vendor product ID is sent. All four reply values are read by
            // EndGetProductByVendorProductID.
            return this.BeginInvoke("GetProductByVendorProductID", new object[] {
                        vendorProductID}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetProductByVendorProductID(System.IAsyncResult asyncResult, out int major, out int minor, out string result) {
            // Unpacks the same four-slot reply as the blocking form: indexes 1 to 3 become the out
            // values and index 0 is returned.
            object[] results = this.EndInvoke(asyncResult);
            major = ((int)(results[1]));
            minor = ((int)(results[2]));
            result = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductByVendorProductIDAsync(string vendorProductID) {
            this.GetProductByVendorProductIDAsync(vendorProductID, null);
        }
        
        /// <remarks/>
        public void GetProductByVendorProductIDAsync(string vendorProductID, object userState) {
            // The callback field is spelled with Id while the handler field is spelled with ID.
            // Any change here has to keep both names as they stand.
            if ((this.getProductByVendorProductIdCallback == null)) {
                this.getProductByVendorProductIdCallback = new System.Threading.SendOrPostCallback(this.OnGetProductByVendorProductIdCompleted);
            }
            this.InvokeAsync("GetProductByVendorProductID", new object[] {
                        vendorProductID}, this.getProductByVendorProductIdCallback, userState);
        }
        
        private void OnGetProductByVendorProductIdCompleted(object arg) {
            // The typed args receive the full four-slot reply, so handlers can read the product
            // ID, both version numbers and the status from them.
            if ((this.getProductByVendorProductIDHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByVendorProductIDHandler(this, new GetProductByVendorProductIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetProductInfo", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetProductInfo(string eProductName, int productID, int major, int minor) {
            // Sends the product name, ID, major and minor values as given. There are no ref or out
            // parameters, so the reply holds only index 0.
            object[] results = this.Invoke("GetProductInfo", new object[] {
                        eProductName,
                        productID,
                        major,
                        minor});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProductInfo(string eProductName, int productID, int major, int minor, System.AsyncCallback callback, object asyncState) {
            // The four inputs are sent in the same order as the blocking form.
            return this.BeginInvoke("GetProductInfo", new object[] {
                        eProductName,
                        productID,
                        major,
                        minor}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetProductInfo(System.IAsyncResult asyncResult) {
            // Only index 0 is read, because GetProductInfo returns a single string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductInfoAsync(string eProductName, int productID, int major, int minor) {
            this.GetProductInfoAsync(eProductName, productID, major, minor, null);
        }
        
        /// <remarks/>
        public void GetProductInfoAsync(string eProductName, int productID, int major, int minor, object userState) {
            // Caches the completion delegate for GetProductInfoAsync on first use.
            if ((this.getProductInfoCallback == null)) {
                this.getProductInfoCallback = new System.Threading.SendOrPostCallback(this.OnGetProductInfoCompleted);
            }
            this.InvokeAsync("GetProductInfo", new object[] {
                        eProductName,
                        productID,
                        major,
                        minor}, this.getProductInfoCallback, userState);
        }
        
        private void OnGetProductInfoCompleted(object arg) {
            // Completion is dropped unless a handler is attached.
            if ((this.getProductInfoHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductInfoHandler(this, new GetProductInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateDataSet", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UpdateDataSet(string eTable, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] compressedDataSet) {
            // The byte array is sent as base64 text and is not ref. The caller's array is
            // therefore never replaced, and only a status string comes back.
            object[] results = this.Invoke("UpdateDataSet", new object[] {
                        eTable,
                        compressedDataSet});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDataSet(string eTable, byte[] compressedDataSet, System.AsyncCallback callback, object asyncState) {
            // Starts the upload without blocking. EndUpdateDataSet returns the status.
            return this.BeginInvoke("UpdateDataSet", new object[] {
                        eTable,
                        compressedDataSet}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUpdateDataSet(System.IAsyncResult asyncResult) {
            // Throws if the upload exchange failed. Otherwise it returns the status string at
            // index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDataSetAsync(string eTable, byte[] compressedDataSet) {
            this.UpdateDataSetAsync(eTable, compressedDataSet, null);
        }
        
        /// <remarks/>
        public void UpdateDataSetAsync(string eTable, byte[] compressedDataSet, object userState) {
            // Caches the completion delegate for UpdateDataSetAsync on first use.
            if ((this.updateDataSetCallback == null)) {
                this.updateDataSetCallback = new System.Threading.SendOrPostCallback(this.OnUpdateDataSetCompleted);
            }
            this.InvokeAsync("UpdateDataSet", new object[] {
                        eTable,
                        compressedDataSet}, this.updateDataSetCallback, userState);
        }
        
        private void OnUpdateDataSetCompleted(object arg) {
            // If no handler is attached, the upload's outcome, including any error, is not
            // reported anywhere.
            if ((this.updateDataSetHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateDataSetHandler(this, new UpdateDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/UpdateDataSetEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UpdateDataSetEx(string eTable, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] compressedDataSet, bool append) {
            // Adds an append flag, sent as an XML boolean after the data bytes. The service
            // decides how true and false change the update.
            object[] results = this.Invoke("UpdateDataSetEx", new object[] {
                        eTable,
                        compressedDataSet,
                        append});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDataSetEx(string eTable, byte[] compressedDataSet, bool append, System.AsyncCallback callback, object asyncState) {
            // The order is table, bytes, flag, matching the blocking form.
            return this.BeginInvoke("UpdateDataSetEx", new object[] {
                        eTable,
                        compressedDataSet,
                        append}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUpdateDataSetEx(System.IAsyncResult asyncResult) {
            // Reads the single status string from the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDataSetExAsync(string eTable, byte[] compressedDataSet, bool append) {
            this.UpdateDataSetExAsync(eTable, compressedDataSet, append, null);
        }
        
        /// <remarks/>
        public void UpdateDataSetExAsync(string eTable, byte[] compressedDataSet, bool append, object userState) {
            // Caches the completion delegate for UpdateDataSetExAsync on first use.
            if ((this.updateDataSetExCallback == null)) {
                this.updateDataSetExCallback = new System.Threading.SendOrPostCallback(this.OnUpdateDataSetExCompleted);
            }
            this.InvokeAsync("UpdateDataSetEx", new object[] {
                        eTable,
                        compressedDataSet,
                        append}, this.updateDataSetExCallback, userState);
        }
        
        private void OnUpdateDataSetExCompleted(object arg) {
            // Without a handler, the result of the update is discarded.
            if ((this.updateDataSetExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateDataSetExHandler(this, new UpdateDataSetExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetCustomersEmails", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dataSet")]
        public string GetCustomersEmails(string eTable, string filter, out string result) {
            // The return element here is named dataSet, and the status comes back as the out value
            // result. The roles are swapped compared with GetDataSet, where result is returned and
            // dataSet is the ref value.
            object[] results = this.Invoke("GetCustomersEmails", new object[] {
                        eTable,
                        filter});
            // For a reply of [dataSetText, statusText], result becomes statusText and dataSetText
            // is returned.
            result = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCustomersEmails(string eTable, string filter, System.AsyncCallback callback, object asyncState) {
            // Only table and filter are sent, because result is out-only.
            return this.BeginInvoke("GetCustomersEmails", new object[] {
                        eTable,
                        filter}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetCustomersEmails(System.IAsyncResult asyncResult, out string result) {
            // Uses the same swapped layout as the blocking form: index 1 holds the status and
            // index 0 holds the data set text.
            object[] results = this.EndInvoke(asyncResult);
            result = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomersEmailsAsync(string eTable, string filter) {
            this.GetCustomersEmailsAsync(eTable, filter, null);
        }
        
        /// <remarks/>
        public void GetCustomersEmailsAsync(string eTable, string filter, object userState) {
            // Caches the completion delegate for GetCustomersEmailsAsync on first use.
            if ((this.getCustomersEmailsCallback == null)) {
                this.getCustomersEmailsCallback = new System.Threading.SendOrPostCallback(this.OnGetCustomersEmailsCompleted);
            }
            this.InvokeAsync("GetCustomersEmails", new object[] {
                        eTable,
                        filter}, this.getCustomersEmailsCallback, userState);
        }
        
        private void OnGetCustomersEmailsCompleted(object arg) {
            // The completed call is dropped unless a handler is set.
            if ((this.getCustomersEmailsHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomersEmailsHandler(this, new GetCustomersEmailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetDashboardInfo", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetDashboardInfo(string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod) {
            // Both period values are sent as plain ints with no local range check. Their units are
            // set by the service, not by this code.
            object[] results = this.Invoke("GetDashboardInfo", new object[] {
                        eCustomSearch,
                        recentOrdersPeriod,
                        upcomingRenewalsPeriod});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDashboardInfo(string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod, System.AsyncCallback callback, object asyncState) {
            // Sends the same three inputs as the blocking form, in the same order.
            return this.BeginInvoke("GetDashboardInfo", new object[] {
                        eCustomSearch,
                        recentOrdersPeriod,
                        upcomingRenewalsPeriod}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetDashboardInfo(System.IAsyncResult asyncResult) {
            // The reply holds only the summary string at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDashboardInfoAsync(string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod) {
            this.GetDashboardInfoAsync(eCustomSearch, recentOrdersPeriod, upcomingRenewalsPeriod, null);
        }
        
        /// <remarks/>
        public void GetDashboardInfoAsync(string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod, object userState) {
            // Caches the completion delegate for GetDashboardInfoAsync on first use.
            if ((this.getDashboardInfoCallback == null)) {
                this.getDashboardInfoCallback = new System.Threading.SendOrPostCallback(this.OnGetDashboardInfoCompleted);
            }
            this.InvokeAsync("GetDashboardInfo", new object[] {
                        eCustomSearch,
                        recentOrdersPeriod,
                        upcomingRenewalsPeriod}, this.getDashboardInfoCallback, userState);
        }
        
        private void OnGetDashboardInfoCompleted(object arg) {
            // Without a handler, the dashboard reply and any error are discarded.
            if ((this.getDashboardInfoHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDashboardInfoHandler(this, new GetDashboardInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetDashboardInfoEx", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetDashboardInfoEx(string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod, string affiliateID) {
            // The same as GetDashboardInfo, with affiliateID added as a fourth string element
            // after the two periods.
            object[] results = this.Invoke("GetDashboardInfoEx", new object[] {
                        eCustomSearch,
                        recentOrdersPeriod,
                        upcomingRenewalsPeriod,
                        affiliateID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDashboardInfoEx(string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod, string affiliateID, System.AsyncCallback callback, object asyncState) {
            // The argument order matches GetDashboardInfoEx. A mismatch would put values under the
            // wrong element names.
            return this.BeginInvoke("GetDashboardInfoEx", new object[] {
                        eCustomSearch,
                        recentOrdersPeriod,
                        upcomingRenewalsPeriod,
                        affiliateID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetDashboardInfoEx(System.IAsyncResult asyncResult) {
            // Returns the summary string from index 0. Failures surface as exceptions from
            // EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDashboardInfoExAsync(string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod, string affiliateID) {
            this.GetDashboardInfoExAsync(eCustomSearch, recentOrdersPeriod, upcomingRenewalsPeriod, affiliateID, null);
        }
        
        /// <remarks/>
        public void GetDashboardInfoExAsync(string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod, string affiliateID, object userState) {
            // Caches the completion delegate for GetDashboardInfoExAsync on first use.
            if ((this.getDashboardInfoExCallback == null)) {
                this.getDashboardInfoExCallback = new System.Threading.SendOrPostCallback(this.OnGetDashboardInfoExCompleted);
            }
            this.InvokeAsync("GetDashboardInfoEx", new object[] {
                        eCustomSearch,
                        recentOrdersPeriod,
                        upcomingRenewalsPeriod,
                        affiliateID}, this.getDashboardInfoExCallback, userState);
        }
        
        private void OnGetDashboardInfoExCompleted(object arg) {
            // The completed call is dropped unless a handler is attached.
            if ((this.getDashboardInfoExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDashboardInfoExHandler(this, new GetDashboardInfoExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/GetDashboardLicenseInfo", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetDashboardLicenseInfo(string eActivationKey, string computerKey, string computerID) {
            // Sends the key and the two computer strings in that order and returns the single
            // string from reply index 0. There are no ref or out values to unpack.
            object[] results = this.Invoke("GetDashboardLicenseInfo", new object[] {
                        eActivationKey,
                        computerKey,
                        computerID});
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
