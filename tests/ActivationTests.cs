using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using DorveTo;
using Xunit;

// QlmLicense.ActivateLicense against a listener on 127.0.0.1 standing in for an ASMX license
// server; the listener keeps the requests it saw.
public class ActivationTests : IDisposable
{
    private const string Key = "A1B2-C3D4-E5F6";
    private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

    public void Dispose()
    {
        listener.Stop();
    }

    // A server on 127.0.0.1 that keeps each POST it reads (SOAPAction, body) and answers it with
    // answer(SOAPAction, body): status and body; any other request (the redirect probe) is
    // refused. It holds its own port, so tests running beside it cannot take it.
    private string Listen(List<Tuple<string, string>> seen, Func<string, string, Tuple<int, string>> answer)
    {
        listener.Start();
        Task.Run(() =>
        {
            while (true)
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.UTF8);
                    string method = reader.ReadLine().Split(' ')[0], action = string.Empty, line;
                    int length = 0;
                    while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                    {
                        string name = line.Substring(0, line.IndexOf(':')), value = line.Substring(line.IndexOf(':') + 1).Trim();
                        if (name.Equals("SOAPAction", StringComparison.OrdinalIgnoreCase))
                            action = value.Trim('"');
                        else if (name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
                            length = int.Parse(value);
                        else if (name.Equals("Expect", StringComparison.OrdinalIgnoreCase))
                            stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
                    }
                    var body = new char[length];
                    for (int read = 0; read < length;)
                        read += reader.Read(body, read, length - read);
                    Tuple<int, string> reply = Tuple.Create(403, "refused");
                    if (method == "POST")
                    {
                        lock (seen)
                            seen.Add(Tuple.Create(action, new string(body)));
                        reply = answer(action, new string(body));
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes(reply.Item2);
                    string head = "HTTP/1.1 " + reply.Item1 + " X\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n";
                    stream.Write(Encoding.ASCII.GetBytes(head), 0, head.Length);
                    stream.Write(bytes, 0, bytes.Length);
                }
        });
        return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/qlm/QlmService.asmx";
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
        string url = Listen(seen, (action, body) => Tuple.Create(403, "refused")), response;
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
        string url = Listen(seen, (action, body) => action.EndsWith("/ActivateKeyForUserEx5")
            ? Tuple.Create(500, Envelope("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>Unknown operation</faultstring></soap:Fault>"))
            : Tuple.Create(200, Envelope("<ActivateKeyForUserEx4Response xmlns=\"http://www.qlmvendor.example/qlmweb\"><response>&lt;QlmLicense&gt;&lt;pckey&gt;CK-1&lt;/pckey&gt;&lt;/QlmLicense&gt;</response></ActivateKeyForUserEx4Response>"))), response;
        NewLicense().ActivateLicense(url, Key, "PC-1", "PC-1", "5.0.00", string.Empty, out response);

        Assert.Equal(new[] { "ActivateKeyForUserEx5", "ActivateKeyForUserEx4" }, seen.Select(r => r.Item1.Substring(r.Item1.LastIndexOf('/') + 1)));
        Assert.Equal("CK-1", XDocument.Parse(response).Root.Element("pckey").Value);
    }
}
