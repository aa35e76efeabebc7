/*
 * Wraps the WCF license server's session calls: each method builds a fresh QlmService proxy for
 * the given license and agent path, sets its SOAP extension from the license, and makes one call
 * on it. No proxy or other state is kept between calls, and the agent path a caller passes comes
 * from GetServerAgentPath.
 */
using System;
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// The session calls to a WCF license server (.svc), sent to its SOAP endpoint with the
    /// license's settings.
    /// </summary>
    internal static class WebServiceHelper
    {
        /// <summary>
        /// The SOAP endpoint of the license server at the URL.
        /// </summary>
        public static string GetServerAgentPath(string webServiceUrl)
        {
            // The URL is returned as it stands; no endpoint path is appended to it.
            return webServiceUrl;
        }

        private static QlmService CreateService(QlmLicense license, string agentPath)
        {
            // Each proxy takes the license's current enableSoapExtension value, so a change to
            // that field applies from the next call on.
            return new QlmService(license, agentPath) { EnableSoapExtension = license.enableSoapExtension };
        }

        public static string Login_WCF(QlmLicense license, string agentPath, string user, string ePassword)
        {
            return CreateService(license, agentPath).Login(user, ePassword);
        }

        public static string MobileAppLogin_WCF(QlmLicense license, string agentPath, string user, string ePassword, string deviceId, string deviceName, bool forceLogin, ref string sessionToken)
        {
            // sessionToken is neither read nor set here, so the caller's value stays as it was;
            // only the returned string carries the server's reply.
            return CreateService(license, agentPath).MobileAppLogin(user, ePassword, deviceId, deviceName, forceLogin);
        }

        public static string MobileAppVerifySession_WCF(QlmLicense license, string agentPath, string user, string ePassword, string deviceId, string deviceName, ref string sessionToken)
        {
            return CreateService(license, agentPath).MobileAppVerifySession(user, ePassword, deviceId, deviceName);
        }

        public static string MobileAppLogout_WCF(QlmLicense license, string agentPath, string eUser, string deviceId, string sessionToken)
        {
            return CreateService(license, agentPath).MobileAppLogout(eUser, deviceId, sessionToken);
        }

        public static void CheckLicense_WCF(QlmLicense license, string agentPath, string eLicenseKey, ref string hardwareId, ref string host, ref DateTime expiryDate, ref DateTime effectiveDate, ref string sessionToken, ref string method, ref string parameters)
        {
            CreateService(license, agentPath).CheckLicense(eLicenseKey, ref hardwareId, ref host, ref expiryDate, ref effectiveDate, ref sessionToken, ref method, ref parameters);
        }
    }
}
