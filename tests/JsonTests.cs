using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using DorveTo;
using Xunit;

// The JSON/REST client of the license server (the global Json class): its JSON, query and
// argument builders, and a call through QlmLicenseWebServiceExtensions that reaches a listener
// on 127.0.0.1 refusing every request.
public class JsonTests
{
    private static readonly Type Serializer = typeof(QlmLicense).Assembly.GetType("Json+JsonSerializer");
    private static readonly Type Activation = typeof(QlmLicense).Assembly.GetType("Json+ActivationClient");

    private static object Call(Type type, string name, params object[] args)
    {
        return type.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
    }

    // A license set up as 001's License.cs sets it up, for a product the tests define.
    internal static QlmLicense NewLicense()
    {
        QlmLicense license = new QlmLicense();
        license.CommunicationEncryptionKey = "json-test-communication-key";
        license.EncryptionKey = "json-test-secret";
        license.BackwardCompatible = true;
        license.DefineProduct(43, "Json Test", 1, 0, string.Empty, "persist");
        license.PublicKey = "json-test-public-key";
        license.StoreKeysLocation = (EStoreKeysTo)1;
        return license;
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
        Assert.Equal("{\"s\":\"text\",\"n\":null,\"b\":false,\"i\":7,\"d\":1.5,\"ints\":[1,2],\"bytes\":\"AQID\",\"list\":[\"x\",\"y\"],"
            + "\"date\":\"2024-03-05T10:00:00.0000000Z\",\"anon\":{\"A\":1}}", Call(Serializer, "ToJsonString", parameters));
    }

    [Fact]
    public void QueryStringsEscapeAndRepeatKeys()
    {
        var parameters = new Dictionary<string, object> { { "a", "x y&z" }, { "ids", new[] { 1, 2 } }, { "none", new int[0] }, { "on", true }, { "n", null } };
        Assert.Equal("a=x%20y%26z&ids=1&ids=2&on=true&n=", Call(Serializer, "BuildQueryString", parameters));
        Assert.Equal("a=x%20y%26z&ids=1&ids=2&none=&on=true", Call(Serializer, "BuildQueryStringRaw", parameters));
    }

    [Fact]
    public void LegacyParameterNamesAreRenamed()
    {
        var renamed = (IDictionary<string, object>)Call(Serializer, "RenameParameters", new Dictionary<string, object> { { "licenceKey", "K" }, { "MachineReportCode", new int[0] }, { "other", 1 } }, "m");
        Assert.Equal("K", renamed["licenseKey"]);
        Assert.True(renamed.ContainsKey("MachineID") && renamed["MachineID"] == null);
        Assert.Equal(1, renamed["OTHER"]);
    }

    [Theory]
    [InlineData("1, ,2", typeof(int[]), new[] { 1, 2 })]
    [InlineData("friday", typeof(DayOfWeek), DayOfWeek.Friday)]
    [InlineData(null, typeof(int), 0)]
    [InlineData("5", typeof(int?), 5)]
    public void SoapArgumentsAreConvertedToTheParameterType(object value, Type target, object expected)
    {
        Assert.Equal(expected, Call(Activation, "ConvertValue", value, target));
    }

    [Fact]
    public void RestCallReachesTheServerWithAJsonBodyAndFailsWithItsRefusal()
    {
        using (var server = new ExtensionsTests.RefusingListener())
        {
            QlmLicense license = NewLicense();
            var error = Assert.Throws<WebException>(() => license.CreateActivationKey(server.Url, "e@x", 43, 1, 0, null, 1, false, "5.0", "v", "u", "a"));
            Assert.NotNull(error.InnerException);
            string[] requests = server.Requests.ToArray();
            Assert.NotEmpty(requests);
            Assert.Contains("\"eEmail\":\"e@x\",\"prodId\":43,\"majorVersion\":1,\"minorVersion\":0,\"features\":[]", requests.Last());
            Assert.EndsWith("CreateActivationKeyEx2", requests.Last().Split('\n')[0]);
        }
    }

    [Fact]
    public void RestCallGoesThroughTheLicensesProxyHost()
    {
        var proxy = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        proxy.Start();
        var requestLines = new System.Collections.Concurrent.ConcurrentQueue<string>();
        System.Threading.Tasks.Task.Run(() =>
        {
            try
            {
                while (true)
                {
                    using (var client = proxy.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        var reader = new System.IO.StreamReader(stream);
                        requestLines.Enqueue(reader.ReadLine());
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                        byte[] answer = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 403 Forbidden\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                        stream.Write(answer, 0, answer.Length);
                    }
                }
            }
            catch (Exception) { }
        });
        try
        {
            QlmLicense license = NewLicense();
            license.UseProxyHost = true;
            license.ProxyHost = "127.0.0.1";
            license.ProxyPort = ((IPEndPoint)proxy.LocalEndpoint).Port;
            Assert.Throws<WebException>(() => license.CreateActivationKey("http://licensing.invalid/api/", "e@x", 43, 1, 0, null, 1, false, "5.0", "v", "u", "a"));
            Assert.Contains(requestLines, line => line.Contains(" http://licensing.invalid/api/") && line.Contains("CreateActivationKeyEx2"));
        }
        finally
        {
            proxy.Stop();
        }
    }
}
