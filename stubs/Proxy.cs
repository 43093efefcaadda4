// The part that the stand-ins used as an HTTP proxy share (SearchEngine, SignIn). It listens on
// 127.0.0.1, takes a plain proxy request or a CONNECT followed by TLS with the given PKCS#12
// certificate, reads the request and its body, prints one line per request (method and URL) and
// writes back the answer that the stand-in computes for it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace Stubs
{
    static class Proxy
    {
        /// <summary>
        /// Serves 127.0.0.1:port, each client on its own thread. answer gets the method, the whole
        /// URL and the body, and gives the answer's text; null answers 404.
        /// </summary>
        public static void Run(int port, X509Certificate2 certificate, string contentType, Func<string, Uri, string, string> answer)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, certificate, contentType, answer)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client, X509Certificate2 certificate, string contentType, Func<string, Uri, string, string> answer)
        {
            try
            {
                using (client)
                {
                    Stream stream = client.GetStream();
                    List<string> head = ReadHead(stream);
                    string[] request = head[0].Split(' ');
                    if (request[0] == "CONNECT")
                    {
                        Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                        var tls = new SslStream(stream);
                        tls.AuthenticateAsServer(certificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                        stream = tls;
                        head = ReadHead(stream);
                        request = head[0].Split(' ');
                        request[1] = "https://" + Header(head, "Host") + request[1];
                    }
                    Console.WriteLine(request[0] + " " + request[1]);
                    if (Header(head, "Expect") == "100-continue")
                        Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                    var body = new byte[int.Parse("0" + Header(head, "Content-Length"))];
                    for (int read = 0, n; read < body.Length; read += n)
                        if ((n = stream.Read(body, read, body.Length - read)) == 0) break;
                    string text = answer(request[0], new Uri(request[1]), Encoding.UTF8.GetString(body));
                    byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
                    Write(stream, "HTTP/1.1 " + (text == null ? "404 Not Found" : "200 OK") + "\r\nContent-Type: " + contentType
                        + "; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Flush();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
        }

        /// <summary>The request line and the headers, up to the empty line.</summary>
        static List<string> ReadHead(Stream stream)
        {
            var lines = new List<string>();
            var line = new StringBuilder();
            while (true)
            {
                int b = stream.ReadByte();
                if (b < 0) break;
                if (b == '\n')
                {
                    string text = line.ToString().TrimEnd('\r');
                    line.Clear();
                    if (text == "") break;
                    lines.Add(text);
                }
                else line.Append((char)b);
            }
            return lines;
        }

        /// <summary>A header's value, or null when the request has none.</summary>
        static string Header(List<string> head, string name) =>
            head.Skip(1).Where(l => l.StartsWith(name + ":", StringComparison.OrdinalIgnoreCase)).Select(l => l.Substring(name.Length + 1).Trim()).FirstOrDefault();

        static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>A field of a URL-encoded query or form body, or "" when it has none.</summary>
        public static string Field(string form, string name)
        {
            foreach (string pair in form.Split('&'))
            {
                string[] nv = pair.Split(new[] { '=' }, 2);
                if (nv[0] == name && nv.Length == 2)
                    return Uri.UnescapeDataString(nv[1].Replace('+', ' '));
            }
            return "";
        }
    }
}
