// Web stand-in: Taobao's search page, https://s.taobao.com/search, computed from the data.json items.
//   ?q=KEYWORD&s=OFFSET[&sort=sale-desc|price-asc|price-desc]   items whose title contains the keyword, 44 a page
//   ?type=samestyle&nid=ITEM_ID[&q=KEYWORD]&s=OFFSET            the other items of that item's sameStyle group
//                                                               (同款), narrowed by the keyword when one is given
// The page carries "g_page_config = {...};" followed by "g_srp_loadCss();", as Taobao's does. Its JSON holds
// mods.itemlist.data.auctions[] (one object per item, with Taobao's field names, see Auction) and
// mods.pager.data {pageSize, totalPage, currentPage, totalCount}. A same-style list for an id that no item has
// gets Taobao's "item not found" page instead (no g_page_config).
//   &layout=layers   the layered form of the page (see Layers), as 006's HandlerWord reads it
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class TaobaoSearch : Site
    {
        public const int PageSize = 44;

        public override Response Handle(Request req)
        {
            if (!req.HostIs("s.taobao.com") || req.Path != "/search") return null;

            string keyword = req["q"] ?? "";
            IEnumerable<JToken> found = Data.Get("items");
            if (req["type"] == "samestyle")
            {
                JToken item = found.FirstOrDefault(i => (string)i["id"] == req["nid"]);
                if (item == null) return Response.Text("<html><head><meta charset=\"utf-8\"><title>淘宝网</title></head><body>很抱歉，您查看的宝贝不存在</body></html>");
                found = found.Where(i => (string)i["sameStyle"] == (string)item["sameStyle"] && i != item);
            }
            List<JToken> items = Sort(found.Where(i => ((string)i["title"]).Contains(keyword)), req["sort"]).ToList();

            int offset = int.TryParse(req["s"], out int s) ? Math.Max(0, s) : 0;
            List<JToken> page = items.Skip(offset).Take(PageSize).ToList();
            var config = new JObject
            {
                ["pageName"] = "mainsrp",
                ["mods"] = new JObject
                {
                    ["itemlist"] = new JObject { ["data"] = new JObject { ["auctions"] = new JArray(page.Select(i => Auction(i, keyword))) } },
                    ["pager"] = new JObject
                    {
                        ["data"] = new JObject
                        {
                            ["pageSize"] = PageSize,
                            ["totalPage"] = (items.Count + PageSize - 1) / PageSize,
                            ["currentPage"] = offset / PageSize + 1,
                            ["totalCount"] = items.Count
                        }
                    }
                }
            };
            if (req["layout"] == "layers") Layers((JObject)config["mods"], page, keyword);
            return Response.Text("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + HttpUtility.HtmlEncode(keyword) + " - 淘宝搜索</title></head>\n<body>\n<script>\n"
                + "g_page_config = " + config.ToString(Formatting.None) + ";\n"
                + "g_srp_loadCss();\n</script>\n</body></html>");
        }

        /// <summary>The layered page: mods.data.auctions.list (the page's items), mods.itemlist.data.auctions as
        /// {list: {list: {list: [the page's items]}}, auctionNewWares: {data: {mods: [the page's items with 新款 in the
        /// title]}}}. Each item is its Auction plus item_id, real_title (the title) and sale_price (view_price).</summary>
        static void Layers(JObject mods, List<JToken> page, string keyword)
        {
            JArray Wares(IEnumerable<JToken> items) => new JArray(items.Select(i =>
            {
                JObject a = Auction(i, keyword);
                a["item_id"] = i["id"];
                a["real_title"] = i["title"];
                a["sale_price"] = a["view_price"];
                return a;
            }));
            mods["data"] = new JObject { ["auctions"] = new JObject { ["list"] = Wares(page) } };
            mods["itemlist"]["data"]["auctions"] = new JObject
            {
                ["list"] = new JObject { ["list"] = new JObject { ["list"] = Wares(page) } },
                ["auctionNewWares"] = new JObject { ["data"] = new JObject { ["mods"] = Wares(page.Where(i => ((string)i["title"]).Contains("新款"))) } }
            };
        }

        static IEnumerable<JToken> Sort(IEnumerable<JToken> items, string sort)
        {
            switch (sort)
            {
                case "sale-desc": return items.OrderByDescending(i => (int)i["sales"]);
                case "price-asc": return items.OrderBy(i => (decimal)i["promoPrice"]);
                case "price-desc": return items.OrderByDescending(i => (decimal)i["promoPrice"]);
                default: return items;
            }
        }

        /// <summary>One data.json item as Taobao's search JSON shows it. Prices are strings with two decimals
        /// (view_price is the price paid, reserve_price the list price); view_sales is the month's sales as
        /// "N人付款"; the shop card's description/service/delivery hold the shop's score times 100.</summary>
        public static JObject Auction(JToken item, string keyword = "")
        {
            JToken shop = Shop((string)item["nick"]);
            string id = (string)item["id"], title = (string)item["title"];
            bool tmall = (bool)shop["tmall"];
            return new JObject
            {
                ["nid"] = id,
                ["raw_title"] = title,
                ["title"] = keyword == "" ? title : title.Replace(keyword, "<span class=H>" + keyword + "</span>"),
                ["pic_url"] = item["pic"],
                ["detail_url"] = (tmall ? "//detail.tmall.com/item.htm?id=" : "//item.taobao.com/item.htm?id=") + id,
                ["view_price"] = Money(item["promoPrice"]),
                ["reserve_price"] = Money(item["price"]),
                ["view_fee"] = "0.00",
                ["item_loc"] = item["loc"],
                ["view_sales"] = (int)item["sales"] + "人付款",
                ["comment_count"] = ((int)item["comments"]).ToString(CultureInfo.InvariantCulture),
                ["user_id"] = shop["userId"],
                ["nick"] = item["nick"],
                ["category"] = item["cid"],
                ["shopcard"] = new JObject
                {
                    ["isTmall"] = tmall,
                    ["sellerCredit"] = shop["credit"],
                    ["description"] = new JArray(Score(shop, "desc")),
                    ["service"] = new JArray(Score(shop, "serv")),
                    ["delivery"] = new JArray(Score(shop, "deliv"))
                }
            };
        }

        /// <summary>The data.json shop of that nick.</summary>
        public static JToken Shop(string nick) => Data.Get("shops").First(s => (string)s["nick"] == nick);

        internal static string Money(JToken value) => ((decimal)value).ToString("0.00", CultureInfo.InvariantCulture);

        static int Score(JToken shop, string name) => (int)Math.Round((decimal)shop["scores"][name] * 100);
    }
}
