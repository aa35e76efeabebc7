/*
 * Checks that a QlmLicense without the library's own license key refuses its server calls before
 * sending anything, and which message GetErrorMessage picks for a set of status flags.
 */
using DorveTo;
using Xunit;

// The library's own license check (QlmLicense.CheckWebServiceLicense and QLM.Internal.LicenseCheck)
// and the local messages of QlmLicense.
public class LicenseCheckTests
{
    [Fact]
    public void GateRefusesWithoutTheLibrarysOwnLicenseAndSendsNothing()
    {
        string message;
        QlmLicense license = TestLicense.New();
        using (var server = new LocalServer())
        {
            string url = server.ServiceUrl;
            // CheckWebServiceLicense reports the missing key by throwing a QlmException. Its
            // message starts with the unreachable-server text and carries the no-key text.
            var ex = Assert.Throws<QlmException>(() => license.CheckWebServiceLicense(url));
            Assert.StartsWith("Unable to reach ", ex.Message);
            Assert.Contains("No license key was found.", ex.Message);

            // ValidateLicense returns false with the same message instead of throwing, whereas
            // CheckLicense still throws.
            Assert.False(license.ValidateLicense(url, false, out message));
            Assert.Equal(ex.Message, message);
            Assert.Throws<QlmException>(() => license.CheckLicense(url, true, out message));

            // A public call that passes through the check ends there too.
            Assert.Null(new QLM.Internal.LicenseCheck().GetProductProperty("A-KEY", "category", "property"));
            // Posts keeps only POST requests, so an empty list means no SOAP call reached the
            // server from any of the calls above.
            Assert.Empty(server.Posts);
        }
    }

    /// <summary>
    /// Where flags combine, the row fixes which message wins: 32|256 gives the revoked text, while
    /// 256|4 gives the expired one. Flag 2 alone gives an empty string.
    /// </summary>
    [Theory]
    [InlineData(16 | 32 | 256, "The license KEY-1 has been revoked.")]
    [InlineData(32 | 256, "The license key KEY-1 has been revoked.")]
    [InlineData(256 | 4, "The license key KEY-1 has expired.")]
    [InlineData(4 | 128, "This license of Gate is not eligible for this version of Gate.")]
    [InlineData(8, "The activation key KEY-1 is invalid.")]
    [InlineData(2, "")]
    public void ErrorMessageTakesTheFirstMatchingStatusBit(int status, string expected)
    {
        QlmLicense license = TestLicense.New();
        // ProductName fills both product slots of the eligibility message.
        license.ProductName = "Gate";
        Assert.Equal(expected, license.GetErrorMessage("KEY-1", status));
    }
}
