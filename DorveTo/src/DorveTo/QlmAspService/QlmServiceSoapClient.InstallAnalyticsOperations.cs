/*
 * Exposes install-tracking and analytics calls of a SOAP service as ordinary methods taking plain
 * arguments. Each public method copies its arguments, including the shared QlmSoapHeader, into a
 * request object and passes it to the matching explicit interface implementation. That
 * implementation hands the request to the ClientBase channel, which performs the remote call. The
 * method then unpacks the reply: most return its response string, while the query methods return a
 * dataSet string and pass response back through an out parameter.
 */
namespace DorveTo.QlmAspService {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {
        
        /// <summary>
        /// Registers an install by sending the header, version strings, machine identifiers, keys,
        /// trial flag and product version numbers; the result is the service's response string,
        /// returned unchanged.
        /// </summary>
        public string AddInstall(QlmSoapHeader QlmSoapHeader, string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion) {
            AddInstallRequest inValue = new AddInstallRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eSoftwareVersion = eSoftwareVersion;
            inValue.osVersion = osVersion;
            inValue.computerName = computerName;
            inValue.computerID = computerID;
            inValue.activationKey = activationKey;
            inValue.computerKey = computerKey;
            inValue.trial = trial;
            inValue.productName = productName;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            // The cast to QlmServiceSoap is required because the request-taking overload is
            // reached through the interface; without it the call would bind to the public
            // overloads, whose parameter lists differ, and would not compile.
            return ((QlmServiceSoap)(this)).AddInstall(inValue).response;
        }
        
        /// <summary>
        /// EditorBrowsable Advanced can hide this request-object form from code completion,
        /// steering callers toward the flattened overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnalyticsAddInstallResponse QlmServiceSoap.AnalyticsAddInstall(AnalyticsAddInstallRequest request) {
            // base.Channel is the proxy that ClientBase builds from the configured endpoint;
            // transport failures and SOAP faults from the remote call come back as exceptions
            // rather than as a response string.
            return base.Channel.AnalyticsAddInstall(request);
        }
        
