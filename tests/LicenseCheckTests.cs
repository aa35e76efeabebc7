using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using DorveTo;
using Xunit;

// A QlmLicense set up as License.cs sets it up, for a product these tests define (61), and a
// listener on 127.0.0.1 standing in for a license server that refuses every request.
internal static class GateSetup
{
    public const string Secret = "gate-test-secret";

    public static QlmLicense NewLicense()
    {
        var license = new QlmLicense();
        license.CommunicationEncryptionKey = "gate-test-key";
        license.EncryptionKey = Secret;
        license.BackwardCompatible = true;
        license.DefineProduct(61, "Gate Test " + Guid.NewGuid().ToString("N"), 1, 0, string.Empty, "{gate-test}");
        license.PublicKey = "gate-test-public-key";
        license.StoreKeysLocation = EStoreKeysTo.EFile;
        return license;
    }

    // Answers every request with 403; seen gets the SOAPAction of each POST.
    public static IDisposable Refuse(List<string> seen, out string url)
    {
        int port = MonoProcess.FreePort();
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Task.Run(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                if (ctx.Request.HttpMethod == "POST")
                    lock (seen)
                        seen.Add((ctx.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"'));
                byte[] bytes = Encoding.UTF8.GetBytes("refused");
                ctx.Response.StatusCode = 403;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        });
        url = "http://127.0.0.1:" + port + "/qlm/QlmService.asmx";
        return listener;
    }
}

// The library's own license check (QlmLicense.CheckWebServiceLicense and QLM.Internal.LicenseCheck)
// and the local messages of QlmLicense.
public class LicenseCheckTests
{
    [Fact]
    public void GateRefusesWithoutTheLibrarysOwnLicenseAndSendsNothing()
    {
        var seen = new List<string>();
        string url, message;
        QlmLicense license = GateSetup.NewLicense();
        using (GateSetup.Refuse(seen, out url))
        {
            var ex = Assert.Throws<QlmException>(() => license.CheckWebServiceLicense(url));
            Assert.StartsWith("Unable to reach ", ex.Message);
            Assert.Contains("No license key was found.", ex.Message);

            Assert.False(license.ValidateLicense(url, false, out message));
            Assert.Equal(ex.Message, message);
            Assert.Throws<QlmException>(() => license.CheckLicense(url, true, out message));

            // A public call that passes through the check ends there too.
            Assert.Null(new QLM.Internal.LicenseCheck().GetProductProperty("A-KEY", "category", "property"));
        }
        Assert.Empty(seen);
    }

    [Theory]
    [InlineData(16 | 32 | 256, "The license KEY-1 has been revoked.")]
    [InlineData(32 | 256, "The license key KEY-1 has been revoked.")]
    [InlineData(256 | 4, "The license key KEY-1 has expired.")]
    [InlineData(4 | 128, "This license of Gate is not eligible for this version of Gate.")]
    [InlineData(8, "The activation key KEY-1 is invalid.")]
    [InlineData(2, "")]
    public void ErrorMessageTakesTheFirstMatchingStatusBit(int status, string expected)
    {
        QlmLicense license = GateSetup.NewLicense();
        license.ProductName = "Gate";
        Assert.Equal(expected, license.GetErrorMessage("KEY-1", status));
    }

    [Fact]
    public void FeatureStringJoinsSetAndFeature()
    {
        Assert.StartsWith("A_1", QlmLicense.BuildFeatureString("A", "1"));
    }
}
