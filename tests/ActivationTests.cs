using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using DorveTo;
using Xunit;

// QlmLicense.ActivateLicense against a listener on 127.0.0.1 standing in for an ASMX license
// server; the listener keeps the requests it saw.
public class ActivationTests
{
    private const string Key = "A1B2-C3D4-E5F6";

    // answer(SOAPAction, body) gives the status and body of the reply to a POST; any other
    // request (the redirect probe) is refused.
    private static IDisposable Listen(List<Tuple<string, string>> seen, Func<string, string, Tuple<int, string>> answer, out string url)
    {
        int port = MonoProcess.FreePort();
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Task.Run(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx = listener.GetContext();
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                string action = (ctx.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
                Tuple<int, string> reply = Tuple.Create(403, "refused");
                if (ctx.Request.HttpMethod == "POST")
                {
                    lock (seen)
                        seen.Add(Tuple.Create(action, body));
                    reply = answer(action, body);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(reply.Item2);
                ctx.Response.StatusCode = reply.Item1;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        });
        url = "http://127.0.0.1:" + port + "/qlm/QlmService.asmx";
        return listener;
    }

    private static QlmLicense NewLicense()
    {
        var license = new QlmLicense();
        license.CommunicationEncryptionKey = "activation-test-key";
        license.DefineProduct(51, "Activation Test", 1, 0, string.Empty, "{activation-test}");
        return license;
    }

    private static string Envelope(string body)
    {
        return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>";
    }

    [Fact]
    public void RefusedActivationReturnsTheErrorResponseAndSendsTheKeyEncrypted()
    {
        var seen = new List<Tuple<string, string>>();
        string url, response;
        using (Listen(seen, (action, body) => Tuple.Create(403, "refused"), out url))
            NewLicense().ActivateLicense(url, Key, "PC-1", "PC-1", "5.0.00", string.Empty, out response);

        ILicenseInfo info = new LicenseInfo();
        string error = string.Empty;
        Assert.False(NewLicense().ParseResults(response, ref info, ref error));
        Assert.Equal("ProtocolError", XDocument.Parse(response).Root.Element("webError").Value);
        Assert.EndsWith(url, error);
        string sent = XDocument.Parse(seen.Single().Item2).Descendants().Single(e => e.Name.LocalName == "eActivationKey").Value;
        Assert.NotEqual(string.Empty, sent);
        Assert.DoesNotContain(Key, seen.Single().Item2);
    }

    // The server faults on ActivateKeyForUserEx5; the older ActivateKeyForUserEx4 is asked next
    // and its computer key comes back.
    [Fact]
    public void SoapFaultTakesTheFallbackOperation()
    {
        var seen = new List<Tuple<string, string>>();
        string url, response;
        using (Listen(seen, (action, body) => action.EndsWith("/ActivateKeyForUserEx5")
            ? Tuple.Create(500, Envelope("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>Unknown operation</faultstring></soap:Fault>"))
            : Tuple.Create(200, Envelope("<ActivateKeyForUserEx4Response xmlns=\"http://www.qlmvendor.example/qlmweb\"><response>&lt;QlmLicense&gt;&lt;pckey&gt;CK-1&lt;/pckey&gt;&lt;/QlmLicense&gt;</response></ActivateKeyForUserEx4Response>")), out url))
            NewLicense().ActivateLicense(url, Key, "PC-1", "PC-1", "5.0.00", string.Empty, out response);

        Assert.Equal(new[] { "ActivateKeyForUserEx5", "ActivateKeyForUserEx4" }, seen.Select(r => r.Item1.Substring(r.Item1.LastIndexOf('/') + 1)));
        Assert.Equal("CK-1", XDocument.Parse(response).Root.Element("pckey").Value);
    }
}
