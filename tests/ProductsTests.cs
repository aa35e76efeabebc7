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

// The product, affiliate, vendor and query, property, version and server-property calls of
// QlmLicense (QlmLicense.4 to .7), on a license set up as the program's License.cs sets one up,
// against a listener on 127.0.0.1 standing in for an ASMX license server.
public class ProductsTests
{
    // answer(SOAPAction, request body) gives the status and SOAP body of the reply to a POST; the
    // redirect probe (GET) is refused. The listener keeps the operations it was asked.
    private static IDisposable Listen(List<string> seen, Func<string, string, Tuple<int, string>> answer, out string url)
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
                        seen.Add(action.Substring(action.LastIndexOf('/') + 1));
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

    private static Tuple<int, string> Refuse(string action, string body)
    {
        return Tuple.Create(403, "refused");
    }

    // The response of the operation the SOAPAction names, in the namespace it names.
    private static Tuple<int, string> Reply(string action, string content)
    {
        string ns = action.Substring(0, action.LastIndexOf('/')), operation = action.Substring(ns.Length + 1);
        return Tuple.Create(200, "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
            + operation + "Response xmlns=\"" + ns + "\">" + content + "</" + operation + "Response></soap:Body></soap:Envelope>");
    }

    private static Tuple<int, string> Fault()
    {
        return Tuple.Create(500, "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault><faultcode>soap:Client</faultcode><faultstring>Unknown operation</faultstring></soap:Fault></soap:Body></soap:Envelope>");
    }

    // As License.cs does, for a product of this test's own.
    private static QlmLicense NewLicense()
    {
        var license = new QlmLicense();
        license.CommunicationEncryptionKey = "products-test-key";
        license.EncryptionKey = "products-test-key";
        license.BackwardCompatible = true;
        license.DefineProduct(52, "Products Test", 1, 0, string.Empty, "{products-test}");
        license.StoreKeysLocation = EStoreKeysTo.EFile;
        return license;
    }

    private static void AssertErrorResponse(string response, string url)
    {
        ILicenseInfo info = new LicenseInfo();
        string error = string.Empty;
        Assert.False(NewLicense().ParseResults(response, ref info, ref error));
        Assert.EndsWith(url, error);
    }

    // Each job, asked of a server that refuses it, returns the library's error response (or its
    // failed result) naming the server, after the one request it names ("": none).
    public static IEnumerable<object[]> RefusedJobs()
    {
        var jobs = new Dictionary<string, Func<QlmLicense, string, string>>
        {
            // The proxy invokes TestUrl under a hidden operation name, which it does not know: the
            // call fails before any request, and the failure is the response.
            [""] = (l, url) => { string r; Assert.False(l.TestUrl(url, out r)); Assert.Contains("ArgumentException", r); return null; },
            ["IsOperationEnabled"] = (l, url) => { Assert.False(l.IsOperationEnabled(url, "Activation")); return null; },
            ["DownloadProducts"] = (l, url) => { DateTime d = DateTime.Now; string ds = "old", r; l.DownloadProducts(url, ref d, ref ds, out r); Assert.Equal(DateTime.MinValue, d); return r; },
            ["UploadProductsEx2"] = (l, url) => { string r; Assert.False(l.UploadProducts(url, "<products/>", DateTime.UtcNow, out r)); return r; },
            ["UpdateProductLatestVersionInformation"] = (l, url) => { string e; Assert.False(l.UpdateProductLatestVersionInformation(url, "<v/>", 52, 1, 0, out e)); return null; },
            ["DownloadAffiliates"] = (l, url) => { DateTime d = DateTime.Now; string ds = string.Empty, r; l.DownloadAffiliates(url, ref d, ref ds, out r); return r; },
            ["GetUserGroup"] = (l, url) => { string ds = string.Empty, r; l.GetUserGroup(url, "admins", ref ds, out r); return r; },
            ["DownloadComputerProperties"] = (l, url) => { string ds = string.Empty, r; l.DownloadComputerProperties(url, "AK", ref ds, out r); return r; },
            ["DownloadOrganizations"] = (l, url) => { DateTime d = DateTime.Now; string ds = string.Empty, r; l.DownloadOrganizations(url, ref d, ref ds, out r); return r; },
            ["UpdateCustomerOrganization"] = (l, url) => { string r; Assert.False(l.UpdateCustomerOrganization(url, "<org/>", "a@b.example", out r)); return r; },
            ["UploadQueries"] = (l, url) => { string r; Assert.False(l.UploadQueries(url, "<queries/>", out r)); return r; },
            ["DownloadVendors"] = (l, url) => { DateTime d = DateTime.Now; string ds = string.Empty, r; l.DownloadVendors(url, ref d, ref ds, out r); return r; },
            ["GetProductByVendorProductID"] = (l, url) => { int p, ma, mi; l.GetProductByVendorProductID(url, "V-1", out p, out ma, out mi); Assert.Equal(new[] { -1, -1, -1 }, new[] { p, ma, mi }); return null; },
            ["GetFloatingLicenseLocation"] = (l, url) => { string loc, m; Assert.False(l.GetFloatingLicenseLocation(url, " AK ", out loc, out m)); Assert.Equal(string.Empty, loc); Assert.EndsWith(url, m); return null; },
            ["SetFloatingLicenseLocation"] = (l, url) => { string r; Assert.False(l.SetFloatingLicenseLocation(url, "AK", "here", out r)); return r; },
            ["GetServerPropertyEx"] = (l, url) => { string r; Assert.Equal(string.Empty, l.GetServerProperty(url, "Category", "Name", out r)); return r; },
            ["DownloadServerProperties"] = (l, url) => { string ds = "old", r; l.GetServerProperties(url, "Category", ref ds, out r); Assert.Equal("old", ds); return r; },
            ["GetSubscriptionExpiryDate"] = (l, url) => { string r; Assert.Equal(DateTime.MinValue, l.GetSubscriptionExpiryDate(url, "AK", "CK", out r)); return r; },
            ["UploadServerPropertiesEx"] = (l, url) => { string e; Assert.False(l.UploadServerPropertiesEx(url, "<p/>", out e)); Assert.EndsWith(url, e); return null; },
            ["SetServerProperties"] = (l, url) => { string e; Assert.False(l.SetServerProperties(url, "<p/>", out e)); Assert.EndsWith(url, e); return null; },
        };
        return jobs.Select(j => new object[] { j.Key, j.Value });
    }

