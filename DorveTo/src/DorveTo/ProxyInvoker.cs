/*
 * Forwards each activation request, as given, to one license server operation and returns the
 * server's reply string. The web-route methods take a ready QlmService. The basic-route methods
 * take the license and a URL and hand a lambda to CallBasicHttp. CallBasicHttp builds the binding,
 * header and client for that single call, then closes or aborts the client. Several wrappers call
 * an operation whose suffix differs from their own name, so the pairing each method makes must be
 * kept when adding a variant.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.Threading;
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// The license server operations the activation calls send: through the ASMX proxy
    /// (QlmService) on the web route, or through the WCF client (QlmServiceSoapClient) over
    /// BasicHttpBinding on the basic route. The three numbers after the computer are the product
    /// id and its major and minor version.
    /// </summary>
    internal static class ProxyInvoker
    {
        /// <summary>
        /// Ex4 sends the server's ActivateKeyForUserEx5. It is the only web-route activation that
        /// passes enforceProductProperties.
        /// </summary>
        public static string ActivateLicenseEx4(QlmService service, string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount, string enforceProductProperties)
        {
            return service.ActivateKeyForUserEx5(eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, privacyConsent, clientVersion, incrementActivationCount, enforceProductProperties);
        }

        /// <summary>
        /// Ex3 sends ActivateKeyForUserEx4, the same request as Ex4 without
        /// enforceProductProperties.
        /// </summary>
        public static string ActivateLicenseEx3(QlmService service, string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount)
        {
            return service.ActivateKeyForUserEx4(eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, privacyConsent, clientVersion, incrementActivationCount);
        }

        /// <summary>
        /// Sends the plain ActivateKeyForUser, which takes no computer type, privacy consent,
        /// client version or increment flag.
        /// </summary>
        public static string ActivateLicenseForUserEx2(QlmService service, string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID)
        {
            return service.ActivateKeyForUser(eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID);
        }

        public static string ReactivateLicenseEx(QlmService service, string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string clientVersion, string qlmVersion)
        {
            // ReactivateLicenseEx2 adds the computer name and QLM version to what
            // ReactivateLicense sends.
            return service.ReactivateLicenseEx2(eActivationKey, pcid, computerName, productID, majorVersion, minorVersion, clientVersion, qlmVersion);
        }

        public static string ReactivateLicense(QlmService service, string eActivationKey, string pcid, int productID, int majorVersion, int minorVersion, string clientVersion)
        {
            // The reactivation variant without computer name or QLM version.
            return service.ReactivateLicenseEx(eActivationKey, pcid, productID, majorVersion, minorVersion, clientVersion);
        }

        public static string ActivateLicenseByField(QlmService service, string eFieldName, string fieldValue, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType)
        {
            // Activates by a named field and its value instead of an activation key, and passes
            // the computer type as well.
            return service.ActivateKeyByField(eFieldName, fieldValue, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType);
        }

        /// <summary>
        /// The web route has no mobile number to send.
        /// </summary>
        public static string RequestAuthorizationCodeForActivation(QlmService service, string eEmail, string pcid, int productID, int majorVersion, int minorVersion)
        {
            return service.RequestAuthorizationCodeForActivation(eEmail, string.Empty, pcid, productID, majorVersion, minorVersion);
        }

        public static string RequestAuthorizationCodeForActivation3(QlmService service, string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion, int authProvider, string accessToken)
        {
            // The Ex operation adds an authentication provider and an access token, and it
            // forwards the caller's mobile number.
            return service.RequestAuthorizationCodeForActivationEx(eEmail, mobile, pcid, productID, majorVersion, minorVersion, authProvider, accessToken);
        }

        public static string ActivateLicenseByAuthorizationCodeEx3(QlmService service, string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion, bool incrementActivationCount)
        {
            // Ex3 sends ActivateKeyByAuthorizationCodeEx2. Here the email follows computerType,
            // where the key activations send it right after the key.
            return service.ActivateKeyByAuthorizationCodeEx2(eAuthCode, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, email, appVersion, incrementActivationCount);
        }

        public static string QlmBasicHttpBinding_ActivateLicense(QlmLicense license, string url, string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount, string enforceProductProperties)
        {
            // The basic-route form of ActivateLicenseEx4: the same ActivateKeyForUserEx5
            // operation, with the SOAP header as its first argument.
            return CallBasicHttp(license, url, (client, header) => client.ActivateKeyForUserEx5(header, eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, privacyConsent, clientVersion, incrementActivationCount, enforceProductProperties));
        }

        public static string QlmBasicHttpBinding_ReactivateLicense(QlmLicense license, string url, string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string clientVersion)
        {
            // Unlike the web-route reactivation, the QLM version comes from license.QlmVersion
            // instead of a parameter.
            return CallBasicHttp(license, url, (client, header) => client.ReactivateLicenseEx2(header, eActivationKey, pcid, computerName, productID, majorVersion, minorVersion, clientVersion, license.QlmVersion));
        }

        public static string QlmBasicHttpBinding_ActivateLicenseByField(QlmLicense license, string url, string eFieldName, string fieldValue, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType)
        {
            return CallBasicHttp(license, url, (client, header) => client.ActivateKeyByField(header, eFieldName, fieldValue, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType));
        }

        public static string QlmBasicHttpBinding_RequestAuthorizationCodeForActivation(QlmLicense license, string url, string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion)
        {
            // The basic route sends the caller's mobile number, where the web-route variant sends
            // an empty one.
            return CallBasicHttp(license, url, (client, header) => client.RequestAuthorizationCodeForActivation(header, eEmail, mobile, pcid, productID, majorVersion, minorVersion));
        }

        public static string QlmBasicHttpBinding_RequestAuthorizationCodeForActivation3(QlmLicense license, string url, string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion, int authProvider, string accessToken)
        {
            // The basic-route form of RequestAuthorizationCodeForActivation3, with the provider
            // and access token.
            return CallBasicHttp(license, url, (client, header) => client.RequestAuthorizationCodeForActivationEx(header, eEmail, mobile, pcid, productID, majorVersion, minorVersion, authProvider, accessToken));
        }

        public static string QlmBasicHttpBinding_ActivateLicenseByAuthorizationCode3(QlmLicense license, string url, string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion, bool incrementActivationCount)
        {
            // The basic-route form of ActivateLicenseByAuthorizationCodeEx3, with the same
            // argument order.
            return CallBasicHttp(license, url, (client, header) => client.ActivateKeyByAuthorizationCodeEx2(header, eAuthCode, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, email, appVersion, incrementActivationCount));
        }

        /// <summary>
        /// One call over a new client. The header carries the caller's culture and, with forms
        /// authentication, the license's web service credentials. A failed connection is raised
        /// as the WebException the callers turn into an error response; a SOAP fault is not.
        /// </summary>
        internal static string CallBasicHttp(QlmLicense license, string url, Func<QlmServiceSoapClient, DorveTo.QlmAspService.QlmSoapHeader, string> call)
        {
            // Transport security is used only when the URL begins with "https" in any case. Any
            // other URL, http included, gets BasicHttpSecurityMode.None.
            BasicHttpBinding binding = new BasicHttpBinding(url.StartsWith(Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            // A value of -1 leaves the binding's default send timeout. Any other value counts as
            // milliseconds, so 30000 gives a 30-second send timeout.
            if (license.wsUtils.Timeout != -1)
            {
                binding.SendTimeout = TimeSpan.FromMilliseconds(license.wsUtils.Timeout);
            }

            DorveTo.QlmAspService.QlmSoapHeader header = new DorveTo.QlmAspService.QlmSoapHeader();
            // With client language detection on, the header carries the current thread's UI
            // culture, for example "de-DE". Otherwise it carries the culture set on wsUtils.
            header.CultureName = license.wsUtils.EnableClientLanguageDetection ? Thread.CurrentThread.CurrentUICulture.Name : license.wsUtils.CultureName;
            WebServiceCredentials credentials = license.wsUtils.WSCredentials;
            // Only forms authentication puts the user name and password into the header. Any other
            // type, or no credentials, leaves them unset.
            if (credentials != null && credentials.AuthenticationType == EWebAuthentication.EForms)
            {
                header.User = credentials.UserName;
                header.Password = credentials.Password;
            }

            QlmServiceSoapClient client = new QlmServiceSoapClient(binding, new EndpointAddress(url));
            try
            {
                string response = call(client, header);
                // Close runs only after the call returns. If Close itself throws, the handlers
                // below abort the client.
                client.Close();
                return response;
            }
            catch (CommunicationException ex) when (!(ex is FaultException))
            {
                // The filter keeps SOAP faults out of this handler, since FaultException derives
                // from CommunicationException. Only transport failures get here.
                client.Abort();
                // When the failure wraps a WebException, that exception is rethrown. Otherwise the
                // message goes into a new WebException, with the original as its inner exception.
                throw ex.InnerException as WebException ?? new WebException(ex.Message, ex);
            }
            catch
            {
                // Everything else, including SOAP faults and a TimeoutException, aborts the client
                // and propagates unchanged.
                client.Abort();
                throw;
            }
        }
    }
}
