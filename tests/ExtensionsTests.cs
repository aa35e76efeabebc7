using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using DorveTo;
using DorveTo.QlmWebService;
using Xunit;

// The server-side extensions and the communication settings (issue 9), against a listener on
// 127.0.0.1 that refuses every request as the license server's stand-in does (403, "refused").
public class ExtensionsTests
{
    // Answers each request with status/body; every request body received is kept, in order.
    internal sealed class RefusingListener : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly System.Collections.Concurrent.ConcurrentQueue<string> Requests = new System.Collections.Concurrent.ConcurrentQueue<string>();
        public readonly string Url;

        public RefusingListener(int status = 403, string body = "refused\n", string contentType = "text/plain")
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    using (var reader = new StreamReader(ctx.Request.InputStream))
                        Requests.Enqueue(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + "\n" + reader.ReadToEnd());
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = contentType;
                    ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    [Fact]
    public void WcfClientSendsTheSoapHeaderSetOnItsChannel()
    {
        using (var server = new RefusingListener())
        {
            var client = new QlmServiceClient(new BasicHttpBinding(), new EndpointAddress(server.Url + "QlmService.svc"));
            client.SoapHeader = new QlmSoapHeader(false, "vendor", "secret");
            Assert.Equal("vendor", client.SoapHeader.User);
            Assert.ThrowsAny<Exception>(() => client.ValidateDbConnection());
            string request;
            Assert.True(server.Requests.TryDequeue(out request));
            Assert.Contains("<QlmSoapHeader", request);
            Assert.Contains(">vendor</User>", request);
            Assert.Contains("ValidateDbConnection", request);
        }
    }
}