    [Theory]
    [MemberData(nameof(RefusedJobs))]
    public void RefusedServerGivesTheErrorResult(string operation, Func<QlmLicense, string, string> job)
    {
        var seen = new List<string>();
        string url, response;
        using (Listen(seen, Refuse, out url))
            response = job(NewLicense(), url);
        if (response != null)
            AssertErrorResponse(response, url);
        Assert.Equal(operation == string.Empty ? new string[0] : new[] { operation }, seen);
    }

    // On the REST route (an .../api/... URL) a refused call gives the error response too.
    [Fact]
    public void RefusedRestCallGivesTheErrorResult()
    {
        var seen = new List<string>();
        string url, response, dataSet = string.Empty;
        DateTime since = DateTime.Now;
        using (Listen(seen, Refuse, out url))
        {
            url = url.Replace("/qlm/QlmService.asmx", "/api/v1/QlmApi");
            NewLicense().DownloadVendors(url, ref since, ref dataSet, out response);
        }
        AssertErrorResponse(response, url);
    }

    // The pieces that run the library's own licence check end there, before any request: this
    // library has no key for its own product.
    [Fact]
    public void LicensedCallsEndAtTheLibrarysOwnCheck()
    {
        var seen = new List<string>();
        string url, response, downloadUrl, notes, error;
        using (Listen(seen, Refuse, out url))
        {
            QlmLicense license = NewLicense();
            Assert.Throws<QlmException>(() => license.GetProductProperties(url, "AK", out response));
            Assert.Throws<QlmException>(() => license.DownloadProductPropertiesFromServer(url, "AK", out error));
            Assert.Equal("-2", license.GetLatestVersion(url, -1, -1, -1, out downloadUrl, out notes, out response));
            Assert.StartsWith(DorveTo.Resources.Res_UnhandledExceptionWhileProcessingLicense, response);
        }
        Assert.Empty(seen);
    }

    // A server answering the floating-license location: the location is read from its response.
    [Fact]
    public void FloatingLicenseLocationIsReadFromTheResponse()
    {
        var seen = new List<string>();
        string url, location, message;
        bool found;
        using (Listen(seen, (action, body) => Reply(action, "<result>&lt;QlmLicense&gt;&lt;floatingLicenseLocation&gt;server-7&lt;/floatingLicenseLocation&gt;&lt;/QlmLicense&gt;</result>"), out url))
            found = NewLicense().GetFloatingLicenseLocation(url, " AK-1 ", out location, out message);
        Assert.True(found, message);
        Assert.Equal("server-7", location);
    }

    // An older server faults on the newer operation; the call is asked again in its older form.
    [Theory]
    [InlineData("UploadProductsEx2", "UploadProductsEx")]
    [InlineData("DownloadQueriesEx", "DownloadQueries")]
    public void FaultOnTheNewerOperationTakesTheOlderOne(string newer, string older)
    {
        var seen = new List<string>();
        string url, response;
        using (Listen(seen, (action, body) => action.EndsWith("/" + newer) ? Fault() : Reply(action, "<result>&lt;QlmLicense/&gt;</result>"), out url))
        {
            QlmLicense license = NewLicense();
            if (newer == "UploadProductsEx2")
                Assert.True(license.UploadProducts(url, "<products/>", DateTime.UtcNow, out response));
            else
            {
                DateTime since = DateTime.UtcNow;
                string dataSet = string.Empty;
                license.DownloadQueries(url, ref since, ref dataSet, out response);
                Assert.Equal("<QlmLicense/>", response);
            }
        }
        Assert.Equal(new[] { newer, older }, seen);
    }

    // The server's date replaces the caller's; a data set that does not decrypt (as none does
    // while the separator the encryption joins its parts with is a hidden token) is handed back
    // as the server sent it.
    [Fact]
    public void DownloadedProductsComeBackWithTheServersDate()
    {
        var seen = new List<string>();
        string url, response, dataSet = string.Empty;
        DateTime serverDate = DateTime.Now;
        using (Listen(seen, (action, body) => Reply(action, "<result>&lt;QlmLicense/&gt;</result><lastProductUpdate>2030-01-02T03:04:05Z</lastProductUpdate><eDataSet>ENCRYPTED</eDataSet>"), out url))
            NewLicense().DownloadProducts(url, ref serverDate, ref dataSet, out response);
        Assert.Equal("<QlmLicense/>", response);
        Assert.Equal("ENCRYPTED", dataSet);
        Assert.Equal(new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc), serverDate.ToUniversalTime());
    }
}
