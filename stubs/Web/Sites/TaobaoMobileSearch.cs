// Web stand-in: Taobao's mobile search JSON (s.m.taobao.com/search?q=..&m=api4h5&n=44&page=P&sort=_sale): the
// "items" of data.json whose title contains q, counted (totalResults) and paged by n, by month sales when sort is
// _sale (then by id), each with its sales as "sold".
// With m=itemlist instead of m=api4h5 the page comes as {"itemList": [...]}: item_Id, title, pic_Path, nickCn, price,
// detail_url and audiVideoFlag (false: the stand-in has no video entries), as 006's HandlerWord reads it.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class TaobaoMobileSearch : Site
    {
        public override Response Handle(Request req)
        {
            if (!req.HostIs("s.m.taobao.com") || req.Path != "/search")
                return null;
            string q = req["q"] ?? "";
            int n = int.TryParse(req["n"], out n) && n > 0 ? n : 44;
            int page = int.TryParse(req["page"], out page) && page > 0 ? page : 1;
            var items = Data.Get("items").Where(i => ((string)i["title"]).Contains(q));
            if (req["sort"] == "_sale")
                items = items.OrderByDescending(i => (int)i["sales"]).ThenBy(i => (string)i["id"]);
            var found = items.ToList();
            if (req["m"] == "itemlist")
                return Response.Json(new
                {
                    itemList = found.Skip((page - 1) * n).Take(n).Select(i => new
                    {
                        item_Id = (string)i["id"],
                        title = (string)i["title"],
                        pic_Path = (string)i["pic"],
                        nickCn = (string)i["nick"],
                        price = TaobaoSearch.Money(i["promoPrice"]),
                        detail_url = (string)TaobaoSearch.Auction(i)["detail_url"],
                        audiVideoFlag = false
                    })
                });
            return Response.Json(new
            {
                totalResults = found.Count.ToString(),
                totalPage = ((found.Count + n - 1) / n).ToString(),
                page = page.ToString(),
                listItem = found.Skip((page - 1) * n).Take(n).Select(i => new
                {
                    item_id = (string)i["id"],
                    title = (string)i["title"],
                    price = ((double)i["promoPrice"]).ToString("0.00"),
                    sold = ((int)i["sales"]).ToString(),
                    nick = (string)i["nick"],
                    area = (string)i["loc"],
                    pic_path = (string)i["pic"]
                })
            });
        }
    }
}
