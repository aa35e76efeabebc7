/*
 * Runs QlmLicense.ActivateLicense against a LocalServer and checks both the text it hands back and
 * the POST bodies the server recorded. With no handler the server refuses, and the error answer
 * must fail ParseResults yet still name the failure and the service URL; with a handler, a fault
 * on one operation must lead to a second request.
 */
using System.Linq;
using System.Xml.Linq;
using DorveTo;
using Xunit;

// QlmLicense.ActivateLicense against a local server standing in for an ASMX license server.
public class ActivationTests
{
    private const string Key = "A1B2-C3D4-E5F6";

    [Fact]
    public void RefusedActivationReturnsTheErrorResponseAndSendsTheKeyEncrypted()
    {
        string response;
        using (var server = new LocalServer())
        {
            TestLicense.New().ActivateLicense(server.ServiceUrl, Key, "PC-1", "PC-1", "5.0.00", string.Empty, out response);

            ILicenseInfo info = new LicenseInfo();
            string error = string.Empty;
            Assert.False(TestLicense.New().ParseResults(response, ref info, ref error));
            Assert.Equal("ProtocolError", XDocument.Parse(response).Root.Element("webError").Value);
            Assert.EndsWith(server.ServiceUrl, error);
            string sent = XDocument.Parse(server.Posts.Single().Body).Descendants().Single(e => e.Name.LocalName == "eActivationKey").Value;
            Assert.NotEqual(string.Empty, sent);
            // The plain key must appear nowhere in the body, so the non-empty eActivationKey is a
            // transformed value, not the key moved elsewhere.
            Assert.DoesNotContain(Key, server.Posts.Single().Body);
        }
    }

    // The server faults on ActivateKeyForUserEx5; the older ActivateKeyForUserEx4 is asked next
    // and its computer key comes back.
    [Fact]
    public void SoapFaultTakesTheFallbackOperation()
    {
        string response;
        using (var server = new LocalServer(request => request.Operation == "ActivateKeyForUserEx5"
            ? LocalServer.SoapFault : LocalServer.SoapReply(request, "<response>&lt;QlmLicense&gt;&lt;pckey&gt;CK-1&lt;/pckey&gt;&lt;/QlmLicense&gt;</response>")))
        {
            TestLicense.New().ActivateLicense(server.ServiceUrl, Key, "PC-1", "PC-1", "5.0.00", string.Empty, out response);

            Assert.Equal(new[] { "ActivateKeyForUserEx5", "ActivateKeyForUserEx4" }, server.Posts.Select(r => r.Operation));
        }
        // The reply escapes the license XML inside response; the out value is expected to be that
        // inner document, whose pckey holds CK-1.
        Assert.Equal("CK-1", XDocument.Parse(response).Root.Element("pckey").Value);
    }
}
