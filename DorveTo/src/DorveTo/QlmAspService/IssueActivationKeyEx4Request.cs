using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace DorveTo.QlmAspService
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "IssueActivationKeyEx4", WrapperNamespace = "http://www.license-vendor.example/qlmweb", IsWrapped = true)]
    public class IssueActivationKeyEx4Request
    {
        [MessageHeader(Namespace = "http://www.license-vendor.example/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 0)]
        public string eEmail;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 1)]
        public int productId;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 2)]
        public int majorVersion;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 3)]
        public int minorVersion;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 4)]
        public int numKeysToIssue;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 5)]
        public int numSeats;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 6)]
        public int numFloatingSeats;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 7)]
        public bool maintenance;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 8)]
        public bool generic;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 9)]
        public bool multipleActivationsKey;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 10)]
        public string qlmVersion;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 11)]
        public int[] features;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 12)]
        public string userData1;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 13)]
        public string affiliateID;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 14)]
        public DateTime expiryDate;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 15)]
        public int expiryDuration;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 16)]
        public string orderID;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 17)]
        public int orderStatus;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 18)]
        public string comment;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 19)]
        public int licenseModel;

        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 20)]
        public string productProperties;

        public IssueActivationKeyEx4Request()
        {
        }

        public IssueActivationKeyEx4Request(QlmSoapHeader QlmSoapHeader, string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, string productProperties)
        {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eEmail = eEmail;
            this.productId = productId;
            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
            this.numKeysToIssue = numKeysToIssue;
            this.numSeats = numSeats;
            this.numFloatingSeats = numFloatingSeats;
            this.maintenance = maintenance;
            this.generic = generic;
            this.multipleActivationsKey = multipleActivationsKey;
            this.qlmVersion = qlmVersion;
            this.features = features;
            this.userData1 = userData1;
            this.affiliateID = affiliateID;
            this.expiryDate = expiryDate;
            this.expiryDuration = expiryDuration;
            this.orderID = orderID;
            this.orderStatus = orderStatus;
            this.comment = comment;
            this.licenseModel = licenseModel;
            this.productProperties = productProperties;
        }
    }
}
