// Web stand-in: Taobao's shop search, https://shopsearch.taobao.com/search?app=shopsearch&q=NICK (how the
// competitor tool finds a seller). The page carries "g_page_config = {...};" whose mods.shoplist.data.shopItems
// lists the data.json shops whose nick contains q: uid, nick, shopUrl (//shopSHOPID.taobao.com or
// //shopSHOPID.tmall.com) and isTmall.
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class ShopSearch : Site
    {
        public override Response Handle(Request req)
        {
            if (!req.HostIs("shopsearch.taobao.com") || req.Path != "/search") return null;

            string q = req["q"] ?? "";
            var shops = new JArray(Data.Get("shops").Where(s => ((string)s["nick"]).Contains(q)).Select(s => new JObject
            {
                ["uid"] = s["userId"],
                ["nick"] = s["nick"],
                ["shopUrl"] = ShopPages.Url(s),
                ["isTmall"] = s["tmall"]
            }));
            var config = new JObject { ["mods"] = new JObject { ["shoplist"] = new JObject { ["data"] = new JObject { ["shopItems"] = shops } } } };
            return Response.Text("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>店铺搜索</title></head>\n<body>\n<script>\ng_page_config = "
                + config.ToString(Formatting.None) + ";\n</script>\n</body></html>");
        }
    }
}
