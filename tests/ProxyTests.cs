using System;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using DorveTo.QlmAspService;
using Xunit;

// The license server's client proxies against a local server that answers from what it parsed
// out of the request: the ASMX QlmService (web-HTTP URLs) and the WCF QlmServiceSoapClient
// over BasicHttpBinding (basic-HTTP URLs), both in the shapes the proxy files declare.
public class ProxyTests
{
    // A server answering answer(SOAPAction, request envelope).
    private static LocalServer Serve(Func<string, XDocument, Tuple<int, string>> answer)
    {
        return new LocalServer(request => answer(request.Action, XDocument.Parse(request.Body)));
    }

    private static string Value(XDocument doc, string name)
    {
        return doc.Descendants().First(e => e.Name.LocalName == name).Value;
    }

    // ActivateKeyEx: the header, the key, the computer name and the product id go out under the
    // operation's action and namespace; the answer's "response" element comes back as the result.
    [Fact]
    public void AsmxActivateKeyExCrossesTheWire()
    {
        const string ns = "http://www.bramenex.net/qlmweb";
        string response;
        using (LocalServer server = Serve((action, req) =>
        {
            XElement op = req.Descendants(XName.Get("ActivateKeyEx", ns)).Single();
            string answer = action + "|" + Value(req, "sessionID") + "|" + op.Element(XName.Get("eActivationKey", ns)).Value + "|" + op.Element(XName.Get("computerName", ns)).Value + "|" + op.Element(XName.Get("productID", ns)).Value;
            return Tuple.Create(200, LocalServer.Envelope("<ActivateKeyExResponse xmlns=\"" + ns + "\"><response>" + answer + "</response></ActivateKeyExResponse>"));
        }))
        {
            var service = new QlmService { Url = server.Url + "QlmService.asmx", QlmSoapHeaderValue = new QlmSoapHeader { sessionID = "session-1" } };
            response = service.ActivateKeyEx("KEY-1", "pc-1", "host-1", 7, 1, 0, "6.0", "", "");
        }

        Assert.Equal(ns + "/ActivateKeyEx|session-1|KEY-1|host-1|7", response);
    }

    // Through the WCF client: QlmServiceSoap's action, the MessageContract request (header and body
    // members in the request's namespace) and the response: one generated (ActivateKeyExResponse),
    // one of Reference.ServerInfoAndPortalContracts.cs (ActivatePortalLicenseKeyResponse).
    [Theory]
    [InlineData("ActivateKeyEx", "http://www.license-vendor.example/qlmweb", "response")]
    [InlineData("ActivatePortalLicenseKey", "http://www.licensing-vendor.example/qlmweb", "result")]
    public void WcfCallCrossesTheWire(string operation, string ns, string resultElement)
    {
        string response;
        using (LocalServer server = Serve((action, req) =>
        {
            XElement op = req.Descendants(XName.Get(operation, ns)).Single();
            string answer = action + "|" + Value(req, "sessionID") + "|" + op.Elements().First().Value;
            return Tuple.Create(200, LocalServer.Envelope("<" + operation + "Response xmlns=\"" + ns + "\"><" + resultElement + ">" + answer + "</" + resultElement + "></" + operation + "Response>"));
        }))
        {
            var client = new QlmServiceSoapClient(new BasicHttpBinding(), new EndpointAddress(server.Url + "QlmService.asmx"));
            var header = new QlmSoapHeader { sessionID = "session-2" };
            response = operation == "ActivateKeyEx"
                ? client.ActivateKeyEx(header, "KEY-2", "pc-2", "host-2", 9, 1, 0, "6.0", "", "")
                : client.ActivatePortalLicenseKey(header, "KEY-2");
        }

        Assert.Equal("http://www.licensing.example/qlmweb/" + operation + "|session-2|KEY-2", response);
    }
}
