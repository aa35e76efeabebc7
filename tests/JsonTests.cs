/*
 * Reaches the nonpublic builders of the Json class by reflection and checks their output strings
 * exactly, then makes REST calls that a refusing LocalServer turns into WebExceptions. The
 * recorded requests show the JSON body, the endpoint path and, with a proxy host set, the absolute
 * target a proxy receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using DorveTo;
using Xunit;

// The JSON/REST client of the license server (the global Json class): its JSON, query and
// argument builders, and a call through QlmLicenseWebServiceExtensions that reaches a local
// server refusing every request, directly or as the license's proxy host.
public class JsonTests
{
    /// <summary>
    /// '+' names a nested type; GetType returns null when the name is not found, and every Call on
    /// it then throws.
    /// </summary>
    private static readonly Type Serializer = typeof(QlmLicense).Assembly.GetType("Json+JsonSerializer");
    private static readonly Type Activation = typeof(QlmLicense).Assembly.GetType("Json+ActivationClient");

    private static object Call(Type type, string name, params object[] args)
    {
        // The flags find only static nonpublic methods; a public method of that name would not be
        // found and GetMethod would give null.
        return type.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
    }

    [Fact]
    public void JsonBodyWritesEachValueByItsType()
    {
        var parameters = new Dictionary<string, object>
        {
            { "s", "text" }, { "n", null }, { "b", false }, { "i", 7 }, { "d", 1.5 },
            { "ints", new[] { 1, 2 } }, { "bytes", new byte[] { 1, 2, 3 } }, { "list", new List<string> { "x", "y" } },
            { "date", new DateTime(2024, 3, 5, 10, 0, 0, DateTimeKind.Utc) }, { "anon", new { A = 1 } },
        };
        // Byte arrays become Base64 ("AQID"), other lists JSON arrays, a UTC DateTime the
        // round-trip form ending in Z, and an anonymous object a nested object of its properties.
        Assert.Equal("{\"s\":\"text\",\"n\":null,\"b\":false,\"i\":7,\"d\":1.5,\"ints\":[1,2],\"bytes\":\"AQID\",\"list\":[\"x\",\"y\"],"
            + "\"date\":\"2024-03-05T10:00:00.0000000Z\",\"anon\":{\"A\":1}}", Call(Serializer, "ToJsonString", parameters));
    }

    [Fact]
    public void QueryStringsEscapeAndRepeatKeys()
    {
        var parameters = new Dictionary<string, object> { { "a", "x y&z" }, { "ids", new[] { 1, 2 } }, { "none", new int[0] }, { "on", true }, { "n", null } };
        // Arrays repeat the key (ids=1&ids=2) and values are percent-escaped; this builder drops
        // the empty array but writes null as "n=".
        Assert.Equal("a=x%20y%26z&ids=1&ids=2&on=true&n=", Call(Serializer, "BuildQueryString", parameters));
        // The raw builder does the reverse: the empty array gives "none=" and the null entry is
        // dropped.
        Assert.Equal("a=x%20y%26z&ids=1&ids=2&none=&on=true", Call(Serializer, "BuildQueryStringRaw", parameters));
        // An object's members become dotted keys, and its array joins with a comma, escaped as
        // %2C.
        Assert.Equal("o.tags=x%2Cy", Call(Serializer, "BuildQueryString", new Dictionary<string, object> { { "o", new { tags = new[] { "x", "y" } } } }));
    }

    [Fact]
    public void LegacyParameterNamesAreRenamed()
    {
        var renamed = (IDictionary<string, object>)Call(Serializer, "RenameParameters", new Dictionary<string, object> { { "licenceKey", "K" }, { "MachineReportCode", new int[0] }, { "other", 1 } }, "m");
        Assert.Equal("K", renamed["licenseKey"]);
        Assert.True(renamed.ContainsKey("MachineID") && renamed["MachineID"] == null);
        // Besides the two renamed keys, any other key is written in upper case; the empty array
        // under MachineReportCode becomes null.
        Assert.Equal(1, renamed["OTHER"]);
    }

    [Theory]
    [InlineData("1, ,2", typeof(int[]), new[] { 1, 2 })]
    [InlineData("friday", typeof(DayOfWeek), DayOfWeek.Friday)]
    [InlineData(null, typeof(int), 0)]
    [InlineData("5", typeof(int?), 5)]
    public void SoapArgumentsAreConvertedToTheParameterType(object value, Type target, object expected)
    {
        // Row by row: blanks in a comma list are skipped, enum names match without regard to case,
        // null gives the type's default, and a nullable takes its underlying type.
        Assert.Equal(expected, Call(Activation, "ConvertValue", value, target));
    }

    [Fact]
    public void RestCallReachesTheServerWithAJsonBodyAndFailsWithItsRefusal()
    {
        using (var server = new LocalServer())
        {
            QlmLicense license = TestLicense.New();
            var error = Assert.Throws<WebException>(() => license.CreateActivationKey(server.Url, "e@x", 43, 1, 0, null, 1, false, "5.0", "v", "u", "a"));
            Assert.NotNull(error.InnerException);
            Assert.NotEmpty(server.Requests);
            // The null features argument is written as an empty array.
            Assert.Contains("\"eEmail\":\"e@x\",\"prodId\":43,\"majorVersion\":1,\"minorVersion\":0,\"features\":[]", server.Requests.Last().Body);
            Assert.EndsWith("CreateActivationKeyEx2", server.Requests.Last().Target);
            var args = new QlmArguments();
            args.Add("arg-name", "arg-value", 0);
            Assert.Throws<WebException>(() => license.CreateActivationKeyFromArgs(server.Url, "e@x", args));
            Assert.Contains("\"Name\":\"arg-name\",\"Value\":\"arg-value\"", server.Requests.Last().Body);
        }
    }

    [Fact]
    public void RestCallGoesThroughTheLicensesProxyHost()
    {
        using (var proxy = new LocalServer())
        {
            QlmLicense license = TestLicense.New();
            license.UseProxyHost = true;
            license.ProxyHost = "127.0.0.1";
            license.ProxyPort = new Uri(proxy.Url).Port;
            // The .invalid top-level domain never resolves, so only the proxy can have seen this
            // request, with the full URL as its target.
            Assert.Throws<WebException>(() => license.CreateActivationKey("http://licensing.invalid/api/", "e@x", 43, 1, 0, null, 1, false, "5.0", "v", "u", "a"));
            Assert.Contains(proxy.Requests, request => request.Target.StartsWith("http://licensing.invalid/api/") && request.Target.Contains("CreateActivationKeyEx2"));
        }
    }
}
