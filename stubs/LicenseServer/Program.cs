// Stand-in for the license server, which is not part of this project. It listens on 127.0.0.1 at
// the port given as its argument, and is reached as an HTTP proxy (http_proxy=http://127.0.0.1:<port>).
// Every request it receives (a SOAP POST, or a CONNECT for https) is answered with a refusal, and
// one line is printed for it. It makes no keys and never answers success.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LicenseServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 0);
            listener.Start();
            Console.WriteLine("listening on " + listener.LocalEndpoint);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Refuse(client)) { IsBackground = true }.Start();
            }
        }

        static void Refuse(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                string requestLine = ReadLine(stream);
                if (string.IsNullOrEmpty(requestLine))
                {
                    return;
                }
                int contentLength = 0;
                string header;
                while (!string.IsNullOrEmpty(header = ReadLine(stream)))
                {
                    if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                    {
                        contentLength = int.Parse(header.Substring(15).Trim());
                    }
                }
                byte[] body = new byte[contentLength];
                for (int read = 0; read < contentLength;)
                {
                    int n = stream.Read(body, read, contentLength - read);
                    if (n <= 0)
                    {
                        break;
                    }
                    read += n;
                }
                string[] parts = requestLine.Split(' ');
                Console.WriteLine("refused " + parts[0] + " " + (parts.Length > 1 ? parts[1] : ""));
                byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 403 Forbidden\r\nContent-Type: text/plain\r\nContent-Length: 8\r\nConnection: close\r\n\r\nrefused\n");
                stream.Write(answer, 0, answer.Length);
            }
        }

        static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            int c;
            while ((c = stream.ReadByte()) >= 0 && c != '\n')
            {
                if (c != '\r')
                {
                    line.Append((char)c);
                }
            }
            return c < 0 && line.Length == 0 ? null : line.ToString();
        }
    }
}
