using System.Net;
using System.Text;
using IXLATO.Collections;
using IXLATO.Json;

namespace IXLATO.Http
{
    /// <summary>
    /// 以 JSON 收发的 HTTP 请求
    /// </summary>
    public class HttpJson
    {
        /// <summary>
        /// GET 请求，返回的 JSON 转成 HashObject
        /// </summary>
        public static HashObject Get(string url)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
                return JsonIxlato.ToHashObject(client.DownloadString(url));
        }

        /// <summary>
        /// POST 请求，body 为 JSON 字符串或要序列化的对象，返回的 JSON 转成 HashObject
        /// </summary>
        public static HashObject Post(string url, object body)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                return JsonIxlato.ToHashObject(client.UploadString(url, body as string ?? JsonIxlato.ToJson(body)));
            }
        }
    }
}
