// Web stand-in: Taobao's counter service, https://count.taobao.com/counter3?callback=CB&keys=K1,K2,... (JSONP).
// A key "SM_368_taobao_txinternet-auction_ID" counts the month's sales of the data.json item ID; keys of no item are
// left out. Reply: CB({"content": {"status": 0, "code": 200, "success": true,
// "datalist": [{"data": {"KEY": {"value": SALES}, ...}}]}}).
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class TaobaoCounter : Site
    {
        const string SalesKey = "SM_368_taobao_txinternet-auction_";

        public override Response Handle(Request req)
        {
            if (!req.HostIs("count.taobao.com") || req.Path != "/counter3") return null;

            var data = new JObject();
            foreach (string key in (req["keys"] ?? "").Split(','))
            {
                JToken item = Data.Get("items").FirstOrDefault(i => SalesKey + (string)i["id"] == key);
                if (item != null) data[key] = new JObject { ["value"] = item["sales"] };
            }
            return Response.Jsonp(req["callback"] ?? "jsonp", new JObject
            {
                ["content"] = new JObject { ["status"] = 0, ["code"] = 200, ["success"] = true, ["datalist"] = new JArray(new JObject { ["data"] = data }) }
            });
        }
    }
}
