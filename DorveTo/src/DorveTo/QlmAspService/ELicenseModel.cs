namespace DorveTo.QlmAspService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/qlmweb")]
    public enum ELicenseModel {
        
        // No caller names a model. The XML serializer cannot reflect an enum without members, and
        // QlmService reflects every operation when it is constructed, so the default gets a name.
        None,
    }
}
