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

// Release, delete, revoke, users, organizations and key queries (QlmLicense.2.cs, .3.cs and
// QlmLicense2.cs) on a license set up as the program's License.cs sets it up, against a listener
// on 127.0.0.1 standing in for the ASMX license server; the listener keeps the requests it saw.
public class ReleaseAndUsersTests
{
    private const string Key = "A1B2-C3D4-E5F6";

    private static QlmLicense NewLicense()
    {
        var license = new QlmLicense();
        license.CommunicationEncryptionKey = "{ENCRYPTION-KEY-PLACEHOLDER}";
        license.EncryptionKey = "{ENCRYPTION-KEY-PLACEHOLDER}";
        license.BackwardCompatible = true;
        license.DefineProduct(8, "EldeVan PCTablet", 1, 0, String.Empty, "{OFFLINE-KEY-PLACEHOLDER}");
        license.PublicKey = "PUBLIC-KEY-PLACEHOLDER";
        license.StoreKeysLocation = (EStoreKeysTo)1;
        return license;
    }

    // answer(operation) gives the status and body of the reply to a POST; other requests (the
    // redirect probe) are refused. seen holds the operation and body of each POST.
    private static IDisposable Listen(List<Tuple<string, XElement>> seen, Func<string, Tuple<int, string>> answer, out string url)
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
                action = action.Substring(action.LastIndexOf('/') + 1);
                Tuple<int, string> reply = Tuple.Create(403, "refused");
                if (ctx.Request.HttpMethod == "POST")
                {
                    lock (seen)
                        seen.Add(Tuple.Create(action, XDocument.Parse(body).Root));
                    reply = answer(action);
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

    private static string Arg(XElement request, string name)
    {
        return request.Descendants().Single(e => e.Name.LocalName == name).Value;
    }

    // The value and key an encrypted argument was sent with (QlmWebServiceUtils.EncryptArguments).
    private static string[] Decrypt(string sent)
    {
        string[] parts = Encryptor.AdvDecrypt(sent, Encryptor.GetKey(), Encoding.UTF8).Split(new[] { "S5900" }, StringSplitOptions.None);
        return new[] { parts[2], parts[1] };
    }

    private static Tuple<int, string> Refuse(string operation)
    {
        return Tuple.Create(403, "refused");
    }

    [Theory]
    [InlineData("release", "ReleaseKeyEx4")]
    [InlineData("validateAndActivate", "ValidateLicenseKeyEx")]
    public void RefusedJobReturnsTheErrorResponse(string job, string operation)
    {
        var seen = new List<Tuple<string, XElement>>();
        string url, response = null;
        bool result = true;
        QlmLicense license = NewLicense();
        using (Listen(seen, Refuse, out url))
        {
            switch (job)
            {
                case "release": license.ReleaseLicense(url, Key, "PC-1", out response); result = false; break;
                case "validateAndActivate": result = license.ValidateAndActivateLicenseOnServer(url, Key, "a@b.example", string.Empty, "PC-1", "PC-1", "5.0.00", string.Empty, string.Empty, EComputerType.Fixed, out response); break;
            }
        }

        Assert.False(result);
        Assert.Equal(operation, seen.Single().Item1);
        Assert.Equal("ProtocolError", XDocument.Parse(response).Root.Element("webError").Value);
        // The requests that name the product send its id and version.
        if (seen.Single().Item2.Descendants().Any(e => e.Name.LocalName == "productID"))
            Assert.Equal(new[] { "8", "1", "0" }, new[] { "productID", "majorVersion", "minorVersion" }.Select(n => Arg(seen.Single().Item2, n)));
    }

    // Deletes strip the hyphens of the key and encrypt it with the admin key (none is set here); a
    // history delete always goes to the history table.
    [Theory]
    [InlineData(true, false, "DeleteMultipleActivationsKeyLicenseEx", "eFieldValue")]
    [InlineData(false, false, "DeleteLicense", "eFieldValue")]
    [InlineData(true, true, "DeleteLicenseFromHistoryTable", "eActivationKey")]
    public void DeleteTakesTheOperationForTheKindOfKey(bool multipleActivationsKey, bool historyTable, string operation, string keyArgument)
    {
        var seen = new List<Tuple<string, XElement>>();
        string url, response;
        using (Listen(seen, Refuse, out url))
            Assert.False(NewLicense().DeleteLicense(url, Key, "PC-1", "CK", multipleActivationsKey, historyTable, out response));

        Assert.Equal(operation, seen.Single().Item1);
        Assert.Equal(new[] { "A1B2C3D4E5F6", string.Empty }, Decrypt(Arg(seen.Single().Item2, keyArgument)));
    }

    [Fact]
    public void MultipleActivationsDeleteWithoutComputerIdSendsNothing()
    {
        var seen = new List<Tuple<string, XElement>>();
        string url, response;
        using (Listen(seen, Refuse, out url))
            Assert.False(NewLicense().DeleteLicense(url, Key, string.Empty, "CK", true, false, out response));

        Assert.Empty(seen);
        Assert.StartsWith("Computer-ID can only be deleted", response);
    }

    // A server without ReleaseKeyEx4 faults; the release is asked again of ReleaseKeyEx2, with the
    // key as given, encrypted with the communication key.
    [Fact]
    public void SoapFaultTakesTheOlderReleaseOperation()
    {
        var seen = new List<Tuple<string, XElement>>();
        string url, response;
        using (Listen(seen, operation => operation == "ReleaseKeyEx4"
            ? Tuple.Create(500, "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault><faultcode>soap:Client</faultcode><faultstring>Unknown operation</faultstring></soap:Fault></soap:Body></soap:Envelope>")
            : Tuple.Create(200, "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><ReleaseKeyEx2Response xmlns=\"http://www.licensing.example/qlmweb\"><result>&lt;QlmLicense/&gt;</result></ReleaseKeyEx2Response></soap:Body></soap:Envelope>"), out url))
            NewLicense().ReleaseLicense(url, Key, "PC-1", out response);

        Assert.Equal(new[] { "ReleaseKeyEx4", "ReleaseKeyEx2" }, seen.Select(r => r.Item1));
        Assert.Equal("<QlmLicense/>", response);
        Assert.Equal(new[] { Key, "{ENCRYPTION-KEY-PLACEHOLDER}" }, Decrypt(Arg(seen[1].Item2, "eFieldValue")));
    }

    // The jobs behind the library's own licence check end there: its product has no key here.
    [Theory]
    [InlineData("revoke")]
    [InlineData("addUser")]
    [InlineData("updateUser")]
    [InlineData("deleteUser")]
    [InlineData("privacyConsent")]
    [InlineData("addOrganization")]
    [InlineData("getOrganization")]
    [InlineData("deleteIllegalComputer")]
    [InlineData("resolveIllegalComputer")]
    [InlineData("isLicenseKeyRevoked")]
    [InlineData("isLicenseKeyActivated")]
    [InlineData("remainingActivations")]
    [InlineData("licenseFile")]
    public void LibraryLicenceCheckRefusesBeforeAnyRequest(string job)
    {
        var seen = new List<Tuple<string, XElement>>();
        string url, response, error;
        QlmLicense license = NewLicense();
        var customer = new QlmCustomerInfo("Name", "a@b.example", "", "", "", "", "", "", "", "", "", "", "", "", "", "", false);
        var organization = new QlmOrganizationInfo { OrganizationName = "Org" };
        using (Listen(seen, Refuse, out url))
        {
            Assert.Throws<QlmException>(() =>
            {
                switch (job)
                {
                    case "revoke": license.RevokeLicense(url, Key, true, out response); break;
                    case "addUser": license.AddUserEx2(url, customer, true, out response); break;
                    case "updateUser": license.UpdateUserEx4(url, "a@b.example", customer, out response); break;
                    case "deleteUser": license.DeleteUser(url, "a@b.example", out response); break;
                    case "privacyConsent": license.UpdatePrivacyConsent(url, "a@b.example", true, out response); break;
                    case "addOrganization": license.AddOrganization(url, organization, out response); break;
                    case "getOrganization": license.GetOrganization(url, 1, "Org"); break;
                    case "deleteIllegalComputer": license.DeleteIllegalComputer(url, 7, out response); break;
                    case "resolveIllegalComputer": license.ResolveIllegalComputer(url, Key, "CK", out response); break;
                    case "isLicenseKeyRevoked": license.IsLicenseKeyRevoked(url, Key); break;
                    case "isLicenseKeyActivated": license.IsLicenseKeyActivated(url, Key, "PC-1", out error); break;
                    case "remainingActivations": license.GetRemainingActivations(url, Key, out error); break;
                    case "licenseFile": license.GetLicenseFile(url, Key, "CK", "PC-1", out response); break;
                }
            });
        }
        Assert.Empty(seen);
    }

    [Fact]
    public void ResponsesAreReadForTheQueries()
    {
        QlmLicense license = NewLicense();
        string error;
        Assert.Equal(3, license.GetRemainingActivationsFromResponse("<QlmLicense><availableLicenses>3</availableLicenses></QlmLicense>", "Activation error", -1, out error));
        Assert.Equal(-1, license.GetRemainingActivationsFromResponse("<QlmLicense><errorMsg>No such key</errorMsg></QlmLicense>", "Activation error", -1, out error));
        Assert.Equal("Activation error: No such key", error);
        Assert.True(license.CanDeserializeLicense("<QlmLicense><activated>true</activated></QlmLicense>", "activated", false, out error));
        Assert.False(license.CanDeserializeLicense("<QlmLicense><activated>false</activated></QlmLicense>", "activated", true, out error));

        ILicenseInfo info = new LicenseInfo();
        string message = string.Empty;
        Assert.True(license.ParseResults("<QlmLicense><organizationID>12</organizationID><serverDate>2024-05-06 07:08:09</serverDate></QlmLicense>", ref info, ref message));
        Assert.Equal(12, info.OrganizationID);
        Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), info.ServerDate);
        Assert.Equal(-1, new LicenseInfo().OrganizationID);
    }

    [Fact]
    public void ConversionsKeepTheServerRecords()
    {
        var organization = new QlmOrganizationInfo { OrganizationID = 4, OrganizationName = "Org", Domains = "b.example", PrimaryContactID = 5, SecondaryContactID = 6, OrganizationNotes = "n", UserGroupID = "g", AllowOrganizationUsersToAcquireLicenses = true };
        IQlmOrganizationInfo back = QlmLicense.ConvertAspOrganizationInfo(QlmLicense.ConvertQlmOrganizationInfo(organization));
        Assert.Equal(new object[] { 4, "Org", "b.example", 5, 6, "n", "g", true },
            new object[] { back.OrganizationID, back.OrganizationName, back.Domains, back.PrimaryContactID, back.SecondaryContactID, back.OrganizationNotes, back.UserGroupID, back.AllowOrganizationUsersToAcquireLicenses });

        LicenseInfo license = QlmLicense.ConvertLicenseInfo(new DorveTo.QlmAspService.LicenseInfo { activationDate = "2024-05-06 07:08:09", maintenanceRenewalDate = "2025-01-02", expiryDate = "2026-03-04 00:00:00", orderDate = "2023-01-01 10:00:00", avkey = Key, organizationID = 9 });
        Assert.Equal(new[] { new DateTime(2024, 5, 6, 7, 8, 9), new DateTime(2025, 1, 2), new DateTime(2026, 3, 4), new DateTime(2023, 1, 1, 10, 0, 0) },
            new[] { license.ActivationDate, license.MaintenanceRenewalDate, license.ExpiryDate, license.OrderDate });
        Assert.Equal(9, license.OrganizationID);
    }
}
