namespace DorveTo.QlmAspService
{
	[System.Diagnostics.DebuggerStepThrough]
	[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetServerInfoEx5Response", WrapperNamespace="http://www.bramenex.net/qlmweb", IsWrapped=true)]
	public class GetServerInfoEx5Response
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bramenex.net/qlmweb", Order=0)]
		public string serverInfoXml;

		public GetServerInfoEx5Response()
		{
		}

		public GetServerInfoEx5Response(string serverInfoXml)
		{
			this.serverInfoXml = serverInfoXml;
		}
	}
}
