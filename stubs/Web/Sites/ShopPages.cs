// Web stand-in: the shops of data.json, https://shopSHOPID.taobao.com (Tmall shops: https://shopSHOPID.tmall.com),
// in GBK. /index.htm is the home page with the "所有宝贝" link to /search.htm?search=y; /search.htm lists the
// shop's items newest listing first, 20 a page (pageNo from 1), each as
// <dl class="item" data-id="ID"> with picture, title link, price and month sales; past the last page the list is empty.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class ShopPages : Site
    {
        const int PageSize = 20;

        /// <summary>The shop's address without the scheme, e.g. "//shop100001.taobao.com".</summary>
        public static string Url(JToken shop) => "//shop" + shop["shopId"] + ((bool)shop["tmall"] ? ".tmall.com" : ".taobao.com");

        public override Response Handle(Request req)
        {
            Match host = Regex.Match(req.Host, @"^shop(\d+)\.(taobao|tmall)\.com$");
            if (!host.Success) return null;
            JToken shop = Data.Get("shops").FirstOrDefault(s => (string)s["shopId"] == host.Groups[1].Value && (bool)s["tmall"] == (host.Groups[2].Value == "tmall"));
            if (shop == null) return Response.NotFound();
            string nick = HttpUtility.HtmlEncode((string)shop["nick"]);

            var page = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"gbk\"><title>" + nick + "</title></head>\n<body>\n");
            if (req.Path == "/" || req.Path == "/index.htm")
            {
                page.Append("<div class=\"nav\"><a href=\"/index.htm\">首页</a> <a href=\"/search.htm?search=y\">所有宝贝</a></div>\n");
            }
            else if (req.Path == "/search.htm")
            {
                int pageNo = int.TryParse(req["pageNo"], out int n) && n > 0 ? n : 1;
                var items = Data.Get("items").Where(i => i["nick"].Equals(shop["nick"]))
                    .OrderByDescending(i => (string)i["listTime"], StringComparer.Ordinal).Skip((pageNo - 1) * PageSize).Take(PageSize);
                page.Append("<div class=\"shop-hesper-bd\">\n");
                foreach (JToken item in items)
                {
                    string id = (string)item["id"];
                    page.Append("<dl class=\"item\" data-id=\"").Append(id).Append("\"><dt class=\"photo\"><img src=\"").Append((string)item["pic"])
                        .Append("_240x240.jpg\" /></dt><dd class=\"detail\"><a class=\"item-name\" href=\"//item.taobao.com/item.htm?id=").Append(id).Append("\">")
                        .Append(HttpUtility.HtmlEncode((string)item["title"])).Append("</a><span class=\"c-price\">")
                        .Append(((decimal)item["promoPrice"]).ToString("0.00", CultureInfo.InvariantCulture)).Append("</span><span class=\"sale-num\">")
                        .Append((int)item["sales"]).Append("</span></dd></dl>\n");
                }
                page.Append("</div>\n");
            }
            else
            {
                return Response.NotFound();
            }
            return Response.Text(page.Append("</body></html>").ToString(), "text/html", "gbk");
        }
    }
}
