// Web stand-in: the WeCom (企业微信) server API at https://qyapi.weixin.qq.com/cgi-bin/, the four calls 008_IXLATO
// makes: user/getuserinfo (code -> UserId, or OpenId for someone outside the corp), user/convert_to_openid,
// user/convert_to_userid and message/send. Answers are computed from the "weixinUsers" section of data.json
// (userid, openid, code, department ids); an unknown code/id, a missing access_token or a message with no valid
// receiver gets the API's {"errcode":..., "errmsg":...}. Sent messages are printed to stderr (web.log).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Web.Sites
{
    public sealed class Weixin : Site
    {
        public override Response Handle(Request req)
        {
            if (!req.HostIs("qyapi.weixin.qq.com") || !req.Path.StartsWith("/cgi-bin/")) return null;
            string call = req.Path.Substring("/cgi-bin/".Length);
            if (call != "user/getuserinfo" && call != "user/convert_to_openid" && call != "user/convert_to_userid" && call != "message/send")
                return null;
            if (string.IsNullOrEmpty(req.Query["access_token"])) return Error(41001, "access_token missing");

            JToken[] users = Data.Get("weixinUsers").ToArray();
            JObject body = req.Method == "POST" ? JObject.Parse(req.BodyText()) : new JObject();
            JToken user;
            switch (call)
            {
                case "user/getuserinfo":
                    user = users.FirstOrDefault(u => (string)u["code"] == req.Query["code"]);
                    if (user == null) return Error(40029, "invalid code");
                    return (string)user["userid"] != null
                        ? Ok(new JObject { ["UserId"] = user["userid"], ["DeviceId"] = "" })
                        : Ok(new JObject { ["OpenId"] = user["openid"], ["DeviceId"] = "" });
                case "user/convert_to_openid":
                    user = users.FirstOrDefault(u => (string)u["userid"] != null && (string)u["userid"] == (string)body["userid"]);
                    return user == null ? Error(60111, "userid not found") : Ok(new JObject { ["openid"] = user["openid"] });
                case "user/convert_to_userid":
                    user = users.FirstOrDefault(u => (string)u["userid"] != null && (string)u["openid"] == (string)body["openid"]);
                    return user == null ? Error(40003, "invalid openid") : Ok(new JObject { ["userid"] = user["userid"] });
                default:
                    return Send(body, users);
            }
        }

        /// <summary>message/send: receivers are "|"-separated userids ("@all" = every member) and department ids;
        /// the unknown ones come back as invaliduser/invalidparty, and none valid at all is error 81013.</summary>
        static Response Send(JObject body, JToken[] users)
        {
            if ((string)body["msgtype"] != "text" || string.IsNullOrEmpty((string)body.SelectToken("text.content")))
                return Error(44004, "empty content");
            string[] members = users.Select(u => (string)u["userid"]).Where(id => id != null).ToArray();
            string[] toUsers = Split(body["touser"]), toParties = Split(body["toparty"]);
            string[] invalidUsers = toUsers.Where(id => id != "@all" && !members.Contains(id)).ToArray();
            string[] invalidParties = toParties.Where(id => !users.Any(u => u["department"].Any(d => (string)d == id))).ToArray();
            if (invalidUsers.Length == toUsers.Length && invalidParties.Length == toParties.Length)
                return Error(81013, "user & party & tag all invalid");

            Console.Error.WriteLine("Weixin message/send agentid=" + body["agentid"] + " touser=" + body["touser"] + " toparty=" + body["toparty"] + ": " + body.SelectToken("text.content"));
            var reply = new JObject();
            if (invalidUsers.Length > 0) reply["invaliduser"] = string.Join("|", invalidUsers);
            if (invalidParties.Length > 0) reply["invalidparty"] = string.Join("|", invalidParties);
            return Ok(reply);
        }

        static string[] Split(JToken value) => ((string)value ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

        static Response Ok(JObject fields)
        {
            var reply = new JObject { ["errcode"] = 0, ["errmsg"] = "ok" };
            reply.Merge(fields);
            return Response.Json(reply);
        }

        static Response Error(int code, string message) => Response.Json(new JObject { ["errcode"] = code, ["errmsg"] = message });
    }
}
