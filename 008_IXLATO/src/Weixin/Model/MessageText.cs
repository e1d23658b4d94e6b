/*
 * A passive text reply whose constructor fixes MsgType to "text"; Content is serialized with the
 * base-class fields by SerializerXml.
 */
using System.Xml.Serialization;

namespace IXLATO.Weixin.Model
{
    /// <summary>
    /// 文本消息
    /// </summary>
    [XmlRoot("xml")]
    public class MessageText : MessageBase
    {
        public MessageText()
            : base("text")
        {
        }

        /// <summary>
        /// 文本内容
        /// </summary>
        public string Content { get; set; }
    }
}
