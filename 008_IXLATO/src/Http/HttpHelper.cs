/*
 * Downloads a page as a UTF-8 string, retrying only on WebException.
 */
using System.Net;
using System.Text;

namespace IXLATO.Http
{
    public class HttpHelper
    {
        /// <summary>
        /// GET 请求页面，按 UTF-8 读回；失败时再试 retry 次
        /// </summary>
        public static string GetHtml(HttpItem item, int retry)
        {
            // With retry = 2 the loop makes up to three attempts and rethrows the third failure;
            // other exceptions escape at once.
            for (int i = 0; ; i++)
            {
                try
                {
                    using (var client = new WebClient { Encoding = Encoding.UTF8 })
                        return client.DownloadString(item.URL);
                }
                catch (WebException)
                {
                    if (i >= retry) throw;
                }
            }
        }
    }
}
