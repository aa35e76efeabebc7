/*
 * Holds a web service URL, its response, and the server's date.
 */
using System;

namespace DorveTo
{
    public class PingData
    {
        public string webServiceUrl;
        public string response;
        public DateTime serverDate;
    }
}
