/*
 * Drives QlmLicense's release, delete, revoke, user, organization and key-query calls against a
 * LocalServer and checks what reached it: the SOAP operation of each post, arguments found by
 * local name in the posted body, and encrypted key arguments decrypted back to value and key. A
 * LocalServer built without a handler refuses every post, and the calls turn that refusal into an
 * XML error response. Some jobs stop inside the library before posting anything, and the tests
 * assert that the server saw no request.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DorveTo;
using Xunit;

// Release, delete, revoke, users, organizations and key queries
// (QlmLicense.ReleaseAndDeleteLicense.cs, .UsersAndOrganizations.cs and QlmLicense2.cs) on a
// license set up as the program's License.cs sets it up, against a local server standing in for the
// ASMX license server.
public class ReleaseAndUsersTests
{
    /// <summary>
    /// Sent with its hyphens by ReleaseKeyEx2 and without them ("A1B2C3D4E5F6") by the delete
    /// operations.
    /// </summary>
    private const string Key = "A1B2-C3D4-E5F6";

    /// <summary>
    /// Single ignores namespaces but throws when the body has no element of that local name, or
    /// more than one.
    /// </summary>
    private static string Arg(LocalServer.Request request, string name)
    {
        return XDocument.Parse(request.Body).Descendants().Single(e => e.Name.LocalName == name).Value;
    }

    // The value and key an encrypted argument was sent with (QlmWebServiceUtils.EncryptArguments).
    private static string[] Decrypt(string sent)
    {
        // The decrypted text is split at the "S5900" token: part 2 is the value and part 1 the
        // key, returned value first. Text with fewer than three parts throws
        // IndexOutOfRangeException.
        string[] parts = Encryptor.AdvDecrypt(sent, Encryptor.GetKey(), Encoding.UTF8).Split(new[] { "S5900" }, StringSplitOptions.None);
        return new[] { parts[2], parts[1] };
    }

    /// <summary>
    /// A refusal, unlike a SOAP fault, is not retried under an older operation, so exactly one post
    /// is expected.
    /// </summary>
    [Theory]
    [InlineData("release", "ReleaseKeyEx4")]
    [InlineData("validateAndActivate", "ValidateLicenseKeyEx")]
    public void RefusedJobReturnsTheErrorResponse(string job, string operation)
    {
        string response = null;
        // Starts true so that a validateAndActivate returning true fails the assertion; the
        // release case sets it to false itself because its return value is not read.
        bool result = true;
        QlmLicense license = TestLicense.New();
        LocalServer.Request sent;
        using (var server = new LocalServer())
        {
            switch (job)
            {
                case "release": license.ReleaseLicense(server.ServiceUrl, Key, "PC-1", out response); result = false; break;
                case "validateAndActivate": result = license.ValidateAndActivateLicenseOnServer(server.ServiceUrl, Key, "a@b.example", string.Empty, "PC-1", "PC-1", "5.0.00", string.Empty, string.Empty, EComputerType.Fixed, out response); break;
            }
            // Single also proves that nothing was posted after the refused request.
            sent = server.Posts.Single();
        }

        Assert.False(result);
        Assert.Equal(operation, sent.Operation);
        // The response is XML whose root holds a webError element naming the refusal.
        Assert.Equal("ProtocolError", XDocument.Parse(response).Root.Element("webError").Value);
        // The requests that name the product send its id and version.
        if (XDocument.Parse(sent.Body).Descendants().Any(e => e.Name.LocalName == "productID"))
            Assert.Equal(new[] { TestLicense.ProductID.ToString(), "1", "0" }, new[] { "productID", "majorVersion", "minorVersion" }.Select(n => Arg(sent, n)));
    }

    // Deletes strip the hyphens of the key and encrypt it with the admin key (none is set here); a
    // history delete always goes to the history table.
    [Theory]
    [InlineData(true, false, "DeleteMultipleActivationsKeyLicenseEx", "eFieldValue")]
    [InlineData(false, false, "DeleteLicense", "eFieldValue")]
    [InlineData(true, true, "DeleteLicenseFromHistoryTable", "eActivationKey")]
    public void DeleteTakesTheOperationForTheKindOfKey(bool multipleActivationsKey, bool historyTable, string operation, string keyArgument)
    {
        string response;
        using (var server = new LocalServer())
        {
            // The refusing server makes every kind of delete return false, but the request has
            // already been posted and can be inspected.
            Assert.False(TestLicense.New().DeleteLicense(server.ServiceUrl, Key, "PC-1", "CK", multipleActivationsKey, historyTable, out response));

            Assert.Equal(operation, server.Posts.Single().Operation);
            // With no admin key set, the encryption key decrypts to the empty string. A history
            // delete carries the key in eActivationKey; the others use eFieldValue.
            Assert.Equal(new[] { "A1B2C3D4E5F6", string.Empty }, Decrypt(Arg(server.Posts.Single(), keyArgument)));
        }
    }

    [Fact]
    public void MultipleActivationsDeleteWithoutComputerIdSendsNothing()
    {
        string response;
        using (var server = new LocalServer())
        {
            // A multiple-activations key with an empty computer ID is rejected before any request
            // is made.
            Assert.False(TestLicense.New().DeleteLicense(server.ServiceUrl, Key, string.Empty, "CK", true, false, out response));
            Assert.Empty(server.Posts);
        }
        // The explanation arrives in response, not as an exception.
        Assert.StartsWith("Computer-ID can only be deleted", response);
    }

    // A server without ReleaseKeyEx4 faults; the release is asked again of ReleaseKeyEx2, with the
    // key as given, encrypted with the communication key.
    [Fact]
    public void SoapFaultTakesTheOlderReleaseOperation()
    {
        string response;
        // Only ReleaseKeyEx4 faults. Any other operation gets a reply whose result holds escaped
        // XML.
        using (var server = new LocalServer(request => request.Operation == "ReleaseKeyEx4"
            ? LocalServer.SoapFault : LocalServer.SoapReply(request, "<result>&lt;QlmLicense/&gt;</result>")))
        {
            TestLicense.New().ReleaseLicense(server.ServiceUrl, Key, "PC-1", out response);

            // The fallback runs only after the fault, and in this order.
            Assert.Equal(new[] { "ReleaseKeyEx4", "ReleaseKeyEx2" }, server.Posts.Select(r => r.Operation));
            // Unlike the deletes, ReleaseKeyEx2 keeps the hyphens and encrypts with the
            // communication key.
            Assert.Equal(new[] { Key, TestLicense.CommunicationKey }, Decrypt(Arg(server.Posts[1], "eFieldValue")));
        }
        // The result element is unescaped before it is returned.
        Assert.Equal("<QlmLicense/>", response);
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
        string url, response, error;
        QlmLicense license = TestLicense.New();
        // Only the name and e-mail are filled in; every other field is empty.
        var customer = new QlmCustomerInfo("Name", "a@b.example", "", "", "", "", "", "", "", "", "", "", "", "", "", "", false);
        var organization = new QlmOrganizationInfo { OrganizationName = "Org" };
        using (var server = new LocalServer())
        {
            url = server.ServiceUrl;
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
            // Each job throws its QlmException before the server is contacted.
            Assert.Empty(server.Posts);
        }
    }
}
