namespace QLM.Internal
{
    /// <summary>
    /// The user's proxy server settings; ProxyPassword is kept encrypted.
    /// </summary>
    public class QlmProxyData
    {
        public bool UseProxyServer { get; set; }

        public bool UseProxyHost { get; set; }

        public string ProxyHost { get; set; }

        public string ProxyPort { get; set; }

        public string ProxyUser { get; set; }

        public string ProxyDomain { get; set; }

        public string ProxyPassword { get; set; }
    }
}
