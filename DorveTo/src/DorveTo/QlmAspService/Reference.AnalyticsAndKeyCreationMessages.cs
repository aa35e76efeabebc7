/*
 * Defines the request and response message shapes for a SOAP licensing web service client, one
 * class per message, with no logic beyond storing values. Each request class puts a QlmSoapHeader
 * into the SOAP header and its other fields into a body wrapped in an element named by
 * WrapperName. Body fields are written in their Order sequence. The response classes carry only
 * two string body fields and no header. A caller builds a request with either constructor, hands
 * it to the client, and reads the returned response object's public fields; nothing here validates
 * or transforms any value.
 */
#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    /// <summary>
    /// The message contract wraps the body in an element called AnalyticsGetAllInstalls in the
    /// service namespace. Both WrapperName and the namespace must match what the service expects,
    /// or the call will not be matched to its operation. DebuggerStepThrough makes the debugger
    /// skip these trivial members. EditorBrowsable Advanced hides the type from default
    /// IntelliSense listings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AnalyticsGetAllInstalls", WrapperNamespace="http://www.licensing-service.example/qlmweb", IsWrapped=true)]
    public class AnalyticsGetAllInstallsRequest {
        
        /// <summary>
        /// Because this field has MessageHeader and not MessageBodyMember, the QlmSoapHeader goes
        /// into the SOAP envelope header. It is not part of the wrapped body.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.licensing-service.example/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;
        
        /// <summary>
        /// Order=0 makes eFilter the first element inside the wrapper. The filter string is passed
        /// through as given, with no checks on this side.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=0)]
        public string eFilter;
        
        /// <summary>
        /// The parameterless constructor leaves the header and eFilter null. Fields must be
        /// assigned before the message is sent if the service needs them.
        /// </summary>
        public AnalyticsGetAllInstallsRequest() {
        }
        
        /// <summary>
        /// Both arguments are stored as they are, with no null or empty check. A null header or
        /// filter reaches the serializer unchanged.
        /// </summary>
        public AnalyticsGetAllInstallsRequest(QlmSoapHeader QlmSoapHeader, string eFilter) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eFilter = eFilter;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AnalyticsGetAllInstallsResponse", WrapperNamespace="http://www.licensing-service.example/qlmweb", IsWrapped=true)]
    public class AnalyticsGetAllInstallsResponse {
        
        /// <summary>
        /// dataSet is read as a plain string. Any structure inside it has to be parsed by the
        /// caller.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=0)]
        public string dataSet;
        
        /// <summary>
        /// response is the second body element (Order=1), after dataSet. It is also a plain string
        /// with no interpretation here.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=1)]
        public string response;
        
        public AnalyticsGetAllInstallsResponse() {
        }
        
        /// <summary>
        /// Both strings are assigned directly. This constructor is convenient for building a
        /// response object by hand, for example in tests.
        /// </summary>
        public AnalyticsGetAllInstallsResponse(string dataSet, string response) {
            this.dataSet = dataSet;
            this.response = response;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AnalyticsGetInstallsByDay", WrapperNamespace="http://www.licensing-service.example/qlmweb", IsWrapped=true)]
    public class AnalyticsGetInstallsByDayRequest {
        
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.licensing-service.example/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=0)]
        public string eFilter;
        
        /// <summary>
        /// dateField follows eFilter (Order=1). For example, new
        /// AnalyticsGetInstallsByDayRequest(h, "f", "d") serializes a wrapper containing eFilter
        /// "f" first and then dateField "d".
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=1)]
        public string dateField;
        
        public AnalyticsGetInstallsByDayRequest() {
        }
        
        /// <summary>
        /// Stores the header and both strings without checks. The argument order matches the body
        /// Order values 0 and 1.
        /// </summary>
        public AnalyticsGetInstallsByDayRequest(QlmSoapHeader QlmSoapHeader, string eFilter, string dateField) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eFilter = eFilter;
            this.dateField = dateField;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AnalyticsGetInstallsByDayResponse", WrapperNamespace="http://www.licensing-service.example/qlmweb", IsWrapped=true)]
    public class AnalyticsGetInstallsByDayResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=0)]
        public string dataSet;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=1)]
        public string response;
        
        public AnalyticsGetInstallsByDayResponse() {
        }
        
        /// <summary>
        /// Assigns both strings as received.
        /// </summary>
        public AnalyticsGetInstallsByDayResponse(string dataSet, string response) {
            this.dataSet = dataSet;
            this.response = response;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AnalyticsGetUsersPerDay", WrapperNamespace="http://www.licensing-service.example/qlmweb", IsWrapped=true)]
    public class AnalyticsGetUsersPerDayRequest {
        
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.licensing-service.example/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=0)]
        public string eFilter;
        
        /// <summary>
        /// dateField is the second body element here too. Swapping its Order with eFilter would
        /// change the XML element sequence the service receives.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=1)]
        public string dateField;
        
        public AnalyticsGetUsersPerDayRequest() {
        }
        
        /// <summary>
        /// Plain assignment of the header and both strings, in body order.
        /// </summary>
        public AnalyticsGetUsersPerDayRequest(QlmSoapHeader QlmSoapHeader, string eFilter, string dateField) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eFilter = eFilter;
            this.dateField = dateField;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AnalyticsGetUsersPerDayResponse", WrapperNamespace="http://www.licensing-service.example/qlmweb", IsWrapped=true)]
    public class AnalyticsGetUsersPerDayResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=0)]
        public string dataSet;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=1)]
        public string response;
        
        public AnalyticsGetUsersPerDayResponse() {
        }
        
        /// <summary>
        /// Both values are copied into the public fields unchanged.
        /// </summary>
        public AnalyticsGetUsersPerDayResponse(string dataSet, string response) {
            this.dataSet = dataSet;
            this.response = response;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AnalyticsDeleteInstall", WrapperNamespace="http://www.licensing-service.example/qlmweb", IsWrapped=true)]
    public class AnalyticsDeleteInstallRequest {
        
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.licensing-service.example/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;
        
        /// <summary>
        /// eInstallID is a string, not a number. Any format or range rule belongs to the service.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=0)]
        public string eInstallID;
        
        public AnalyticsDeleteInstallRequest() {
        }
        
        /// <summary>
        /// Stores the header and identifier. A null identifier is not rejected here.
        /// </summary>
        public AnalyticsDeleteInstallRequest(QlmSoapHeader QlmSoapHeader, string eInstallID) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eInstallID = eInstallID;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AnalyticsDeleteInstalls", WrapperNamespace="http://www.licensing-service.example/qlmweb", IsWrapped=true)]
    public class AnalyticsDeleteInstallsRequest {
        
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.licensing-service.example/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=0)]
        public string eFilter;
        
        public AnalyticsDeleteInstallsRequest() {
        }
        
        /// <summary>
        /// Assigns the header and filter without validation.
        /// </summary>
        public AnalyticsDeleteInstallsRequest(QlmSoapHeader QlmSoapHeader, string eFilter) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eFilter = eFilter;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="RemoteLogEvent", WrapperNamespace="http://www.licensing-service.example/qlmweb", IsWrapped=true)]
    public class RemoteLogEventRequest {
        
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.licensing-service.example/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=0)]
        public string eSource;
        
        /// <summary>
        /// eventID is an int, so it is always serialized. With the parameterless constructor it
        /// stays 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=1)]
        public int eventID;
        
        /// <summary>
        /// type holds a QlmEventType value and is written as the third body element (Order=2).
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=2)]
        public QlmEventType type;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=3)]
        public string category;
        
        /// <summary>
        /// details is the last body element (Order=4). Like category, it is a free string.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=4)]
        public string details;
        
        public RemoteLogEventRequest() {
        }
        
        /// <summary>
        /// Parameters are listed in the same order as the body Order values, which makes the wire
        /// sequence easy to check against the call site.
        /// </summary>
        public RemoteLogEventRequest(QlmSoapHeader QlmSoapHeader, string eSource, int eventID, QlmEventType type, string category, string details) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eSource = eSource;
            this.eventID = eventID;
            this.type = type;
            this.category = category;
            this.details = details;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateActivationKey", WrapperNamespace="http://www.licensing-service.example/qlmweb", IsWrapped=true)]
    public class CreateActivationKeyRequest {
        
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.licensing-service.example/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=0)]
        public string eEmail;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=1)]
        public int productID;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=2)]
        public int majorVersion;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=3)]
        public int minorVersion;
        
        /// <summary>
        /// features is an int array stored by reference. Changes made to the array after
        /// construction, but before the call is sent, appear in the outgoing message.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=4)]
        public int[] features;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=5)]
        public int quantity;
        
        /// <summary>
        /// useMultipleActivationsKey is a bool, so with the parameterless constructor it is false
        /// unless set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=6)]
        public bool useMultipleActivationsKey;
        
        /// <summary>
        /// qlmVersion and vendor are free strings, sent at Order 7 and 8. Nothing here checks them.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=7)]
        public string qlmVersion;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=8)]
        public string vendor;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=9)]
        public string userData1;
        
        /// <summary>
        /// affiliateID is the last body element (Order=10). It is the final shared field before the
        /// order-only fields in CreateOrderRequest.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=10)]
        public string affiliateID;
        
        public CreateActivationKeyRequest() {
        }
        
        /// <summary>
        /// Every argument is assigned to the field of the same name, with no defaults or checks.
        /// The int fields take the given values, including 0 or negatives.
        /// </summary>
        public CreateActivationKeyRequest(QlmSoapHeader QlmSoapHeader, string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eEmail = eEmail;
            this.productID = productID;
            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
            this.features = features;
            this.quantity = quantity;
            this.useMultipleActivationsKey = useMultipleActivationsKey;
            this.qlmVersion = qlmVersion;
            this.vendor = vendor;
            this.userData1 = userData1;
            this.affiliateID = affiliateID;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateOrder", WrapperNamespace="http://www.licensing-service.example/qlmweb", IsWrapped=true)]
    public class CreateOrderRequest {
        
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.licensing-service.example/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=0)]
        public string eEmail;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=1)]
        public int productID;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=2)]
        public int majorVersion;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=3)]
        public int minorVersion;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=4)]
        public int[] features;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=5)]
        public int quantity;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=6)]
        public bool useMultipleActivationsKey;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=7)]
        public string qlmVersion;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=8)]
        public string vendor;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=9)]
        public string userData1;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=10)]
        public string affiliateID;
        
        /// <summary>
        /// expiryDate is a value-type DateTime, so it is never null. If left unset, it holds
        /// DateTime.MinValue and is still sent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=11)]
        public System.DateTime expiryDate;
        
        /// <summary>
        /// expiryDuration is sent alongside expiryDate. The code gives no rule for how the service
        /// combines the two.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=12)]
        public int expiryDuration;
        
        /// <summary>
        /// orderID is a string, separate from productID. Null or empty values pass through
        /// unchanged.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=13)]
        public string orderID;
        
        /// <summary>
        /// orderStatus is a raw int. Any meaning of its values is defined outside this class.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-service.example/qlmweb", Order=14)]
        public int orderStatus;
        
        public CreateOrderRequest() {
        }
        
        /// <summary>
        /// Sixteen parameters map one to one onto the fields. The order matches the body Order
        /// values 0 to 14, with the header first.
        /// </summary>
        public CreateOrderRequest(QlmSoapHeader QlmSoapHeader, string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eEmail = eEmail;
            this.productID = productID;
            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
            this.features = features;
            this.quantity = quantity;
            this.useMultipleActivationsKey = useMultipleActivationsKey;
            this.qlmVersion = qlmVersion;
            this.vendor = vendor;
            this.userData1 = userData1;
            this.affiliateID = affiliateID;
            this.expiryDate = expiryDate;
            this.expiryDuration = expiryDuration;
            this.orderID = orderID;
            this.orderStatus = orderStatus;
        }
    }
}

#pragma warning restore 1591
