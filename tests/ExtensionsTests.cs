/*
 * Checks the server-side extensions and communication helpers at two levels: the reply parsers are
 * called directly on fixed strings, and the network calls run against a LocalServer whose recorded
 * requests show what was sent. Parser rows pin how a value is found, how the result or error text
 * is taken, and which default a bad value keeps; network tests pin caching, fallback to a default
 * URL and how a refusal surfaces, as a false return or a WebException.
 */
using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using DorveTo;
using DorveTo.QlmWebService;
using Xunit;

// The server-side extensions and the communication settings, against a local server
// that refuses every request as the license server's stand-in does, or answers as a test sets it.
public class ExtensionsTests
{
    [Fact]
    public void WcfClientSendsTheSoapHeaderSetOnItsChannel()
    {
        using (var server = new LocalServer())
        {
            var client = new QlmServiceClient(new BasicHttpBinding(), new EndpointAddress(server.Url + "QlmService.svc"));
            client.SoapHeader = new QlmSoapHeader(false, "vendor", "secret");
            Assert.Equal("vendor", client.SoapHeader.User);
            // The refusing server makes the call throw, so only the recorded request body is
            // checked for the header and operation.
            Assert.ThrowsAny<Exception>(() => client.ValidateDbConnection());
            string request = server.Requests.First().Body;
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
        // rows starts as "kept" so the non-XML row can show it is left untouched when parsing
        // fails.
        string rows = "kept";
        string text;
        // The rows come from a DataSet or GetDataSetResult element's content, or the whole element
        // when it is empty; the result text is the remaining ResultCode or error element's markup,
        // or empty.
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
        // The name is matched without regard to case, so "UserData" finds userData; an error
        // element fills the result when no value element exists, and an empty reply gives two
        // empty strings.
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
        // Compared after ToUniversalTime, so the parsed date may be held in local time as long as
        // it is the same instant.
        Assert.Equal(new DateTime(2024, 3, 5, 10, 0, 0, DateTimeKind.Utc), date.ToUniversalTime());
        int count;
        QlmLicenseWebServiceExtensions.ParseIntResponse("<r><Count>12x</Count><errorType>E1</errorType></r>", "Seats", out count, out result);
        // "12x" is not an integer, so count stays 0 while the result is still taken from
        // errorType.
        Assert.Equal(0, count);
        Assert.Equal("E1", result);
        byte[] bytes;
        Assert.True(QlmLicenseWebServiceExtensions.ParseCompressedDataSetResponse("<r><CompressedDataSet>AQID</CompressedDataSet></r>", out bytes, out result));
        Assert.Equal(new byte[] { 1, 2, 3 }, bytes);
        // "%%%" is not Base64, so bytes is null rather than a partial array; "AQID" above decodes
        // to 1, 2, 3.
        QlmLicenseWebServiceExtensions.ParseBytesResponse("<r><Data>%%%</Data></r>", "Data", out bytes, out result);
        Assert.Null(bytes);
        IQlmOrganizationInfo org;
        QlmLicenseWebServiceExtensions.ParseOrganizationResponse("<r><organizationInfo><OrganizationID>7</OrganizationID><OrganizationName>Acme</OrganizationName><PrimaryContactID>x</PrimaryContactID></organizationInfo><result>ok</result></r>", out org, out result);
        Assert.Equal(7, org.OrganizationID);
        Assert.Equal("Acme", org.OrganizationName);
        // One bad member ("x") falls back to 0 without losing the other members or the result.
        Assert.Equal(0, org.PrimaryContactID);
        Assert.Equal("ok", result);
    }

    [Fact]
    public void RedirectorGivesTheActiveUrlAndFallsBackToTheDefault()
    {
        var redirector = new URLRedirector();
        // A blank redirector URL returns the default with no request.
        Assert.Equal("http://default/", redirector.GetActiveUrl("  ", "http://default/", false, true));
        using (var active = new LocalServer(request => Tuple.Create(200, "<redirect><QlmWebServiceUrl>http://active/qlm</QlmWebServiceUrl></redirect>")))
        {
            Assert.Equal("http://active/qlm", redirector.GetActiveUrl(active.Url + "A", "http://default/", false, true));
            active.Dispose();
            // Cached: the redirector is not asked again unless reload is set.
            Assert.Equal("http://active/qlm", redirector.GetActiveUrl(active.Url + "A", "http://default/", false, true));
            // With reload set the redirector is asked again; the server is gone, so the default
            // comes back.
            Assert.Equal("http://default/", redirector.GetActiveUrl(active.Url + "A", "http://default/", true, true));
        }
        using (var refusing = new LocalServer())
        {
            Assert.Equal("http://default/", redirector.GetActiveUrl(refusing.Url + "B", "http://default/", false, false));
            // The refused lookup still yields the default, after exactly one request.
            Assert.Single(refusing.Requests);
        }
    }

    [Fact]
    public void CommunicationRedirectIsFalseWhenTheServerRefuses()
    {
        using (var server = new LocalServer())
        {
            string redirect = "unchanged";
            Assert.False(QlmCommunication.RedirectUrl(server.Url + "qlm", null, ref redirect));
            // A refusal gives false and leaves the ref argument as it was.
            Assert.Equal("unchanged", redirect);
        }
    }

    [Fact]
    public void MobileSessionTokenIsTakenFromTheServersJsonReply()
    {
        using (var server = new LocalServer(request => Tuple.Create(200, "{\"olm\":\"token-2\",\"status\":\"ok\"}"), "application/json"))
        {
            string token = "token-1";
            string json = TestLicense.New().MobileAppVerifySessionEx(server.Url, "user", "pwd", "dev", "Device", ref token);
            // The token passed in is replaced by the reply's olm value.
            Assert.Equal("token-2", token);
            Assert.Contains(server.Requests, request => request.Body.Contains("\"uname\":\"user\""));
        }
    }

    [Fact]
    public void AnalyticsInfoIsReadFromTheServersXmlReply()
    {
        using (var server = new LocalServer(request => Tuple.Create(200, "<ai><InstallID>9</InstallID><MajorVersion>2</MajorVersion><Trial>True</Trial><InstallDate>2024-03-05 10:00:00</InstallDate></ai>")))
        {
            var info = QlmAnalyticsWebServiceExtensions.GetAnalyticsInfo(TestLicense.New(), server.Url, "key", "pc");
            Assert.Equal("9", info.InstallID);
            Assert.Equal(2, info.MajorVersion);
            Assert.True(info.Trial);
            // The date has no zone and is compared as given; DateTime equality ignores Kind.
            Assert.Equal(new DateTime(2024, 3, 5, 10, 0, 0), info.InstallDate);
            Assert.Contains(server.Requests, request => request.Body.Contains("\"computerID\":\"pc\""));
        }
    }

    [Fact]
    public void WithoutAUrlTheCallGoesOverSoapToTheLicensesServerAndFailsWithItsRefusal()
    {
        using (var server = new LocalServer())
        {
            QlmLicense license = TestLicense.New();
            license.DefaultWebServiceUrl = server.Url + "qlmservice.asmx";
            // An empty URL sends the call to the license's DefaultWebServiceUrl as a SOAP POST,
            // and the refusal surfaces as a WebException.
            Assert.Throws<WebException>(() => QlmAnalyticsWebServiceExtensions.AnalyticsUpdateLastAccessedDate(license, "", "install-1"));
            Assert.Contains(server.Requests, request => request.Method == "POST" && request.Target == "/qlmservice.asmx" && request.Body.Contains("AnalyticsUpdateLastAccessedDate") && request.Body.Contains(">install-1<"));
        }
    }
}
