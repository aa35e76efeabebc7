/*
 * Exposes remote service operations for schema retrieval, configuration validation, database
 * upgrade and server information through a ClientBase-derived proxy. Operations come in pairs: an
 * explicit interface implementation hands a request message object straight to this.Channel, and a
 * public method fills that request from plain arguments, calls the explicit implementation by
 * casting this to the interface, and copies fields out of the response. Values passed by ref are
 * both sent in the request and overwritten from the response, so callers get server values back
 * through them. Every call blocks until the channel returns or throws. Warning 1591, missing XML
 * comments on public members, is turned off here and restored at the end.
 */
#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    using System;
            using System.CodeDom.Compiler;
        using System.ServiceModel;

    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {
        
        /// <summary>
        /// The caller's dataSet is sent to the service and then replaced by the response's dataSet
        /// field. The string return value comes from the response's separate result field. If the
        /// response carries null for dataSet, the caller's variable ends up null.
        /// </summary>
        public string GetActivationLogSchema(QlmSoapHeader QlmSoapHeader, ref string dataSet) {
            GetActivationLogSchemaRequest inValue = new GetActivationLogSchemaRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.dataSet = dataSet;
            // Casting to the interface routes through its explicit implementation, which forwards
            // to the channel. If that call throws, the next line never runs and the caller's
            // dataSet keeps its old value.
            GetActivationLogSchemaResponse retVal = ((QlmServiceSoap)(this)).GetActivationLogSchema(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }

        /// <summary>
        /// Advanced editor browsability keeps this message-level overload out of default member
        /// lists in editors. The parameter-based wrapper below is left as the usual entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAuditTrailSchemaResponse QlmServiceSoap.GetAuditTrailSchema(GetAuditTrailSchemaRequest request) {
            // The request object reaches the channel unchanged; the public overload does all
            // packing and unpacking of fields.
            return this.Channel.GetAuditTrailSchema(request);
        }
        
        /// <summary>
        /// Same round trip as the other schema calls: dataSet is written into the request before
        /// the call and reassigned from the response after it. The argument must therefore be a
        /// variable the caller can afford to have overwritten.
        /// </summary>
        public string GetAuditTrailSchema(QlmSoapHeader QlmSoapHeader, ref string dataSet) {
            GetAuditTrailSchemaRequest inValue = new GetAuditTrailSchemaRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.dataSet = dataSet;
            GetAuditTrailSchemaResponse retVal = ((QlmServiceSoap)(this)).GetAuditTrailSchema(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicenseHistoryInfoSchemaResponse QlmServiceSoap.GetLicenseHistoryInfoSchema(GetLicenseHistoryInfoSchemaRequest request) {
            return this.Channel.GetLicenseHistoryInfoSchema(request);
        }
        
        public string GetLicenseHistoryInfoSchema(QlmSoapHeader QlmSoapHeader, ref string dataSet) {
            GetLicenseHistoryInfoSchemaRequest inValue = new GetLicenseHistoryInfoSchemaRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.dataSet = dataSet;
            GetLicenseHistoryInfoSchemaResponse retVal = ((QlmServiceSoap)(this)).GetLicenseHistoryInfoSchema(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIllegalComputersSchemaResponse QlmServiceSoap.GetIllegalComputersSchema(GetIllegalComputersSchemaRequest request) {
            return this.Channel.GetIllegalComputersSchema(request);
        }
        
        public string GetIllegalComputersSchema(QlmSoapHeader QlmSoapHeader, ref string dataSet) {
            GetIllegalComputersSchemaRequest inValue = new GetIllegalComputersSchemaRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.dataSet = dataSet;
            GetIllegalComputersSchemaResponse retVal = ((QlmServiceSoap)(this)).GetIllegalComputersSchema(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAnalyticsInstallsSchemaResponse QlmServiceSoap.GetAnalyticsInstallsSchema(GetAnalyticsInstallsSchemaRequest request) {
            return this.Channel.GetAnalyticsInstallsSchema(request);
        }
        
        public string GetAnalyticsInstallsSchema(QlmSoapHeader QlmSoapHeader, ref string dataSet) {
            GetAnalyticsInstallsSchemaRequest inValue = new GetAnalyticsInstallsSchemaRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.dataSet = dataSet;
            GetAnalyticsInstallsSchemaResponse retVal = ((QlmServiceSoap)(this)).GetAnalyticsInstallsSchema(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDataSetSchemaResponse QlmServiceSoap.GetDataSetSchema(GetDataSetSchemaRequest request) {
            return this.Channel.GetDataSetSchema(request);
        }
        
        /// <summary>
        /// Unlike the fixed-table schema calls, this one also sends the caller's eSql text. It is
        /// set on the request unmodified and never read back, so only dataSet and the returned
        /// result reflect the reply.
        /// </summary>
        public string GetDataSetSchema(QlmSoapHeader QlmSoapHeader, string eSql, ref string dataSet) {
            GetDataSetSchemaRequest inValue = new GetDataSetSchemaRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eSql = eSql;
            inValue.dataSet = dataSet;
            GetDataSetSchemaResponse retVal = ((QlmServiceSoap)(this)).GetDataSetSchema(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateDbConnectionResponse QlmServiceSoap.ValidateDbConnection(ValidateDbConnectionRequest request) {
            return this.Channel.ValidateDbConnection(request);
        }
        
        /// <summary>
        /// Only the header is sent. The returned text is read from the response's results field,
        /// not result as in the schema calls, so renaming a field on one response type must be
        /// matched in its own wrapper.
        /// </summary>
        public string ValidateDbConnection(QlmSoapHeader QlmSoapHeader) {
            ValidateDbConnectionRequest inValue = new ValidateDbConnectionRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            ValidateDbConnectionResponse retVal = ((QlmServiceSoap)(this)).ValidateDbConnection(inValue);
            return retVal.results;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateQlmDllResponse QlmServiceSoap.ValidateQlmDll(ValidateQlmDllRequest request) {
            return this.Channel.ValidateQlmDll(request);
        }
        
        /// <summary>
        /// ValidateQlmDll, ValidateProductsXml and ValidateQlmProviders follow the same header-only
        /// request and return their response's results field.
        /// </summary>
        public string ValidateQlmDll(QlmSoapHeader QlmSoapHeader) {
            ValidateQlmDllRequest inValue = new ValidateQlmDllRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            ValidateQlmDllResponse retVal = ((QlmServiceSoap)(this)).ValidateQlmDll(inValue);
            return retVal.results;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateProductsXmlResponse QlmServiceSoap.ValidateProductsXml(ValidateProductsXmlRequest request) {
            return this.Channel.ValidateProductsXml(request);
        }
        
        public string ValidateProductsXml(QlmSoapHeader QlmSoapHeader) {
            ValidateProductsXmlRequest inValue = new ValidateProductsXmlRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            ValidateProductsXmlResponse retVal = ((QlmServiceSoap)(this)).ValidateProductsXml(inValue);
            return retVal.results;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateQlmProvidersResponse QlmServiceSoap.ValidateQlmProviders(ValidateQlmProvidersRequest request) {
            return this.Channel.ValidateQlmProviders(request);
        }
        
        public string ValidateQlmProviders(QlmSoapHeader QlmSoapHeader) {
            ValidateQlmProvidersRequest inValue = new ValidateQlmProvidersRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            ValidateQlmProvidersResponse retVal = ((QlmServiceSoap)(this)).ValidateQlmProviders(inValue);
            return retVal.results;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateEncryptionResponse QlmServiceSoap.ValidateEncryption(ValidateEncryptionRequest request) {
            return this.Channel.ValidateEncryption(request);
        }
        
        /// <summary>
        /// Both key strings go onto the request as given, with no client-side check or
        /// transformation. Nothing comes back through them; the outcome is only the results text.
        /// </summary>
        public string ValidateEncryption(QlmSoapHeader QlmSoapHeader, string eCommunicationEncryptionKey, string eAdminEncryptionKey) {
            ValidateEncryptionRequest inValue = new ValidateEncryptionRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eCommunicationEncryptionKey = eCommunicationEncryptionKey;
            inValue.eAdminEncryptionKey = eAdminEncryptionKey;
            ValidateEncryptionResponse retVal = ((QlmServiceSoap)(this)).ValidateEncryption(inValue);
            return retVal.results;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpgradeDatabaseResponse QlmServiceSoap.UpgradeDatabase(UpgradeDatabaseRequest request) {
            return this.Channel.UpgradeDatabase(request);
        }
        
        /// <summary>
        /// The upgrade calls return the response's response field, a third naming beside result and
        /// results. qlmVersion is passed through untouched.
        /// </summary>
        public string UpgradeDatabase(QlmSoapHeader QlmSoapHeader, string qlmVersion) {
            UpgradeDatabaseRequest inValue = new UpgradeDatabaseRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.qlmVersion = qlmVersion;
            UpgradeDatabaseResponse retVal = ((QlmServiceSoap)(this)).UpgradeDatabase(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpgradeDatabaseExResponse QlmServiceSoap.UpgradeDatabaseEx(UpgradeDatabaseExRequest request) {
            return this.Channel.UpgradeDatabaseEx(request);
        }
        
        /// <summary>
        /// repairOptions is an int copied straight into the request. This client neither checks its
        /// range nor interprets its bits, so any value the caller passes reaches the service.
        /// </summary>
        public string UpgradeDatabaseEx(QlmSoapHeader QlmSoapHeader, string qlmVersion, int repairOptions) {
            UpgradeDatabaseExRequest inValue = new UpgradeDatabaseExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.qlmVersion = qlmVersion;
            inValue.repairOptions = repairOptions;
            UpgradeDatabaseExResponse retVal = ((QlmServiceSoap)(this)).UpgradeDatabaseEx(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetServerInfoResponse QlmServiceSoap.GetServerInfo(GetServerInfoRequest request) {
            return this.Channel.GetServerInfo(request);
        }
        
        /// <summary>
        /// Returns nothing directly: all three ref values are placed in the request and then
        /// overwritten from the response. After a successful call, dbVersion and both dates hold
        /// the server's values. Because DateTime is a value type, the caller must still supply
        /// starting dates, such as DateTime.MinValue, and these are sent along with the request.
        /// </summary>
        public void GetServerInfo(QlmSoapHeader QlmSoapHeader, ref string dbVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate) {
            GetServerInfoRequest inValue = new GetServerInfoRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.dbVersion = dbVersion;
            inValue.dateLastProductUpdate = dateLastProductUpdate;
            inValue.dateLastAffiliatesUpdate = dateLastAffiliatesUpdate;
            // The three assignments below run only after the channel call returns. If it throws,
            // all of the caller's variables stay unchanged rather than partly updated.
            GetServerInfoResponse retVal = ((QlmServiceSoap)(this)).GetServerInfo(inValue);
            dbVersion = retVal.dbVersion;
            dateLastProductUpdate = retVal.dateLastProductUpdate;
            dateLastAffiliatesUpdate = retVal.dateLastAffiliatesUpdate;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetServerInfoExResponse QlmServiceSoap.GetServerInfoEx(GetServerInfoExRequest request) {
            return this.Channel.GetServerInfoEx(request);
        }
        
        /// <summary>
        /// Adds a productVersion string to the GetServerInfo pattern, with the same ref round trip.
        /// The four outputs are copied back in the order they were sent.
        /// </summary>
        public void GetServerInfoEx(QlmSoapHeader QlmSoapHeader, ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate) {
            GetServerInfoExRequest inValue = new GetServerInfoExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.dbVersion = dbVersion;
            inValue.productVersion = productVersion;
            inValue.dateLastProductUpdate = dateLastProductUpdate;
            inValue.dateLastAffiliatesUpdate = dateLastAffiliatesUpdate;
            GetServerInfoExResponse retVal = ((QlmServiceSoap)(this)).GetServerInfoEx(inValue);
            dbVersion = retVal.dbVersion;
            productVersion = retVal.productVersion;
            dateLastProductUpdate = retVal.dateLastProductUpdate;
            dateLastAffiliatesUpdate = retVal.dateLastAffiliatesUpdate;
        }

        /// <summary>
        /// Forwards the Ex2 message directly to the channel like the other explicit
        /// implementations. Callers reach it through a reference typed as the QlmServiceSoap
        /// interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetServerInfoEx2Response QlmServiceSoap.GetServerInfoEx2(GetServerInfoEx2Request request) {
            return this.Channel.GetServerInfoEx2(request);
        }
    }
}

#pragma warning restore 1591
