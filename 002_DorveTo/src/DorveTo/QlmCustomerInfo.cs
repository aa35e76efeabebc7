using System.Xml;

namespace DorveTo
{
    /// <summary>
    /// A customer as the license server returns it.
    /// </summary>
    public class QlmCustomerInfo : IQlmCustomerInfo
    {
        private bool privacyPolicyConsent;

        public bool PrivacyPolicyConsent
        {
            get { return privacyPolicyConsent; }
        }

        public bool ParseResults(string results, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(results ?? string.Empty);
                XmlNode error = doc.SelectSingleNode("//" + QlmConstants.ST_ErrorMessage);
                if (error != null && error.InnerText.Length > 0)
                {
                    errorMessage = error.InnerText;
                    return false;
                }
                XmlNode consent = doc.SelectSingleNode("//PrivacyConsent");
                if (consent == null)
                {
                    return false;
                }
                bool.TryParse(consent.InnerText, out privacyPolicyConsent);
                return true;
            }
            catch (XmlException ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }
    }
}
