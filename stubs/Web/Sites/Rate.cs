// Web stand-in: the review host https://rate.taobao.com (and https://rate.tmall.com), computed from the "reviews"
// of data.json (score 4-5 is a good review, 3 normal, 1-2 bad; photos = number of pictures; append = follow-up text):
// - /detailCommon.htm?auctionNumId=ID: the item's review summary, JSONP json_tbc_rate_summary({"data": {...}}):
//   count {good, normal, bad, additional, pic}, itemScore (mean score, one decimal), deal (month sales),
//   salesAmount (deal x promoPrice), merit and service (the shop's desc/serv scores).
// - /feedRateList.htm?auctionNumId=ID&currentPageNum=P&pageSize=N&rateType=1|0|-1|(all): the item's reviews newest
//   first, a page at a time: {maxPage, currentPageNum, comments: [{date, content, rate, photos [{url}],
//   auction {title, link, thumbnail, price, sellCount}}]}.
// - /ShopService4C.htm?userNumId=UID&beginPage=OFFSET: the newest reviews of the shop's items, 100 from the offset,
//   JSONP in GBK: {"comments": [{auctionNumId, auctionTitle, auctionPrice, auctionPicUrl}]}.
// - /user-rate-UID.htm: the seller's credit page (GBK) with the rank icon newrank/s_{red|blue|cap|crown}_N.gif
//   (credit 1-5 red hearts, 6-10 blue diamonds, 11-15 blue crowns, 16-20 gold crowns); an unknown UID gets 404.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class Rate : Site
    {
        public override Response Handle(Request req)
        {
            if (!req.HostIs("rate.taobao.com", "rate.tmall.com")) return null;
            Match userRate = Regex.Match(req.Path, @"^/user-rate-(\d+)\.htm$");
            if (userRate.Success) return UserRate(userRate.Groups[1].Value);
            switch (req.Path)
            {
                case "/detailCommon.htm": return Summary(req);
                case "/feedRateList.htm": return FeedRateList(req);
                case "/ShopService4C.htm": return ShopService(req);
                default: return null;
            }
        }

        static Response Summary(Request req)
        {
            JToken item = Item(req["auctionNumId"]);
            if (item == null) return Response.NotFound();
            List<JToken> reviews = Reviews(item).ToList();
            JToken shop = TaobaoSearch.Shop((string)item["nick"]);
            int deal = (int)item["sales"];
            var data = new JObject
            {
                ["count"] = new JObject
                {
                    ["good"] = reviews.Count(r => Type(r) == "1"),
                    ["normal"] = reviews.Count(r => Type(r) == "0"),
                    ["bad"] = reviews.Count(r => Type(r) == "-1"),
                    ["additional"] = reviews.Count(r => (string)r["append"] != ""),
                    ["pic"] = reviews.Count(r => (int)r["photos"] > 0)
                },
                ["itemScore"] = reviews.Count == 0 ? "0.0" : reviews.Average(r => (double)r["score"]).ToString("0.0", CultureInfo.InvariantCulture),
                ["deal"] = deal,
                ["salesAmount"] = Money(deal * (decimal)item["promoPrice"]),
                ["merit"] = shop["scores"]["desc"],
                ["service"] = shop["scores"]["serv"]
            };
            return Response.Jsonp(req["callback"], new JObject { ["data"] = data });
        }

        static Response FeedRateList(Request req)
        {
            JToken item = Item(req["auctionNumId"]);
            if (item == null) return Response.NotFound();
            string rateType = req["rateType"] ?? "";
            List<JToken> reviews = Reviews(item).Where(r => rateType == "" || Type(r) == rateType).ToList();
            int pageSize = int.TryParse(req["pageSize"], out int size) && size > 0 ? size : 20;
            int page = int.TryParse(req["currentPageNum"], out int p) && p > 0 ? p : 1;
            var comments = new JArray(reviews.Skip((page - 1) * pageSize).Take(pageSize).Select(r => new JObject
            {
                ["date"] = Date(r).ToString("yyyy年MM月dd日 HH:mm"),
                ["content"] = r["content"],
                ["rate"] = Type(r),
                ["photos"] = new JArray(Enumerable.Range(1, (int)r["photos"]).Select(k => new JObject { ["url"] = "//img.alicdn.com/bao/uploaded/review/" + r["id"] + "_" + k + ".jpg" })),
                ["auction"] = new JObject
                {
                    ["title"] = item["title"],
                    ["link"] = "//item.taobao.com/item.htm?id=" + item["id"],
                    ["thumbnail"] = item["pic"],
                    ["price"] = Money((decimal)item["promoPrice"]),
                    ["sellCount"] = item["sales"]
                }
            }));
            var feed = new JObject
            {
                ["maxPage"] = (reviews.Count + pageSize - 1) / pageSize,
                ["currentPageNum"] = page,
                ["comments"] = comments
            };
            return Response.Jsonp(req["callback"], feed);
        }

        static Response ShopService(Request req)
        {
            JToken shop = Data.Get("shops").FirstOrDefault(s => (string)s["userId"] == req["userNumId"]);
            int begin = int.TryParse(req["beginPage"], out int b) && b > 0 ? b : 0;
            var items = Data.Get("items").Where(i => shop != null && i["nick"].Equals(shop["nick"])).ToDictionary(i => (string)i["id"]);
            var comments = new JArray(Data.Get("reviews").Where(r => items.ContainsKey((string)r["item"])).OrderByDescending(Date).Skip(begin).Take(100).Select(r =>
            {
                JToken item = items[(string)r["item"]];
                return new JObject
                {
                    ["auctionNumId"] = item["id"],
                    ["auctionTitle"] = item["title"],
                    ["auctionPrice"] = Money((decimal)item["promoPrice"]),
                    ["auctionPicUrl"] = item["pic"]
                };
            }));
            return Response.Jsonp(req["callback"], new JObject { ["comments"] = comments }, "gbk");
        }

        static Response UserRate(string uid)
        {
            JToken shop = Data.Get("shops").FirstOrDefault(s => (string)s["userId"] == uid);
            if (shop == null) return Response.NotFound();
            int credit = (int)shop["credit"];
            string icon = new[] { "red", "blue", "cap", "crown" }[(credit - 1) / 5] + "_" + ((credit - 1) % 5 + 1);
            return Response.Text("<!DOCTYPE html>\n<html><head><meta charset=\"gbk\"><title>" + shop["nick"] + "的信用评价</title></head>\n<body>\n"
                + "<div class=\"info-block\"><ul><li>卖家信用：<img src=\"//pics.taobaocdn.com/newrank/s_" + icon + ".gif\" border=\"0\" class=\"rank\" /></li></ul></div>\n</body></html>",
                "text/html", "gbk");
        }

        static JToken Item(string id) => Data.Get("items").FirstOrDefault(i => (string)i["id"] == id);

        /// <summary>The item's reviews, newest first.</summary>
        static IEnumerable<JToken> Reviews(JToken item) => Data.Get("reviews").Where(r => r["item"].Equals(item["id"])).OrderByDescending(Date);

        static DateTime Date(JToken review) => DateTime.ParseExact((string)review["date"], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>"1" good (score 4-5), "0" normal (3), "-1" bad (1-2).</summary>
        static string Type(JToken review) => (int)review["score"] >= 4 ? "1" : (int)review["score"] == 3 ? "0" : "-1";

        static string Money(decimal value) => value.ToString("0.00", CultureInfo.InvariantCulture);
    }
}
