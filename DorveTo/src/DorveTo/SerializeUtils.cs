using System.Text;
using System.Xml;

namespace DorveTo
{
    internal static class SerializeUtils
    {
        /// <summary>
        /// The request to check out a floating license: the activation key, encrypted with the
        /// communication key, and the computer key.
        /// </summary>
        public static string ConstructCheckOutRequest(QlmWebServiceUtils wsUtils, string activationKey, string computerKey, Encoding encoding)
        {
            XmlDocument doc = XmlUtil.NewXmlDocument();
            XmlElement root = doc.CreateElement(QlmConstants.ST_ELicenseResponse);
            doc.AppendChild(root);
            root.AppendChild(doc.CreateElement("activationKey")).InnerText = wsUtils.EncryptSymmetric(activationKey, wsUtils.ReadQlmPassword(), encoding);
            root.AppendChild(doc.CreateElement(QlmConstants.ST_ComputerKey)).InnerText = computerKey ?? string.Empty;
            return XmlUtil.Doc2Str(doc);
        }
    }
}
