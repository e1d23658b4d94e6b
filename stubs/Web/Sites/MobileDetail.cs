// Web stand-in: the mobile item detail, https://hws.m.taobao.com/cache/wdetail/5.0/?id=ID, as JSON:
// data.itemInfoModel (title, picsPath, categoryId, categoryName, location, favcount, listTime, delistTime =
// listTime + 7 days, skuCount = colours x sizes), data.seller (userNumId, nick, type "B" for Tmall else "C",
// creditLevel), data.priceUnits (price, promoPrice) and data.trade (totalSoldQuantity = month sales, commentCount,
// postage: free from 49 yuan, else 8). An id that no item has gets ret ERRCODE_QUERY_DETAIL_FAIL and empty data.
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class MobileDetail : Site
    {
        public override Response Handle(Request req)
        {
            if (!req.HostIs("hws.m.taobao.com") || req.Path != "/cache/wdetail/5.0/") return null;

            JToken item = Data.Get("items").FirstOrDefault(i => (string)i["id"] == req["id"]);
            if (item == null)
                return Response.Json(new JObject { ["api"] = "wdetail", ["ret"] = new JArray("ERRCODE_QUERY_DETAIL_FAIL::宝贝不存在"), ["data"] = new JObject() });
            JToken shop = TaobaoSearch.Shop((string)item["nick"]);
            DateTime listTime = DateTime.ParseExact((string)item["listTime"], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            decimal promoPrice = (decimal)item["promoPrice"];

            var data = new JObject
            {
                ["itemInfoModel"] = new JObject
                {
                    ["title"] = item["title"],
                    ["picsPath"] = new JArray(item["pic"]),
                    ["categoryId"] = item["cid"],
                    ["categoryName"] = item["category"],
                    ["location"] = item["loc"],
                    ["favcount"] = item["collect"],
                    ["listTime"] = item["listTime"],
                    ["delistTime"] = listTime.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss"),
                    ["skuCount"] = Values(item, "颜色分类") * Values(item, "尺码")
                },
                ["seller"] = new JObject
                {
                    ["userNumId"] = shop["userId"],
                    ["nick"] = shop["nick"],
                    ["type"] = (bool)shop["tmall"] ? "B" : "C",
                    ["creditLevel"] = shop["credit"]
                },
                ["priceUnits"] = new JObject { ["price"] = Money((decimal)item["price"]), ["promoPrice"] = Money(promoPrice) },
                ["trade"] = new JObject
                {
                    ["totalSoldQuantity"] = item["sales"],
                    ["commentCount"] = item["comments"],
                    ["postage"] = "快递: " + Money(promoPrice >= 49 ? 0 : 8)
                }
            };
            return Response.Json(new JObject { ["api"] = "wdetail", ["v"] = "5.0", ["ret"] = new JArray("SUCCESS::调用成功"), ["data"] = data });
        }

        /// <summary>How many values a property lists (space separated); 1 when the item has no such property.</summary>
        static int Values(JToken item, string prop) => item["props"][prop] == null ? 1 : ((string)item["props"][prop]).Split(' ').Length;

        static string Money(decimal value) => value.ToString("0.00", CultureInfo.InvariantCulture);
    }
}
