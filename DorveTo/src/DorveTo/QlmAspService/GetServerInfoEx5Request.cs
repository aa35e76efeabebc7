namespace DorveTo.QlmAspService
{
	[System.Diagnostics.DebuggerStepThrough]
	[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetServerInfoEx5", WrapperNamespace="http://www.bramenex.net/qlmweb", IsWrapped=true)]
	public class GetServerInfoEx5Request
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.bramenex.net/qlmweb")]
		public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=0)]
		public string eClientLicenseKey;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=1)]
		public string serverInfoXml;

		public GetServerInfoEx5Request()
		{
		}

		public GetServerInfoEx5Request(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eClientLicenseKey, string serverInfoXml)
		{
			this.QlmSoapHeader = QlmSoapHeader;
			this.eClientLicenseKey = eClientLicenseKey;
			this.serverInfoXml = serverInfoXml;
		}
	}
}
