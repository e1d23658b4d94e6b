// Web stand-in for the outside sites the suite calls (Taobao, Tmall, 1688, alicdn, the subway report host,
// the Weixin API host, the login SOAP service): an HTTP proxy on 127.0.0.1 that answers every request
// itself, computed from data.json, and 404 for anything it does not know. http:// comes as absolute-URI
// requests, https:// as CONNECT followed by TLS with the leaf certificate that certs.sh makes.
// Usage: mono Web.exe PORT [DATA]: PORT 0 picks a free port (printed on stdout); DATA defaults to stubs/Web/data.json.
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace Web
{
    public static class Program
    {
        static X509Certificate2 certificate;

        public static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            int port = args.Length > 0 ? int.Parse(args[0]) : 0;
            Data.Load(args.Length > 1 ? args[1] : Path.Combine(dir, "..", "data.json"));
            string pfx = Path.Combine(dir, "..", "certs", "leaf.pfx");
            if (File.Exists(pfx))
                certificate = new X509Certificate2(pfx, "web", X509KeyStorageFlags.Exportable);
            else
                Console.Error.WriteLine("no " + pfx + " (run certs.sh): https is refused");

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Console.Error.WriteLine("web stand-in on 127.0.0.1:" + port + ", sites: " + string.Join(", ", Array.ConvertAll(Site.All, s => s.GetType().Name)));
            Console.WriteLine(port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>One connection: a plain request, or CONNECT and then a request inside TLS.</summary>
        static void Serve(TcpClient client)
        {
            using (client)
            {
                client.ReceiveTimeout = client.SendTimeout = 60000;
                Stream stream = client.GetStream();
                string[] head = null;
                try
                {
                    head = ReadHead(stream);
                    if (head == null) return;
                    string[] line = head[0].Split(' ');
                    if (line[0] == "CONNECT")
                    {
                        string authority = line[1];
                        // A real proxy would tunnel CONNECT to the named host; this one ends TLS
                        // itself with its own leaf certificate, so a client must trust that
                        // certificate.
                        if (certificate == null) { Write(stream, "HTTP/1.1 502 No certificate\r\nContent-Length: 0\r\n\r\n"); return; }
                        Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                        var tls = new SslStream(stream, false);
                        // Only TLS 1.0 to 1.2 are offered, and no client certificate is asked for.
                        tls.AuthenticateAsServer(certificate, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
                        stream = tls;
                        // Only one request is read inside the tunnel; the connection then closes,
                        // so the client has to reconnect for each request.
                        head = ReadHead(stream);
                        if (head == null) return;
                        Answer(stream, head, "https", authority);
                    }
                    else
                    {
                        Answer(stream, head, "http", null);
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("error: " + (head != null ? head[0] : "") + ": " + e.GetType().Name + ": " + e.Message);
                }
                finally
                {
                    stream.Dispose();
                }
            }
        }

        /// <summary>Parses the request, asks the sites and writes the reply (always Connection: close).</summary>
        static void Answer(Stream stream, string[] head, string scheme, string authority)
        {
            string[] line = head[0].Split(' ');
            var req = new Request { Method = line[0].ToUpperInvariant(), Scheme = scheme };
            string target = line.Length > 1 ? line[1] : "/";
            for (int i = 1; i < head.Length; i++)
            {
                int colon = head[i].IndexOf(':');
                if (colon > 0) req.Headers.Add(head[i].Substring(0, colon).Trim(), head[i].Substring(colon + 1).Trim());
            }
            int schemeEnd = target.IndexOf("://", StringComparison.Ordinal);
            if (schemeEnd > 0 && target[0] != '/')
            {
                req.Scheme = target.Substring(0, schemeEnd).ToLowerInvariant();
                int start = schemeEnd + 3, end = target.IndexOfAny(new[] { '/', '?' }, start);
                if (end < 0) end = target.Length;
                authority = target.Substring(start, end - start);
                target = target.Substring(end);
            }
            req.SetTarget(authority ?? req.Headers["Host"] ?? "", target);

            if ((req.Headers["Expect"] ?? "").IndexOf("100-continue", StringComparison.OrdinalIgnoreCase) >= 0)
                Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
            if ((req.Headers["Transfer-Encoding"] ?? "").IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
                req.SetBody(ReadChunked(stream));
            else
                req.SetBody(ReadExactly(stream, int.Parse(req.Headers["Content-Length"] ?? "0")));

            Response res;
            try
            {
                res = Site.Dispatch(req);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("error in a site: " + e);
                res = Response.Text(e.GetType().Name + ": " + e.Message, "text/plain");
                res.Status = 500;
            }
            Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + req.Method + " " + req.Url + " -> " + res.Status + " " + res.Body.Length);

            var sb = new StringBuilder();
            sb.Append("HTTP/1.1 ").Append(res.Status).Append(' ').Append(Reason(res.Status)).Append("\r\n");
            sb.Append("Content-Type: ").Append(res.ContentType).Append("\r\n");
            sb.Append("Content-Length: ").Append(res.Body.Length).Append("\r\n");
            foreach (string name in res.Headers)
                foreach (string value in res.Headers.GetValues(name))
                    sb.Append(name).Append(": ").Append(value).Append("\r\n");
            // Mono decides whether to reuse a connection through a proxy by Proxy-Connection, not Connection.
            sb.Append("Connection: close\r\nProxy-Connection: close\r\n\r\n");
            Write(stream, sb.ToString());
            if (req.Method != "HEAD") stream.Write(res.Body, 0, res.Body.Length);
            stream.Flush();
        }

        static string Reason(int status)
        {
            switch (status)
            {
                case 200: return "OK";
                case 302: return "Found";
                case 400: return "Bad Request";
                case 404: return "Not Found";
                case 500: return "Internal Server Error";
                // Statuses not listed here get the reason phrase "Status" instead of their
                // standard phrase.
                default: return "Status";
            }
        }

        /// <summary>Reads the request line and headers up to the empty line; null when the peer closed first.</summary>
        static string[] ReadHead(Stream stream)
        {
            var bytes = new MemoryStream();
            int b, newlines = 0;
            while (newlines < 2 && (b = stream.ReadByte()) >= 0)
            {
                if (b == '\n') newlines++;
                else if (b != '\r') newlines = 0;
                bytes.WriteByte((byte)b);
            }
            string text = Encoding.UTF8.GetString(bytes.ToArray()).Trim();
            return newlines < 2 || text.Length == 0 ? null : text.Replace("\r", "").Split('\n');
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) == 0) throw new EndOfStreamException();
            return buffer;
        }

        static byte[] ReadChunked(Stream stream)
        {
            var body = new MemoryStream();
            while (true)
            {
                string size = ReadLine(stream).Split(';')[0].Trim();
                int count = Convert.ToInt32(size, 16);
                if (count == 0) break;
                body.Write(ReadExactly(stream, count), 0, count);
                ReadLine(stream);
            }
            while (ReadLine(stream).Length > 0) { }
            return body.ToArray();
        }

        static string ReadLine(Stream stream)
        {
            var sb = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
                if (b != '\r') sb.Append((char)b);
            if (b < 0) throw new EndOfStreamException();
            return sb.ToString();
        }

        static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
