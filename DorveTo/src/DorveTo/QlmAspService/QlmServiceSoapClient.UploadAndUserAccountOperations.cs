/*
 * Part of a SOAP client class built on ClientBase, in which each service operation comes as a pair
 * of members. The explicit interface member passes a request message object unchanged to
 * base.Channel and returns the response message. The public overload of the same name copies its
 * loose arguments, always including the QlmSoapHeader, into a new request object and sends it
 * through the explicit member. It then returns the response's result string.
 * DownloadServerProperties also copies an in/out value back from the response, and
 * UploadOrganizations appears here only in its message-level form.
 */
namespace DorveTo.QlmAspService
{
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap
    {
        /// <summary>
        /// Packs the header, the products XML and the date into an UploadProductsRequest and
        /// returns the service's result string. The DateTime goes into the request exactly as
        /// given, with no conversion of its Kind, so any time zone handling is left to the caller.
        /// </summary>
        public string UploadProducts(QlmSoapHeader QlmSoapHeader, string eProductsXml, System.DateTime updatedUtcDate)
        {
            UploadProductsRequest inValue = new UploadProductsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eProductsXml = eProductsXml;
            inValue.updatedUtcDate = updatedUtcDate;
            // The cast is needed because the member that takes the request object is an explicit
            // interface implementation. Without the cast, only the public overloads would be
            // visible, and none of them accepts an UploadProductsRequest.
            return ((QlmServiceSoap)(this)).UploadProducts(inValue).result;
        }

        /// <summary>
        /// EditorBrowsable Advanced hides these message-level members from code completion under
        /// default settings, which steers callers toward the flat overloads that take plain
        /// arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadQueriesResponse QlmServiceSoap.UploadQueries(UploadQueriesRequest request)
        {
            // base.Channel is the proxy that ClientBase creates from the configured binding and
            // endpoint. The call blocks until the service replies, a fault comes back, or the
            // binding's timeout elapses, and failures are thrown as exceptions.
            return base.Channel.UploadQueries(request);
        }

        public string UploadQueries(QlmSoapHeader QlmSoapHeader, string eQueriesXml)
        {
            UploadQueriesRequest inValue = new UploadQueriesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eQueriesXml = eQueriesXml;
            return ((QlmServiceSoap)(this)).UploadQueries(inValue).result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadServerPropertiesResponse QlmServiceSoap.DownloadServerProperties(DownloadServerPropertiesRequest request)
        {
            return base.Channel.DownloadServerProperties(request);
        }

        /// <summary>
        /// dataSet works in both directions. Its current value is sent in the request, and the
        /// value in the response then replaces it. After a successful call, the caller's variable
        /// holds whatever the service returned, which may differ from what was sent.
        /// </summary>
        public string DownloadServerProperties(QlmSoapHeader QlmSoapHeader, string eFilter, ref string dataSet)
        {
            DownloadServerPropertiesRequest inValue = new DownloadServerPropertiesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            inValue.dataSet = dataSet;
            // The whole response is kept in retVal, rather than reading only .result as the other
            // overloads do, because both result and dataSet have to be taken from the same reply.
            DownloadServerPropertiesResponse retVal = ((QlmServiceSoap)(this)).DownloadServerProperties(inValue);
            // If the call on the line above throws, this line never runs, so the caller's dataSet
            // keeps its original value. For example, a variable holding "x" still holds "x" after
            // a timeout.
            dataSet = retVal.dataSet;
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadServerPropertiesResponse QlmServiceSoap.UploadServerProperties(UploadServerPropertiesRequest request)
        {
            return base.Channel.UploadServerProperties(request);
        }

        public string UploadServerProperties(QlmSoapHeader QlmSoapHeader, string ePropertiesXml)
        {
            UploadServerPropertiesRequest inValue = new UploadServerPropertiesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.ePropertiesXml = ePropertiesXml;
            return ((QlmServiceSoap)(this)).UploadServerProperties(inValue).result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadServerPropertiesExResponse QlmServiceSoap.UploadServerPropertiesEx(UploadServerPropertiesExRequest request)
        {
            return base.Channel.UploadServerPropertiesEx(request);
        }

        /// <summary>
        /// Has the same shape as UploadServerProperties, with only ePropertiesXml as the payload,
        /// but builds an UploadServerPropertiesExRequest, so the service receives it as a separate
        /// operation.
        /// </summary>
        public string UploadServerPropertiesEx(QlmSoapHeader QlmSoapHeader, string ePropertiesXml)
        {
            UploadServerPropertiesExRequest inValue = new UploadServerPropertiesExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.ePropertiesXml = ePropertiesXml;
            return ((QlmServiceSoap)(this)).UploadServerPropertiesEx(inValue).result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetServerPropertiesResponse QlmServiceSoap.SetServerProperties(SetServerPropertiesRequest request)
        {
            return base.Channel.SetServerProperties(request);
        }

        public string SetServerProperties(QlmSoapHeader QlmSoapHeader, string ePropertiesXml)
        {
            SetServerPropertiesRequest inValue = new SetServerPropertiesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.ePropertiesXml = ePropertiesXml;
            return ((QlmServiceSoap)(this)).SetServerProperties(inValue).result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetServerPropertyResponse QlmServiceSoap.SetServerProperty(SetServerPropertyRequest request)
        {
            return base.Channel.SetServerProperty(request);
        }

        /// <summary>
        /// Unlike SetServerProperties, which sends one XML payload, this sends a single name,
        /// category and value as three separate request fields. Each one is copied as given.
        /// </summary>
        public string SetServerProperty(QlmSoapHeader QlmSoapHeader, string ePropertyName, string propertyCategory, string value)
        {
            SetServerPropertyRequest inValue = new SetServerPropertyRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.ePropertyName = ePropertyName;
            inValue.propertyCategory = propertyCategory;
            inValue.value = value;
            return ((QlmServiceSoap)(this)).SetServerProperty(inValue).result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadUserAccountsResponse QlmServiceSoap.UploadUserAccounts(UploadUserAccountsRequest request)
        {
            return base.Channel.UploadUserAccounts(request);
        }

        public string UploadUserAccounts(QlmSoapHeader QlmSoapHeader, string eUserAccountsXml)
        {
            UploadUserAccountsRequest inValue = new UploadUserAccountsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eUserAccountsXml = eUserAccountsXml;
            return ((QlmServiceSoap)(this)).UploadUserAccounts(inValue).result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnlockUserAccountResponse QlmServiceSoap.UnlockUserAccount(UnlockUserAccountRequest request)
        {
            return base.Channel.UnlockUserAccount(request);
        }

        /// <summary>
        /// The account goes into a field named userAccount, while the other account operations in
        /// this file use eUserAccount. The request type therefore has to keep this field name.
        /// </summary>
        public string UnlockUserAccount(QlmSoapHeader QlmSoapHeader, string userAccount)
        {
            UnlockUserAccountRequest inValue = new UnlockUserAccountRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.userAccount = userAccount;
            return ((QlmServiceSoap)(this)).UnlockUserAccount(inValue).result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateUserAccountResponse QlmServiceSoap.CreateUserAccount(CreateUserAccountRequest request)
        {
            return base.Channel.CreateUserAccount(request);
        }

        /// <summary>
        /// The string eUserAccount and the QlmUserAccount object are sent together in one request.
        /// This client does not check that they describe the same account.
        /// </summary>
        public string CreateUserAccount(QlmSoapHeader QlmSoapHeader, string eUserAccount, QlmUserAccount ua)
        {
            CreateUserAccountRequest inValue = new CreateUserAccountRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eUserAccount = eUserAccount;
            inValue.ua = ua;
            return ((QlmServiceSoap)(this)).CreateUserAccount(inValue).result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUserAccountResponse QlmServiceSoap.UpdateUserAccount(UpdateUserAccountRequest request)
        {
            return base.Channel.UpdateUserAccount(request);
        }

        /// <summary>
        /// Has the same shape as CreateUserAccount and differs only in the request type. Both the
        /// account string and the QlmUserAccount object go to the service unchanged.
        /// </summary>
        public string UpdateUserAccount(QlmSoapHeader QlmSoapHeader, string eUserAccount, QlmUserAccount ua)
        {
            UpdateUserAccountRequest inValue = new UpdateUserAccountRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eUserAccount = eUserAccount;
            inValue.ua = ua;
            return ((QlmServiceSoap)(this)).UpdateUserAccount(inValue).result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteUserAccountResponse QlmServiceSoap.DeleteUserAccount(DeleteUserAccountRequest request)
        {
            return base.Channel.DeleteUserAccount(request);
        }

        /// <summary>
        /// Sends only the header and eUserAccount. Whatever the service reports about the deletion
        /// comes back only through the returned string.
        /// </summary>
        public string DeleteUserAccount(QlmSoapHeader QlmSoapHeader, string eUserAccount)
        {
            DeleteUserAccountRequest inValue = new DeleteUserAccountRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eUserAccount = eUserAccount;
            return ((QlmServiceSoap)(this)).DeleteUserAccount(inValue).result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadAffiliatesResponse QlmServiceSoap.UploadAffiliates(UploadAffiliatesRequest request)
        {
            return base.Channel.UploadAffiliates(request);
        }

        /// <summary>
        /// Follows the same pattern as UploadProducts: the header, the affiliates XML and the date
        /// are copied into the request, and only .result is returned.
        /// </summary>
        public string UploadAffiliates(QlmSoapHeader QlmSoapHeader, string eAffiliatesXml, System.DateTime updatedUtcDate)
        {
            UploadAffiliatesRequest inValue = new UploadAffiliatesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eAffiliatesXml = eAffiliatesXml;
            inValue.updatedUtcDate = updatedUtcDate;
            return ((QlmServiceSoap)(this)).UploadAffiliates(inValue).result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadOrganizationsResponse QlmServiceSoap.UploadOrganizations(UploadOrganizationsRequest request)
        {
            // Because this is an explicit interface implementation, it can be called only through
            // a QlmServiceSoap reference with an UploadOrganizationsRequest already built by the
            // caller.
            return base.Channel.UploadOrganizations(request);
        }
    }
}
