// Web stand-in: 1688's offer search service, https://search.1688.com/service/marketOfferResultViewService
//   ?keywords=KEYWORD&beginPage=PAGE (from 1)[&pageSize=N (default 60)]
// computed from the "offers" section of data.json: the offers whose subject contains the keyword, in data order.
// The reply is JSON {"success":true,"data":{"offerList":[...],"pageCount":N,"totalCount":N,"beginPage":P}};
// each offer has 1688's field names (see Offer): the price split into integer and cents, trade counts, the
// supplier's province/city and Wangwang id, and the picture on cbu01.alicdn.com.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class AliOfferSearch : Site
    {
        public override Response Handle(Request req)
        {
            if (!req.HostIs("search.1688.com") || req.Path != "/service/marketOfferResultViewService") return null;

            string keyword = req["keywords"] ?? "";
            List<JToken> offers = Data.Get("offers").Where(o => ((string)o["subject"]).Contains(keyword)).ToList();
            int pageSize = int.TryParse(req["pageSize"], out int n) && n > 0 ? n : 60;
            int page = int.TryParse(req["beginPage"], out int p) ? Math.Max(1, p) : 1;
            return Response.Json(new JObject
            {
                ["success"] = true,
                ["data"] = new JObject
                {
                    ["offerList"] = new JArray(offers.Skip((page - 1) * pageSize).Take(pageSize).Select(Offer)),
                    ["pageCount"] = (offers.Count + pageSize - 1) / pageSize,
                    ["totalCount"] = offers.Count,
                    ["beginPage"] = page
                }
            });
        }

        /// <summary>One data.json offer as 1688's search JSON shows it.</summary>
        static JObject Offer(JToken offer)
        {
            decimal price = (decimal)offer["price"];
            string id = (string)offer["id"], pic = "https:" + (string)offer["pic"];
            return new JObject
            {
                ["id"] = long.Parse(id),
                ["information"] = new JObject { ["subject"] = offer["subject"], ["detailUrl"] = "https://detail.1688.com/offer/" + id + ".html" },
                ["image"] = new JObject { ["imgUrl"] = pic, ["imgUrlOf100x100"] = pic.Replace(".jpg", ".100x100.jpg") },
                ["tradePrice"] = new JObject
                {
                    ["offerPrice"] = new JObject
                    {
                        ["valueString"] = price.ToString("0.##", CultureInfo.InvariantCulture),
                        ["value"] = new JObject { ["integer"] = (long)Math.Floor(price), ["decimals"] = (long)Math.Round((price - Math.Floor(price)) * 100) }
                    }
                },
                ["tradeQuantity"] = new JObject { ["number"] = offer["sales"], ["saleQuantity"] = offer["saleQuantity"] },
                ["company"] = new JObject { ["province"] = offer["province"], ["city"] = offer["city"] },
                ["aliTalk"] = new JObject { ["loginId"] = offer["loginId"] }
            };
        }
    }
}
