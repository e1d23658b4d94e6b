/*
 * Checks that WebClient gets an 80×80 image back over both http and https, and that an https
 * request for an absent page fails with a 404 status.
 */
using System.Drawing;
using System.IO;
using System.Net;
using Xunit;

namespace Tests
{
    public class ProxyTests
    {
        [Fact]
        public void Http_and_https_urls_reach_the_web_stand_in_through_http_proxy()
        {
            using (var client = new WebClient())
            {
                foreach (string url in new[] { "http://img.alicdn.com/bao/uploaded/i1/a.jpg_80x80.jpg", "https://img.alicdn.com/bao/uploaded/i1/a.jpg_80x80.jpg" })
                    using (var image = Image.FromStream(new MemoryStream(client.DownloadData(url))))
                        Assert.Equal(new Size(80, 80), image.Size);

                // DownloadString throws on the error status, and the response stays attached to
                // the exception.
                var e = Assert.Throws<WebException>(() => client.DownloadString("https://s.taobao.com/no-such-page"));
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)e.Response).StatusCode);
            }
        }
    }
}
