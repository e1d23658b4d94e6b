using System.Xml.Serialization;

namespace IXLATO.Weixin.Model
{
    /// <summary>
    /// 微信推送过来的消息（解密后的 xml）
    /// </summary>
    [XmlRoot("xml")]
    public class Message
    {
        /// <summary>
        /// 接收方（企业号CorpID / 公众号原始ID）
        /// </summary>
        public string ToUserName { get; set; }

        /// <summary>
        /// 发送方
        /// </summary>
        public string FromUserName { get; set; }

        /// <summary>
        /// 消息类型：text、image、voice、video、shortvideo、location
        /// </summary>
        public string MsgType { get; set; }

        /// <summary>
        /// 文本消息内容
        /// </summary>
        public string Content { get; set; }
    }
}
