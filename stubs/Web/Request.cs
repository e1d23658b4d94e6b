// Web stand-in: one request as a site sees it (see Program.cs).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Web
{
    /// <summary>A request to an outside site, parsed: URL parts, query, headers, cookies and body.</summary>
    public sealed class Request
    {
        /// <summary>GET, POST, ... (upper case).</summary>
        public string Method { get; internal set; }
        /// <summary>"http" or "https".</summary>
        public string Scheme { get; internal set; }
        /// <summary>Host name in lower case, without the port.</summary>
        public string Host { get; internal set; }
        public int Port { get; internal set; }
        /// <summary>URL-decoded path, e.g. "/LoginService.asmx".</summary>
        public string Path { get; internal set; }
        /// <summary>Path as sent (still %-encoded).</summary>
        public string RawPath { get; internal set; }
        /// <summary>Query as sent, without the '?' ("" when none).</summary>
        public string RawQuery { get; internal set; }
        /// <summary>Query fields, decoded as UTF-8 (use QueryIn for GBK).</summary>
        public NameValueCollection Query { get; private set; }
        public NameValueCollection Headers { get; } = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
        /// <summary>Cookies from the Cookie header, by name.</summary>
        public Dictionary<string, string> Cookies { get; } = new Dictionary<string, string>();
        /// <summary>Body bytes (empty for GET).</summary>
        public byte[] Body { get; private set; }
        /// <summary>Form fields of an application/x-www-form-urlencoded body (empty otherwise).</summary>
        public NameValueCollection Form { get; private set; }

        /// <summary>The whole URL, e.g. "https://s.taobao.com/search?q=x".</summary>
        public string Url => Scheme + "://" + Host + (Port == (Scheme == "https" ? 443 : 80) ? "" : ":" + Port) + RawPath + (RawQuery.Length > 0 ? "?" + RawQuery : "");

        /// <summary>A field from the query, else from the form; null when neither has it.</summary>
        public string this[string name] => Query[name] ?? Form[name];

        /// <summary>Query fields decoded with another encoding (e.g. GBK).</summary>
        public NameValueCollection QueryIn(Encoding encoding) => HttpUtility.ParseQueryString(RawQuery, encoding);

        /// <summary>The body as text (UTF-8 unless another encoding is given).</summary>
        public string BodyText(Encoding encoding = null) => (encoding ?? Encoding.UTF8).GetString(Body);

        /// <summary>True when the host matches one of the patterns; '*' stands for any run of characters,
        /// e.g. "*.alicdn.com", "img*.taobao.com", "s.taobao.com".</summary>
        public bool HostIs(params string[] patterns) =>
            patterns.Any(p => Regex.IsMatch(Host, "^" + Regex.Escape(p.ToLowerInvariant()).Replace(@"\*", ".*") + "$"));

        internal void SetTarget(string authority, string target)
        {
            int colon = authority.LastIndexOf(':');
            Host = (colon > 0 ? authority.Substring(0, colon) : authority).ToLowerInvariant();
            Port = colon > 0 ? int.Parse(authority.Substring(colon + 1)) : Scheme == "https" ? 443 : 80;
            int q = target.IndexOf('?');
            RawPath = q < 0 ? target : target.Substring(0, q);
            if (RawPath.Length == 0) RawPath = "/";
            RawQuery = q < 0 ? "" : target.Substring(q + 1);
            Path = Uri.UnescapeDataString(RawPath);
            Query = HttpUtility.ParseQueryString(RawQuery, Encoding.UTF8);
            foreach (string part in (Headers["Cookie"] ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0) Cookies[part.Substring(0, eq).Trim()] = part.Substring(eq + 1).Trim();
            }
        }

        internal void SetBody(byte[] body)
        {
            Body = body;
            string type = Headers["Content-Type"] ?? "";
            Form = type.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase)
                ? HttpUtility.ParseQueryString(Encoding.ASCII.GetString(body), Charset(type))
                : new NameValueCollection();
        }

        static Encoding Charset(string contentType)
        {
            Match m = Regex.Match(contentType, @"charset=""?([\w-]+)", RegexOptions.IgnoreCase);
            return m.Success ? Encoding.GetEncoding(m.Groups[1].Value) : Encoding.UTF8;
        }
    }
}
