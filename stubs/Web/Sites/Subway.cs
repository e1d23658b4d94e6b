// Web stand-in: the subway (直通车) report host subway.simba.taobao.com: 流量解析 (report/getMarketAnalysis.htm),
// 优先类目 (report/getRelativeCat.htm), 流量透视 (report/getNetworkPerspective.htm, perspectiveType 1: on-site 1 /
// off-site 2, type 2: PC 3 / mobile 4), 地域透视 (report/getAreaPerspective.htm) and the signed-in user's token
// (bpenv/getLoginUserInfo.htm). Reports need a cookie and a token, else code 601. Figures are computed from the
// "subwayWords" section (daily impressions and clicks, cvr, avgPrice, competition, on-site and PC shares) over the
// days from startDate to endDate, split by the "subwayNetworks" and "subwayRegions" factors; the categories are
// counted from the "items" whose title contains the word. Rates are fractions; an unknown word gives an empty list.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class Subway : Site
    {
        public override Response Handle(Request req)
        {
            if (!req.HostIs("subway.simba.taobao.com"))
                return null;
            string cookie = req.Headers["Cookie"] ?? "";
            if (req.Path == "/bpenv/getLoginUserInfo.htm")
                return cookie == "" ? Refuse() : Response.Json(new { code = "200", result = new { token = Token(cookie) } });
            if (!req.Path.StartsWith("/report/"))
                return null;
            if (cookie == "" || string.IsNullOrEmpty(req["token"]))
                return Refuse();
            string word = req["bidwordstr"];
            int days = Days(req["startDate"], req["endDate"]);
            switch (req.Path)
            {
                case "/report/getMarketAnalysis.htm":
                    return Ok(JArray.Parse(word).Select(w => Word((string)w)).Where(w => w != null)
                        .Select(w => Figures(w, days, 1, 1, 1, 1, new JObject { ["bidword"] = w["word"] })));
                case "/report/getRelativeCat.htm":
                    var items = Data.Get("items").Where(i => ((string)i["title"]).Contains(word)).ToList();
                    return Ok(items.GroupBy(i => (string)i["cid"]).OrderByDescending(g => g.Count())
                        .Select(g => new JObject { ["catId"] = g.Key, ["catName"] = g.First()["category"], ["score"] = Math.Round((double)g.Count() / items.Count, 4) }));
                case "/report/getNetworkPerspective.htm":
                    int type = int.Parse(req["perspectiveType"]);
                    return Ok(Split(word, Data.Get("subwayNetworks").Where(n => ((int)n["network"] + 1) / 2 == type), days, (w, n) =>
                    {
                        double first = (double)w[type == 1 ? "onSite" : "pc"];
                        return (int)n["network"] % 2 == 1 ? first : 1 - first;
                    }, n => new JObject { ["network"] = n["network"] }));
                case "/report/getAreaPerspective.htm":
                    return Ok(Split(word, Data.Get("subwayRegions"), days, (w, r) => (double)r["share"], r => new JObject { ["province"] = r["name"] }));
            }
            return null;
        }

        static JToken Word(string word) => Data.Get("subwayWords").FirstOrDefault(w => (string)w["word"] == word);

        /// <summary>One row per part (network or region) of the word: its share of the figures, scaled by the part's factors.</summary>
        static IEnumerable<JObject> Split(string word, IEnumerable<JToken> parts, int days, Func<JToken, JToken, double> share, Func<JToken, JObject> head)
        {
            JToken w = Word(word);
            return w == null ? Enumerable.Empty<JObject>() : parts.Select(p =>
                Figures(w, days, share(w, p), (double)p["ctr"], (double)p["cvr"], (double)p["price"], head(p)));
        }

        static JObject Figures(JToken w, int days, double share, double ctr, double cvr, double price, JObject row)
        {
            long impression = (long)Math.Round((long)w["impression"] * days * share);
            long click = (long)Math.Round((long)w["click"] * days * share * ctr);
            row["impressionRate"] = Math.Round(share, 4);
            row["impression"] = impression;
            row["click"] = click;
            row["ctr"] = impression == 0 ? 0 : Math.Round((double)click / impression, 6);
            row["cvr"] = Math.Round((double)w["cvr"] * cvr, 6);
            row["avgPrice"] = Math.Round((double)w["avgPrice"] * price, 4);
            row["competition"] = (long)Math.Round((long)w["competition"] * share);
            return row;
        }

        static int Days(string start, string end)
        {
            DateTime s, e;
            bool ok = DateTime.TryParseExact(start, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out s);
            if (!DateTime.TryParseExact(end ?? start, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out e) || !ok)
                return 1;
            return Math.Max(1, (int)(e - s).TotalDays + 1);
        }

        static string Token(string cookie)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(cookie)).Take(8).Select(b => b.ToString("x2")));
        }

        static Response Ok(IEnumerable<JObject> result) => Response.Json(new JObject { ["code"] = "200", ["msg"] = "", ["result"] = new JArray(result) });

        static Response Refuse() => Response.Json(new { code = "601", msg = "请先登录直通车" });
    }
}
