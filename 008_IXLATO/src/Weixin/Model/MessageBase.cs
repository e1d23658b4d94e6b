using System.Linq;
using System.Xml.Linq;
using IXLATO.Xml;

namespace IXLATO.Weixin.Model
{
    /// <summary>
    /// 被动回复消息的基类
    /// </summary>
    public abstract class MessageBase
    {
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="msgType">消息类型</param>
        protected MessageBase(string msgType)
        {
            MsgType = msgType;
        }

        /// <summary>
        /// 接收方
        /// </summary>
        public string ToUserName { get; set; }

        /// <summary>
        /// 发送方
        /// </summary>
        public string FromUserName { get; set; }

        /// <summary>
        /// 消息创建时间（时间戳）
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public string MsgType { get; set; }

        /// <summary>
        /// 序列化为微信回复的 xml：根节点 xml，文本值放在 CDATA 中，数字原样
        /// </summary>
        public string SerializerXml()
        {
            XElement root = XDocument.Parse(XmlIxlato.Serializer(this)).Root;
            root.RemoveAttributes();
            foreach (XElement e in root.Descendants().Where(e => !e.HasElements && !e.Value.All(char.IsDigit)))
                e.ReplaceNodes(new XCData(e.Value));
            return root.ToString(SaveOptions.DisableFormatting);
        }
    }
}
