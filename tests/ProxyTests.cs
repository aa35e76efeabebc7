using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using DorveTo.QlmAspService;
using Xunit;

// The license server's client proxies against a listener on 127.0.0.1 that answers from what it
// parsed out of the request: the ASMX QlmService (web-HTTP URLs) and the WCF QlmServiceSoapClient
// over BasicHttpBinding (basic-HTTP URLs), both in the shapes the proxy files declare.
public class ProxyTests
{
    // Serves one SOAP request; answer(action, request envelope) gives the status and the body
    // (a request it cannot read is answered 400 with the reason).
    private static string ServeOnce(Func<string, XDocument, Tuple<int, string>> answer)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var listener = new HttpListener();
        string url = "http://127.0.0.1:" + port + "/QlmService.asmx";
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Task.Run(() =>
        {
            var ctx = listener.GetContext();
            string action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string text;
            using (var reader = new StreamReader(ctx.Request.InputStream))
                text = reader.ReadToEnd();
            Tuple<int, string> reply;
            try
            {
                reply = answer(action, XDocument.Parse(text));
            }
            catch (Exception e)
            {
                reply = Tuple.Create(400, e.Message + "\n" + text);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply.Item2);
            ctx.Response.StatusCode = reply.Item1;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        });
        return url;
    }

    private static string Value(XDocument doc, string name)
    {
        return doc.Descendants().First(e => e.Name.LocalName == name).Value;
    }

    private static string Envelope(string body)
    {
        return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>";
    }

    // ActivateKeyEx: the header, the key, the computer name and the product id go out under the
    // operation's action and namespace; the answer's "response" element comes back as the result.
    [Fact]
    public void AsmxActivateKeyExCrossesTheWire()
    {
        const string ns = "http://www.bramenex.net/qlmweb";
        string url = ServeOnce((action, req) =>
        {
            XElement op = req.Descendants(XName.Get("ActivateKeyEx", ns)).Single();
            string answer = action + "|" + Value(req, "sessionID") + "|" + op.Element(XName.Get("eActivationKey", ns)).Value + "|" + op.Element(XName.Get("computerName", ns)).Value + "|" + op.Element(XName.Get("productID", ns)).Value;
            return Tuple.Create(200, Envelope("<ActivateKeyExResponse xmlns=\"" + ns + "\"><response>" + answer + "</response></ActivateKeyExResponse>"));
        });
        var service = new QlmService { Url = url, QlmSoapHeaderValue = new QlmSoapHeader { sessionID = "session-1" } };

        string response = service.ActivateKeyEx("KEY-1", "pc-1", "host-1", 7, 1, 0, "6.0", "", "");

        Assert.Equal(ns + "/ActivateKeyEx|session-1|KEY-1|host-1|7", response);
    }

    // Through the WCF client: QlmServiceSoap's action, the MessageContract request (header and
    // body members in the request's namespace) and the response: one generated
    // (ActivateKeyExResponse), one of Reference.8.cs (ActivatePortalLicenseKeyResponse).
    [Theory]
    [InlineData("ActivateKeyEx", "http://www.license-vendor.example/qlmweb", "response")]
    [InlineData("ActivatePortalLicenseKey", "http://www.licensing-vendor.example/qlmweb", "result")]
    public void WcfCallCrossesTheWire(string operation, string ns, string resultElement)
    {
        string url = ServeOnce((action, req) =>
        {
            XElement op = req.Descendants(XName.Get(operation, ns)).Single();
            string answer = action + "|" + Value(req, "sessionID") + "|" + op.Elements().First().Value;
            return Tuple.Create(200, Envelope("<" + operation + "Response xmlns=\"" + ns + "\"><" + resultElement + ">" + answer + "</" + resultElement + "></" + operation + "Response>"));
        });
        var client = new QlmServiceSoapClient(new BasicHttpBinding(), new EndpointAddress(url));
        var header = new QlmSoapHeader { sessionID = "session-2" };

        string response = operation == "ActivateKeyEx"
            ? client.ActivateKeyEx(header, "KEY-2", "pc-2", "host-2", 9, 1, 0, "6.0", "", "")
            : client.ActivatePortalLicenseKey(header, "KEY-2");

        Assert.Equal("http://www.licensing.example/qlmweb/" + operation + "|session-2|KEY-2", response);
    }
}
