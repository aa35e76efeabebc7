using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace DorveTo.QlmAspService {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<DorveTo.QlmAspService.QlmServiceSoap>, DorveTo.QlmAspService.QlmServiceSoap {
        public QlmServiceSoapClient() {
        }

        public QlmServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public QlmServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public QlmServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public QlmServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string MobileAppLogout(string eUserName, string deviceId, string sessionToken) {
            return base.Channel.MobileAppLogout(eUserName, deviceId, sessionToken);
        }
        
        public string MobileAppResetSessions(string eUserName) {
            return base.Channel.MobileAppResetSessions(eUserName);
        }
        
        public void PingHttp() {
            base.Channel.PingHttp();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.PingResponse global::DorveTo.QlmAspService.QlmServiceSoap.Ping(global::DorveTo.QlmAspService.PingRequest request) {
            return base.Channel.Ping(request);
        }
        
        public string Ping(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader) {
            global::DorveTo.QlmAspService.PingRequest inValue = new global::DorveTo.QlmAspService.PingRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            global::DorveTo.QlmAspService.PingResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).Ping(inValue);
            return retVal.results;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.IsIllegalComputerResponse global::DorveTo.QlmAspService.QlmServiceSoap.IsIllegalComputer(global::DorveTo.QlmAspService.IsIllegalComputerRequest request) {
            return base.Channel.IsIllegalComputer(request);
        }
        
        public string IsIllegalComputer(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion) {
            global::DorveTo.QlmAspService.IsIllegalComputerRequest inValue = new global::DorveTo.QlmAspService.IsIllegalComputerRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerKey = computerKey;
            inValue.computerID = computerID;
            inValue.computerName = computerName;
            inValue.qlmVersion = qlmVersion;
            global::DorveTo.QlmAspService.IsIllegalComputerResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).IsIllegalComputer(inValue);
            return retVal.results;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.IsIllegalComputerExResponse global::DorveTo.QlmAspService.QlmServiceSoap.IsIllegalComputerEx(global::DorveTo.QlmAspService.IsIllegalComputerExRequest request) {
            return base.Channel.IsIllegalComputerEx(request);
        }
        
        public string IsIllegalComputerEx(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate) {
            global::DorveTo.QlmAspService.IsIllegalComputerExRequest inValue = new global::DorveTo.QlmAspService.IsIllegalComputerExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerKey = computerKey;
            inValue.computerID = computerID;
            inValue.computerName = computerName;
            inValue.qlmVersion = qlmVersion;
            inValue.autoActivate = autoActivate;
            global::DorveTo.QlmAspService.IsIllegalComputerExResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).IsIllegalComputerEx(inValue);
            return retVal.results;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.IsIllegalComputerEx2Response global::DorveTo.QlmAspService.QlmServiceSoap.IsIllegalComputerEx2(global::DorveTo.QlmAspService.IsIllegalComputerEx2Request request) {
            return base.Channel.IsIllegalComputerEx2(request);
        }
        
        public string IsIllegalComputerEx2(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, int computerType) {
            global::DorveTo.QlmAspService.IsIllegalComputerEx2Request inValue = new global::DorveTo.QlmAspService.IsIllegalComputerEx2Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerKey = computerKey;
            inValue.computerID = computerID;
            inValue.computerName = computerName;
            inValue.qlmVersion = qlmVersion;
            inValue.autoActivate = autoActivate;
            inValue.computerType = computerType;
            global::DorveTo.QlmAspService.IsIllegalComputerEx2Response retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).IsIllegalComputerEx2(inValue);
            return retVal.results;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.IsIllegalComputerEx3Response global::DorveTo.QlmAspService.QlmServiceSoap.IsIllegalComputerEx3(global::DorveTo.QlmAspService.IsIllegalComputerEx3Request request) {
            return base.Channel.IsIllegalComputerEx3(request);
        }
        
        public string IsIllegalComputerEx3(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion, bool autoActivate, int computerType, string applicationVersion) {
            global::DorveTo.QlmAspService.IsIllegalComputerEx3Request inValue = new global::DorveTo.QlmAspService.IsIllegalComputerEx3Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerKey = computerKey;
            inValue.computerID = computerID;
            inValue.computerName = computerName;
            inValue.qlmVersion = qlmVersion;
            inValue.autoActivate = autoActivate;
            inValue.computerType = computerType;
            inValue.applicationVersion = applicationVersion;
            global::DorveTo.QlmAspService.IsIllegalComputerEx3Response retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).IsIllegalComputerEx3(inValue);
            return retVal.results;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.UsesAdminEncryptionResponse global::DorveTo.QlmAspService.QlmServiceSoap.UsesAdminEncryption(global::DorveTo.QlmAspService.UsesAdminEncryptionRequest request) {
            return base.Channel.UsesAdminEncryption(request);
        }
        
        public string UsesAdminEncryption(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eMethodName) {
            global::DorveTo.QlmAspService.UsesAdminEncryptionRequest inValue = new global::DorveTo.QlmAspService.UsesAdminEncryptionRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eMethodName = eMethodName;
            global::DorveTo.QlmAspService.UsesAdminEncryptionResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).UsesAdminEncryption(inValue);
            return retVal.results;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.GetFloatingLicenseLocationResponse global::DorveTo.QlmAspService.QlmServiceSoap.GetFloatingLicenseLocation(global::DorveTo.QlmAspService.GetFloatingLicenseLocationRequest request) {
            return base.Channel.GetFloatingLicenseLocation(request);
        }
        
        public string GetFloatingLicenseLocation(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey) {
            global::DorveTo.QlmAspService.GetFloatingLicenseLocationRequest inValue = new global::DorveTo.QlmAspService.GetFloatingLicenseLocationRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            global::DorveTo.QlmAspService.GetFloatingLicenseLocationResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).GetFloatingLicenseLocation(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.SetFloatingLicenseLocationResponse global::DorveTo.QlmAspService.QlmServiceSoap.SetFloatingLicenseLocation(global::DorveTo.QlmAspService.SetFloatingLicenseLocationRequest request) {
            return base.Channel.SetFloatingLicenseLocation(request);
        }
        
        public string SetFloatingLicenseLocation(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string location) {
            global::DorveTo.QlmAspService.SetFloatingLicenseLocationRequest inValue = new global::DorveTo.QlmAspService.SetFloatingLicenseLocationRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.location = location;
            global::DorveTo.QlmAspService.SetFloatingLicenseLocationResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).SetFloatingLicenseLocation(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.ArchiveLicensesResponse global::DorveTo.QlmAspService.QlmServiceSoap.ArchiveLicenses(global::DorveTo.QlmAspService.ArchiveLicensesRequest request) {
            return base.Channel.ArchiveLicenses(request);
        }
        
        public string ArchiveLicenses(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKeys, bool revoked, bool expiredTrials, int expiredDays, System.DateTime from, System.DateTime to, bool simulate) {
            global::DorveTo.QlmAspService.ArchiveLicensesRequest inValue = new global::DorveTo.QlmAspService.ArchiveLicensesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKeys = eActivationKeys;
            inValue.revoked = revoked;
            inValue.expiredTrials = expiredTrials;
            inValue.expiredDays = expiredDays;
            inValue.from = from;
            inValue.to = to;
            inValue.simulate = simulate;
            global::DorveTo.QlmAspService.ArchiveLicensesResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).ArchiveLicenses(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.UnacrhiveLicensesResponse global::DorveTo.QlmAspService.QlmServiceSoap.UnacrhiveLicenses(global::DorveTo.QlmAspService.UnacrhiveLicensesRequest request) {
            return base.Channel.UnacrhiveLicenses(request);
        }
        
        public string UnacrhiveLicenses(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKeys) {
            global::DorveTo.QlmAspService.UnacrhiveLicensesRequest inValue = new global::DorveTo.QlmAspService.UnacrhiveLicensesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKeys = eActivationKeys;
            global::DorveTo.QlmAspService.UnacrhiveLicensesResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).UnacrhiveLicenses(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.DownloadComputerPropertiesResponse global::DorveTo.QlmAspService.QlmServiceSoap.DownloadComputerProperties(global::DorveTo.QlmAspService.DownloadComputerPropertiesRequest request) {
            return base.Channel.DownloadComputerProperties(request);
        }
        
        public string DownloadComputerProperties(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, ref string eDataSet) {
            global::DorveTo.QlmAspService.DownloadComputerPropertiesRequest inValue = new global::DorveTo.QlmAspService.DownloadComputerPropertiesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.eDataSet = eDataSet;
            global::DorveTo.QlmAspService.DownloadComputerPropertiesResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).DownloadComputerProperties(inValue);
            eDataSet = retVal.eDataSet;
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.UploadComputerPropertiesResponse global::DorveTo.QlmAspService.QlmServiceSoap.UploadComputerProperties(global::DorveTo.QlmAspService.UploadComputerPropertiesRequest request) {
            return base.Channel.UploadComputerProperties(request);
        }
        
        public string UploadComputerProperties(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string ePropertiesXml) {
            global::DorveTo.QlmAspService.UploadComputerPropertiesRequest inValue = new global::DorveTo.QlmAspService.UploadComputerPropertiesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.ePropertiesXml = ePropertiesXml;
            global::DorveTo.QlmAspService.UploadComputerPropertiesResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).UploadComputerProperties(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::DorveTo.QlmAspService.GetNonInstalledOrdersCountResponse global::DorveTo.QlmAspService.QlmServiceSoap.GetNonInstalledOrdersCount(global::DorveTo.QlmAspService.GetNonInstalledOrdersCountRequest request) {
            return base.Channel.GetNonInstalledOrdersCount(request);
        }
    }
}
