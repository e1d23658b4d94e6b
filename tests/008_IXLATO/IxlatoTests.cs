/*
 * Tests the IXLATO helpers: a TCP listener that answers length-framed messages, Weixin message
 * handling with encrypted replies, Weixin API calls for user ids, openids and text messages, and
 * the XML, date, rule and JSON helpers. Encrypted replies are checked independently: Sha1
 * recomputes the signature and Decrypt undoes the AES layer with the WxConfig values. API failures
 * are expected as SWeixinException carrying the returned error code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using IXLATO.Collections;
using IXLATO.Condition;
using IXLATO.CustomException;
using IXLATO.Date;
using IXLATO.Json;
using IXLATO.Sockets;
using IXLATO.Weixin;
using IXLATO.Weixin.Model;
using IXLATO.Xml;
using Xunit;

namespace Tests
{
    public class IxlatoTests
    {
        const string Zhangsan = "zhangsan", ZhangsanOpenid = "oAbC1x-9kQvJr2Lm7TpZsW4dYe0A", ZhangsanCode = "c5e4f2a1b0d94b3e8f7a6c5d4e3f2a10";

        [Fact]
        public void SocketListen_answers_a_framed_message_through_its_handler()
        {
            // Port 0 makes the OS pick a free port. The probe is stopped so SocketListen can bind
            // that number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listen = new SocketListen(port, text => "收到:" + text);
            listen.Start();
            try
            {
                string Ask(string text)
                {
                    TcpClient client = null;
                    // Retries for up to 10 s and closes each failed client, since the listener may
                    // not be accepting yet.
                    Ui.WaitFor(() => { try { client = new TcpClient(); client.Connect(IPAddress.Loopback, port); return true; } catch (SocketException) { client.Close(); return false; } }, 10000, "the listener");
                    using (client)
                    {
                        client.Client.ReceiveTimeout = 10000;
                        if (text == null)
                        {
                            // A client that resets its connection before it sends.
                            client.Client.LingerState = new LingerOption(true, 0);
                            return null;
                        }
                        client.Client.Send(Encoding.UTF8.GetBytes(text));
                        // The reply is read until the listener closes the connection.
                        var reply = new System.IO.MemoryStream();
                        var buffer = new byte[8192];
                        // Receive returns 0 once the listener closes the connection, which ends
                        // the loop.
                        for (int n; (n = client.Client.Receive(buffer)) > 0;) reply.Write(buffer, 0, n);
                        return Encoding.UTF8.GetString(reply.ToArray());
                    }
                }
                // LENGTH=6 matches the byte count of the two UTF-8 characters (3 bytes each), so
                // the whole payload reaches the handler.
                Assert.Equal("收到:你好", Ask("#DCS-DATA#LENGTH=6##你好"));
                Assert.Equal("收到:plain", Ask("plain"));
                // LENGTH=100 with only 5 bytes sent: the reply is None, not the handler's text.
                Assert.Equal("None", Ask("#DCS-DATA#LENGTH=100##short"));
                // The reset connection must not stop the listener; the asks after it still get
                // answers.
                Ask(null);
                // A payload split over two connections reaches the handler whole.
                Assert.Equal("None", Ask("#DCS-DATA#LENGTH=10##short"));
                Assert.Equal("收到:short-rest", Ask("-rest"));
                Assert.Equal("收到:plain", Ask("plain"));
            }
            finally { listen.Cancel(); }
            // After Cancel the port refuses connections.
            Assert.Throws<SocketException>(() => new TcpClient().Connect(IPAddress.Loopback, port));
        }

        [Fact]
        public void MessageCenter_Handle_encrypts_the_reply_to_a_text_message()
        {
            // Builds a message to the corp from zhangsan with the given type and content.
            Message Incoming(string type, string content) => (Message)XmlIxlato.Deserialize(typeof(Message),
                "<xml><ToUserName><![CDATA[" + WxConfig.CorpID + "]]></ToUserName><FromUserName><![CDATA[zhangsan]]></FromUserName>"
                + "<CreateTime>1700000000</CreateTime><MsgType><![CDATA[" + type + "]]></MsgType><Content><![CDATA[" + content + "]]></Content><MsgId>1</MsgId></xml>");

            XElement reply = XElement.Parse(MessageCenter.Handle(Incoming("text", "1")));
            string encrypt = reply.Element("Encrypt").Value, timeStamp = reply.Element("TimeStamp").Value, nonce = reply.Element("Nonce").Value;
            // The signature is the SHA-1 of token, timestamp, nonce and ciphertext, sorted
            // ordinally and concatenated.
            Assert.Equal(Sha1(string.Concat(new[] { WxConfig.Token, timeStamp, nonce, encrypt }.OrderBy(s => s, StringComparer.Ordinal))), reply.Element("MsgSignature").Value);
            Assert.Equal("<xml><ToUserName><![CDATA[zhangsan]]></ToUserName><FromUserName><![CDATA[" + WxConfig.CorpID + "]]></FromUserName>"
                + "<CreateTime>" + timeStamp + "</CreateTime><MsgType><![CDATA[text]]></MsgType><Content><![CDATA[您好，这是一条文本消息]]></Content></xml>",
                Decrypt(encrypt));

            string news = Decrypt(XElement.Parse(MessageCenter.Handle(Incoming("text", "2"))).Element("Encrypt").Value);
            Assert.Contains("<MsgType><![CDATA[news]]></MsgType><ArticleCount>2</ArticleCount><Articles><item><Title><![CDATA[欢迎使用示例学院]]></Title>", news);
            // Content "3" and a non-text message both give an empty string with no envelope.
            Assert.Equal("", MessageCenter.Handle(Incoming("text", "3")));
            Assert.Equal("", MessageCenter.Handle(Incoming("image", "")));
        }

        /// <summary>AES-256-CBC with the key from EncodingAESKey: 16 random bytes, length (network order), message, corp id, PKCS#7 to 32.</summary>
        static string Decrypt(string encrypt)
        {
            // The key is base64 stored without its final '=', so one is added. The first 16 key
            // bytes serve as the IV.
            byte[] key = Convert.FromBase64String(WxConfig.EncodingAESKey + "=");
            using (var aes = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.None, Key = key, IV = key.Take(16).ToArray() })
            {
                byte[] cipher = Convert.FromBase64String(encrypt);
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length);
                // The last byte is the PKCS#7 pad count, from 1 to 32 for 32-byte blocks.
                int pad = plain[plain.Length - 1];
                Assert.InRange(pad, 1, 32);
                // Bytes 16–19 hold the message length in network order, and the message starts at
                // offset 20. The corp id fills the rest up to the padding: with length 100 and pad
                // 8, it spans plain.Length - 128 bytes.
                int length = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(plain, 16));
                Assert.Equal(WxConfig.CorpID, Encoding.UTF8.GetString(plain, 20 + length, plain.Length - pad - 20 - length));
                return Encoding.UTF8.GetString(plain, 20, length);
            }
        }

        static string Sha1(string text)
        {
            using (var sha1 = SHA1.Create())
                return string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }

        [Fact]
        public void Access_maps_code_userid_and_openid_through_the_Weixin_API()
        {
            Assert.Equal(Zhangsan, Access.GetUserID(ZhangsanCode));
            Assert.Equal("oAbC1x-2pQrSt6Uv8WxYz0Ab3Cd5D", Access.GetUserID("7a6b5c4d3e2f1a0b9c8d7e6f5a4b3c93"));
            Assert.Equal(ZhangsanOpenid, Access.UseridToOpenid(Zhangsan));
            Assert.Equal(Zhangsan, Access.OpenidToUserid(ZhangsanOpenid));

            // Each failure carries the API's errcode as the exception's Code.
            Assert.Equal("40029", Assert.Throws<SWeixinException>(() => Access.GetUserID("nosuchcode")).Code);
            Assert.Equal("60111", Assert.Throws<SWeixinException>(() => Access.UseridToOpenid("nobody")).Code);
            Assert.Equal("40003", Assert.Throws<SWeixinException>(() => Access.OpenidToUserid("nobody")).Code);
        }

        [Fact]
        public void SendTextMessage_posts_to_users_and_parties_and_WxError_throws_on_an_error_code()
        {
            // Users are joined with '|'. The unknown one comes back in invaliduser, and
            // WxError.Message still does not throw.
            HashObject sent = MessageCenter.SendTextMessage(Zhangsan + "|nobody", "会议改到三点");
            WxError.Message(sent);
            Assert.Equal("nobody", sent.GetStringValue("invaliduser"));
            WxError.Message(MessageCenter.SendTextMessageToParty("2", "会议改到三点", 2));

            HashObject refused = MessageCenter.SendTextMessageToParty("99", "会议改到三点");
            // errcode is read as a long. WxError.Message then throws with the error text followed
            // by " code=" and the number.
            Assert.Equal(81013, refused.GetLongValue("errcode"));
            var e = Assert.Throws<SWeixinException>(() => WxError.Message(refused));
            Assert.Equal("user & party & tag all invalid  code=81013", e.Message);
        }

        [Fact]
        public void Xml_date_and_rule_helpers()
        {
            var time = new DateTime(2024, 5, 6, 7, 8, 9);
            // A round trip through the timestamp returns the same whole-second time.
            Assert.Equal(time, DateIxlato.ToDateTime(DateIxlato.ToTimeStamp(time)));
            // Compare is a format string whose {0} takes the parameter name, so "@name" gives like
            // '%'+ @name +'%'.
            Assert.Equal("like '%'+ @name +'%'", string.Format(new Rules(Rules.LikeAll, "连衣裙").Compare, "@name"));

            // The '<' is escaped on serializing and comes back unchanged.
            var msg = (Message)XmlIxlato.Deserialize(typeof(Message), XmlIxlato.Serializer(new Message { MsgType = "text", Content = "a<b" }));
            Assert.Equal("a<b", msg.Content);
            // Input with a DTD is refused with InvalidOperationException rather than having the
            // entity expanded.
            Assert.Throws<InvalidOperationException>(() => XmlIxlato.Deserialize(typeof(Message),
                "<!DOCTYPE xml [<!ENTITY e \"x\">]><xml><Content>&e;</Content></xml>"));
        }

        [Fact]
        public void HashObject_reads_paths_missing_keys_jsonp_and_arrays()
        {
            // The jsonp callback name and its parentheses are stripped before the object is read.
            HashObject ho = JsonIxlato.ToHashObject("jsonp241({\"tradePrice\":{\"offerPrice\":{\"value\":{\"integer\":12,\"decimals\":50}}},"
                + "\"company\":{\"province\":\"浙江\"},\"time\":\"2024-05-06T07:08:09\",\"ok\":true,"
                + "\"list\":[{\"a\":\"1\"},{\"b\":2}],\"tags\":[\"x\",3],\"none\":[]});");

            // '>' separates path steps. A missing step gives the type's default: null for string,
            // 0 for long.
            Assert.Equal(12L, ho.RuleValue<long>("tradePrice>offerPrice>value>integer"));
            Assert.Equal("浙江", ho.RuleValue<string>("company>province"));
            Assert.Null(ho.RuleValue<string>("company>city"));
            Assert.Equal(0L, ho.RuleValue<long>("nosuch>value>integer"));
            // The plain getters give "" and 0 for an absent key.
            Assert.Equal("", ho.GetStringValue("nosuch"));
            Assert.Equal(0, ho.GetIntValue("nosuch"));
            Assert.True(ho.GetBooleanValue("ok"));
            // A date-like string comes back as the same string.
            Assert.Equal("2024-05-06T07:08:09", ho.GetStringValue("time"));

            // An array of objects reads both as HashObject[] and as List<HashObject>. A mixed
            // array stays object[] with numbers as long, and an empty array gives an empty
            // HashObject[].
            HashObject[] list = ho.GetValue<HashObject[]>("list");
            Assert.Equal("a", list[0].GetKey(0));
            Assert.Equal(2, ho.GetValue<List<HashObject>>("list")[1].GetIntValue("b"));
            Assert.Equal(new object[] { "x", 3L }, (object[])ho["tags"]);
            Assert.Empty(ho.GetValue<HashObject[]>("none"));
            // Nested HashObjects serialize to compact JSON in insertion order.
            Assert.Equal("{\"k\":\"v\",\"n\":{\"m\":1}}", JsonIxlato.ToJson(new HashObject { ["k"] = "v", ["n"] = new HashObject { ["m"] = 1 } }));
        }
    }
}
