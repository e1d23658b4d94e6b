/*
 * Describes a news reply serialized as XML under an "xml" root, whose article count is always
 * derived from the article list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace IXLATO.Weixin.Model
{
    /// <summary>
    /// 图文消息响应数据包
    /// </summary>
    [XmlRoot("xml")]
    public class MessageNews : MessageBase
    { 
        public MessageNews()
            : base("news")
        {
        } 
        [XmlElement("ArticleCount")]
        public int ArticleCount
        {
            get
            {
                if (Articles != null)
                    return Articles.Count;
                else
                    return 0;
            }
            // The empty setter lets XmlSerializer write the property, since it serializes only
            // read/write properties; any assigned value is discarded.
            set { }
        }

        public List<item> Articles { get; set; }
    }
}
