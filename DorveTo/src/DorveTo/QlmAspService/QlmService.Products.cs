#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    
    
    /// <summary>
    /// The operations the product, query and server-property calls of QlmLicense send that the
    /// other pieces lack, their wire names and elements as in the server's messages
    /// (UploadQueriesRequest, DownloadServerPropertiesRequest, …), and the names those calls
    /// give operations the other pieces have.
    /// </summary>
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/UploadQueries", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UploadQueries(string eQueriesXml) {
            object[] results = this.Invoke("UploadQueries", new object[] {
                        eQueriesXml});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The server's DownloadServerProperties: the properties the filter selects come back as a
        /// data set.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/DownloadServerProperties", RequestElementName="DownloadServerProperties", RequestNamespace="http://www.licensing.example/qlmweb", ResponseElementName="DownloadServerPropertiesResponse", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string GetServerProperties(string eFilter, out string dataSet) {
            object[] results = this.Invoke("GetServerProperties", new object[] {
                        eFilter});
            dataSet = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/UploadServerProperties", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UploadServerProperties(string ePropertiesXml) {
            object[] results = this.Invoke("UploadServerProperties", new object[] {
                        ePropertiesXml});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/UploadServerPropertiesEx", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string UploadServerPropertiesEx(string ePropertiesXml) {
            object[] results = this.Invoke("UploadServerPropertiesEx", new object[] {
                        ePropertiesXml});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing.example/qlmweb/SetServerProperties", RequestNamespace="http://www.licensing.example/qlmweb", ResponseNamespace="http://www.licensing.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string SetServerProperties(string ePropertiesXml) {
            object[] results = this.Invoke("SetServerProperties", new object[] {
                        ePropertiesXml});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Products with the caller's version are the server's UploadProductsEx.
        /// </summary>
        public string UploadProducts(string eVersion, string productsXml, System.DateTime updatedUtcDate) {
            return this.UploadProductsEx(eVersion, productsXml, updatedUtcDate);
        }
        
        /// <summary>
        /// With the overwrite flag they are its UploadProductsEx2, which an older server lacks.
        /// </summary>
        public string UploadProducts(string eVersion, string productsXml, System.DateTime updatedUtcDate, bool overwrite) {
            return this.UploadProductsEx2(eVersion, productsXml, updatedUtcDate, overwrite);
        }
        
        /// <summary>
        /// A property looked up within a category is the server's GetServerPropertyEx.
        /// </summary>
        public string GetServerProperty(string eProperty, string category, out string result) {
            return this.GetServerPropertyEx(eProperty, category, out result);
        }
        
        /// <summary>
        /// The activation-log entry the encrypted filter selects is the server's
        /// GetUserDataFromActivationLog; its data set comes back in dataSet.
        /// </summary>
        public string GetHMACLicenseInfo(string eFilter, out string dataSet) {
            dataSet = string.Empty;
            return this.GetUserDataFromActivationLog(eFilter, ref dataSet);
        }
    }
}
