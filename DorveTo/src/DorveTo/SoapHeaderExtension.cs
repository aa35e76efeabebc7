using System;
using System.Web.Services.Protocols;

namespace DorveTo
{
    /// <summary>
    /// The SOAP header the library's calls to the license server carry: the caller's culture and,
    /// with forms authentication, the user name and password. One header is current for the
    /// process (GetSoapHeaderExtension); QlmWebServiceUtils copies it into each proxy's
    /// QlmSoapHeaderValue, which sends it, so the extension itself leaves messages as they are.
    /// </summary>
    public class SoapHeaderExtension : SoapExtension
    {
        private static QlmSoapHeader current;
        private readonly QlmSoapHeader header;

        public SoapHeaderExtension() : this(true)
        {
        }

        public SoapHeaderExtension(bool useClientCulture)
        {
            header = new QlmSoapHeader(useClientCulture);
        }

        public SoapHeaderExtension(bool useClientCulture, string user, string password)
        {
            header = new QlmSoapHeader(useClientCulture, user, password);
        }

        internal QlmSoapHeader Header
        {
            get { return header; }
        }

        public static QlmSoapHeader GetSoapHeaderExtension()
        {
            return current;
        }

        internal static void SetCurrent(QlmSoapHeader value)
        {
            current = value;
        }

        public static void SetLanguageDetection(QlmSoapHeader header, bool useClientCulture)
        {
            header.UseClientCulture = useClientCulture;
        }

        public static void SetUserName(QlmSoapHeader header, string user)
        {
            header.User = user;
        }

        public static void SetPassword(QlmSoapHeader header, string password)
        {
            header.Password = password;
        }

        public static void SetCultureName(QlmSoapHeader header, string cultureName)
        {
            header.CultureName = cultureName;
        }

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return null;
        }

        public override object GetInitializer(Type serviceType)
        {
            return null;
        }

        public override void Initialize(object initializer)
        {
        }

        public override void ProcessMessage(SoapMessage message)
        {
        }
    }
}
