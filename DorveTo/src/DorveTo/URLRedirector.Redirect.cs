/*
 * Exposes GetActiveUrl under the name GetRedirect, passing every argument through unchanged.
 */
namespace DorveTo
{
    public partial class URLRedirector
    {
        public string GetRedirect(string redirectorUrl, string defaultWebServiceUrl, bool reload, bool useCaching)
        {
            return GetActiveUrl(redirectorUrl, defaultWebServiceUrl, reload, useCaching);
        }
    }
}
