using DorveTo;
using System;
using System.Collections.Concurrent;
using System.Xml;
using System.Linq;
using DorveTo.Precompiled;

namespace DorveTo
{
    [Serializable]
    public partial class URLRedirector
    {
        // Dictionary of active URLS
        private static readonly ConcurrentDictionary<string, string> cacheActiveUrls = new ConcurrentDictionary<string, string>();

        /// <summary>Retrieves the real active url from the redirector service.</summary>
        /// <param name="redirectorUrl">The redirect URL.</param>
        ///  <param name="defaultWebServiceUrl">The default web service URL.</param>
        /// <returns>The active url.</returns>
        public string GetActiveUrl(string redirectorUrl, string defaultWebServiceUrl, bool reload, bool useCaching)
        {
            XmlNode redirectorNode = null;

            string webServiceUrl = string.Empty;

            // If it's an empty redirector URL it wil have to use defaultWebServiceUrl.
            if(string.IsNullOrWhiteSpace(redirectorUrl))
            {
                // Bypasses the cache entirely; null or whitespace redirectors are never used as
                // keys.
                return defaultWebServiceUrl;
            }

            // If no need to reload ....
            if (!reload && useCaching)
            {
                // Get the cache url.
                if (cacheActiveUrls.TryGetValue(redirectorUrl.ToLower(), out webServiceUrl))
                {
                    // If we have the webServiceUrl stored in the cache return it,  we don't need to reload the redirectorUrl.
                    if (!String.IsNullOrWhiteSpace(webServiceUrl))
                    {
                        return webServiceUrl;
                    }
                }
            }

            try
            {
                using (var httpClient = new WebRequestHandle())
                {
                    // Five-second timeout; a slow or unreachable redirector throws into the catch
                    // below and the default is used.
                    httpClient.Timeout = 5000;
                    httpClient.Proxy = null;

                    // Get the response from the redirector
                    var redirectorXml = httpClient.DownloadString(redirectorUrl);

                    // Load the response from the redirector.
                    var redirectorDoc = new XmlDocument();
                    // No resolver, so the response cannot pull in external entities or DTDs while
                    // loading.
                    redirectorDoc.XmlResolver = null;
                    redirectorDoc.LoadXml(redirectorXml);

                    // Get the node.
                    redirectorNode = redirectorDoc.SelectSingleNode(Strings.QLMWebServiceURLKey);

                    // A response without the expected node leaves webServiceUrl empty, falling
                    // through to the default without caching anything.
                    if (redirectorNode != null)
                    {
                        webServiceUrl = XmlHelper.GetXmlNodeValue(redirectorNode);

                        // Add to Cache
                        if (!String.IsNullOrWhiteSpace(webServiceUrl) && useCaching)
                        {
                            // TryAdd never overwrites, so if a key already holds an entry, reload
                            // fetches a fresh URL and returns it but the cache keeps the older
                            // value.
                            cacheActiveUrls.TryAdd(redirectorUrl.ToLower(), webServiceUrl);
                        }
                    }
                }
            }
            catch
            {
                // Add to Cache using the default webServiceUrl.
                if (useCaching)
                {
                    if (!String.IsNullOrWhiteSpace(defaultWebServiceUrl))
                    {
                        // A failed lookup caches the default under this redirector, so later calls
                        // without reload return the default without contacting the redirector
                        // again.
                        cacheActiveUrls.TryAdd(redirectorUrl.ToLower(), defaultWebServiceUrl);
                    }
                }
            }
           
            // Nothing was returned.  So return the defaultWebServiceUrl.
            if (String.IsNullOrWhiteSpace(webServiceUrl))
            {
                webServiceUrl = defaultWebServiceUrl;
            }

            return webServiceUrl;                
        }
    }
}
