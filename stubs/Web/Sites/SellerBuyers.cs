// Web stand-in: a Taobao seller's buyers and the Q&A replies to them, computed from data.json: "buyers" (each a
// buyer of one shop: id, nick, region code, credit tier 1-15, member grade, orders with time/amount/paid),
// "replyTemplates" (id, shop, name, content) and "shops". The signed-in seller is the shop whose userId is the
// "unb" cookie; without one the member1/wenda pages answer with the login page.
// - GET member1.taobao.com/member/fresh/deliver_manage.htm: {"subMemberList": [...], "totalCount", "pageNum"}: the
//   seller's buyers with an order between startDate and endDate (yyyy-MM-dd, both inclusive), newest first,
//   pageSize a page at pageNum; buyerNick keeps the nicks that contain it; a sellerLoginId other than the seller's
//   nick gives none (buyerLoginId is no filter here). Per buyer: purchaseDate (latest order in the range),
//   gradeAvatar (member grade icon), bigAvatar (avatar URL whose "homePage=" is the buyer page), sumPayment (paid
//   total of all the buyer's orders), tradeNavigator (the buyer's id, which is also the id of the buyer's question).
// - GET i.taobao.com/u/ID/front.htm: the buyer page: nick, credit icon (hs_N hearts 1-5, qgs_N diamonds 6-10,
//   wgs_N crowns 11-15), member grade, count of unpaid orders (c-num), region code (data-region).
// - GET wenda.taobao.com/question/index_v2.htm: {"valueList": [{"values": name, "text": id}]}: the seller's templates.
// - POST wenda.taobao.com/question/my/reply_question.json (replyContent = template id, _tb_token_ = the cookie's,
//   questionId = ids with commas): a page "<!doctype html>..." when every id is a question of the seller's buyers
//   (each reply is printed to the log: "reply_question seller=... template=... questions=..."); otherwise
//   {"success": false, "failureMessage": "..."}.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class SellerBuyers : Site
    {
        public override Response Handle(Request req)
        {
            if (req.HostIs("member1.taobao.com") && req.Path == "/member/fresh/deliver_manage.htm")
                return Seller(req) == null ? Login() : SoldList(req, Seller(req));
            Match home = Regex.Match(req.Path, @"^/u/(\d+)/front\.htm$");
            if (req.HostIs("i.taobao.com") && home.Success)
                return BuyerPage(home.Groups[1].Value);
            if (req.HostIs("wenda.taobao.com") && req.Path == "/question/index_v2.htm")
                return Seller(req) == null ? Login() : Templates(Seller(req));
            if (req.HostIs("wenda.taobao.com") && req.Path == "/question/my/reply_question.json" && req.Method == "POST")
                return Reply(req);
            return null;
        }

        /// <summary>The shop whose userId is the unb cookie; null when not signed in.</summary>
        static JToken Seller(Request req) =>
            req.Cookies.TryGetValue("unb", out string unb) ? Data.Get("shops").FirstOrDefault(s => (string)s["userId"] == unb) : null;

        static Response Login() => Response.Text("<!DOCTYPE html><html><head><title>淘宝网 - 登录</title></head><body>请先登录</body></html>", "text/html", "gbk");

        static JToken[] BuyersOf(JToken seller) => Data.Get("buyers").Where(b => (string)b["shop"] == (string)seller["nick"]).ToArray();

        static Response SoldList(Request req, JToken seller)
        {
            string start = req["startDate"] ?? "", end = req["endDate"] ?? "", nick = req["buyerNick"] ?? "", sellerId = req["sellerLoginId"] ?? "";
            int size = int.TryParse(req["pageSize"], out int s) && s > 0 ? s : 20;
            int page = int.TryParse(req["pageNum"], out int p) && p > 0 ? p : 1;
            var found = BuyersOf(seller)
                .Where(b => sellerId == "" || sellerId == (string)seller["nick"])
                .Where(b => ((string)b["nick"]).Contains(nick))
                .Select(b => new
                {
                    buyer = b,
                    last = b["orders"].Select(o => (string)o["time"])
                        .Where(t => (start == "" || string.CompareOrdinal(t.Substring(0, 10), start) >= 0) && (end == "" || string.CompareOrdinal(t.Substring(0, 10), end) <= 0))
                        .OrderByDescending(t => t, StringComparer.Ordinal).FirstOrDefault()
                })
                .Where(x => x.last != null)
                .OrderByDescending(x => x.last, StringComparer.Ordinal).ThenBy(x => (string)x.buyer["id"], StringComparer.Ordinal)
                .ToArray();
            var list = found.Skip((page - 1) * size).Take(size).Select(x => new
            {
                purchaseDate = x.last,
                gradeAvatar = "//gtms.alicdn.com/tps/vip/grade_" + x.buyer["grade"] + ".png",
                bigAvatar = "//wwc.alicdn.com/avatar/getAvatar.do?homePage=//i.taobao.com/u/" + x.buyer["id"] + "/front.htm",
                sumPayment = x.buyer["orders"].Where(o => (bool)o["paid"]).Sum(o => (decimal)o["amount"]).ToString("0.00", CultureInfo.InvariantCulture),
                tradeNavigator = (string)x.buyer["id"]
            });
            return Response.Json(new { subMemberList = list, totalCount = found.Length, pageNum = page }, "gbk");
        }

        static Response BuyerPage(string id)
        {
            JToken b = Data.Get("buyers").FirstOrDefault(x => (string)x["id"] == id);
            if (b == null) return Response.NotFound();
            int tier = (int)b["tier"];
            string icon = tier <= 5 ? "hs_" + tier : tier <= 10 ? "qgs_" + (tier - 5) : "wgs_" + (tier - 10);
            int unpaid = b["orders"].Count(o => !(bool)o["paid"]);
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html>\n<html><head><meta charset=\"gbk\"><title>").Append(b["nick"]).Append("的淘宝</title></head>\n<body>\n");
            html.Append("<div class=\"user-info\">\n");
            html.Append("<a class=\"user-nick\" href=\"//i.taobao.com/u/").Append(id).Append("/front.htm\" title=\"").Append(b["nick"]).Append(" 的个人主页\">").Append(b["nick"]).Append("</a>\n");
            html.Append("<span class=\"shopdsr-skin-lvorg\"></span><span class=\"icon-shop\"></span><span class=\"rank-icon_").Append(icon).Append("_icon-asi\"></span>\n");
            html.Append("<a href=\"//vip.taobao.com/\" target=\"_blank\" rel=\"nofollow\">").Append(b["grade"]).Append(" (淘宝会员)</a>\n");
            html.Append("<span class=\"c-label\">待付款</span><span class=\"c-num\">").Append(unpaid).Append("</span>\n");
            html.Append("<span class=\"area\" data-region=\"").Append(b["region"]).Append("\"></span>\n");
            html.Append("</div>\n</body></html>\n");
            return Response.Text(html.ToString(), "text/html", "gbk");
        }

        static Response Templates(JToken seller) => Response.Json(new
        {
            valueList = Data.Get("replyTemplates").Where(t => (string)t["shop"] == (string)seller["nick"])
                .Select(t => new { values = (string)t["name"], text = (string)t["id"] })
        }, "gbk");

        static Response Reply(Request req)
        {
            JToken seller = Seller(req);
            string template = req.Form["replyContent"] ?? "";
            string[] ids = (req.Form["questionId"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string failure =
                seller == null ? "请先登录"
                : !req.Cookies.TryGetValue("_tb_token_", out string token) || token != req.Form["_tb_token_"] ? "非法请求，请刷新页面后重试"
                : !Data.Get("replyTemplates").Any(t => (string)t["id"] == template && (string)t["shop"] == (string)seller["nick"]) ? "回复模板不存在"
                : ids.Length == 0 ? "请选择要回复的问题"
                : ids.FirstOrDefault(id => !BuyersOf(seller).Any(b => (string)b["id"] == id)) is string unknown ? "问题不存在：" + unknown
                : null;
            if (failure != null)
                return Response.Json(new { success = false, failureMessage = failure }, "gbk");
            Console.Error.WriteLine("reply_question seller=" + seller["nick"] + " template=" + template + " questions=" + string.Join(",", ids));
            return Response.Text("<!doctype html><html><head><title>回复成功</title></head><body>已回复 " + ids.Length + " 个问题</body></html>", "text/html", "gbk");
        }
    }
}
