namespace DorveTo.QlmAspService {
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {
        
        /// <summary>
        /// Works on one install given by eInstallID. AnalyticsDeleteInstalls takes eFilter instead,
        /// so a single call there can cover many installs.
        /// </summary>
        public string AnalyticsDeleteInstall(QlmSoapHeader QlmSoapHeader, string eInstallID) {
            AnalyticsDeleteInstallRequest inValue = new AnalyticsDeleteInstallRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eInstallID = eInstallID;
            AnalyticsDeleteInstallResponse retVal = ((QlmServiceSoap)(this)).AnalyticsDeleteInstall(inValue);
            return retVal.response;
        }
        
        /// <summary>
        /// The eFilter string is passed through unchanged; this method adds no check of its own on
        /// an empty or null filter.
        /// </summary>
        public string AnalyticsDeleteInstalls(QlmSoapHeader QlmSoapHeader, string eFilter) {
            AnalyticsDeleteInstallsRequest inValue = new AnalyticsDeleteInstallsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            AnalyticsDeleteInstallsResponse retVal = ((QlmServiceSoap)(this)).AnalyticsDeleteInstalls(inValue);
            return retVal.response;
        }

        /// <summary>
        /// Advanced keeps this message form out of default IntelliSense so callers use the overload
        /// with separate parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnalyticsDeleteInstallsResponse QlmServiceSoap.AnalyticsDeleteInstalls(AnalyticsDeleteInstallsRequest request) {
            return base.Channel.AnalyticsDeleteInstalls(request);
        }
        
