using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using DorveTo;
using IsLicenseNet;
using Xunit;

// The floating-license validator over a QlmLicense for a product the tests define (61, version
// 2.0, keys made by the engine's CreateLicenseKeyEx4), the trial-conversion analytics over license
// records a local server serves, and the native library loader's search and extraction
// under Mono (hidden names are their "S" tokens).
public class RestTests
{
    // The validator's verdict, evaluation state and activation flag, as License.cs reads them.
    [Theory]
    [InlineData(61, 2, ELicenseType.PermanentActivation, 0, "PC-1", 0, "True False False -1 False")]
    [InlineData(61, 2, ELicenseType.PermanentActivation, 10, "PC-1", 0, "True True False 10 False")]
    [InlineData(61, 2, ELicenseType.PermanentActivation, -1, "PC-1", 0, "False True True -1 False")]
    [InlineData(61, 2, ELicenseType.Activation, 0, null, 0, "True False False -1 True")]
    [InlineData(62, 2, ELicenseType.PermanentActivation, 0, "PC-1", 0, "False False False -1 False")]
    [InlineData(61, 1, ELicenseType.PermanentActivation, 0, "PC-1", 0, "False False False -1 False")]
    [InlineData(61, 1, ELicenseType.PermanentActivation, 0, "PC-1", 1, "True False False -1 False")]
    [InlineData(61, 1, ELicenseType.PermanentActivation, 0, "PC-1", 2, "True False False -1 False")]
    [InlineData(61, 9, ELicenseType.PermanentActivation, 0, "PC-1", 2, "False False False -1 False")]
    [InlineData(61, 1, ELicenseType.PermanentActivation, 0, "PC-1", 3, "False False False -1 False")]
    public void FloatingValidatorJudgesKeys(int productID, int majorVersion, ELicenseType type, int expiryDays, string keyComputer, int handling, string expected)
    {
        // handling: 0 Standard, 1 any version, AllowOlderVersion with 2.5 (2) or no version (3)
        // set: the key's version must not be newer than the one set.
        QlmLicense license = TestLicense.New(majorVersion: 2);
        var validator = handling < 2 ? new QlmFloatingLicenseValidator(license, handling == 1)
            : new QlmFloatingLicenseValidator(license, QlmFloatingLicenseValidator.VersionHandling.AllowOlderVersion, handling == 2 ? 2 : -1, 5);
        bool needsActivation = false;
        string message = null;

        bool valid = validator.ValidateLicense(null, TestLicense.CreateKey(productID, majorVersion, 0, type, keyComputer, expiryDays), "PC-1", ref needsActivation, ref message);

        Assert.Equal(expected, string.Join(" ", valid, validator.IsEvaluation, validator.EvaluationExpired, validator.EvaluationRemainingDays, needsActivation));
    }

