/*
 * Client calls to a SOAP license web service: install analytics, remote event logging, an endpoint
 * test, and creation of activation keys, orders and computer-bound trial keys. Every operation
 * follows one pattern. A blocking method calls Invoke and casts the returned part array, and a
 * Begin/End pair wraps BeginInvoke and EndInvoke. An Async overload calls InvokeAsync with a
 * lazily created SendOrPostCallback, which turns InvokeCompletedEventArgs into a typed completed
 * event. The operation name given to the base class is fetched by numeric key with
 * StringResources.LookupString, and the base class maps it to the attributed method that carries
 * the SOAP action, namespaces and element names.
 */
#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completes a call started through BeginInvoke with the IAsyncResult it returned.
        /// EndInvoke blocks until the response arrives, rethrows any failure of the call, and
        /// yields the response parts in order, so element 0 is the string return value.
        /// </summary>
        public string EndAnalyticsUpdateLastAccessedDate(System.IAsyncResult asyncResult) {
            return ((string)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Convenience overload passing a null user state. The base class keys calls that are
        /// pending at the same time by their user state, so two overlapping calls through this
        /// overload both carry null and the second is refused instead of queued.
        /// </summary>
        public void AnalyticsUpdateLastAccessedDateAsync(string eInstallID) {
            this.AnalyticsUpdateLastAccessedDateAsync(eInstallID, null);
        }
        
        /// <summary>
        /// Starts the event-based call. InvokeAsync returns at once. When the response or an error
        /// arrives, the base class posts the stored callback with an InvokeCompletedEventArgs
        /// through the synchronization context captured at this call, so handlers run on the
        /// caller's context, such as a UI thread, rather than a worker thread.
        /// </summary>
        public void AnalyticsUpdateLastAccessedDateAsync(string eInstallID, object userState) {
            // The delegate is built on first use and kept in the field, so every later call on
            // this instance reuses the same callback.
            if ((this.updateLastAccessedDateCallback == null)) {
                this.updateLastAccessedDateCallback = new System.Threading.SendOrPostCallback(this.RaiseUpdateLastAccessedDateCompleted);
            }
            // The operation name comes from a keyed string lookup, not a literal. The base class
            // matches it against a method of this class that carries SoapDocumentMethodAttribute,
            // so this key has to yield the name of such a method for the call to be mapped. The
            // object array holds the request parts in parameter order.
            this.InvokeAsync(StringResources.LookupString(73715), new object[] {
                        eInstallID}, this.updateLastAccessedDateCallback, userState);
        }

        /// <summary>
        /// Runs on the posted context after the call finishes. It copies Results, Error, Cancelled
        /// and UserState unchanged into the typed completed-event arguments, so subscribers read
        /// the returned string from there.
        /// </summary>
        private void RaiseUpdateLastAccessedDateCompleted(object arg) {
            // With no handler attached, the completion is dropped silently, including any Error. A
            // failed call therefore goes unnoticed unless someone subscribes before it completes.
            if ((this.analyticsUpdateLastAccessedDateHandler != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsUpdateLastAccessedDateHandler(this, new AnalyticsUpdateLastAccessedDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to the AnalyticsRemoveInstall action. SoapHeaderAttribute makes the proxy
        /// attach the QlmSoapHeaderValue member as a SOAP header. Literal use with Wrapped style
        /// puts eInstallID inside an element named after the operation in the given namespace, and
        /// the return attribute reads the result from the element named response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/AnalyticsRemoveInstall", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AnalyticsRemoveInstall(string eInstallID) {
            // Invoke blocks until the reply arrives. It throws SoapException when the server
            // returns a fault and WebException on a transport failure. Nothing is caught here, so
            // both reach the caller.
            object[] results = this.Invoke(StringResources.LookupString(73683), new object[] {
                        eInstallID});
            // The cast to string is the only handling of the result; its content is passed back
            // unexamined.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the classic asynchronous pattern. The callback, if given, runs on a worker
        /// thread when the call completes, not on the caller's context, and asyncState comes back
        /// through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginAnalyticsRemoveInstall(string eInstallID, System.AsyncCallback callback, object asyncState) {
            // This call site has a lookup key of its own, separate from those in the blocking and
            // event-based variants, so each site's name is resolved independently.
            return this.BeginInvoke(StringResources.LookupString(73528), new object[] {
                        eInstallID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginAnalyticsRemoveInstall. EndInvoke waits
        /// if the call is still running and rethrows its error.
        /// </summary>
        public string EndAnalyticsRemoveInstall(System.IAsyncResult asyncResult) {
            return ((string)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Null user state, so only one call through this overload may be pending at a time.
        /// </summary>
        public void AnalyticsRemoveInstallAsync(string eInstallID) {
            this.AnalyticsRemoveInstallAsync(eInstallID, null);
        }
        
        /// <summary>
        /// Same flow as the other event-based starters, but with its own callback field, so
        /// completions of this operation raise only the remove-install handler.
        /// </summary>
        public void AnalyticsRemoveInstallAsync(string eInstallID, object userState) {
            if ((this.removeInstallCallback2 == null)) {
                this.removeInstallCallback2 = new System.Threading.SendOrPostCallback(this.RaiseRemoveInstallCompleted);
            }
            // eInstallID is the only request part.
            this.InvokeAsync(StringResources.LookupString(73473), new object[] {
                        eInstallID}, this.removeInstallCallback2, userState);
        }

        /// <summary>
        /// Maps the base-class completion onto AnalyticsRemoveInstallCompletedEventArgs and raises
        /// it only when a handler is attached.
        /// </summary>
        private void RaiseRemoveInstallCompleted(object arg) {
            if ((this.analyticsRemoveInstallHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsRemoveInstallHandler(this, new AnalyticsRemoveInstallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AnalyticsGetAllInstalls yields two strings: the return value, read from the element
        /// named dataSet, and an out value. In the response parts the return value comes first,
        /// followed by the out parameters in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("dataSet")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/AnalyticsGetAllInstalls", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AnalyticsGetAllInstalls(string eFilter, out string response) {
            // eFilter goes to the server as given; the client neither parses nor validates it.
            object[] results = this.Invoke(StringResources.LookupString(73494), new object[] {
                        eFilter});
            // results[1] is the out part and results[0] the return part. Both are typed string, so
            // swapped indexes would exchange the two values without any error.
            response = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Only the input part is sent here; the out value is collected by
        /// EndAnalyticsGetAllInstalls.
        /// </summary>
        public System.IAsyncResult BeginAnalyticsGetAllInstalls(string eFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(73548), new object[] {
                        eFilter}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the same two-part response as the blocking method. Calling it before completion
        /// blocks, and a failed call throws from EndInvoke before either value is read.
        /// </summary>
        public string EndAnalyticsGetAllInstalls(System.IAsyncResult asyncResult, out string response) {
            object[] results = this.EndInvoke(asyncResult);
            response = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state; one outstanding call at a time through this overload.
        /// </summary>
        public void AnalyticsGetAllInstallsAsync(string eFilter) {
            this.AnalyticsGetAllInstallsAsync(eFilter, null);
        }
        
        /// <summary>
        /// Event-based start for GetAllInstalls. The completed-event arguments receive the whole
        /// Results array, which holds both the return part and the out part.
        /// </summary>
        public void AnalyticsGetAllInstallsAsync(string eFilter, object userState) {
            if ((this.getAllInstallsCallback == null)) {
                this.getAllInstallsCallback = new System.Threading.SendOrPostCallback(this.RaiseGetAllInstallsCompleted);
            }
            // Sends eFilter as the single part; the out value exists only in the reply.
            this.InvokeAsync(StringResources.LookupString(72870), new object[] {
                        eFilter}, this.getAllInstallsCallback, userState);
        }

        /// <summary>
        /// Raises the GetAllInstalls completed event, with Results holding both strings in the same
        /// order as in the blocking call.
        /// </summary>
        private void RaiseGetAllInstallsCompleted(object arg) {
            if ((this.analyticsGetAllInstallsHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsGetAllInstallsHandler(this, new AnalyticsGetAllInstallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends eFilter and then dateField. The reply carries the dataSet return element plus the
        /// out response part.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("dataSet")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/AnalyticsGetInstallsByDay", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AnalyticsGetInstallsByDay(string eFilter, string dateField, out string response) {
            // The base class serializes the array positionally against this method's signature, so
            // the element order must match the parameter order.
            object[] results = this.Invoke(StringResources.LookupString(72860), new object[] {
                        eFilter,
                        dateField});
            // Same unpacking as GetAllInstalls: index 1 to the out parameter, index 0 returned.
            response = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin counterpart. Both inputs go out now, and the out value is delivered later by
        /// EndAnalyticsGetInstallsByDay.
        /// </summary>
        public System.IAsyncResult BeginAnalyticsGetInstallsByDay(string eFilter, string dateField, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(66104), new object[] {
                        eFilter,
                        dateField}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any error first, and only then are index 1 and index 0 read.
        /// </summary>
        public string EndAnalyticsGetInstallsByDay(System.IAsyncResult asyncResult, out string response) {
            object[] results = this.EndInvoke(asyncResult);
            response = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AnalyticsGetInstallsByDayAsync(string eFilter, string dateField) {
            this.AnalyticsGetInstallsByDayAsync(eFilter, dateField, null);
        }
        
        /// <summary>
        /// Starts the two-input call, using a callback field distinct from the one for users per
        /// day.
        /// </summary>
        public void AnalyticsGetInstallsByDayAsync(string eFilter, string dateField, object userState) {
            if ((this.getInstallsByDayCallback == null)) {
                this.getInstallsByDayCallback = new System.Threading.SendOrPostCallback(this.RaiseGetInstallsByDayCompleted);
            }
            this.InvokeAsync(StringResources.LookupString(66065), new object[] {
                        eFilter,
                        dateField}, this.getInstallsByDayCallback, userState);
        }

        /// <summary>
        /// Raises the installs-by-day completed event with the full Results array.
        /// </summary>
        private void RaiseGetInstallsByDayCompleted(object arg) {
            if ((this.analyticsGetInstallsByDayHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsGetInstallsByDayHandler(this, new AnalyticsGetInstallsByDayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as installs by day: eFilter then dateField in, a dataSet return plus an out
        /// response string back, under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("dataSet")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/AnalyticsGetUsersPerDay", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AnalyticsGetUsersPerDay(string eFilter, string dateField, out string response) {
            // Two input parts, in signature order.
            object[] results = this.Invoke(StringResources.LookupString(66171), new object[] {
                        eFilter,
                        dateField});
            // Index 1 is the out part and index 0 the return part.
            response = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin counterpart; the out value arrives through EndAnalyticsGetUsersPerDay.
        /// </summary>
        public System.IAsyncResult BeginAnalyticsGetUsersPerDay(string eFilter, string dateField, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(66115), new object[] {
                        eFilter,
                        dateField}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginAnalyticsGetUsersPerDay; it blocks until
        /// completion and throws on failure.
        /// </summary>
        public string EndAnalyticsGetUsersPerDay(System.IAsyncResult asyncResult, out string response) {
            object[] results = this.EndInvoke(asyncResult);
            response = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AnalyticsGetUsersPerDayAsync(string eFilter, string dateField) {
            this.AnalyticsGetUsersPerDayAsync(eFilter, dateField, null);
        }
        
        /// <summary>
        /// Event-based start with its own lazily built callback.
        /// </summary>
        public void AnalyticsGetUsersPerDayAsync(string eFilter, string dateField, object userState) {
            if ((this.getUsersPerDayCallback == null)) {
                this.getUsersPerDayCallback = new System.Threading.SendOrPostCallback(this.RaiseGetUsersPerDayCompleted);
            }
            this.InvokeAsync(StringResources.LookupString(66475), new object[] {
                        eFilter,
                        dateField}, this.getUsersPerDayCallback, userState);
        }

        /// <summary>
        /// Raises the users-per-day completed event only when a handler is attached; otherwise the
        /// result and any error are dropped.
        /// </summary>
        private void RaiseGetUsersPerDayCompleted(object arg) {
            if ((this.analyticsGetUsersPerDayHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsGetUsersPerDayHandler(this, new AnalyticsGetUsersPerDayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a single install named by eInstallID and returns the string from the response
        /// element. AnalyticsDeleteInstalls below sends a filter instead of an ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/AnalyticsDeleteInstall", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AnalyticsDeleteInstall(string eInstallID) {
            // Exactly one input part is sent. A failure surfaces as an exception from Invoke, and
            // the returned string is handed back uninterpreted.
            object[] results = this.Invoke(StringResources.LookupString(66483), new object[] {
                        eInstallID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin counterpart; the callback runs on a worker thread.
        /// </summary>
        public System.IAsyncResult BeginAnalyticsDeleteInstall(string eInstallID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(66456), new object[] {
                        eInstallID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete, returning element 0 or rethrowing the call's error.
        /// </summary>
        public string EndAnalyticsDeleteInstall(System.IAsyncResult asyncResult) {
            return ((string)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AnalyticsDeleteInstallAsync(string eInstallID) {
            this.AnalyticsDeleteInstallAsync(eInstallID, null);
        }
        
        /// <summary>
        /// Event-based start; completion goes through the delete-install callback field.
        /// </summary>
        public void AnalyticsDeleteInstallAsync(string eInstallID, object userState) {
            if ((this.deleteInstallCallback == null)) {
                this.deleteInstallCallback = new System.Threading.SendOrPostCallback(this.RaiseDeleteInstallCompleted);
            }
            this.InvokeAsync(StringResources.LookupString(66529), new object[] {
                        eInstallID}, this.deleteInstallCallback, userState);
        }

        /// <summary>
        /// Raises the delete-install completed event with Results, Error, Cancelled and UserState
        /// copied unchanged.
        /// </summary>
        private void RaiseDeleteInstallCompleted(object arg) {
            if ((this.analyticsDeleteInstallHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsDeleteInstallHandler(this, new AnalyticsDeleteInstallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bulk delete selected by eFilter. The reply is a single response string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/AnalyticsDeleteInstalls", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AnalyticsDeleteInstalls(string eFilter) {
            // eFilter is sent as given, with no check on the client.
            object[] results = this.Invoke(StringResources.LookupString(66550), new object[] {
                        eFilter});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin counterpart for the bulk delete.
        /// </summary>
        public System.IAsyncResult BeginAnalyticsDeleteInstalls(string eFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(66526), new object[] {
                        eFilter}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the bulk delete finishes and returns element 0.
        /// </summary>
        public string EndAnalyticsDeleteInstalls(System.IAsyncResult asyncResult) {
            return ((string)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AnalyticsDeleteInstallsAsync(string eFilter) {
            this.AnalyticsDeleteInstallsAsync(eFilter, null);
        }
        
        /// <summary>
        /// Event-based start for the bulk delete.
        /// </summary>
        public void AnalyticsDeleteInstallsAsync(string eFilter, object userState) {
            if ((this.deleteInstallsCallback == null)) {
                this.deleteInstallsCallback = new System.Threading.SendOrPostCallback(this.RaiseDeleteInstallsCompleted);
            }
            this.InvokeAsync(StringResources.LookupString(66342), new object[] {
                        eFilter}, this.deleteInstallsCallback, userState);
        }

        /// <summary>
        /// Raises the bulk-delete completed event when a handler is attached.
        /// </summary>
        private void RaiseDeleteInstallsCompleted(object arg) {
            if ((this.analyticsDeleteInstallsHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analyticsDeleteInstallsHandler(this, new AnalyticsDeleteInstallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RemoteLogEvent returns void and names no return element, so the proxy reads no result
        /// part. The five inputs go out in the listed order, and XmlSerializer writes the
        /// QlmEventType enum as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/RemoteLogEvent", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoteLogEvent(string eSource, int eventID, QlmEventType type, string category, string details) {
            // The returned array is discarded, but the call still blocks until the reply arrives
            // and still throws on a fault, so logging errors reach the caller.
            this.Invoke(StringResources.LookupString(66318), new object[] {
                        eSource,
                        eventID,
                        type,
                        category,
                        details});
        }
        
        /// <summary>
        /// Begin counterpart carrying the same five parts.
        /// </summary>
        public System.IAsyncResult BeginRemoteLogEvent(string eSource, int eventID, QlmEventType type, string category, string details, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(66335), new object[] {
                        eSource,
                        eventID,
                        type,
                        category,
                        details}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is called only to wait for completion and surface errors; its result array is
        /// ignored.
        /// </summary>
        public void EndRemoteLogEvent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void RemoteLogEventAsync(string eSource, int eventID, QlmEventType type, string category, string details) {
            this.RemoteLogEventAsync(eSource, eventID, type, category, details, null);
        }
        
        /// <summary>
        /// Event-based start; the five parts keep the same order as in the blocking call.
        /// </summary>
        public void RemoteLogEventAsync(string eSource, int eventID, QlmEventType type, string category, string details, object userState) {
            if ((this.remoteLogEventCallback == null)) {
                this.remoteLogEventCallback = new System.Threading.SendOrPostCallback(this.RaiseRemoteLogEventCompleted);
            }
            this.InvokeAsync(StringResources.LookupString(66412), new object[] {
                        eSource,
                        eventID,
                        type,
                        category,
                        details}, this.remoteLogEventCallback, userState);
        }

        /// <summary>
        /// With no result to expose, the plain AsyncCompletedEventArgs is raised. Only Error,
        /// Cancelled and UserState are passed on, not Results.
        /// </summary>
        private void RaiseRemoteLogEventCompleted(object arg) {
            if ((this.remoteLogEventHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.remoteLogEventHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike every other attributed method in this file, TestUrl carries no
        /// SoapHeaderAttribute, so no QlmSoapHeaderValue header goes with it. It sends no
        /// parameters and reads the element named result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/TestUrl", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string TestUrl() {
            // An empty array, not null, represents the zero request parts.
            object[] results = this.Invoke(StringResources.LookupString(66429), new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin counterpart, also with an empty part array.
        /// </summary>
        public System.IAsyncResult BeginTestUrl(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(66421), new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the result element's string, or rethrows the call's error.
        /// </summary>
        public string EndTestUrl(System.IAsyncResult asyncResult) {
            return ((string)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void TestUrlAsync() {
            this.TestUrlAsync(null);
        }
        
        /// <summary>
        /// Event-based start with no request parts.
        /// </summary>
        public void TestUrlAsync(object userState) {
            if ((this.testUrlCallback == null)) {
                this.testUrlCallback = new System.Threading.SendOrPostCallback(this.RaiseTestUrlCompleted);
            }
            this.InvokeAsync(StringResources.LookupString(66381), new object[0], this.testUrlCallback, userState);
        }

        /// <summary>
        /// Raises the TestUrl completed event with the full Results array.
        /// </summary>
        private void RaiseTestUrlCompleted(object arg) {
            if ((this.testUrlHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.testUrlHandler(this, new TestUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CreateActivationKey sends eleven parts in signature order. XmlSerializer writes
        /// features, an int array, as an element with one child per value, and the other parts as
        /// simple values. The reply is a single response string, returned as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/CreateActivationKey", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateActivationKey(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID) {
            // No argument is checked before sending. A zero or negative quantity, an empty
            // features array or null strings go to the server unchanged.
            object[] results = this.Invoke(StringResources.LookupString(66373), new object[] {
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
                        affiliateID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin counterpart: the same eleven parts, followed by callback and state.
        /// </summary>
        public System.IAsyncResult BeginCreateActivationKey(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(65705), new object[] {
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
                        affiliateID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the key request completes and returns element 0, or rethrows its error.
        /// </summary>
        public string EndCreateActivationKey(System.IAsyncResult asyncResult) {
            return ((string)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Forwards all eleven values plus a null user state.
        /// </summary>
        public void CreateActivationKeyAsync(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID) {
            this.CreateActivationKeyAsync(eEmail, productID, majorVersion, minorVersion, features, quantity, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID, null);
        }
        
        /// <summary>
        /// Event-based start; the eleven parts are passed in the same order as in the blocking
        /// call.
        /// </summary>
        public void CreateActivationKeyAsync(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, object userState) {
            if ((this.createActivationKeyCallback == null)) {
                this.createActivationKeyCallback = new System.Threading.SendOrPostCallback(this.RaiseCreateActivationKeyCompleted);
            }
            this.InvokeAsync(StringResources.LookupString(65725), new object[] {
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
                        affiliateID}, this.createActivationKeyCallback, userState);
        }

        /// <summary>
        /// Raises the create-activation-key completed event with the full Results array.
        /// </summary>
        private void RaiseCreateActivationKeyCompleted(object arg) {
            if ((this.createActivationKeyHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createActivationKeyHandler(this, new CreateActivationKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CreateOrder adds four parts to the CreateActivationKey list, expiryDate, expiryDuration,
        /// orderID and orderStatus, for fifteen in all. expiryDate is a non-nullable DateTime, so a
        /// date is always sent, written by XmlSerializer as an xs:dateTime value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/CreateOrder", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateOrder(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus) {
            // The fifteen values are sent positionally; moving one in this array would send it
            // under another element name.
            object[] results = this.Invoke(StringResources.LookupString(65665), new object[] {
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
                        expiryDuration,
                        orderID,
                        orderStatus});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin counterpart carrying the fifteen parts.
        /// </summary>
        public System.IAsyncResult BeginCreateOrder(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(65693), new object[] {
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
                        expiryDuration,
                        orderID,
                        orderStatus}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns element 0 of the order reply, or rethrows the call's error.
        /// </summary>
        public string EndCreateOrder(System.IAsyncResult asyncResult) {
            return ((string)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Forwards all fifteen values plus a null user state.
        /// </summary>
        public void CreateOrderAsync(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus) {
            this.CreateOrderAsync(eEmail, productID, majorVersion, minorVersion, features, quantity, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID, expiryDate, expiryDuration, orderID, orderStatus, null);
        }
        
        /// <summary>
        /// Event-based start with the same fifteen parts.
        /// </summary>
        public void CreateOrderAsync(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, object userState) {
            if ((this.createOrderCallback == null)) {
                this.createOrderCallback = new System.Threading.SendOrPostCallback(this.RaiseCreateOrderCompleted);
            }
            this.InvokeAsync(StringResources.LookupString(65769), new object[] {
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
                        expiryDuration,
                        orderID,
                        orderStatus}, this.createOrderCallback, userState);
        }

        /// <summary>
        /// Raises the create-order completed event when a handler is attached.
        /// </summary>
        private void RaiseCreateOrderCompleted(object arg) {
            if ((this.createOrderHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createOrderHandler(this, new CreateOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Computer-bound trial key: nine parts, with the computer identifier and name first. Here
        /// features is a single string rather than the int array of CreateActivationKey, and email,
        /// features, affiliateID and userData1 follow the version numbers.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/CreateComputerBoundTrialKey", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateComputerBoundTrialKey(string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1) {
            // The nine parts are sent in signature order, with no checks on the client.
            object[] results = this.Invoke(StringResources.LookupString(65765), new object[] {
                        eComputerid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        email,
                        features,
                        affiliateID,
                        userData1});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin counterpart carrying the nine parts.
        /// </summary>
        public System.IAsyncResult BeginCreateComputerBoundTrialKey(string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(65729), new object[] {
                        eComputerid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        email,
                        features,
                        affiliateID,
                        userData1}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns element 0 of the trial-key reply, or rethrows the call's error.
        /// </summary>
        public string EndCreateComputerBoundTrialKey(System.IAsyncResult asyncResult) {
            return ((string)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Forwards the nine values plus a null user state.
        /// </summary>
        public void CreateComputerBoundTrialKeyAsync(string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1) {
            this.CreateComputerBoundTrialKeyAsync(eComputerid, computerName, productID, majorVersion, minorVersion, email, features, affiliateID, userData1, null);
        }
        
        /// <summary>
        /// Event-based start with its own callback field.
        /// </summary>
        public void CreateComputerBoundTrialKeyAsync(string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1, object userState) {
            if ((this.createComputerBoundTrialKeyCallback == null)) {
                this.createComputerBoundTrialKeyCallback = new System.Threading.SendOrPostCallback(this.RaiseCreateComputerBoundTrialKeyCompleted);
            }
            this.InvokeAsync(StringResources.LookupString(65581), new object[] {
                        eComputerid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        email,
                        features,
                        affiliateID,
                        userData1}, this.createComputerBoundTrialKeyCallback, userState);
        }

        /// <summary>
        /// Raises the trial-key completed event with the full Results array.
        /// </summary>
        private void RaiseCreateComputerBoundTrialKeyCompleted(object arg) {
            if ((this.createComputerBoundTrialKeyHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createComputerBoundTrialKeyHandler(this, new CreateComputerBoundTrialKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Ex variant sends the same nine parts with qlmVersion appended last, ten in all. It
        /// maps to its own SOAP action, so the two methods are separate server operations rather
        /// than overloads.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/CreateComputerBoundTrialKeyEx", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateComputerBoundTrialKeyEx(string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1, string qlmVersion) {
            // qlmVersion is the tenth and last part.
            object[] results = this.Invoke(StringResources.LookupString(65545), new object[] {
                        eComputerid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        email,
                        features,
                        affiliateID,
                        userData1,
                        qlmVersion});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin counterpart carrying the ten parts.
        /// </summary>
        public System.IAsyncResult BeginCreateComputerBoundTrialKeyEx(string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1, string qlmVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(65559), new object[] {
                        eComputerid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        email,
                        features,
                        affiliateID,
                        userData1,
                        qlmVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns element 0 or rethrows the call's error.
        /// </summary>
        public string EndCreateComputerBoundTrialKeyEx(System.IAsyncResult asyncResult) {
            return ((string)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Forwards the ten values plus a null user state.
        /// </summary>
        public void CreateComputerBoundTrialKeyExAsync(string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1, string qlmVersion) {
            this.CreateComputerBoundTrialKeyExAsync(eComputerid, computerName, productID, majorVersion, minorVersion, email, features, affiliateID, userData1, qlmVersion, null);
        }
        
        /// <summary>
        /// Event-based start, using a callback field distinct from the one for the non-Ex trial
        /// key.
        /// </summary>
        public void CreateComputerBoundTrialKeyExAsync(string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1, string qlmVersion, object userState) {
            if ((this.createComputerBoundTrialKeyExCallback == null)) {
                this.createComputerBoundTrialKeyExCallback = new System.Threading.SendOrPostCallback(this.RaiseCreateComputerBoundTrialKeyExCompleted);
            }
            this.InvokeAsync(StringResources.LookupString(65653), new object[] {
                        eComputerid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        email,
                        features,
                        affiliateID,
                        userData1,
                        qlmVersion}, this.createComputerBoundTrialKeyExCallback, userState);
        }

        /// <summary>
        /// Raises the Ex trial-key completed event when a handler is attached.
        /// </summary>
        private void RaiseCreateComputerBoundTrialKeyExCompleted(object arg) {
            if ((this.createComputerBoundTrialKeyExHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createComputerBoundTrialKeyExHandler(this, new CreateComputerBoundTrialKeyExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ex4 takes eighteen parts. features is a string here, numKeysToCreate and
        /// numFloatingSeats add two counts, and maintenance, generic and licenseModel follow the
        /// expiry pair. The reply is one response string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.license-vendor.example/qlmweb/CreateActivationKeyWithExpiryDateEx4", RequestNamespace="http://www.license-vendor.example/qlmweb", ResponseNamespace="http://www.license-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateActivationKeyWithExpiryDateEx4(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic, int licenseModel) {
            // Several neighbouring parts share a type: numKeysToCreate, quantity and
            // numFloatingSeats are int, and maintenance and generic are bool. An argument swapped
            // among them still compiles and serializes, but sends the wrong value under each
            // element.
            object[] results = this.Invoke(StringResources.LookupString(65619), new object[] {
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
                        licenseModel});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin counterpart carrying the eighteen parts.
        /// </summary>
        public System.IAsyncResult BeginCreateActivationKeyWithExpiryDateEx4(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic, int licenseModel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(StringResources.LookupString(65974), new object[] {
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
                        licenseModel}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns element 0 of the Ex4 reply, or rethrows the call's error.
        /// </summary>
        public string EndCreateActivationKeyWithExpiryDateEx4(System.IAsyncResult asyncResult) {
            return ((string)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Forwards all eighteen values plus a null user state to the overload that takes one.
        /// </summary>
        public void CreateActivationKeyWithExpiryDateEx4Async(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic, int licenseModel) {
            this.CreateActivationKeyWithExpiryDateEx4Async(eEmail, productID, majorVersion, minorVersion, features, numKeysToCreate, quantity, numFloatingSeats, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID, expiryDate, expiryDuration, maintenance, generic, licenseModel, null);
        }
    }
}

#pragma warning restore 1591
