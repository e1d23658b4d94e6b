// Web stand-in: the item pages of the data.json items, https://item.taobao.com/item.htm?id=ID and (for Tmall
// shops) https://detail.tmall.com/item.htm?id=ID. The page has the title ("TITLE-淘宝网" / "TITLE-tmall.com天猫"),
// the main picture (<img id="J_ImgBooth" src=...>), the attribute list from props
// (<li title="VALUE">NAME:&nbsp;VALUE</li>) and "g_config = {...};" with the ids, prices, the listing time
// ("yyyy-MM-dd HH:mm:ss"; a listing runs 7 days, so it is delisted 7 days later) and the collect count.
// An id that no item has gets 404.
// https://detail.m.tmall.com/item.htm?id=ID is the mobile detail JSON of the same item (see MobileDetail).
using System.Linq;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class TaobaoItem : Site
    {
        public override Response Handle(Request req)
        {
            if (!req.HostIs("item.taobao.com", "detail.tmall.com", "detail.m.tmall.com") || req.Path != "/item.htm") return null;

            JToken item = Data.Get("items").FirstOrDefault(i => (string)i["id"] == req["id"]);
            if (item == null) return Response.NotFound();
            if (req.HostIs("detail.m.tmall.com")) return Response.Json(MobileDetail(item));
            JToken shop = TaobaoSearch.Shop((string)item["nick"]);

            var page = new StringBuilder();
            page.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>")
                .Append(HttpUtility.HtmlEncode((string)item["title"])).Append((bool)shop["tmall"] ? "-tmall.com天猫" : "-淘宝网")
                .Append("</title></head>\n<body>\n<div class=\"tb-booth\"><img id=\"J_ImgBooth\" src=\"")
                .Append((string)item["pic"]).Append("_400x400.jpg\" /></div>\n<ul class=\"attributes-list\">\n");
            foreach (JProperty prop in ((JObject)item["props"]).Properties())
            {
                string value = HttpUtility.HtmlEncode((string)prop.Value);
                page.Append("<li title=\"").Append(value).Append("\">").Append(HttpUtility.HtmlEncode(prop.Name)).Append(":&nbsp;").Append(value).Append("</li>\n");
            }
            var config = new JObject
            {
                ["itemId"] = item["id"],
                ["sellerId"] = shop["userId"],
                ["shopId"] = shop["shopId"],
                ["price"] = item["price"],
                ["promoPrice"] = item["promoPrice"],
                ["listTime"] = item["listTime"],
                ["collectCount"] = item["collect"]
            };
            page.Append("</ul>\n<script>\ng_config = ").Append(config.ToString(Formatting.None)).Append(";\n</script>\n</body></html>");
            return Response.Text(page.ToString());
        }

        /// <summary>The mobile detail JSON: data {itemId, title, item.props[0].propAttributes (one {name: value} per
        /// prop), apiStack[0].value {price.price.priceText (list price), price.priceText[0].priceText (price paid),
        /// trade.trade (the month's sales)}}.</summary>
        static JObject MobileDetail(JToken item)
        {
            var price = new JObject
            {
                ["price"] = new JObject { ["priceText"] = TaobaoSearch.Money(item["price"]) },
                ["priceText"] = new JArray(new JObject { ["priceText"] = TaobaoSearch.Money(item["promoPrice"]) })
            };
            return new JObject
            {
                ["data"] = new JObject
                {
                    ["itemId"] = item["id"],
                    ["title"] = item["title"],
                    ["item"] = new JObject { ["props"] = new JArray(new JObject { ["propAttributes"] = new JArray(((JObject)item["props"]).Properties().Select(p => new JObject { [p.Name] = p.Value })) }) },
                    ["apiStack"] = new JArray(new JObject { ["value"] = new JObject { ["price"] = price, ["trade"] = new JObject { ["trade"] = ((int)item["sales"]).ToString() } } })
                }
            };
        }
    }
}
