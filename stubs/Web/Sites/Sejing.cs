// Web stand-in: the 生e经 market-data service the market tool signs in to, http://sejing.service.example/ (a
// placeholder host: the program names no address for it).
//   GET /login        the sign-in page (a form); POST /login signs in: cookie sejing_token, then 302 to /index
//   GET /data/deal    the deal figures of the data.json items by the hour (day: date 0-23) and by the weekday
//                     (week: date 1-7, Monday to Sunday) of their delisting (listTime + 7 days: same weekday and
//                     hour): dealSum = sum of promoPrice x sales (rounded), amount = number of items, sales = sum
//                     of sales. Without the cookie: success false and empty lists.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class Sejing : Site
    {
        public override Response Handle(Request req)
        {
            if (!req.HostIs("sejing.service.example")) return null;
            switch (req.Path)
            {
                case "/login":
                    if (req.Method != "POST")
                        return Response.Text("<html><head><meta charset=\"utf-8\"><title>登录生e经</title></head><body><form method=\"post\" action=\"/login\">"
                            + "<input name=\"nick\" /><input name=\"password\" type=\"password\" /><button>登录</button></form></body></html>");
                    Response signedIn = Response.Text("");
                    signedIn.Status = 302;
                    signedIn.Headers["Set-Cookie"] = "sejing_token=" + Uri.EscapeDataString(req["nick"] ?? "") + "; Path=/";
                    signedIn.Headers["Location"] = "/index";
                    return signedIn;
                case "/index":
                    return Response.Text("<html><head><meta charset=\"utf-8\"><title>生e经</title></head><body>已登录</body></html>");
                case "/data/deal":
                    bool success = req.Cookies.ContainsKey("sejing_token");
                    var delisted = success ? Data.Get("items").ToList() : new List<JToken>();
                    return Response.Json(new JObject
                    {
                        ["success"] = success,
                        ["day"] = Figures(delisted, Enumerable.Range(0, 24), t => t.Hour),
                        ["week"] = Figures(delisted, Enumerable.Range(1, 7), t => t.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)t.DayOfWeek)
                    });
                default:
                    return Response.NotFound();
            }
        }

        /// <summary>One entry per date, summed over the items whose listing time falls on it.</summary>
        static JArray Figures(List<JToken> items, IEnumerable<int> dates, Func<DateTime, int> dateOf)
        {
            if (items.Count == 0) return new JArray();
            return new JArray(dates.Select(date =>
            {
                var on = items.Where(i => dateOf(DateTime.ParseExact((string)i["listTime"], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)) == date).ToList();
                return new JObject
                {
                    ["date"] = date,
                    ["dealSum"] = on.Sum(i => (long)Math.Round((decimal)i["promoPrice"] * (int)i["sales"])),
                    ["amount"] = on.Count,
                    ["sales"] = on.Sum(i => (long)(int)i["sales"])
                };
            }));
        }
    }
}
