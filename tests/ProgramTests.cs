using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Xunit;

// A program started with mono from the test folder, its standard output gathered line by line.
internal sealed class MonoProcess : IDisposable
{
    private readonly Process process;
    private readonly BlockingCollection<string> lines = new BlockingCollection<string>();

    public MonoProcess(string exe, string arguments, IDictionary<string, string> environment)
    {
        var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + arguments)
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        start.EnvironmentVariables.Remove("http_proxy");
        start.EnvironmentVariables.Remove("HTTP_PROXY");
        foreach (var variable in environment)
            start.EnvironmentVariables[variable.Key] = variable.Value;
        process = Process.Start(start);
        process.OutputDataReceived += (sender, e) => { if (e.Data != null) lines.Add(e.Data); else lines.CompleteAdding(); };
        process.BeginOutputReadLine();
    }

    public Process Process => process;

    // The next line holding the text, waiting up to a minute.
    public string WaitFor(string text)
    {
        string line;
        while (lines.TryTake(out line, TimeSpan.FromSeconds(60)))
            if (line.Contains(text))
                return line;
        throw new TimeoutException("no line with " + text);
    }

    // Ends the process and returns the lines it printed that were not read yet.
    public List<string> Stop()
    {
        if (!process.HasExited)
            process.Kill();
        process.WaitForExit();
        return lines.ToList();
    }

    public void Dispose()
    {
        Stop();
        process.Dispose();
    }
}

// The program as the README starts it, with HOME in a new folder so Mono's registry starts empty.
public class ProgramTests
{
    private static MonoProcess StartProgram(string home, string httpProxy = null)
    {
        var environment = new Dictionary<string, string> { { "HOME", home } };
        if (httpProxy != null)
            environment["http_proxy"] = httpProxy;
        return new MonoProcess("BackgroundProcess.exe", string.Empty, environment);
    }

    private static string NewHome()
    {
        string home = Path.Combine(Path.GetTempPath(), "home-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(home);
        return home;
    }

    private static string Ask(MonoProcess program, string request)
    {
        program.Process.StandardInput.WriteLine("request=" + request);
        string line = program.WaitFor("response=");
        return line.Substring(line.IndexOf("response=") + "response=".Length);
    }

    [Fact]
    public void SerialIsTheFirst24HexDigitsOfThisMachinesId()
    {
        string identity = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
        byte[] hash;
        using (SHA256 sha = SHA256.Create())
            hash = sha.ComputeHash(Encoding.UTF8.GetBytes(identity));

        using (MonoProcess program = StartProgram(NewHome()))
            Assert.Equal("license:" + BitConverter.ToString(hash).Replace("-", "").Substring(0, 24), Ask(program, "license:serial"));
    }

    // Nothing stored, a computer key that is no key, an empty key (Program.cs took the first
    // character of it, and the request thread died), and the server's key.
    [Theory]
    [InlineData("license:check")]
    [InlineData("license:update:X1234")]
    [InlineData("license:update:")]
    [InlineData("license:server:X1234")]
    public void AnswersInvalidWithoutAValidKey(string request)
    {
        using (MonoProcess program = StartProgram(NewHome()))
            Assert.Equal("license:invalid", Ask(program, request));
    }

    [Theory]
    [InlineData(null, "-1")]
    [InlineData("2", "2")]
    public void TouchGestureSettingComesFromTheCurrentUsersRegistry(string stored, string expected)
    {
        string home = NewHome();
        if (stored != null)
        {
            string desktop = Path.Combine(home, ".mono", "registry", "CurrentUser", "control panel", "desktop");
            Directory.CreateDirectory(desktop);
            File.WriteAllText(Path.Combine(desktop, "values.xml"), "<values><value name=\"TouchGestureSetting\" type=\"int\">" + stored + "</value></values>");
        }

        using (MonoProcess program = StartProgram(home))
            Assert.Equal(expected, Ask(program, "TouchGestureSetting"));
    }

    [Fact]
    public void ExitEndsTheProgram()
    {
        using (MonoProcess program = StartProgram(NewHome()))
        {
            program.Process.StandardInput.WriteLine("request=exit");
            Assert.True(program.Process.WaitForExit(30000));
        }
    }

    // The host closing the connection (the end of standard input) ends it too.
    [Fact]
    public void ClosedConnectionEndsTheProgram()
    {
        using (MonoProcess program = StartProgram(NewHome()))
        {
            program.WaitFor("waiting for requests");
            program.Process.StandardInput.Close();
            Assert.True(program.Process.WaitForExit(30000));
        }
    }

    // An activation key goes to both server URLs of License.cs, through http_proxy. The stand-in
    // refuses each request (the https URL reaches it as a CONNECT to its host); with nothing
    // listening (a port held by a socket that does not listen) the connection fails. Either way
    // the answer is license:error.
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ActivationKeyGoesToBothServersAndAnswersError(bool standIn)
    {
        var closed = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        closed.Bind(new IPEndPoint(IPAddress.Loopback, 0));
        // The stand-in takes a port of its own and names it: "listening on 127.0.0.1:<port>".
        MonoProcess server = standIn ? new MonoProcess("LicenseServer.exe", "0", new Dictionary<string, string>()) : null;
        try
        {
            string port = standIn ? server.WaitFor("listening").Split(':').Last() : ((IPEndPoint)closed.LocalEndPoint).Port.ToString();
            using (MonoProcess program = StartProgram(NewHome(), "http://127.0.0.1:" + port))
                Assert.Equal("license:error", Ask(program, "license:update:A1B2-C3D4"));
            if (standIn)
            {
                List<string> refused = server.Stop().Where(line => line.StartsWith("refused ")).ToList();
                Assert.Contains(refused, line => line == "refused CONNECT licensing.example:443");
                Assert.Contains(refused, line => line == "refused POST http://activation.example/qlm/qlmservice.asmx");
                Assert.All(refused, line => Assert.True(line.StartsWith("refused CONNECT licensing.example:443") || line.StartsWith("refused GET http://activation.example/qlm/qlmservice.asmx") || line.StartsWith("refused POST http://activation.example/qlm/qlmservice.asmx"), line));
            }
        }
        finally
        {
            server?.Dispose();
            closed.Close();
        }
    }
}
