using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using IXLATO.Condition;
using IXLATO.CustomException;
using IXLATO.Date;
using IXLATO.Json;
using IXLATO.Sockets;
using IXLATO.Weixin;
using IXLATO.Weixin.Model;
using IXLATO.Xml;

namespace Examples
{
    /// <summary>008_IXLATO: a socket service that answers a Weixin callback message with the encrypted reply, the
    /// member look-ups and a text message through the Weixin work API (CODE from the OAuth redirect), and the
    /// time-stamp and SQL-rule helpers.</summary>
    static class IxlatoExample
    {
        public static void Run(string code)
        {
            var listen = new SocketListen(9527, xml => MessageCenter.Handle((Message)XmlIxlato.Deserialize(typeof(Message), xml)));
            listen.Start();
            Thread.Sleep(300);
            string msg = XmlIxlato.Serializer(new Message { ToUserName = WxConfig.CorpID, FromUserName = "zhangsan", MsgType = "text", Content = "1" });
            using (var client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, 9527);
                client.Client.Send(Encoding.UTF8.GetBytes("#DCS-DATA#LENGTH=" + Encoding.UTF8.GetByteCount(msg) + "##" + msg));
                var reply = new byte[8192];
                Console.WriteLine(Encoding.UTF8.GetString(reply, 0, client.Client.Receive(reply)));
            }
            listen.Cancel();

            var rule = new Rules(Rules.GtEqual, DateIxlato.ToTimeStamp(DateTime.Today));
            Console.WriteLine("CreateTime " + string.Format(rule.Compare, "@CreateTime") + " -- @CreateTime=" + rule.Value + " (" + DateIxlato.ToDateTime((string)rule.Value) + ")");

            try
            {
                // a member's UserId, or the OpenId of someone outside the corp (no member's userid: 60111)
                string userid = Access.GetUserID(code), openid;
                try { openid = Access.UseridToOpenid(userid); }
                catch (SWeixinException ex) when (ex.Code == "60111") { Console.WriteLine("openid=" + userid + " (no member)"); return; }
                Console.WriteLine("userid=" + userid + " openid=" + openid + " back=" + Access.OpenidToUserid(openid));
                Console.WriteLine(JsonIxlato.ToJson(MessageCenter.SendTextMessage(userid, "您好")));
            }
            catch (SWeixinException ex)
            {
                Console.WriteLine("Weixin error " + ex.Message);
            }
        }
    }
}
