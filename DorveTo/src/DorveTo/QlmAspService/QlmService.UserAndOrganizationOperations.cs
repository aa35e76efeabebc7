/*
 * Client-side calls to a remote SOAP web service for adding and deleting users, managing
 * organizations, recording privacy consent, upgrading licenses and activating keys. Most
 * operations come in three shapes, and every shape ends in the SoapHttpClientProtocol base class.
 * One shape is a blocking method that calls Invoke, another is a Begin/End pair over BeginInvoke
 * and EndInvoke, and the last is an Async method that calls InvokeAsync and later reaches a
 * private On...Completed method. Each shape passes the operation name and a positional argument
 * array, and reads the server's answer from the returned object array, return value first.
 * Callback delegates for each operation are created lazily and shared by all async calls on the
 * instance, while the completion handler fields decide whether a result reaches anyone. The
 * QlmSoapHeaderValue member is sent as a SOAP header with every request, so whatever it holds at
 * call time goes out with the call.
 */
namespace DorveTo.QlmAspService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts AddUserEx without blocking. The seventeen arguments are packed in declaration
        /// order into an array that InvokeAsync serializes against the parameter list of the class
        /// method named AddUserEx, so order and count must match it. Because most of them are
        /// strings, a swapped pair still compiles but sends values under the wrong elements.
        /// userState is carried unchanged to the completion arguments and lets a caller tell
        /// overlapping calls apart.
        /// </summary>
        public void AddUserExAsync(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, object userState) {
            // The completion delegate is made on the first async AddUserEx call and reused by
            // every later one on this instance; the null check only avoids allocating a new but
            // equivalent delegate per call.
            if ((this.addUserExCallback == null)) {
                this.addUserExCallback = new System.Threading.SendOrPostCallback(this.OnAddUserExCompleted);
            }
            // InvokeAsync returns at once. When the reply arrives or the request fails, the base
            // class posts addUserExCallback with an InvokeCompletedEventArgs through the
            // synchronization context captured here, so a call started on a UI thread completes
            // back on that thread.
            this.InvokeAsync("AddUserEx", new object[] {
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
                        updateIfExists}, this.addUserExCallback, userState);
        }
        
        /// <summary>
        /// Turns the generic completion data of an AddUserEx call into AddUserExCompletedEventArgs,
        /// keeping Results so the subscriber can read the server's answer along with Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnAddUserExCompleted(object arg) {
            // With no handler attached the outcome is dropped, Error included, so a failed call
            // goes unnoticed unless a handler is set before the call completes.
            if ((this.addUserExCompletedHandler != null)) {
                // The cast holds because InvokeAsync hands an InvokeCompletedEventArgs to the
                // callback it was given; any other argument would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is passed as sender, so one handler can serve several proxy
                // instances and still know which one finished.
                this.addUserExCompletedHandler(this, new AddUserExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking AddUser. The SOAP header attribute makes the framework read the member named
        /// QlmSoapHeaderValue at call time and send it with the request. In Wrapped style the
        /// request body is one element named after the operation, with a child per parameter named
        /// after the C# parameter, so renaming a parameter changes what goes on the wire. The
        /// return attribute tells the serializer to read the answer from an element named response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/AddUser", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AddUser(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList) {
            // Invoke blocks the calling thread until the reply has been read. A SOAP fault from
            // the server comes back as a SoapException and a transport failure as a WebException,
            // so nothing is returned in those cases. The fifteen values are AddUserEx's list
            // without affiliateID and updateIfExists.
            object[] results = this.Invoke("AddUser", new object[] {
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
                        includeInMailList});
            // Invoke returns the return value at index 0, followed by any out parameters; a null
            // entry casts to a null string rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts AddUser in the Begin/End pattern with the same argument array. callback may be
        /// null, and asyncState comes back as IAsyncResult.AsyncState; the returned IAsyncResult
        /// must be passed to EndAddUser to get the answer.
        /// </summary>
        public System.IAsyncResult BeginAddUser(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke sends the request and returns without waiting for the reply.
            return this.BeginInvoke("AddUser", new object[] {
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
                        includeInMailList}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginAddUser and waits if it has not finished yet. Any
        /// failure of the request is rethrown here rather than from BeginAddUser.
        /// </summary>
        public string EndAddUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 rule as the blocking AddUser.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it forwards null, so completions of overlapping calls made
        /// this way cannot be told apart by UserState.
        /// </summary>
        public void AddUserAsync(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList) {
            this.AddUserAsync(customerName, eCustomerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, null);
        }
        
        /// <summary>
        /// Event-based AddUser returns at once and reports through OnAddUserCompleted and
        /// addUserCompletedHandler. The argument array keeps AddUser's order, since InvokeAsync
        /// maps it onto that method's parameters by position.
        /// </summary>
        public void AddUserAsync(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, object userState) {
            // Created once and shared by all async AddUser calls on this instance.
            if ((this.addUserCallback == null)) {
                this.addUserCallback = new System.Threading.SendOrPostCallback(this.OnAddUserCompleted);
            }
            // The completion is posted through the synchronization context current at this call,
            // with userState attached unchanged.
            this.InvokeAsync("AddUser", new object[] {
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
                        includeInMailList}, this.addUserCallback, userState);
        }
        
        /// <summary>
        /// Runs when an async AddUser call ends and, if a handler is attached, raises it with
        /// AddUserCompletedEventArgs built from the results and status.
        /// </summary>
        private void OnAddUserCompleted(object arg) {
            // No handler means the result and any error are silently discarded.
            if ((this.addUserCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the raw object array read from the response, passed on whole together
                // with the call's status.
                this.addUserCompletedHandler(this, new AddUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking DeleteUser, which sends the single eCustomerEmail argument. Unlike AddUser, the
        /// answer is read from an element named result, so the name in the return attribute must
        /// match what the service sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/DeleteUser", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DeleteUser(string eCustomerEmail) {
            // With one element the order is trivial, but the parameter name eCustomerEmail still
            // names the child element in the wrapped request.
            object[] results = this.Invoke("DeleteUser", new object[] {
                        eCustomerEmail});
            // The answer string sits at index 0; there are no out parameters.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of DeleteUser; pass the returned IAsyncResult to EndDeleteUser.
        /// </summary>
        public System.IAsyncResult BeginDeleteUser(string eCustomerEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUser", new object[] {
                        eCustomerEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the DeleteUser answer, rethrowing any failure of the request.
        /// </summary>
        public string EndDeleteUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void DeleteUserAsync(string eCustomerEmail) {
            this.DeleteUserAsync(eCustomerEmail, null);
        }
        
        /// <summary>
        /// Event-based DeleteUser, whose completion reaches deleteUserCompletedHandler through
        /// OnDeleteUserCompleted.
        /// </summary>
        public void DeleteUserAsync(string eCustomerEmail, object userState) {
            // One-time creation of the shared DeleteUser completion delegate.
            if ((this.deleteUserCallback == null)) {
                this.deleteUserCallback = new System.Threading.SendOrPostCallback(this.OnDeleteUserCompleted);
            }
            // Returns immediately; the string DeleteUser must name a method of this class carrying
            // the SOAP attributes, since the base class looks the operation up by that name.
            this.InvokeAsync("DeleteUser", new object[] {
                        eCustomerEmail}, this.deleteUserCallback, userState);
        }
        
        /// <summary>
        /// Raises deleteUserCompletedHandler with DeleteUserCompletedEventArgs when a DeleteUser
        /// async call ends.
        /// </summary>
        private void OnDeleteUserCompleted(object arg) {
            // Skipped entirely, outcome and error included, when nothing is subscribed.
            if ((this.deleteUserCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteUserCompletedHandler(this, new DeleteUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking DeleteUserEx works like DeleteUser, with deleteUserAccount added as a second
        /// wrapped child element that the serializer writes as true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/DeleteUserEx", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DeleteUserEx(string eCustomerEmail, bool deleteUserAccount) {
            // The array holds the email first and the flag second, matching the parameter list.
            object[] results = this.Invoke("DeleteUserEx", new object[] {
                        eCustomerEmail,
                        deleteUserAccount});
            // Answer string at index 0, read from the result element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of DeleteUserEx, sending the same two values.
        /// </summary>
        public System.IAsyncResult BeginDeleteUserEx(string eCustomerEmail, bool deleteUserAccount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUserEx", new object[] {
                        eCustomerEmail,
                        deleteUserAccount}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginDeleteUserEx call, waiting if needed and rethrowing any failure.
        /// </summary>
        public string EndDeleteUserEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteUserExAsync(string eCustomerEmail, bool deleteUserAccount) {
            this.DeleteUserExAsync(eCustomerEmail, deleteUserAccount, null);
        }
        
        /// <summary>
        /// Event-based DeleteUserEx with a caller-chosen userState.
        /// </summary>
        public void DeleteUserExAsync(string eCustomerEmail, bool deleteUserAccount, object userState) {
            // Shared delegate, created on first use.
            if ((this.deleteUserExCallback == null)) {
                this.deleteUserExCallback = new System.Threading.SendOrPostCallback(this.OnDeleteUserExCompleted);
            }
            this.InvokeAsync("DeleteUserEx", new object[] {
                        eCustomerEmail,
                        deleteUserAccount}, this.deleteUserExCallback, userState);
        }
        
        /// <summary>
        /// Wraps the outcome of an async DeleteUserEx call in DeleteUserExCompletedEventArgs for
        /// deleteUserExCompletedHandler.
        /// </summary>
        private void OnDeleteUserExCompleted(object arg) {
            // No subscriber, no notification.
            if ((this.deleteUserExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteUserExCompletedHandler(this, new DeleteUserExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking AddOrganization. The whole QlmOrganizationInfo object is serialized by
        /// XmlSerializer into one wrapped child named organizationInfo, so the public members of
        /// that type decide what the service receives. The answer comes from the response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/AddOrganization", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string AddOrganization(QlmOrganizationInfo organizationInfo) {
            object[] results = this.Invoke("AddOrganization", new object[] {
                        organizationInfo});
            // Index 0 holds the answer string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of AddOrganization; finish it with EndAddOrganization.
        /// </summary>
        public System.IAsyncResult BeginAddOrganization(QlmOrganizationInfo organizationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddOrganization", new object[] {
                        organizationInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the AddOrganization answer or rethrows the request's failure.
        /// </summary>
        public string EndAddOrganization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void AddOrganizationAsync(QlmOrganizationInfo organizationInfo) {
            this.AddOrganizationAsync(organizationInfo, null);
        }
        
        /// <summary>
        /// Event-based AddOrganization; the result arrives via addOrganizationCompletedHandler.
        /// </summary>
        public void AddOrganizationAsync(QlmOrganizationInfo organizationInfo, object userState) {
            // Delegate created once per instance.
            if ((this.addOrganizationCallback == null)) {
                this.addOrganizationCallback = new System.Threading.SendOrPostCallback(this.OnAddOrganizationCompleted);
            }
            this.InvokeAsync("AddOrganization", new object[] {
                        organizationInfo}, this.addOrganizationCallback, userState);
        }
        
        /// <summary>
        /// Raises addOrganizationCompletedHandler with AddOrganizationCompletedEventArgs if one is
        /// attached.
        /// </summary>
        private void OnAddOrganizationCompleted(object arg) {
            if ((this.addOrganizationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addOrganizationCompletedHandler(this, new AddOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking UpdateOrganization has the same single-object shape as AddOrganization and
        /// DeleteOrganization and differs only in operation name and SOAPAction. Passing the object
        /// to the wrong one of the three therefore compiles and runs, but asks the server for a
        /// different action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/UpdateOrganization", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpdateOrganization(QlmOrganizationInfo organizationInfo) {
            // The operation name string selects which attributed method's metadata drives
            // serialization.
            object[] results = this.Invoke("UpdateOrganization", new object[] {
                        organizationInfo});
            // Answer at index 0, from the response element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of UpdateOrganization.
        /// </summary>
        public System.IAsyncResult BeginUpdateOrganization(QlmOrganizationInfo organizationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateOrganization", new object[] {
                        organizationInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginUpdateOrganization, waiting if needed and rethrowing any failure.
        /// </summary>
        public string EndUpdateOrganization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void UpdateOrganizationAsync(QlmOrganizationInfo organizationInfo) {
            this.UpdateOrganizationAsync(organizationInfo, null);
        }
        
        /// <summary>
        /// Event-based UpdateOrganization, reporting through updateOrganizationCompletedHandler.
        /// </summary>
        public void UpdateOrganizationAsync(QlmOrganizationInfo organizationInfo, object userState) {
            // Lazily created, then reused for every async UpdateOrganization call.
            if ((this.updateOrganizationCallback == null)) {
                this.updateOrganizationCallback = new System.Threading.SendOrPostCallback(this.OnUpdateOrganizationCompleted);
            }
            this.InvokeAsync("UpdateOrganization", new object[] {
                        organizationInfo}, this.updateOrganizationCallback, userState);
        }
        
        /// <summary>
        /// Raises updateOrganizationCompletedHandler with UpdateOrganizationCompletedEventArgs.
        /// </summary>
        private void OnUpdateOrganizationCompleted(object arg) {
            // Without a handler the result and any error are lost.
            if ((this.updateOrganizationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateOrganizationCompletedHandler(this, new UpdateOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking DeleteOrganization, which sends the whole QlmOrganizationInfo object rather
        /// than a key.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/DeleteOrganization", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string DeleteOrganization(QlmOrganizationInfo organizationInfo) {
            // Single-element array holding the organization object.
            object[] results = this.Invoke("DeleteOrganization", new object[] {
                        organizationInfo});
            // Answer string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of DeleteOrganization.
        /// </summary>
        public System.IAsyncResult BeginDeleteOrganization(QlmOrganizationInfo organizationInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteOrganization", new object[] {
                        organizationInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginDeleteOrganization and returns its answer or rethrows its failure.
        /// </summary>
        public string EndDeleteOrganization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void DeleteOrganizationAsync(QlmOrganizationInfo organizationInfo) {
            this.DeleteOrganizationAsync(organizationInfo, null);
        }
        
        /// <summary>
        /// Event-based DeleteOrganization, completing through deleteOrganizationCompletedHandler.
        /// </summary>
        public void DeleteOrganizationAsync(QlmOrganizationInfo organizationInfo, object userState) {
            // Shared delegate, built once.
            if ((this.deleteOrganizationCallback == null)) {
                this.deleteOrganizationCallback = new System.Threading.SendOrPostCallback(this.OnDeleteOrganizationCompleted);
            }
            this.InvokeAsync("DeleteOrganization", new object[] {
                        organizationInfo}, this.deleteOrganizationCallback, userState);
        }
        
        /// <summary>
        /// Raises deleteOrganizationCompletedHandler with DeleteOrganizationCompletedEventArgs.
        /// </summary>
        private void OnDeleteOrganizationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.deleteOrganizationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteOrganizationCompletedHandler(this, new DeleteOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking GetOrganization, the only operation here with an out parameter, sends both
        /// organizationID and organizationName. The return attribute maps the organizationInfo
        /// element to the return value, and the response element is bound to the out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/GetOrganization", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("organizationInfo")]
        public QlmOrganizationInfo GetOrganization(int organizationID, string organizationName, out string response) {
            // Only the two inputs go in the array; out parameters are not part of the request.
            object[] results = this.Invoke("GetOrganization", new object[] {
                        organizationID,
                        organizationName});
            // Invoke places the return value at index 0 and out parameters after it in declaration
            // order. For example, a reply with an organizationInfo element and a response of "OK"
            // gives results = [info, "OK"], so response becomes "OK" and info is returned.
            response = ((string)(results[1]));
            // A null entry casts to null, so callers must handle a reply that carries no
            // organization.
            return ((QlmOrganizationInfo)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetOrganization; the out value is not available here and comes only from
        /// EndGetOrganization.
        /// </summary>
        public System.IAsyncResult BeginGetOrganization(int organizationID, string organizationName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOrganization", new object[] {
                        organizationID,
                        organizationName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call, filling response from index 1 and returning the organization from
        /// index 0, or rethrowing the request's failure.
        /// </summary>
        public QlmOrganizationInfo EndGetOrganization(System.IAsyncResult asyncResult, out string response) {
            object[] results = this.EndInvoke(asyncResult);
            // Same index layout as the blocking GetOrganization: out value second.
            response = ((string)(results[1]));
            return ((QlmOrganizationInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetOrganizationAsync(int organizationID, string organizationName) {
            this.GetOrganizationAsync(organizationID, organizationName, null);
        }
        
        /// <summary>
        /// Event-based GetOrganization; both the organization and the response string reach the
        /// subscriber inside the Results array given to GetOrganizationCompletedEventArgs.
        /// </summary>
        public void GetOrganizationAsync(int organizationID, string organizationName, object userState) {
            // Created on first use and reused afterwards.
            if ((this.getOrganizationCallback == null)) {
                this.getOrganizationCallback = new System.Threading.SendOrPostCallback(this.OnGetOrganizationCompleted);
            }
            this.InvokeAsync("GetOrganization", new object[] {
                        organizationID,
                        organizationName}, this.getOrganizationCallback, userState);
        }
        
        /// <summary>
        /// Raises getOrganizationCompletedHandler when an async GetOrganization call ends.
        /// </summary>
        private void OnGetOrganizationCompleted(object arg) {
            // With no handler the fetched organization is discarded.
            if ((this.getOrganizationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrganizationCompletedHandler(this, new GetOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking UpdatePrivacyConsent sends an email and a consent flag and reads the answer
        /// from an element named result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/UpdatePrivacyConsent", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UpdatePrivacyConsent(string eCustomerEmail, bool consent) {
            // Email comes first and consent second, as in the parameter list.
            object[] results = this.Invoke("UpdatePrivacyConsent", new object[] {
                        eCustomerEmail,
                        consent});
            // Answer string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of UpdatePrivacyConsent.
        /// </summary>
        public System.IAsyncResult BeginUpdatePrivacyConsent(string eCustomerEmail, bool consent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePrivacyConsent", new object[] {
                        eCustomerEmail,
                        consent}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginUpdatePrivacyConsent, rethrowing any failure.
        /// </summary>
        public string EndUpdatePrivacyConsent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdatePrivacyConsentAsync(string eCustomerEmail, bool consent) {
            this.UpdatePrivacyConsentAsync(eCustomerEmail, consent, null);
        }
        
        /// <summary>
        /// Event-based UpdatePrivacyConsent, reporting through
        /// updatePrivacyConsentCompletedHandler.
        /// </summary>
        public void UpdatePrivacyConsentAsync(string eCustomerEmail, bool consent, object userState) {
            // Shared delegate for this operation, created once.
            if ((this.updatePrivacyConsentCallback == null)) {
                this.updatePrivacyConsentCallback = new System.Threading.SendOrPostCallback(this.OnUpdatePrivacyConsentCompleted);
            }
            this.InvokeAsync("UpdatePrivacyConsent", new object[] {
                        eCustomerEmail,
                        consent}, this.updatePrivacyConsentCallback, userState);
        }
        
        /// <summary>
        /// Raises updatePrivacyConsentCompletedHandler with UpdatePrivacyConsentCompletedEventArgs.
        /// </summary>
        private void OnUpdatePrivacyConsentCompleted(object arg) {
            // Skipped when nothing is subscribed.
            if ((this.updatePrivacyConsentCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updatePrivacyConsentCompletedHandler(this, new UpdatePrivacyConsentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking UpdatePrivacyConsentHttp takes no arguments and returns nothing; the request
        /// still carries the SOAP header and the wrapper element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/UpdatePrivacyConsentHttp", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePrivacyConsentHttp() {
            // The result array is ignored since there is nothing to return, but failures still
            // throw from here.
            this.Invoke("UpdatePrivacyConsentHttp", new object[0]);
        }
        
        /// <summary>
        /// Begin half with an empty argument array.
        /// </summary>
        public System.IAsyncResult BeginUpdatePrivacyConsentHttp(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePrivacyConsentHttp", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Still has to be called with the IAsyncResult, because it is where a failure of the
        /// request is rethrown in this pattern.
        /// </summary>
        public void EndUpdatePrivacyConsentHttp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdatePrivacyConsentHttpAsync() {
            this.UpdatePrivacyConsentHttpAsync(null);
        }
        
        /// <summary>
        /// Event-based UpdatePrivacyConsentHttp; completion reaches
        /// updatePrivacyConsentHttpCompletedHandler.
        /// </summary>
        public void UpdatePrivacyConsentHttpAsync(object userState) {
            // Shared delegate, built on first use.
            if ((this.updatePrivacyConsentHttpCallback == null)) {
                this.updatePrivacyConsentHttpCallback = new System.Threading.SendOrPostCallback(this.OnUpdatePrivacyConsentHttpCompleted);
            }
            // Empty argument array, as in the blocking form.
            this.InvokeAsync("UpdatePrivacyConsentHttp", new object[0], this.updatePrivacyConsentHttpCallback, userState);
        }
        
        /// <summary>
        /// With nothing to return, completion uses plain AsyncCompletedEventArgs carrying only
        /// Error, Cancelled and UserState, and Results is not read.
        /// </summary>
        private void OnUpdatePrivacyConsentHttpCompleted(object arg) {
            // No handler, no notification.
            if ((this.updatePrivacyConsentHttpCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updatePrivacyConsentHttpCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking UpgradeLicenseEx with nine arguments. features goes out as a sequence of int
        /// elements and dtExpiry as an xs:dateTime value, while the other values become simple
        /// elements named after their parameters; the answer comes from the response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/UpgradeLicenseEx", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string UpgradeLicenseEx(string eActivationKey, int productID, int majorVersion, int minorVersion, string qlmVersion, int[] features, System.DateTime dtExpiry, int expiryDuration, string comment) {
            // The order eActivationKey, productID, majorVersion, minorVersion, qlmVersion,
            // features, dtExpiry, expiryDuration, comment must match the parameter list; several
            // ints sit side by side, so swapping majorVersion and minorVersion would compile and
            // send wrong values.
            object[] results = this.Invoke("UpgradeLicenseEx", new object[] {
                        eActivationKey,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        features,
                        dtExpiry,
                        expiryDuration,
                        comment});
            // Answer string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of UpgradeLicenseEx, sending the same nine values.
        /// </summary>
        public System.IAsyncResult BeginUpgradeLicenseEx(string eActivationKey, int productID, int majorVersion, int minorVersion, string qlmVersion, int[] features, System.DateTime dtExpiry, int expiryDuration, string comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpgradeLicenseEx", new object[] {
                        eActivationKey,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        features,
                        dtExpiry,
                        expiryDuration,
                        comment}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginUpgradeLicenseEx, waiting if needed and rethrowing any failure.
        /// </summary>
        public string EndUpgradeLicenseEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpgradeLicenseExAsync(string eActivationKey, int productID, int majorVersion, int minorVersion, string qlmVersion, int[] features, System.DateTime dtExpiry, int expiryDuration, string comment) {
            this.UpgradeLicenseExAsync(eActivationKey, productID, majorVersion, minorVersion, qlmVersion, features, dtExpiry, expiryDuration, comment, null);
        }
        
        /// <summary>
        /// Event-based UpgradeLicenseEx, reporting through upgradeLicenseExCompletedHandler.
        /// </summary>
        public void UpgradeLicenseExAsync(string eActivationKey, int productID, int majorVersion, int minorVersion, string qlmVersion, int[] features, System.DateTime dtExpiry, int expiryDuration, string comment, object userState) {
            // Shared delegate, created once per instance.
            if ((this.upgradeLicenseExCallback == null)) {
                this.upgradeLicenseExCallback = new System.Threading.SendOrPostCallback(this.OnUpgradeLicenseExCompleted);
            }
            // Same nine values in the same order, plus the shared callback and userState.
            this.InvokeAsync("UpgradeLicenseEx", new object[] {
                        eActivationKey,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        features,
                        dtExpiry,
                        expiryDuration,
                        comment}, this.upgradeLicenseExCallback, userState);
        }
        
        /// <summary>
        /// Raises upgradeLicenseExCompletedHandler with UpgradeLicenseExCompletedEventArgs.
        /// </summary>
        private void OnUpgradeLicenseExCompleted(object arg) {
            // Without a handler the upgrade answer and any error are dropped.
            if ((this.upgradeLicenseExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.upgradeLicenseExCompletedHandler(this, new UpgradeLicenseExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking ActivateKeyEx takes nine arguments: the key, pcid and computerName strings,
        /// then product and version numbers, then qlmVersion, userData1 and affiliateID, each as a
        /// wrapped child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/ActivateKeyEx", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ActivateKeyEx(string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID) {
            // Six of the nine values are strings, and the compiler cannot catch a swap among them,
            // so the array must mirror the parameter list exactly.
            object[] results = this.Invoke("ActivateKeyEx", new object[] {
                        eActivationKey,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID});
            // Answer string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of ActivateKeyEx.
        /// </summary>
        public System.IAsyncResult BeginActivateKeyEx(string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActivateKeyEx", new object[] {
                        eActivationKey,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginActivateKeyEx, rethrowing any failure.
        /// </summary>
        public string EndActivateKeyEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActivateKeyExAsync(string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID) {
            this.ActivateKeyExAsync(eActivationKey, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, null);
        }
        
        /// <summary>
        /// Event-based ActivateKeyEx, completing through activateKeyExCompletedHandler.
        /// </summary>
        public void ActivateKeyExAsync(string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, object userState) {
            // Shared delegate, created on first use.
            if ((this.activateKeyExCallback == null)) {
                this.activateKeyExCallback = new System.Threading.SendOrPostCallback(this.OnActivateKeyExCompleted);
            }
            // Same order as the blocking ActivateKeyEx.
            this.InvokeAsync("ActivateKeyEx", new object[] {
                        eActivationKey,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID}, this.activateKeyExCallback, userState);
        }
        
        /// <summary>
        /// Raises activateKeyExCompletedHandler with ActivateKeyExCompletedEventArgs.
        /// </summary>
        private void OnActivateKeyExCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.activateKeyExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.activateKeyExCompletedHandler(this, new ActivateKeyExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking ActivateKeyForUser takes ActivateKeyEx's nine arguments with email inserted
        /// second, making ten.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/ActivateKeyForUser", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ActivateKeyForUser(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID) {
            // email sits between eActivationKey and pcid, and keeping that slot matters because
            // both of its neighbours are strings too.
            object[] results = this.Invoke("ActivateKeyForUser", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID});
            // Answer string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of ActivateKeyForUser, sending the same ten values.
        /// </summary>
        public System.IAsyncResult BeginActivateKeyForUser(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActivateKeyForUser", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginActivateKeyForUser, rethrowing any failure.
        /// </summary>
        public string EndActivateKeyForUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActivateKeyForUserAsync(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID) {
            this.ActivateKeyForUserAsync(eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, null);
        }
        
        /// <summary>
        /// Event-based ActivateKeyForUser, reporting through activateKeyForUserCompletedHandler.
        /// </summary>
        public void ActivateKeyForUserAsync(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, object userState) {
            // Shared delegate, built once.
            if ((this.activateKeyForUserCallback == null)) {
                this.activateKeyForUserCallback = new System.Threading.SendOrPostCallback(this.OnActivateKeyForUserCompleted);
            }
            // Ten values in the blocking method's order.
            this.InvokeAsync("ActivateKeyForUser", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID}, this.activateKeyForUserCallback, userState);
        }
        
        /// <summary>
        /// Raises activateKeyForUserCompletedHandler with ActivateKeyForUserCompletedEventArgs.
        /// </summary>
        private void OnActivateKeyForUserCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.activateKeyForUserCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.activateKeyForUserCompletedHandler(this, new ActivateKeyForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking ActivateKeyForUserEx takes ActivateKeyForUser's ten arguments plus computerType
        /// as an eleventh int at the end.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.bramenex.net/qlmweb/ActivateKeyForUserEx", RequestNamespace="http://www.bramenex.net/qlmweb", ResponseNamespace="http://www.bramenex.net/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("response")]
        public string ActivateKeyForUserEx(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType) {
            // computerType goes last, after affiliateID, matching its place in the parameter list.
            object[] results = this.Invoke("ActivateKeyForUserEx", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType});
            // Answer string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of ActivateKeyForUserEx with the same eleven values.
        /// </summary>
        public System.IAsyncResult BeginActivateKeyForUserEx(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActivateKeyForUserEx", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginActivateKeyForUserEx, waiting if needed and rethrowing any failure.
        /// </summary>
        public string EndActivateKeyForUserEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActivateKeyForUserExAsync(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType) {
            this.ActivateKeyForUserExAsync(eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, null);
        }
        
        /// <summary>
        /// Event-based ActivateKeyForUserEx, completing through
        /// activateKeyForUserExCompletedHandler.
        /// </summary>
        public void ActivateKeyForUserExAsync(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, object userState) {
            // Shared delegate, created on first use.
            if ((this.activateKeyForUserExCallback == null)) {
                this.activateKeyForUserExCallback = new System.Threading.SendOrPostCallback(this.OnActivateKeyForUserExCompleted);
            }
            // Eleven values in the blocking method's order, with computerType last.
            this.InvokeAsync("ActivateKeyForUserEx", new object[] {
                        eActivationKey,
                        email,
                        pcid,
                        computerName,
                        productID,
                        majorVersion,
                        minorVersion,
                        qlmVersion,
                        userData1,
                        affiliateID,
                        computerType}, this.activateKeyForUserExCallback, userState);
        }
        
        /// <summary>
        /// Raises activateKeyForUserExCompletedHandler with ActivateKeyForUserExCompletedEventArgs
        /// when the call ends.
        /// </summary>
        private void OnActivateKeyForUserExCompleted(object arg) {
            // With no handler the activation answer and any error are dropped.
            if ((this.activateKeyForUserExCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.activateKeyForUserExCompletedHandler(this, new ActivateKeyForUserExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
