using System;
using System.Collections.Generic;
using System.Linq;
using DorveTo;
using Xunit;

// The product, affiliate, vendor and query, property, version and server-property calls of
// QlmLicense (QlmLicense.ProductAndFileDownloads.cs, .OrganizationDownloadsAndQueries.cs,
// .ProductPropertiesAndVersions.cs and .ServerProperties.cs), on a license set up as the program's
// License.cs sets one up, against a local server standing in for an ASMX license server.
public class ProductsTests
{
    private static void AssertErrorResponse(string response, string url)
    {
        ILicenseInfo info = new LicenseInfo();
        string error = string.Empty;
        Assert.False(TestLicense.New().ParseResults(response, ref info, ref error));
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
            ["UpdateProductLatestVersionInformation"] = (l, url) => { string e; Assert.False(l.UpdateProductLatestVersionInformation(url, "<v/>", TestLicense.ProductID, 1, 0, out e)); return null; },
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
        using (var server = new LocalServer())
        {
            string response = job(TestLicense.New(), server.ServiceUrl);
            if (response != null)
                AssertErrorResponse(response, server.ServiceUrl);
            Assert.Equal(operation == string.Empty ? new string[0] : new[] { operation }, server.Posts.Select(r => r.Operation));
        }
    }

    // On the REST route (an .../api/... URL) a refused call gives the error response too.
    [Fact]
    public void RefusedRestCallGivesTheErrorResult()
    {
        string response, dataSet = string.Empty;
        DateTime since = DateTime.Now;
        using (var server = new LocalServer())
        {
            TestLicense.New().DownloadVendors(server.Url + "api/v1/QlmApi", ref since, ref dataSet, out response);
            AssertErrorResponse(response, server.Url + "api/v1/QlmApi");
        }
    }

    // The pieces that run the library's own licence check end there, before any request: this
    // library has no key for its own product.
    [Fact]
    public void LicensedCallsEndAtTheLibrarysOwnCheck()
    {
        string response, downloadUrl, notes, error;
        using (var server = new LocalServer())
        {
            QlmLicense license = TestLicense.New();
            Assert.Throws<QlmException>(() => license.GetProductProperties(server.ServiceUrl, "AK", out response));
            Assert.Throws<QlmException>(() => license.DownloadProductPropertiesFromServer(server.ServiceUrl, "AK", out error));
            Assert.Equal("-2", license.GetLatestVersion(server.ServiceUrl, -1, -1, -1, out downloadUrl, out notes, out response));
            Assert.StartsWith(DorveTo.Resources.Res_UnhandledExceptionWhileProcessingLicense, response);
            Assert.Empty(server.Posts);
        }
    }

    // A server answering the floating-license location: the location is read from its response.
    [Fact]
    public void FloatingLicenseLocationIsReadFromTheResponse()
    {
        string location, message;
        bool found;
        using (var server = new LocalServer(request =>
            LocalServer.SoapReply(request, "<result>&lt;QlmLicense&gt;&lt;floatingLicenseLocation&gt;server-7&lt;/floatingLicenseLocation&gt;&lt;/QlmLicense&gt;</result>")))
            found = TestLicense.New().GetFloatingLicenseLocation(server.ServiceUrl, " AK-1 ", out location, out message);
        Assert.True(found, message);
        Assert.Equal("server-7", location);
    }

    // An older server faults on the newer operation; the call is asked again in its older form.
    [Theory]
    [InlineData("UploadProductsEx2", "UploadProductsEx")]
    [InlineData("DownloadQueriesEx", "DownloadQueries")]
    public void FaultOnTheNewerOperationTakesTheOlderOne(string newer, string older)
    {
        string response;
        using (var server = new LocalServer(request =>
            request.Operation == newer ? LocalServer.SoapFault : LocalServer.SoapReply(request, "<result>&lt;QlmLicense/&gt;</result>")))
        {
            QlmLicense license = TestLicense.New();
            if (newer == "UploadProductsEx2")
                Assert.True(license.UploadProducts(server.ServiceUrl, "<products/>", DateTime.UtcNow, out response));
            else
            {
                DateTime since = DateTime.UtcNow;
                string dataSet = string.Empty;
                license.DownloadQueries(server.ServiceUrl, ref since, ref dataSet, out response);
                Assert.Equal("<QlmLicense/>", response);
            }
            Assert.Equal(new[] { newer, older }, server.Posts.Select(r => r.Operation));
        }
    }

    // The server's date replaces the caller's; a data set that does not decrypt (as none does
    // while the separator the encryption joins its parts with is a hidden token) is handed back
    // as the server sent it.
    [Fact]
    public void DownloadedProductsComeBackWithTheServersDate()
    {
        string response, dataSet = string.Empty;
        DateTime serverDate = DateTime.Now;
        using (var server = new LocalServer(request =>
            LocalServer.SoapReply(request, "<result>&lt;QlmLicense/&gt;</result><lastProductUpdate>2030-01-02T03:04:05Z</lastProductUpdate><eDataSet>ENCRYPTED</eDataSet>")))
            TestLicense.New().DownloadProducts(server.ServiceUrl, ref serverDate, ref dataSet, out response);
        Assert.Equal("<QlmLicense/>", response);
        Assert.Equal("ENCRYPTED", dataSet);
        Assert.Equal(new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc), serverDate.ToUniversalTime());
    }
}
