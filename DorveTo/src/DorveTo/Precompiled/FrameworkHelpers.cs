using System.Xml;

// One-line wrappers with made-up names, each standing for the framework member its callers
// imply.
namespace DorveTo.Precompiled
{
    internal static class XmlHelper
    {
        public static string GetXmlNodeValue(XmlNode node) => node.InnerText;
    }
}
