using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

// A server on 127.0.0.1 for one test: it holds its own port from start to Dispose (so no test
// beside it can take the port or a pooled connection to it), keeps every request it reads, and
// answers each through answer(request): status and body (by default, and for a request answer
// cannot read, 403 "refused", as the license server's stand-in answers). Each connection is
// closed after its answer.
internal sealed class LocalServer : IDisposable
{
    internal sealed class Request
    {
        public string Method, Target, Action, Body;

        // The SOAPAction's last part: the operation asked.
        public string Operation => Action.Substring(Action.LastIndexOf('/') + 1);
    }

    public static readonly Tuple<int, string> Refused = Tuple.Create(403, "refused");

    // A server without the operation asked faults.
    public static readonly Tuple<int, string> SoapFault = Tuple.Create(500, Envelope("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>Unknown operation</faultstring></soap:Fault>"));

    public static string Envelope(string body)
    {
        return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>";
    }

    // The response of the operation the request's SOAPAction names, in the namespace it names; a
    // request that is no SOAP call (the redirect probe) is refused.
    public static Tuple<int, string> SoapReply(Request request, string content)
    {
        if (request.Method != "POST")
            return Refused;
        string ns = request.Action.Substring(0, request.Action.LastIndexOf('/'));
        return Tuple.Create(200, Envelope("<" + request.Operation + "Response xmlns=\"" + ns + "\">" + content + "</" + request.Operation + "Response>"));
    }

    private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    private readonly List<Request> requests = new List<Request>();
    private readonly Func<Request, Tuple<int, string>> answer;
    private readonly string contentType;

    // "http://127.0.0.1:<port>/"
    public readonly string Url;

    public LocalServer(Func<Request, Tuple<int, string>> answer = null, string contentType = "text/xml; charset=utf-8")
    {
        this.answer = answer ?? (request => Refused);
        this.contentType = contentType;
        listener.Start();
        Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
        Task.Run(() =>
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Task.Run(() => Serve(client));
                }
            }
            catch (Exception)
            {
                // Disposed.
            }
        });
    }

    // The URL of an ASMX license service on this server.
    public string ServiceUrl => Url + "qlm/QlmService.asmx";

    public Request[] Requests
    {
        get { lock (requests) return requests.ToArray(); }
    }

    public Request[] Posts => Requests.Where(r => r.Method == "POST").ToArray();

    public void Dispose()
    {
        listener.Stop();
    }

    private void Serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            try
            {
                Request request = Read(stream);
                lock (requests)
                    requests.Add(request);
                Tuple<int, string> reply;
                try
                {
                    reply = answer(request);
                }
                catch (Exception)
                {
                    reply = Refused;
                }
                byte[] body = Encoding.UTF8.GetBytes(reply.Item2);
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + reply.Item1 + " " + (HttpStatusCode)reply.Item1 + "\r\nContent-Type: " + contentType
                    + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
            catch (Exception)
            {
                // The client went away.
            }
        }
    }

    private static Request Read(NetworkStream stream)
    {
        string[] requestLine = ReadLine(stream).Split(' ');
        var request = new Request { Method = requestLine[0], Target = requestLine[1], Action = string.Empty };
        int length = 0;
        bool chunked = false;
        string line;
        while ((line = ReadLine(stream)).Length > 0)
        {
            string name = line.Substring(0, line.IndexOf(':')).Trim().ToLowerInvariant(), value = line.Substring(line.IndexOf(':') + 1).Trim();
            if (name == "soapaction")
                request.Action = value.Trim('"');
            else if (name == "content-length")
                length = int.Parse(value);
            else if (name == "transfer-encoding")
                chunked = value.ToLowerInvariant().Contains("chunked");
            else if (name == "expect")
                stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
        }
        var body = new MemoryStream();
        if (chunked)
            while ((length = Convert.ToInt32(ReadLine(stream).Split(';')[0].Trim(), 16)) > 0)
            {
                body.Write(ReadBytes(stream, length), 0, length);
                ReadLine(stream);
            }
        else
            body.Write(ReadBytes(stream, length), 0, length);
        request.Body = Encoding.UTF8.GetString(body.ToArray());
        return request;
    }

    private static byte[] ReadBytes(Stream stream, int length)
    {
        var bytes = new byte[length];
        for (int read = 0, n; read < length; read += n)
            if ((n = stream.Read(bytes, read, length - read)) <= 0)
                throw new EndOfStreamException();
        return bytes;
    }

    private static string ReadLine(Stream stream)
    {
        var line = new StringBuilder();
        int c;
        while ((c = stream.ReadByte()) != '\n')
        {
            if (c < 0)
                throw new EndOfStreamException();
            if (c != '\r')
                line.Append((char)c);
        }
        return line.ToString();
    }
}
