/*
 * Reads Taobao mobile search results as JSON, sorted by sales with 44 items per page. Both public
 * methods go through Search, which fills the URL template and parses the reply.
 */
using System.Text;
using Newtonsoft.Json.Linq;
using Tools = Oldcustomers.Tools;

namespace TaoWordHelper.Helper
{
    /// <summary>
    /// 淘宝搜索（手机版 JSON）：宝贝数量与按销量排序各页最后一个宝贝的销量
    /// </summary>
    public static class HandlerCount
    {
        private const string SearchUrl = "https://s.m.taobao.com/search?q={0}&m=api4h5&n=44&page={1}&sort=_sale";

        /// <summary>
        /// 关键词搜索出的全网宝贝个数
        /// </summary>
        public static string GrabNumber(string keyword)
        {
            return (string)Search(keyword, 1)["totalResults"];
        }

        /// <summary>
        /// 按销量排序、从第 offset 个宝贝开始的那一页（每页44个）最后一个宝贝的销量；该页没有宝贝时为 "0"
        /// </summary>
        public static string GetPageLastNumber(string keyword, int offset)
        {
            // The offset maps to a 1-based page: offsets 0–43 give page 1, 44 gives page 2, and
            // 100 gives page 3.
            JArray items = Search(keyword, offset / 44 + 1)["listItem"] as JArray;
            return items == null || items.Count == 0 ? "0" : (string)items[items.Count - 1]["sold"];
        }

        private static JObject Search(string keyword, int page)
        {
            string url = string.Format(SearchUrl, Tools.UrlEncode(keyword, "utf-8"), page);
            return JObject.Parse(Tools.GetWebContentByCookie(url, "", Encoding.UTF8));
        }
    }
}
