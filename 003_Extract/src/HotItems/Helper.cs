/*
 * Shared collection settings, plus a downloader that turns an image address into a Bitmap, or into
 * null on any failure.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;

namespace HotItems
{
    /// <summary>
    /// 采集用的公共方法和设置
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// 每处理一个1688货源后的等待时间（毫秒）
        /// </summary>
        public static int AliWaitTimer = 500;

        /// <summary>
        /// 下载图片，"//" 开头的地址按 https 取；取不到时返回 null
        /// </summary>
        /// <param name="url">图片地址</param>
        /// <param name="mime">请求的图片类型</param>
        public static Bitmap GetImage(string url, string mime = "image/JPEG")
        {
            try
            {
                // A protocol-relative address has no scheme, which WebClient cannot download, so
                // "https:" is put in front.
                if (url.StartsWith("//"))
                {
                    url = "https:" + url;
                }
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.Accept] = mime;
                    return new Bitmap(new MemoryStream(client.DownloadData(url)));
                }
            }
            catch (Exception)
            {
                // Any failure gives null, so callers must check for it. This covers a null url, a
                // failed download, and bytes that are not an image.
                return null;
            }
        }
    }
}
