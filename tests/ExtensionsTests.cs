using System;
using System.IO;
using System.Net;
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
        private HttpListener listener;
        public readonly System.Collections.Concurrent.ConcurrentQueue<string> Requests = new System.Collections.Concurrent.ConcurrentQueue<string>();
        public readonly string Url;

        public RefusingListener(int status = 403, string body = "refused\n", string contentType = "text/plain")
        {
            // A port below the ephemeral range, so that no port another test probed for and no
            // client connection is reused.
            var random = new Random();
            while (listener == null)
            {
                Url = "http://127.0.0.1:" + random.Next(20000, 32000) + "/";
                listener = new HttpListener();
                listener.Prefixes.Add(Url);
                try { listener.Start(); } catch (Exception) { listener.Close(); listener = null; }
            }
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
                    // No connection is left in the client's pool for a later listener on the same port.
                    ctx.Response.KeepAlive = false;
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

    [Theory]
    [InlineData("<r><DataSet>rows</DataSet><ResultCode>0</ResultCode></r>", true, "rows", "<ResultCode>0</ResultCode>")]
    [InlineData("<r><GetDataSetResult>rows</GetDataSetResult><error>denied</error></r>", true, "rows", "<error>denied</error>")]
    [InlineData("<r><GetDataSetResult /></r>", true, "<GetDataSetResult />", "")]
    [InlineData("not xml", false, "kept", "")]
    public void DataSetRepliesGiveTheRowsAndTheResultMarkup(string reply, bool parsed, string dataSet, string result)
    {
        string rows = "kept";
        string text;
        Assert.Equal(parsed, QlmLicenseWebServiceExtensions.ParseDataSetResponse(reply, ref rows, out text));
        Assert.Equal(dataSet, rows);
        Assert.Equal(result, text);
    }

    [Theory]
    [InlineData("<Envelope><Body><GetUserDataResponse><userData>abc</userData><Result>ok</Result></GetUserDataResponse></Body></Envelope>", "abc", "ok")]
    [InlineData("<r><error>Invalid key</error></r>", "", "Invalid key")]
    [InlineData("", "", "")]
    public void StringRepliesGiveTheValueAndTheResultOrError(string reply, string value, string result)
    {
        string v, r;
        QlmLicenseWebServiceExtensions.ParseStringResponse(reply, "UserData", out v, out r);
        Assert.Equal(value, v);
        Assert.Equal(result, r);
    }

    [Fact]
    public void TypedRepliesAreReadInvariantlyAndBadValuesKeepTheirDefaults()
    {
        DateTime date = DateTime.MinValue;
        string result;
        Assert.True(QlmLicenseWebServiceExtensions.ParseDateTimeResponse("<r><expiryDate>2024-03-05T10:00:00Z</expiryDate><result>ok</result></r>", "ExpiryDate", ref date, out result));
        Assert.Equal(new DateTime(2024, 3, 5, 10, 0, 0, DateTimeKind.Utc), date.ToUniversalTime());
        int count;
        QlmLicenseWebServiceExtensions.ParseIntResponse("<r><Count>12x</Count><errorType>E1</errorType></r>", "Seats", out count, out result);
        Assert.Equal(0, count);
        Assert.Equal("E1", result);
        byte[] bytes;
        Assert.True(QlmLicenseWebServiceExtensions.ParseCompressedDataSetResponse("<r><CompressedDataSet>AQID</CompressedDataSet></r>", out bytes, out result));
        Assert.Equal(new byte[] { 1, 2, 3 }, bytes);
        QlmLicenseWebServiceExtensions.ParseBytesResponse("<r><Data>%%%</Data></r>", "Data", out bytes, out result);
        Assert.Null(bytes);
        IQlmOrganizationInfo org;
        QlmLicenseWebServiceExtensions.ParseOrganizationResponse("<r><organizationInfo><OrganizationID>7</OrganizationID><OrganizationName>Acme</OrganizationName><PrimaryContactID>x</PrimaryContactID></organizationInfo><result>ok</result></r>", out org, out result);
        Assert.Equal(7, org.OrganizationID);
        Assert.Equal("Acme", org.OrganizationName);
        Assert.Equal(0, org.PrimaryContactID);
        Assert.Equal("ok", result);
    }

    [Fact]
    public void RedirectorGivesTheActiveUrlAndFallsBackToTheDefault()
    {
        var redirector = new URLRedirector();
        Assert.Equal("http://default/", redirector.GetActiveUrl("  ", "http://default/", false, true));
        using (var active = new RefusingListener(200, "<redirect><QlmWebServiceUrl>http://active/qlm</QlmWebServiceUrl></redirect>", "text/xml"))
        {
            Assert.Equal("http://active/qlm", redirector.GetActiveUrl(active.Url + "A", "http://default/", false, true));
            active.Dispose();
            // Cached: the redirector is not asked again unless reload is set.
            Assert.Equal("http://active/qlm", redirector.GetActiveUrl(active.Url + "A", "http://default/", false, true));
            Assert.Equal("http://default/", redirector.GetActiveUrl(active.Url + "A", "http://default/", true, true));
        }
        using (var refusing = new RefusingListener())
        {
            Assert.Equal("http://default/", redirector.GetActiveUrl(refusing.Url + "B", "http://default/", false, false));
            Assert.Single(refusing.Requests);
        }
    }

    [Fact]
    public void CommunicationRedirectIsFalseWhenTheServerRefuses()
    {
        using (var server = new RefusingListener())
        {
            string redirect = "unchanged";
            Assert.False(QlmCommunication.RedirectUrl(server.Url + "qlm", null, ref redirect));
            Assert.Equal("unchanged", redirect);
        }
    }

    [Fact]
    public void MobileSessionTokenIsTakenFromTheServersJsonReply()
    {
        using (var server = new RefusingListener(200, "{\"olm\":\"token-2\",\"status\":\"ok\"}", "application/json"))
        {
            string token = "token-1";
            string json = JsonTests.NewLicense().MobileAppVerifySessionEx(server.Url, "user", "pwd", "dev", "Device", ref token);
            Assert.Equal("token-2", token);
            Assert.Contains(server.Requests, request => request.Contains("\"uname\":\"user\""));
        }
    }

    [Fact]
    public void AnalyticsInfoIsReadFromTheServersXmlReply()
    {
        using (var server = new RefusingListener(200, "<ai><InstallID>9</InstallID><MajorVersion>2</MajorVersion><Trial>True</Trial><InstallDate>2024-03-05 10:00:00</InstallDate></ai>", "text/xml"))
        {
            var info = QlmAnalyticsWebServiceExtensions.GetAnalyticsInfo(JsonTests.NewLicense(), server.Url, "key", "pc");
            Assert.Equal("9", info.InstallID);
            Assert.Equal(2, info.MajorVersion);
            Assert.True(info.Trial);
            Assert.Equal(new DateTime(2024, 3, 5, 10, 0, 0), info.InstallDate);
            Assert.Contains(server.Requests, request => request.Contains("\"computerID\":\"pc\""));
        }
    }

    [Fact]
    public void WithoutAUrlTheCallGoesOverSoapToTheLicensesServerAndFailsWithItsRefusal()
    {
        using (var server = new RefusingListener())
        {
            QlmLicense license = JsonTests.NewLicense();
            license.DefaultWebServiceUrl = server.Url + "qlmservice.asmx";
            Assert.Throws<WebException>(() => QlmAnalyticsWebServiceExtensions.AnalyticsUpdateLastAccessedDate(license, "", "install-1"));
            Assert.Contains(server.Requests, request => request.StartsWith("POST /qlmservice.asmx") && request.Contains("AnalyticsUpdateLastAccessedDate") && request.Contains(">install-1<"));
        }
    }
}