        /// <summary>
        /// Returns void, so the response message is thrown away. The call still waits for the
        /// reply, and channel exceptions still reach the caller.
        /// </summary>
        public void RemoteLogEvent(QlmSoapHeader QlmSoapHeader, string eSource, int eventID, QlmEventType type, string category, string details) {
            RemoteLogEventRequest inValue = new RemoteLogEventRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eSource = eSource;
            inValue.eventID = eventID;
            inValue.type = type;
            inValue.category = category;
            inValue.details = details;
            ((QlmServiceSoap)(this)).RemoteLogEvent(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteLogEventResponse QlmServiceSoap.RemoteLogEvent(RemoteLogEventRequest request) {
            // RemoteLogEventResponse exists as a type, which means the operation is request-reply
            // and not one-way.
            return base.Channel.RemoteLogEvent(request);
        }
        
        /// <summary>
        /// Has no request or response wrapper because it takes no arguments. The string comes
        /// straight from the channel.
        /// </summary>
        public string TestUrl() {
            return base.Channel.TestUrl();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateActivationKeyResponse QlmServiceSoap.CreateActivationKey(CreateActivationKeyRequest request) {
            return base.Channel.CreateActivationKey(request);
        }

        /// <summary>
        /// features is an int array here but a string in the trial-key and expiry-date variants.
        /// The array reference is stored as it is, so it must not change until the call returns.
        /// </summary>
        public string CreateActivationKey(QlmSoapHeader QlmSoapHeader, string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID) {
            CreateActivationKeyRequest inValue = new CreateActivationKeyRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.features = features;
            // quantity and useMultipleActivationsKey are sent as two separate values; this method
            // does not check them against each other.
            inValue.quantity = quantity;
            inValue.useMultipleActivationsKey = useMultipleActivationsKey;
            inValue.qlmVersion = qlmVersion;
            inValue.vendor = vendor;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            CreateActivationKeyResponse retVal = ((QlmServiceSoap)(this)).CreateActivationKey(inValue);
            return retVal.response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateOrderResponse QlmServiceSoap.CreateOrder(CreateOrderRequest request) {
            return base.Channel.CreateOrder(request);
        }

        /// <summary>
        /// expiryDate is a non-nullable DateTime, so a value is always sent; passing default sends
        /// DateTime.MinValue. expiryDuration is sent next to it, and neither one replaces the other
        /// here.
        /// </summary>
        public string CreateOrder(QlmSoapHeader QlmSoapHeader, string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus) {
            CreateOrderRequest inValue = new CreateOrderRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.features = features;
            inValue.quantity = quantity;
            inValue.useMultipleActivationsKey = useMultipleActivationsKey;
            inValue.qlmVersion = qlmVersion;
            inValue.vendor = vendor;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.expiryDate = expiryDate;
            inValue.expiryDuration = expiryDuration;
            inValue.orderID = orderID;
            inValue.orderStatus = orderStatus;
            CreateOrderResponse retVal = ((QlmServiceSoap)(this)).CreateOrder(inValue);
            return retVal.response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateComputerBoundTrialKeyResponse QlmServiceSoap.CreateComputerBoundTrialKey(CreateComputerBoundTrialKeyRequest request) {
            return base.Channel.CreateComputerBoundTrialKey(request);
        }
        
        /// <summary>
        /// Takes eComputerid and computerName next to the product and version numbers. Like the
        /// expiry-date variants, features is a string here.
        /// </summary>
        public string CreateComputerBoundTrialKey(QlmSoapHeader QlmSoapHeader, string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1) {
            CreateComputerBoundTrialKeyRequest inValue = new CreateComputerBoundTrialKeyRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eComputerid = eComputerid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.email = email;
            inValue.features = features;
            inValue.affiliateID = affiliateID;
            inValue.userData1 = userData1;
            CreateComputerBoundTrialKeyResponse retVal = ((QlmServiceSoap)(this)).CreateComputerBoundTrialKey(inValue);
            return retVal.response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateComputerBoundTrialKeyExResponse QlmServiceSoap.CreateComputerBoundTrialKeyEx(CreateComputerBoundTrialKeyExRequest request) {
            return base.Channel.CreateComputerBoundTrialKeyEx(request);
        }
        
        /// <summary>
        /// Same as CreateComputerBoundTrialKey with qlmVersion added last.
        /// </summary>
        public string CreateComputerBoundTrialKeyEx(QlmSoapHeader QlmSoapHeader, string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1, string qlmVersion) {
            CreateComputerBoundTrialKeyExRequest inValue = new CreateComputerBoundTrialKeyExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eComputerid = eComputerid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.email = email;
            inValue.features = features;
            inValue.affiliateID = affiliateID;
            inValue.userData1 = userData1;
            inValue.qlmVersion = qlmVersion;
            CreateComputerBoundTrialKeyExResponse retVal = ((QlmServiceSoap)(this)).CreateComputerBoundTrialKeyEx(inValue);
            return retVal.response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateActivationKeyWithExpiryDateEx4Response QlmServiceSoap.CreateActivationKeyWithExpiryDateEx4(CreateActivationKeyWithExpiryDateEx4Request request) {
            return base.Channel.CreateActivationKeyWithExpiryDateEx4(request);
        }
        
        /// <summary>
        /// Same as Ex3 with licenseModel added after generic. numKeysToCreate, quantity and
        /// numFloatingSeats are three separate ints and are passed without any check.
        /// </summary>
        public string CreateActivationKeyWithExpiryDateEx4(QlmSoapHeader QlmSoapHeader, string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic, int licenseModel) {
            CreateActivationKeyWithExpiryDateEx4Request inValue = new CreateActivationKeyWithExpiryDateEx4Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.features = features;
            inValue.numKeysToCreate = numKeysToCreate;
            inValue.quantity = quantity;
            inValue.numFloatingSeats = numFloatingSeats;
            inValue.useMultipleActivationsKey = useMultipleActivationsKey;
            inValue.qlmVersion = qlmVersion;
            inValue.vendor = vendor;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            // A value is always sent for expiryDate, whether or not expiryDuration is used.
            inValue.expiryDate = expiryDate;
            inValue.expiryDuration = expiryDuration;
            inValue.maintenance = maintenance;
            inValue.generic = generic;
            inValue.licenseModel = licenseModel;
            CreateActivationKeyWithExpiryDateEx4Response retVal = ((QlmServiceSoap)(this)).CreateActivationKeyWithExpiryDateEx4(inValue);
            return retVal.response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateActivationKeyFromArgsResponse QlmServiceSoap.CreateActivationKeyFromArgs(CreateActivationKeyFromArgsRequest request) {
            return base.Channel.CreateActivationKeyFromArgs(request);
        }
        
        /// <summary>
        /// Takes eEmail and a QlmArguments object in place of the long list of parameters. The
        /// object goes into the message by reference and is serialized during the call.
        /// </summary>
        public string CreateActivationKeyFromArgs(QlmSoapHeader QlmSoapHeader, string eEmail, QlmArguments qlmArguments) {
            CreateActivationKeyFromArgsRequest inValue = new CreateActivationKeyFromArgsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.qlmArguments = qlmArguments;
            CreateActivationKeyFromArgsResponse retVal = ((QlmServiceSoap)(this)).CreateActivationKeyFromArgs(inValue);
            return retVal.response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateActivationKeyWithExpiryDateEx3Response QlmServiceSoap.CreateActivationKeyWithExpiryDateEx3(CreateActivationKeyWithExpiryDateEx3Request request) {
            return base.Channel.CreateActivationKeyWithExpiryDateEx3(request);
        }
        
        /// <summary>
        /// Same as Ex4 but without licenseModel; the other fields keep the same names and order.
        /// </summary>
        public string CreateActivationKeyWithExpiryDateEx3(QlmSoapHeader QlmSoapHeader, string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic) {
            CreateActivationKeyWithExpiryDateEx3Request inValue = new CreateActivationKeyWithExpiryDateEx3Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.features = features;
            inValue.numKeysToCreate = numKeysToCreate;
            inValue.quantity = quantity;
            inValue.numFloatingSeats = numFloatingSeats;
            inValue.useMultipleActivationsKey = useMultipleActivationsKey;
            inValue.qlmVersion = qlmVersion;
            inValue.vendor = vendor;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.expiryDate = expiryDate;
            inValue.expiryDuration = expiryDuration;
            inValue.maintenance = maintenance;
            inValue.generic = generic;
            CreateActivationKeyWithExpiryDateEx3Response retVal = ((QlmServiceSoap)(this)).CreateActivationKeyWithExpiryDateEx3(inValue);
            return retVal.response;
        }

        /// <summary>
        /// Advanced keeps this message form out of default IntelliSense.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateActivationKeyWithExpiryDateEx2Response QlmServiceSoap.CreateActivationKeyWithExpiryDateEx2(CreateActivationKeyWithExpiryDateEx2Request request) {
            return base.Channel.CreateActivationKeyWithExpiryDateEx2(request);
        }
    }
}
