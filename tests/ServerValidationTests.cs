/*
 * Exercises QlmLicense's server-facing calls and local key storage against a LocalServer with no
 * handler, so every post is refused and the test checks how each call reports that refusal and
 * which operations were posted. Each test makes its licenses through NewLicense, which gives every
 * product a distinct name and records it. Dispose later walks that list and removes the
 * Software\<product> subtree under HKEY_CURRENT_USER. xUnit builds a fresh instance for each test
 * and disposes it afterwards, so each test cleans up only the keys it created.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DorveTo;
using EServerErrorCode = DorveTo.QlmAspService.EServerErrorCode;
using IsLicenseNet;
using QLM.Internal;
using Microsoft.Win32;
using Xunit;

// Server-side validation, days offline, the offline-period timer, checkout, archive, analytics,
// running instances and key deletion, on a license set up as License.cs sets it up, against a
// local server that refuses every request. Mono reads HOME once per process, so the registry of the
// test process is the user's: each test's product has a name of its own, and its key is deleted.
public class ServerValidationTests : IDisposable
{
    /// <summary>
    /// Filled by NewLicense and emptied of registry state by Dispose; it exists only for this one
    /// test instance.
    /// </summary>
    private readonly List<QlmLicense> licenses = new List<QlmLicense>();

    /// <summary>
    /// Every license a test uses should come from here, or its registry subtree is left behind.
    /// </summary>
    private QlmLicense NewLicense()
    {
        // A product name of its own, for a registry path of its own.
        QlmLicense license = TestLicense.New("Test " + Guid.NewGuid().ToString("N"));
        licenses.Add(license);
        return license;
    }

    /// <summary>
    /// OpenSubKey returns null for a product that never wrote to the registry, and such products
    /// are skipped. The using disposes only the probe, which is closed before DeleteSubKeyTree
    /// removes the whole subtree.
    /// </summary>
    public void Dispose()
    {
        foreach (QlmLicense license in licenses)
        {
            string path = @"Software\" + license.ProductName;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
                if (key == null)
                    continue;
            Registry.CurrentUser.DeleteSubKeyTree(path);
        }
    }

    /// <summary>
    /// A version 1.0 Activation key for the test product, bound to no computer and without expiry,
    /// so the local checks accept it.
    /// </summary>
    private static string ActivationKey()
    {
        return TestLicense.CreateKey(TestLicense.ProductID, 1, 0, ELicenseType.Activation, null, 0);
    }

    /// <summary>
    /// A fresh LicenseInfo on each call keeps one validation's results from carrying into the next.
    /// </summary>
    private static bool Validate(QlmLicense license, string url, string activationKey, out EServerErrorCode code, out string message)
    {
        ILicenseInfo li = new LicenseInfo();
        return license.ValidateLicenseOnServerEx2(url, activationKey, string.Empty, "PC-1", "PC-1", false, ref li, out code, out message);
    }

    [Fact]
    public void UnreachableServerPassesWithinTheOfflineLimitAndFailsBeyondIt()
    {
        string message;
        EServerErrorCode code;
        QlmLicense license = NewLicense();
        using (var server = new LocalServer())
        {
            string url = server.ServiceUrl;
            // ValidateOnServer is still off, so the call succeeds with NoError and the message
            // says validation is not enabled.
            Assert.True(Validate(license, url, ActivationKey(), out code, out message));
            Assert.Equal(EServerErrorCode.NoError, code);
            Assert.Contains("not enabled", message);

            license.ValidateOnServer = true;
            // An empty key and an unparseable key are both rejected locally, and the empty-Posts
            // check confirms neither reached the server.
            Assert.False(Validate(license, url, string.Empty, out code, out message));
            Assert.Equal(Resources.Res_ValidateOnServer_NoActivationKey, message);
            Assert.False(Validate(license, url, "NOT-A-KEY", out code, out message));
            Assert.Equal(EServerErrorCode.License_NotValid, code);
            Assert.Empty(server.Posts);

            // Within the offline limit, a refused connection still passes but reports
            // ConnectionToServer_Failed.
            Assert.True(Validate(license, url, ActivationKey(), out code, out message));
            Assert.Equal(EServerErrorCode.ConnectionToServer_Failed, code);

            // With zero days allowed, the same refusal now fails the validation.
            license.MaxDaysOffline = 0;
            Assert.False(Validate(license, url, ActivationKey(), out code, out message));
            Assert.Equal(EServerErrorCode.ConnectionToServer_MaxDaysOfflineExceeded, code);
            // The server was contacted with a Ping before the connection was declared failed.
            Assert.Contains(server.Posts, request => request.Operation == "Ping");
        }
    }

    [Fact]
    public void DaysOfflineAreStoredInTheRegistry()
    {
        QlmLicense license = NewLicense();
        // The value goes to the product's registry path and comes back through DaysOffline.
        license.StoreDaysOffline(3);
        Assert.Equal(3, license.DaysOffline);
    }

    [Fact]
    public void TimerFiresTheOfflinePeriodEventWithTheKeyToRenew()
    {
        string key = ActivationKey();
        QlmLicense license = NewLicense();
        var events = new List<OfflinePeriodExceeded_EventArgs>();
        try
        {
            license.StoreKeys(key, "COMPUTER-KEY");
            license.ComputerID = "PC-1";
            license.ValidateOnServer = true;
            license.MaxDaysOffline = 0;
            license.OfflinePeriodExceededAction = EOfflinePeriodExceededAction.FireEvent;
            // The delegate is assigned directly so that every fired event is collected for the
            // assertions below.
            license.offlinePeriodExceededDelegate = (sender, e) => events.Add(e);
            using (var server = new LocalServer())
            {
                license.DefaultWebServiceUrl = server.ServiceUrl;
                // Calling the timer handler directly runs one offline check without waiting for a
                // timer.
                license.QlmTimerEvent(null);
            }
        }
        finally
        {
            // Runs even if the timer handler throws, so the stored keys never outlive the test.
            license.DeleteKeys();
        }
        OfflinePeriodExceeded_EventArgs fired = events.Single();
        Assert.Equal(EServerErrorCode.ConnectionToServer_MaxDaysOfflineExceeded, fired.ErrorCode);
        // PurchaseData carries the stored activation key, the one the handler of the event would
        // renew.
        Assert.Equal(key, fired.PurchaseData);
    }

    [Fact]
    public void ServerCallsReturnTheRefusalAsAnErrorResponse()
    {
        string response, error;
        QlmLicense license = NewLicense();
        using (var server = new LocalServer())
        {
            string url = server.ServiceUrl;
            license.ArchiveLicenses(url, "KEY-1;KEY-2", false, false, 0, DateTime.MinValue, DateTime.MaxValue, true, out response);
            Assert.Equal("ProtocolError", XDocument.Parse(response).Root.Element("webError").Value);

            Assert.False(license.CheckOutForOfflineUsage(url, "KEY-1", "PC-1", DateTime.Today.AddDays(7), out error));
            // The checkout error ends with the URL that refused it.
            Assert.EndsWith(url, error);

            Assert.False(license.SetServerProperty(url, "category", "name", "value"));

            string token;
            EServerErrorCode code;
            Assert.False(license.Login(url, "user", "password", out error));
            Assert.False(license.MobileAppLogin(url, "user", "password", "device-1", "Device", false, out token, out error, out code));
            Assert.Equal(EServerErrorCode.ConnectionToServer_Error, code);
            // Each call posts exactly one request, and no retry follows, so the operations appear
            // once each in call order.
            Assert.Equal(new[] { "ArchiveLicenses", "CheckOut", "SetServerProperty", "Login", "MobileAppLogin" }, server.Posts.Select(request => request.Operation));
        }
    }

    [Fact]
    public void UsageTheServerRefusesIsKeptForTheNextPublication()
    {
        string result = string.Empty;
        QlmLicense license = NewLicense();
        license.PublishAnalytics = true;
        using (var server = new LocalServer())
        {
            license.DefaultWebServiceUrl = server.ServiceUrl;
            license.PublishAnalyticsToServer("KEY-1", "COMPUTER-KEY", "PC-1", null, null, null);
            // The refused publication leaves its usage queued as unpublished.
            Assert.NotEqual(string.Empty, license.Analytics.GetUnpublishedUsage(ref result));

            license.UnpublishAnalyticsFromServer();
            // The test requires at least one AnalyticsAddInstallEx among the posts, and after the
            // call nothing is left unpublished, even though the server refused again.
            Assert.Contains(server.Posts, request => request.Operation == "AnalyticsAddInstallEx");
        }
        Assert.Equal(string.Empty, license.Analytics.GetUnpublishedUsage(ref result));
    }

    [Theory]
    [InlineData(EStoreKeysTo.EFile)]
    [InlineData(EStoreKeysTo.ERegistry)]
    public void KeysAreDeletedFromEachStore(EStoreKeysTo store)
    {
        QlmLicense license = NewLicense();
        string activationKey = string.Empty, computerKey = string.Empty;
        license.StoreKeysLocation = store;
        license.StoreKeys("KEY-1", "COMPUTER-KEY");

        license.DeleteComputerKeys();
        // ReadKeys overwrites both references, so the computer key reads back empty while the
        // activation key survives.
        license.ReadKeys(ref activationKey, ref computerKey);
        Assert.Equal(new[] { "KEY-1", string.Empty }, new[] { activationKey, computerKey });

        license.DeleteAllKeys();
        license.ReadKeys(ref activationKey, ref computerKey);
        // Both were non-empty before this read, so the empty strings come from the store, not from
        // leftover values.
        Assert.Equal(new[] { string.Empty, string.Empty }, new[] { activationKey, computerKey });
        // Deleting keys does not change where they are stored.
        Assert.Equal(store, license.StoreKeysLocation);
    }
}

// GetRunningInstances gives up on the first process that ends while it reads the list, so this
// runs apart from the tests that start and stop programs.
[CollectionDefinition("Running instances", DisableParallelization = true)]
public class RunningInstancesCollection { }

/// <summary>
/// Joins the collection defined above, whose DisableParallelization keeps these tests from running
/// alongside the others.
/// </summary>
[Collection("Running instances")]
public class RunningInstancesTests
{
    [Fact]
    public void RunningInstancesIncludeThisProcess()
    {
        Process[] instances = TestLicense.New().GetRunningInstances();
        // The returned processes must include the test runner's own process.
        Assert.Contains(instances, process => process.Id == Process.GetCurrentProcess().Id);
    }
}
