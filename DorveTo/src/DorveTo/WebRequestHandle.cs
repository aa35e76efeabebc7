using System;
using System.Net;

namespace DorveTo
{
    /// <summary>
    /// A web client whose requests give up after Timeout milliseconds.
    /// </summary>
    internal class WebRequestHandle : WebClient
    {
        public int Timeout { get; set; } = 100000;

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = Timeout;
            return request;
        }
    }
}
