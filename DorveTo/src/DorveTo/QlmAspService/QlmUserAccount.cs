namespace DorveTo.QlmAspService
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.licensing-vendor.example/qlmweb")]
	[System.SerializableAttribute()]
	public class QlmUserAccount
	{
	}
}
