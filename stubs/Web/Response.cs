// Web stand-in: one reply as a site builds it (see Program.cs).
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace Web
{
    /// <summary>A reply: status, content type (with charset for text), body bytes, extra headers.</summary>
    public sealed class Response
    {
        public int Status { get; set; } = 200;
        public string ContentType { get; set; }
        public byte[] Body { get; set; }
        /// <summary>Extra headers such as Set-Cookie or Location (Content-Type/-Length are written from the above).</summary>
        public NameValueCollection Headers { get; } = new NameValueCollection();

        /// <summary>Text in the given charset ("utf-8", "gbk", "gb2312", ...).</summary>
        public static Response Text(string text, string mediaType = "text/html", string charset = "utf-8") =>
            new Response { ContentType = mediaType + "; charset=" + charset, Body = Encoding.GetEncoding(charset).GetBytes(text) };

        /// <summary>A value (object, JToken, anonymous object) as JSON.</summary>
        public static Response Json(object value, string charset = "utf-8") =>
            Text(JsonConvert.SerializeObject(value), "application/json", charset);

        /// <summary>JSONP: callback(json); plain JSON when the callback is empty.</summary>
        public static Response Jsonp(string callback, object value, string charset = "utf-8") =>
            string.IsNullOrEmpty(callback) ? Json(value, charset)
                : Text(callback + "(" + JsonConvert.SerializeObject(value) + ")", "application/javascript", charset);

        public static Response Xml(string xml) => Text(xml, "text/xml");

        /// <summary>A blank picture of the given size: a plain JPEG in the given grey level.</summary>
        public static Response Image(int width, int height, int grey = 238)
        {
            using (var bitmap = new Bitmap(width, height))
            using (var g = Graphics.FromImage(bitmap))
            using (var jpeg = new MemoryStream())
            {
                g.Clear(Color.FromArgb(grey, grey, grey));
                bitmap.Save(jpeg, ImageFormat.Jpeg);
                return new Response { ContentType = "image/jpeg", Body = jpeg.ToArray() };
            }
        }

        public static Response NotFound()
        {
            Response res = Text("Not Found", "text/plain");
            res.Status = 404;
            return res;
        }
    }
}
