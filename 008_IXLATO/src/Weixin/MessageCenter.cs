/*
 * Turns an incoming WeChat message into an encrypted reply, and sends text messages out through
 * the messaging API. Handle picks a reply by message type and content and builds it with
 * GetTextMsg or GetNewsMsg. Both builders go through SetBaseInfo, which swaps sender and receiver
 * and stamps the time, before Handle serializes and encrypts the reply. The two public
 * SendTextMessage overloads each fill in one recipient key and hand off to the private overload,
 * which adds the body and posts it as JSON.
 */
using IXLATO.Collections;
using IXLATO.Date;
using IXLATO.Http;
using IXLATO.Json;
using IXLATO.Weixin.Model;
using IXLATO.Weixin.Security;
using IXLATO.Xml;
using System;
using System.Collections.Generic;

namespace IXLATO.Weixin
{
    public class MessageCenter
    {
        /// <summary>
        /// Returns the encrypted reply XML, or an empty string when no reply is built. That happens
        /// for every type except text, and for text whose content is neither exactly "1" nor "2".
        /// </summary>
        public static string Handle(Message msg)
        {
            //加密信息
            var encryptMsg = "";
            //消息
            MessageBase newmsg = null;
            //回执编号
            var nonce = new Random().Next(100000, 999999).ToString();
            switch (msg.MsgType)
            {
                //图片
                case "image":
                    break;
                //语音
                case "voice":
                    break;
                //视频
                case "video":
                    break;
                //小视频
                case "shortvideo":
                    break;
                //地图
                case "location":
                    break;
                //文本
                case "text":
                    // Equals is an exact, case-sensitive match, so text with extra spaces or other
                    // characters falls through and gets no reply.
                    if (msg.Content.Equals("1"))
                    {
                        newmsg = GetTextMsg("您好，这是一条文本消息", msg);
                    }
                    else if (msg.Content.Equals("2"))
                    {
                        // Two articles are built inline, and the list is passed as-is to become
                        // the news message's Articles.
                        var list = new List<item>(){
                            new item(){
                                Title = "欢迎使用示例学院",
                                Description="示例学院成立于2016年1月",
                                PicUrl = "http://www.academy.example/files/default/2015/10-13/131926eb5e16186607.jpg",
                                Url = "http://www.academy.example/course/99",
                            },
                            new item(){
                                Title = "电商经理班",
                                Description="最火热的电商培训班",
                                PicUrl = "http://www.academy.example/files/default/2015/11-25/1033051baa8e740244.jpg",
                                Url = "http://www.academy.example/classroom/5/introduction"
                            },
                        };
                        newmsg = GetNewsMsg(list, msg);
                    }
                    break;
                default:
                    break;
            }
            // The nonce is a six-digit value from 100000 to 999998, because Next excludes its
            // upper bound. It goes to the encryptor with CreateTime and the serialized XML, and
            // the result is read back through encryptMsg by ref.
            if (newmsg != null)
            {
                //数据加密
                WXBizMsgCrypt.EncryptMsg(newmsg.SerializerXml(), newmsg.CreateTime, nonce, ref encryptMsg);
            }
            return encryptMsg;
        }

        #region 消息体

        /// <summary>
        /// Both builders create the concrete message, let SetBaseInfo fill the shared header, then
        /// set their own payload. The as-cast cannot yield null because SetBaseInfo returns the
        /// same instance it was given.
        /// </summary>
        public static MessageText GetTextMsg(string content, Message msg)
        {
            var tmpmsg = new MessageText();
            tmpmsg = SetBaseInfo(tmpmsg, msg) as MessageText;
            tmpmsg.Content = content;
            return tmpmsg;
        }

        public static MessageNews GetNewsMsg(List<item> list, Message msg)
        {
            var tmpmsg = new MessageNews();
            tmpmsg = SetBaseInfo(tmpmsg, msg) as MessageNews;
            tmpmsg.Articles = list;
            return tmpmsg;
        }

        /// <summary>
        /// 设置基本信息
        /// </summary>
        /// <param name="msgbase"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static MessageBase SetBaseInfo(MessageBase msgbase, Message msg)
        {
            // Sender and receiver are swapped so the reply goes back to the user who wrote in,
            // from the account that received the message.
            msgbase.FromUserName = msg.ToUserName;
            msgbase.ToUserName = msg.FromUserName;
            // This timestamp is also the one Handle passes to encryption.
            msgbase.CreateTime = DateIxlato.ToTimeStamp();
            return msgbase;
        }

        #endregion

        #region 发送消息

        /// <summary>
        /// 发送文本消息给指定用户
        /// </summary>
        /// <param name="touser">touser</param>
        /// <param name="message">文本消息内容</param>
        /// <returns></returns>
        public static HashObject SendTextMessage(string touser, string message, int agentid = 1)
        {
            // Only the recipient key differs between the public overloads: touser here, toparty in
            // SendTextMessageToParty.
            HashObject ho = new HashObject();
            ho["touser"] = touser;
            return SendTextMessage(ho, message, agentid);
        }

        /// <summary>发送文本给部门</summary>
        /// <param name="toparty">部门</param>
        /// <param name="message">文本消息内容</param>
        public static HashObject SendTextMessageToParty(string toparty, string message, int agentid = 1)
        {
            HashObject ho = new HashObject();
            ho["toparty"] = toparty;
            return SendTextMessage(ho, message, agentid);
        }

        /// <summary>
        /// 发送文本消息
        /// </summary>
        /// <param name="ho">消息发送指向对象</param>
        /// <param name="message">文本消息内容</param>
        private static HashObject SendTextMessage(HashObject ho, string message, int agentid = 1)
        {
            // Adds msgtype, agentid and a nested text object to the caller's HashObject in place.
            // With the default agentid this gives touser or toparty, msgtype "text", agentid 1 and
            // text {content: message}.
            ho["msgtype"] = "text";
            ho["agentid"] = agentid;
            HashObject temp = new HashObject();
            temp["content"] = message;
            ho["text"] = temp;
            // The JSON is posted to the configured send URL, and HttpJson.Post's HashObject
            // response is returned to the caller.
            return HttpJson.Post(WxConfig.URL.SendMessageURL, JsonIxlato.ToJson(ho));
        }

        #endregion

    }
}