    [Fact]
    public void FloatingValidatorReadsStoredKeysAtStartupAndDeletesThem()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".keys");
        QlmLicense license = TestLicense.New(majorVersion: 2);
        license.KeysFilePath = path;
        license.StoreKeys("ACT-1", TestLicense.CreateKey(TestLicense.ProductID, 2, 0, ELicenseType.PermanentActivation, "PC-1", 0));
        bool needsActivation = false;
        string message = "unchanged";

        Assert.True(new QlmFloatingLicenseValidator(license).ValidateLicenseAtStartup("PC-1", ref needsActivation, ref message));
        new QlmFloatingLicenseValidator(license).DeleteKeys();
        Assert.False(new QlmFloatingLicenseValidator(license).ValidateLicenseAtStartup("PC-1", ref needsActivation, ref message));
        Assert.False(File.Exists(path));
    }

    // License records as the server sorts them: by user, then creation date.
    private static string LicenseRecords()
    {
        var table = new DataTable("Licenses");
        table.Columns.Add("RegisteredUser", typeof(string));
        table.Columns.Add("LicenseEvent", typeof(string));
        table.Columns.Add("LicenseCreationDate", typeof(DateTime));
        table.Columns.Add("OrganizationId", typeof(int));
        Action<string, string, string> add = (user, e, date) => table.Rows.Add(user, e, date == null ? (object)DBNull.Value : DateTime.Parse(date), DBNull.Value);
        add("ann", "TrialLicenseCreate", "2024-01-01");   // converted after 10 days
        add("ann", "LicenseCreate", "2024-01-11");
        add("bob", "TrialLicenseCreate", "2024-01-05");   // never purchased
        add("cid", "LicenseCreate", "2024-01-07");        // purchased without a trial
        add("dan", "LicenseCreate", "2024-01-02");        // trial after the purchase
        add("dan", "TrialLicenseCreate", "2024-02-01");
        add("eve", "TrialLicenseCreate", null);           // no date: an error
        add("fay", "TrialLicenseCreate", "2024-03-01");   // converted after 4 days
        add("fay", "LicenseCreate", "2024-03-05");
        var set = new DataSet("DocumentElement");
        set.Tables.Add(table);
        var xml = new StringWriter();
        set.WriteXml(xml, XmlWriteMode.WriteSchema);
        return xml.ToString();
    }

    [Fact]
    public void TrialAnalyticsCountConversionsFromTheServersRecords()
    {
        var analytics = new QlmTrialAnalytics();
        using (var server = new LocalServer(request =>
            LocalServer.SoapReply(request, "<result>&lt;QlmLicense/&gt;</result><dataSet>" + SecurityElement.Escape(LicenseRecords()) + "</dataSet>")))
        {
            analytics.Load(new QlmLicense { DefaultWebServiceUrl = server.ServiceUrl }, "ProductID=7");

            Assert.Contains("<filter>(LicenseEvent&lt;&gt;'CouponCreate') and ProductID=7 ORDER BY ", server.Posts.Last().Body);
        }
        Assert.Equal(new[] { 4, 4, 2, 1, 2, 1, 1 }, new[] { analytics.NumTrials, analytics.NumPurchases, analytics.NumConvertedTrials, analytics.NumUnconvertedTrials,
            analytics.NumPurchasesWithoutTrial, analytics.NumTrialsAfterPurchase, analytics.NumErrors });
        Assert.Equal(0.5, analytics.ConversionRate);
        Assert.Equal(new[] { 7, 10, 4 }, new[] { analytics.AverageConversionPeriod, analytics.MaxConversionPeriod, analytics.MinConversionPeriod });
        Assert.Equal(new[] { 4, 1, 3 }, new[] { analytics.ConvertedTrials.Rows.Count, analytics.UnConvertedTrials.Rows.Count, analytics.PurchasesWithoutTrial.Rows.Count });
        Assert.Contains("ann, LicenseCreate, ", analytics.AnalysisReport);
    }

    [Fact]
    public void TrialAnalyticsOfARefusingServerHaveNoTrialsAndNoRate()
    {
        var analytics = new QlmTrialAnalytics();
        using (var server = new LocalServer())
            Assert.Null(analytics.Load(new QlmLicense { DefaultWebServiceUrl = server.ServiceUrl }, null));

        Assert.Equal(0, analytics.NumTrials + analytics.NumPurchases + analytics.NumErrors);
        Assert.Equal(-1, analytics.ConversionRate);
        Assert.Null(analytics.AnalysisReport);
    }

    // The loader looks for the library in the bitness folder beside this library, then beside it,
    // then (from CodeBase) in the same places again. Mono has no LoadLibraryW, so a found library
    // fails to load; one lying beside the library is only added to the search path.
    [Theory]
    [InlineData(null, "S107400467S107400467")]
    [InlineData("S107401496", "LoadLibraryW")]
    [InlineData("", "")]
    public void LoaderLooksBesideTheLibraryAndFallsBack(string subfolder, string error)
    {
        string folder = Path.GetDirectoryName(typeof(QlmLicense).Assembly.Location);
        string image = subfolder == null ? null : Path.Combine(folder, subfolder, "S107401549");
        if (image != null)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(image));
            File.WriteAllText(image, "image");
        }
        try
        {
            string loader = new QlmDynamicLoader(true, false, false, false).ErrorMessage;

            Assert.True(error.Length == 0 ? loader.Length == 0 : loader.StartsWith(error), loader);
            Assert.Equal(subfolder == "", (Environment.GetEnvironmentVariable("S107400249") ?? string.Empty).EndsWith("S107394522" + folder));
        }
        finally
        {
            Environment.SetEnvironmentVariable("S107400249", null);
            if (image != null)
                File.Delete(image);
            if (!string.IsNullOrEmpty(subfolder))
                Directory.Delete(Path.GetDirectoryName(image));
        }
    }

    // Extraction writes the embedded image into the bitness folder, or beside the library when
    // that folder can't be made, after removing a copy there; then loading it fails under Mono.
    [Theory]
    [InlineData(false, false)]
    [InlineData(true, false)]
    [InlineData(false, true)]
    public void LoaderExtractsTheImageThenFailsToLoadIt(bool folderBlocked, bool extractionDisabled)
    {
        string exe = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(exe);
        File.WriteAllText(Path.Combine(exe, "S107401549"), "stale");
        File.WriteAllText(Path.Combine(exe, "blocker"), string.Empty);
        string dll = folderBlocked ? Path.Combine(exe, "blocker", "S107401496") : Path.Combine(exe, "S107401496");
        byte[] bytes = { 77, 90, 1, 2, 3 };
        new QlmDynamicLoader(true, false, false, extractionDisabled);
        object[] args = { exe, dll, new MemoryStream(bytes), string.Empty };

        bool loaded = (bool)typeof(QlmDynamicLoader).GetMethod("TryLoadDllFromMemory", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

        Assert.False(loaded);
        if (extractionDisabled)
        {
            Assert.Equal("stale", File.ReadAllText(Path.Combine(exe, "S107401549")));
            Assert.Equal(string.Empty, args[3]);
        }
        else
        {
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(folderBlocked ? exe : dll, "S107401549")));
            Assert.Equal(folderBlocked, File.Exists(Path.Combine(exe, "S107401549")));
            Assert.StartsWith("LoadLibraryW", (string)args[3]);
        }
        Directory.Delete(exe, true);
    }
}