        /// <summary>
        /// Takes the same arguments as AddInstall but builds an AnalyticsAddInstallRequest, so the
        /// service receives a different operation even though the inputs match.
        /// </summary>
        public string AnalyticsAddInstall(QlmSoapHeader QlmSoapHeader, string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion) {
            AnalyticsAddInstallRequest inValue = new AnalyticsAddInstallRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eSoftwareVersion = eSoftwareVersion;
            inValue.osVersion = osVersion;
            inValue.computerName = computerName;
            inValue.computerID = computerID;
            inValue.activationKey = activationKey;
            inValue.computerKey = computerKey;
            inValue.trial = trial;
            inValue.productName = productName;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            return ((QlmServiceSoap)(this)).AnalyticsAddInstall(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnalyticsAddInstallExResponse QlmServiceSoap.AnalyticsAddInstallEx(AnalyticsAddInstallExRequest request) {
            return base.Channel.AnalyticsAddInstallEx(request);
        }
        
        /// <summary>
        /// The Ex form adds three free-form custom data strings that travel with the install
        /// record; they are copied into the request as given, and nothing here checks them.
        /// </summary>
        public string AnalyticsAddInstallEx(QlmSoapHeader QlmSoapHeader, string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3) {
            AnalyticsAddInstallExRequest inValue = new AnalyticsAddInstallExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eSoftwareVersion = eSoftwareVersion;
            inValue.osVersion = osVersion;
            inValue.computerName = computerName;
            inValue.computerID = computerID;
            inValue.activationKey = activationKey;
            inValue.computerKey = computerKey;
            inValue.trial = trial;
            inValue.productName = productName;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.customData1 = customData1;
            inValue.customData2 = customData2;
            inValue.customData3 = customData3;
            return ((QlmServiceSoap)(this)).AnalyticsAddInstallEx(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnalyticsUpdateInstallResponse QlmServiceSoap.AnalyticsUpdateInstall(AnalyticsUpdateInstallRequest request) {
            return base.Channel.AnalyticsUpdateInstall(request);
        }
        
        /// <summary>
        /// Updates an existing install. eInstallID selects the record to change and comes before
        /// the descriptive fields, whose order differs slightly from the add calls; for example,
        /// the version argument here is named softwareVersion rather than eSoftwareVersion.
        /// </summary>
        public string AnalyticsUpdateInstall(QlmSoapHeader QlmSoapHeader, string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion) {
            AnalyticsUpdateInstallRequest inValue = new AnalyticsUpdateInstallRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eInstallID = eInstallID;
            inValue.softwareVersion = softwareVersion;
            inValue.osVersion = osVersion;
            inValue.computerName = computerName;
            inValue.computerID = computerID;
            inValue.activationKey = activationKey;
            inValue.computerKey = computerKey;
            inValue.trial = trial;
            inValue.productName = productName;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            return ((QlmServiceSoap)(this)).AnalyticsUpdateInstall(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnalyticsUpdateInstallExResponse QlmServiceSoap.AnalyticsUpdateInstallEx(AnalyticsUpdateInstallExRequest request) {
            return base.Channel.AnalyticsUpdateInstallEx(request);
        }
        
        /// <summary>
        /// Combines the update call with the three custom data strings, which are copied after the
        /// version numbers in the same way as in AnalyticsAddInstallEx.
        /// </summary>
        public string AnalyticsUpdateInstallEx(QlmSoapHeader QlmSoapHeader, string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3) {
            AnalyticsUpdateInstallExRequest inValue = new AnalyticsUpdateInstallExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eInstallID = eInstallID;
            inValue.softwareVersion = softwareVersion;
            inValue.osVersion = osVersion;
            inValue.computerName = computerName;
            inValue.computerID = computerID;
            inValue.activationKey = activationKey;
            inValue.computerKey = computerKey;
            inValue.trial = trial;
            inValue.productName = productName;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.customData1 = customData1;
            inValue.customData2 = customData2;
            inValue.customData3 = customData3;
            return ((QlmServiceSoap)(this)).AnalyticsUpdateInstallEx(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveInstallResponse QlmServiceSoap.RemoveInstall(RemoveInstallRequest request) {
            return base.Channel.RemoveInstall(request);
        }
        
        /// <summary>
        /// Needs only the header and the install identifier; the service's reply string is returned
        /// without any interpretation on the client side.
        /// </summary>
        public string RemoveInstall(QlmSoapHeader QlmSoapHeader, string eInstallID) {
            RemoveInstallRequest inValue = new RemoveInstallRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eInstallID = eInstallID;
            return ((QlmServiceSoap)(this)).RemoveInstall(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnalyticsUpdateLastAccessedDateResponse QlmServiceSoap.AnalyticsUpdateLastAccessedDate(AnalyticsUpdateLastAccessedDateRequest request) {
            return base.Channel.AnalyticsUpdateLastAccessedDate(request);
        }
        
        /// <summary>
        /// Sends only the install identifier, so the service alone decides the date it records; no
        /// timestamp is produced on the client.
        /// </summary>
        public string AnalyticsUpdateLastAccessedDate(QlmSoapHeader QlmSoapHeader, string eInstallID) {
            AnalyticsUpdateLastAccessedDateRequest inValue = new AnalyticsUpdateLastAccessedDateRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eInstallID = eInstallID;
            return ((QlmServiceSoap)(this)).AnalyticsUpdateLastAccessedDate(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnalyticsRemoveInstallResponse QlmServiceSoap.AnalyticsRemoveInstall(AnalyticsRemoveInstallRequest request) {
            return base.Channel.AnalyticsRemoveInstall(request);
        }
        
        /// <summary>
        /// Has the same shape as RemoveInstall but builds an AnalyticsRemoveInstallRequest, so the
        /// service handles it as a separate operation.
        /// </summary>
        public string AnalyticsRemoveInstall(QlmSoapHeader QlmSoapHeader, string eInstallID) {
            AnalyticsRemoveInstallRequest inValue = new AnalyticsRemoveInstallRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eInstallID = eInstallID;
            return ((QlmServiceSoap)(this)).AnalyticsRemoveInstall(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnalyticsGetAllInstallsResponse QlmServiceSoap.AnalyticsGetAllInstalls(AnalyticsGetAllInstallsRequest request) {
            return base.Channel.AnalyticsGetAllInstalls(request);
        }
        
        /// <summary>
        /// eFilter is passed through untouched to limit which installs the service returns.
        /// </summary>
        public string AnalyticsGetAllInstalls(QlmSoapHeader QlmSoapHeader, string eFilter, out string response) {
            AnalyticsGetAllInstallsRequest inValue = new AnalyticsGetAllInstallsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            // The reply object is stored because two of its values are needed here: the data set
            // and the response text.
            AnalyticsGetAllInstallsResponse retVal = ((QlmServiceSoap)(this)).AnalyticsGetAllInstalls(inValue);
            // The response text goes to the out parameter, and the caller must read it there; the
            // return value carries the data instead.
            response = retVal.response;
            // The data set arrives as a string, and it is returned as is, without being parsed
            // into objects.
            return retVal.dataSet;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnalyticsGetInstallsByDayResponse QlmServiceSoap.AnalyticsGetInstallsByDay(AnalyticsGetInstallsByDayRequest request) {
            return base.Channel.AnalyticsGetInstallsByDay(request);
        }
        
        /// <summary>
        /// dateField is sent alongside eFilter, so the server decides which date the per-day
        /// install counts are grouped by; the client passes it as is.
        /// </summary>
        public string AnalyticsGetInstallsByDay(QlmSoapHeader QlmSoapHeader, string eFilter, string dateField, out string response) {
            AnalyticsGetInstallsByDayRequest inValue = new AnalyticsGetInstallsByDayRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            inValue.dateField = dateField;
            // The result is split in the same way as in AnalyticsGetAllInstalls: response is
            // written to the out parameter and dataSet is returned.
            AnalyticsGetInstallsByDayResponse retVal = ((QlmServiceSoap)(this)).AnalyticsGetInstallsByDay(inValue);
            response = retVal.response;
            return retVal.dataSet;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnalyticsGetUsersPerDayResponse QlmServiceSoap.AnalyticsGetUsersPerDay(AnalyticsGetUsersPerDayRequest request) {
            return base.Channel.AnalyticsGetUsersPerDay(request);
        }
        
        /// <summary>
        /// Mirrors AnalyticsGetInstallsByDay in both arguments and result handling, but calls the
        /// users-per-day operation on the service.
        /// </summary>
        public string AnalyticsGetUsersPerDay(QlmSoapHeader QlmSoapHeader, string eFilter, string dateField, out string response) {
            AnalyticsGetUsersPerDayRequest inValue = new AnalyticsGetUsersPerDayRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            inValue.dateField = dateField;
            AnalyticsGetUsersPerDayResponse retVal = ((QlmServiceSoap)(this)).AnalyticsGetUsersPerDay(inValue);
            response = retVal.response;
            return retVal.dataSet;
        }
        
        /// <summary>
        /// Available only in request-object form: a caller builds an AnalyticsDeleteInstallRequest,
        /// calls through a QlmServiceSoap reference, and reads the fields of the returned
        /// AnalyticsDeleteInstallResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnalyticsDeleteInstallResponse QlmServiceSoap.AnalyticsDeleteInstall(AnalyticsDeleteInstallRequest request) {
            return base.Channel.AnalyticsDeleteInstall(request);
        }
    }
}
