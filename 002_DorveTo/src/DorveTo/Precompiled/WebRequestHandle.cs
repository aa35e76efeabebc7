using System;
using System.Net;

namespace DorveTo.Precompiled
{
    /// <summary>
    /// A web client whose requests end after Timeout milliseconds.
    /// </summary>
    public class WebRequestHandle : WebClient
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
