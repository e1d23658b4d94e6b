/*
 * Declares the image reply, which serializes under an xml root with a nested Image element holding
 * the MediaId.
 */
using System.Xml.Serialization;

namespace IXLATO.Weixin.Model
{
    /// <summary>
    /// 图片消息
    /// </summary>
    [XmlRoot("xml")]
    public class MessageImage : MessageBase
    {
        /// <summary>
        /// Passes "image" to MessageBase as the message type.
        /// </summary>
        public MessageImage()
            : base("image")
        {
        }
        [XmlElement("Image")]
        public Image Image { get; set; }
    }
    [XmlRoot("Image")]
    public class Image
    {
        [XmlElement("MediaId")]
        public string MediaId { get; set; }
    }
}
