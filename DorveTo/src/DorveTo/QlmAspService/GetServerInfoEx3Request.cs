using System;
namespace DorveTo.QlmAspService
{
	[System.Diagnostics.DebuggerStepThrough]
	[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetServerInfoEx3", WrapperNamespace="http://www.bramenex.net/qlmweb", IsWrapped=true)]
	public class GetServerInfoEx3Request
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.bramenex.net/qlmweb")]
		public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=0)]
		public string eClientLicenseKey;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=1)]
		public string dbVersion;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=2)]
		public string productVersion;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=3)]
		public System.DateTime dateLastProductUpdate;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=4)]
		public System.DateTime dateLastAffiliatesUpdate;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=5)]
		public string serverLicenseKey;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=6)]
		public string portalLicenseKey;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=7)]
		public string webServiceVersion;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=8)]
		public string portalLicenseKeys;

		public GetServerInfoEx3Request()
		{
		}

		public GetServerInfoEx3Request(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, string portalLicenseKeys)
		{
			this.QlmSoapHeader = QlmSoapHeader;
			this.eClientLicenseKey = eClientLicenseKey;
			this.dbVersion = dbVersion;
			this.productVersion = productVersion;
			this.dateLastProductUpdate = dateLastProductUpdate;
			this.dateLastAffiliatesUpdate = dateLastAffiliatesUpdate;
			this.serverLicenseKey = serverLicenseKey;
			this.portalLicenseKey = portalLicenseKey;
			this.webServiceVersion = webServiceVersion;
			this.portalLicenseKeys = portalLicenseKeys;
		}
	}
}
