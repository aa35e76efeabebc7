/*
 * Thin forwarders from a ready QlmService proxy to its administrative methods, with the out-to-ref
 * adaptation done for the provider lists.
 */
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// Administrative calls on a license server proxy.
    /// </summary>
    internal static class QlmAspServicesQlmAPI
    {
        public static string SetServerProperty(QlmService service, string ePropertyName, string category, string value)
        {
            // Returns the server's string as is, with no parsing or error checks.
            return service.SetServerProperty(ePropertyName, category, value);
        }

        public static string ArchiveLicenses(QlmService service, string eActivationKeys, bool revoked, bool expiredTrials, int expiredDays, System.DateTime from, System.DateTime to, bool simulate)
        {
            return service.ArchiveLicenses(eActivationKeys, revoked, expiredTrials, expiredDays, from, to, simulate);
        }

        public static string UnarchiveLicenses(QlmService service, string eActivationKeys)
        {
            return service.UnarchiveLicenses(eActivationKeys);
        }

        public static void GetGenericEmailProviders(QlmService service, out string[] providers)
        {
            // An out parameter must be assigned before it can be passed by ref. Presetting null
            // means the caller gets null if the service call does not fill the array.
            providers = null;
            service.GetGenericEmailProviders(ref providers);
        }

        public static void GetBannedEmailProviders(QlmService service, out string[] providers)
        {
            // Same out-to-ref adaptation as in GetGenericEmailProviders.
            providers = null;
            service.GetBannedEmailProviders(ref providers);
        }
    }
}
