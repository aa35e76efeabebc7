/*
 * Runs the library's utility classes under Mono and checks only their return values, out
 * parameters and exceptions. The registry and file tests create uniquely named keys and folders
 * and remove them in finally blocks. Two tests start a LocalServer that answers every request with
 * a fixed status and body. One of them disposes its server early to reach the failure path.
 * Windows API calls are checked by expecting TypeLoadException where the library lets the failure
 * escape, and by fallback values where it catches it.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using DorveTo;
using Microsoft.Win32;
using Xunit;

// The library's utilities as QlmLicense and its callers use them, run under Mono: hardware ids,
// terminal-server and DPAPI calls (Windows-only, so the code's own catch blocks decide), the
// registry helper, XML helpers, AES helpers and the legacy URL client.
public class UtilsTests
{
    [Fact]
    public void HardwareIdFallsBackToTheMachineNameWhereWmiIsMissing()
    {
        // With no WMI data, each identifier method ends at the machine name. Ex2's log shows that
        // the motherboard serial and first MAC candidates were tried and rejected before that
        // fallback.
        var hw = new QlmHardware();
        Assert.False(hw.RunningOnVM());
        Assert.Equal(Environment.MachineName, hw.GetUniqueSystemIdentifier1());

        string log;
        Assert.Equal(Environment.MachineName, hw.GetUniqueSystemIdentifierEx2(out log));
        Assert.Contains("Motherboard SN rejected", log);
        Assert.Contains("First MAC address rejected", log);

        // Without the computer-name bit nothing is left to fall back to.
        var noName = ECombinedLicenseBinding.MotherboardSerialNumber | ECombinedLicenseBinding.MACAddress;
        // Only the motherboard and MAC bits are set here, so once both are rejected the result is
        // an empty string rather than the machine name.
        Assert.Equal(string.Empty, hw.GetUniqueSystemIdentifierEx3(noName, out log));

        // The expected value depends on whether this host's name passes IsValidIdentifier2, so the
        // test holds on hosts whose name is rejected. When it passes, the result is the name
        // followed by "::" with nothing after it for the BIOS serial.
        string name = Environment.MachineName;
        Assert.Equal(hw.IsValidIdentifier2(name) ? name + "::" : string.Empty,
            hw.GetUniqueCombinedSystemIdentifier((int)(ECombinedLicenseBinding.ComputerName | ECombinedLicenseBinding.BIOSSerialNumber)));
    }

    /// <summary>
    /// The rows show IsValidIdentifier2 is stricter than IsValidIdentifier1: "OEM" and "n/a-board"
    /// pass the first but fail the second. Null, the padded " ab ", the fill-in placeholder and
    /// "SN12345678A" fail both.
    /// </summary>
    [Theory]
    [InlineData("MB-4711-XYZ", true, true)]
    [InlineData(null, false, false)]
    [InlineData(" ab ", false, false)]
    [InlineData("To be filled by O.E.M.", false, false)]
    [InlineData("SN12345678A", false, false)]
    [InlineData("OEM", true, false)]
    [InlineData("n/a-board", true, false)]
    public void IdentifierValidityRules(string identifier, bool valid1, bool valid2)
    {
        var hw = new QlmHardware();
        Assert.Equal(valid1, hw.IsValidIdentifier1(identifier));
        Assert.Equal(valid2, hw.IsValidIdentifier2(identifier));
    }

    [Fact]
    public void IdentifierExceptionsAndAddedPrefixesAreRejected()
    {
        var hw = new QlmHardware();
        // Exceptions are a comma-separated list matched without regard to case: "Board-1" is
        // rejected by the entry "BOARD-1".
        hw.UniqueSystemIdentifierExceptions = "BOARD-1,board-2";
        hw.AddInvalidUniqueSystemIdentifiers("vendor");
        Assert.False(hw.IsValidIdentifier1("Board-1"));
        Assert.False(hw.IsValidIdentifier1("board-2"));
        // After adding "vendor", the longer "Vendor-123" is rejected too, while "board-3" matches
        // neither list and stays valid.
        Assert.False(hw.IsValidIdentifier1("Vendor-123"));
        Assert.True(hw.IsValidIdentifier1("board-3"));
    }

    [Theory]
    [InlineData("192.168.1.77", "192.168.1.0/24", true)]
    [InlineData("192.168.2.1", "192.168.1.0/24", false)]
    [InlineData("10.0.15.200", "10.0.0.0/20", true)]
    [InlineData("10.0.16.5", "10.0.0.0/20", false)]
    [InlineData("10.0.0.1", "10.0.0.0", false)]
    [InlineData("::1", "10.0.0.0/8", false)]
    public void IsInSubnet(string ip, string subnet, bool expected)
    {
        Assert.Equal(expected, new QlmHardware().IsInSubnet(ip, subnet));
    }

    [Fact]
    public void GeographicLocationReadsTheCountryCode()
    {
        string json;
        // The server returns the same JSON for any request; the method returns its country_code
        // and hands back the raw reply through the out parameter.
        using (var server = new LocalServer(request => Tuple.Create(200, "{\"ip\":\"1.2.3.4\",\"country_code\":\"DE\"}")))
        {
            Assert.Equal("DE", new QlmHardware().GetGeographicLocation(server.Url.TrimEnd('/'), "1.2.3.4", "k", out json));
            Assert.Contains("country_code", json);
            // An empty IP address yields an empty string.
            Assert.Equal(string.Empty, new QlmHardware().GetGeographicLocation(server.Url, string.Empty, "k", out json));
        }
    }

    [Fact]
    public void WindowsOnlyCallsUnderMono()
    {
        // kernel32 is called outside any try/catch, so the operating-system name throws.
        Assert.ThrowsAny<TypeLoadException>(() => new QlmHardware().GetOperatingSystem());
        // wtsapi32: the process count catches the failure, the session query does not.
        Hashtable instances;
        Assert.Equal(0, IsTerminalServer.GetNumberOfInstances(out instances));
        Assert.ThrowsAny<TypeLoadException>(() => IsTerminalServer.IsRunningOnTerminalServer());
        // The QlmHardware wrapper returns false instead of letting the session-query exception
        // escape.
        Assert.False(new QlmHardware().RunningOnTerminalServer());
    }

    [Fact]
    public void DpapiChecksItsInputThenCallsCrypt32()
    {
        // These three inputs are rejected with null before crypt32 is reached: empty data, null
        // entropy, and text that is not Base64. Only the valid call reaches the native API and
        // throws under Mono.
        Assert.Null(DPAPI.ProtectData(string.Empty, "entropy"));
        Assert.Null(DPAPI.ProtectData("secret", null));
        Assert.Null(DPAPI.UnProtectData("not base64!", "entropy"));
        Assert.ThrowsAny<TypeLoadException>(() => DPAPI.ProtectData("secret", "entropy"));
    }

    [Fact]
    public void RegistryHelperRoundTripInCurrentUser()
    {
        // A GUID in the subkey name keeps runs apart; the finally block removes the key, and the
        // check after it confirms the removal.
        string subkey = @"Software\SecurityUtilsTests_" + Guid.NewGuid().ToString("N");
        RegistryKey hkcu = Registry.CurrentUser;
        try
        {
            Assert.True(IsRegistryKey.SetValue(hkcu, subkey, "flag", true));
            Assert.True(IsRegistryKey.SetValue(hkcu, subkey, "count", 42));
            Assert.True(IsRegistryKey.SetValue(hkcu, subkey, "name", "value"));
            // A null value is not written and SetValue reports false.
            Assert.False(IsRegistryKey.SetValue(hkcu, subkey, "none", null));

            Assert.True(IsRegistryKey.GetBoolValue(hkcu, subkey, "flag", false));
            // The bool stored under "flag" reads back through GetIntValue as 1.
            Assert.Equal(1, IsRegistryKey.GetIntValue(hkcu, subkey, "flag", 0));
            Assert.Equal(42, IsRegistryKey.GetIntValue(hkcu, subkey, "count", 0));
            Assert.Equal("value", IsRegistryKey.GetStringValue(hkcu, subkey, "name"));
            // A missing value returns the caller's default, and a missing subkey gives an empty
            // string from GetStringValue.
            Assert.Equal(7, IsRegistryKey.GetIntValue(hkcu, subkey, "missing", 7));
            Assert.Equal(string.Empty, IsRegistryKey.GetStringValue(hkcu, subkey + @"\nope", "name"));

            IsRegistryKey.Delete(hkcu, subkey, "name");
            Assert.Null(IsRegistryKey.GetValue(hkcu, subkey, "name"));
            // Deleting a value that is already gone throws ArgumentException, so callers must
            // check first.
            Assert.Throws<ArgumentException>(() => IsRegistryKey.Delete(hkcu, subkey, "name"));
        }
        finally
        {
            IsRegistryKey.DeleteKey(hkcu, subkey);
        }
        Assert.Null(hkcu.OpenSubKey(subkey));
        // Two hex digits make one byte: "1F0A5" gives 0x1F and 0x0A, and the odd trailing digit is
        // dropped.
        Assert.Equal(new byte[] { 0x1F, 0x0A }, IsRegistryKey.ConvertStringToBinary("1F0A5"));
    }

    [Fact]
    public void AesResourcesRoundTrip()
    {
        byte[] key = new byte[32], iv = new byte[16];
        new Random(1).NextBytes(key);
        byte[] clear = Encoding.UTF8.GetBytes("clear text");
        // GetResource turns clear bytes into cipher text and SetResource reverses it with the same
        // key and IV.
        byte[] cipher = IsLangResource.GetResource(clear, key, iv);
        Assert.NotEqual(clear, cipher);
        Assert.Equal(clear, IsLangResource.SetResource(cipher, key, iv));

        // The SecureString overload keys AES with the SHA-256 and MD5 hashes of the password.
        string encrypted = IsLangResource.GetResource("hello", IsLangResource.StringToSecureString("pw"), Encoding.UTF8);
        byte[] pw = Encoding.UTF8.GetBytes("pw");
        byte[] plain = IsLangResource.SetResource(Convert.FromBase64String(encrypted),
            SHA256.Create().ComputeHash(pw), MD5.Create().ComputeHash(pw));
        Assert.Equal("hello", Encoding.UTF8.GetString(plain));
        // Converting to SecureString and back returns the original password text.
        Assert.Equal("pw", IsLangResource.SecureStringToString(IsLangResource.StringToSecureString("pw")));
    }

    [Fact]
    public void ArgumentFragmentBuildingAndLoading()
    {
        var args = new IsXmlArgument();
        // AddElement escapes the value, so "v<" is written as "v&lt;".
        args.AddElement("k", "v<");
        args.AddFullElement("arg");
        // A null attribute is left out; the element closed by EndFullElement has no content and is
        // written self-closing. EndsWith is used because the fragment starts with text before
        // these elements.
        args.AddAttribute("skipped", (object)null);
        args.AddAttribute("m", (object)1);
        args.EndFullElement();
        Assert.EndsWith("><k>v&lt;</k><arg m=\"1\" />", args.GetStringFragment());

        // Load returns the root element's attributes as name/value pairs; malformed XML such as an
        // unclosed element gives an empty table.
        Hashtable values = IsXmlArgument.Load("<?xml version='1.0'?><a x='1' y='2'/>");
        Assert.Equal(2, values.Count);
        Assert.Equal("2", values["y"]);
        Assert.Empty(IsXmlArgument.Load("<a x='1'>"));
    }

    [Fact]
    public void SplitXmlFileWritesNumberedChunks()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            string input = Path.Combine(dir, "data.xml");
            File.WriteAllText(input, "<root><r id='1'/><r id='2'/><r id='3'/><r id='4'/><r id='5'><c>five</c></r></root>");
            string error = null;
            // Five r elements in batches of 2 give three files (2, 2 and 1 elements) named data_1
            // to data_3 beside the input. On success, error is set to an empty string.
            var files = IsXmlArgument.SplitXmlFile(input, "r", 2, ref error);
            Assert.Equal(string.Empty, error);
            Assert.Equal(new[] { "data_1.xml", "data_2.xml", "data_3.xml" }, files.ConvertAll(Path.GetFileName).ToArray());
            var last = new XmlDocument();
            last.Load(files[2]);
            // Each chunk file wraps its elements under /XmlFragments/Batch, and nested children
            // such as c are kept.
            Assert.Equal("<r id=\"5\"><c>five</c></r>", last.SelectSingleNode("/XmlFragments/Batch/r").OuterXml);
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void XmlCleanupHelpers()
    {
        var doc = new XmlDocument();
        doc.LoadXml("<list><i/><i/><i/><i/><i/><i/><i/></list>");
        // Seven i elements in chunks of 3 split as 3, 3 and 1.
        var chunks = IsXmlArgument.ChunkXml(doc, 3, "list", "i");
        Assert.Equal(new[] { 3, 3, 1 }, chunks.ConvertAll(c => c.DocumentElement.ChildNodes.Count).ToArray());

        bool changed;
        // The character reference for U+0007 is removed and changed reports that the text was
        // altered.
        Assert.Equal("ab", IsXmlArgument.CleanInvalidXmlChars("a&#7;b", null, out changed));
        Assert.True(changed);
        // A raw U+0001 becomes the reference "&#1;", while the tab is kept as it is.
        Assert.Equal("a&#1;b\tc", IsXmlArgument.SanitizeInvalidXmlCharacters("a\u0001b\tc"));
        Assert.Equal("<a/>", QlmXmlUtils.RemoveBOM("\uFEFF<a/>"));
    }

    // A path is looked up under the given parent; a data set keeps its rows.
    [Fact]
    public void XmlLookupsAndDataSets()
    {
        var doc = new XmlDocument();
        doc.LoadXml("<r><a><b/></a></r>");
        XmlNode parent = doc.DocumentElement.FirstChild;
        // The path "b" is resolved relative to the given parent node a, not the document root.
        Assert.Same(parent.FirstChild, QlmXmlUtils.SelectSingleNode(doc, parent, "b", false));

        // The data set gets a table named after the repeated Row element, with one row for each
        // occurrence.
        var rows = QlmXmlUtils.LoadDataSetFromXml1("<DocumentElement><Row><A>1</A></Row><Row><A>2</A></Row></DocumentElement>", false);
        Assert.Equal(2, rows.Tables["Row"].Rows.Count);
    }

    [Fact]
    public void LegacyUrlClientAndKeyExtraction()
    {
        // The server is disposed by hand below, so that a second request to the same URL fails.
        var server = new LocalServer(request => Tuple.Create(200, "<ROOT><ERR_MSG>KEY-1</ERR_MSG><USER_NAME>Ann</USER_NAME><ERRORS>e1</ERRORS></ROOT>"));
        string error;
        string reply = IsLicense.GetResponseFromURL(server.Url, out error);
        Assert.Equal(string.Empty, error);

        string company = "kept", name = null, email = null, errors = string.Empty;
        // The key comes from ERR_MSG, and fields missing from the reply, like the company, keep
        // their incoming values. ERRORS text is appended with a trailing CRLF.
        Assert.Equal("KEY-1", IsLicense.ExtractKey(reply, ref company, ref name, ref email, ref errors));
        Assert.Equal("kept", company);
        Assert.Equal("Ann", name);
        Assert.Equal("e1\r\n", errors);

        server.Dispose();
        // Once the server is gone, the reply is empty and error holds a message.
        Assert.Equal(string.Empty, IsLicense.GetResponseFromURL(server.Url, out error));
        Assert.NotEqual(string.Empty, error);
    }

    [Theory]
    [InlineData(ShareType.Disk, "data", true)]
    [InlineData(ShareType.Special, "C$", true)]
    [InlineData(ShareType.Special, "IPC", false)]
    [InlineData(ShareType.Printer, "lp", false)]
    [InlineData(ShareType.Device, "com1", false)]
    public void SharesHoldingFiles(ShareType type, string name, bool isFileSystem)
    {
        var share = new Share("srv", name, @"D:\data", type, string.Empty);
        Assert.Equal(isFileSystem, share.IsFileSystem);
        // Only Disk shares and special shares ending in "$" count as file system. Path matching
        // ignores case, so "d:\DATA" matches "D:\data".
        Assert.Equal(isFileSystem, share.MatchesPath(@"d:\DATA"));
        // ToString gives the UNC form of server and share name.
        Assert.Equal(@"\\srv\" + name, share.ToString());
    }

    [Fact]
    public void DashboardInfoParsesCounts()
    {
        var info = new DashboardInfo();
        string message = null;
        Assert.True(info.ParseResults("<DashboardInfo><TotalOrders>12</TotalOrders><RecentOrders>3</RecentOrders></DashboardInfo>", ref message));
        Assert.Equal(12, info.TotalOrders);
        Assert.Equal(3, info.RecentOrders);
        // Counts missing from the XML stay at -1.
        Assert.Equal(-1, info.TotalCustomers);

        Assert.False(info.ParseResults("<DashboardInfo><TotalOrders>x</TotalOrders></DashboardInfo>", ref message));
        // A non-numeric count makes parsing fail, and the message includes the offending XML. A
        // null input also returns false.
        Assert.Contains("<TotalOrders>x", message);
        Assert.False(info.ParseResults(null, ref message));
    }
}
