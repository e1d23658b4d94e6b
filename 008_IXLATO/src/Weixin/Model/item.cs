namespace IXLATO.Weixin.Model
{
    /// <summary>
    /// 图文消息中的一条图文
    /// </summary>
    public class item
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 图片链接
        /// </summary>
        public string PicUrl { get; set; }

        /// <summary>
        /// 点击后跳转的链接
        /// </summary>
        public string Url { get; set; }
    }
}
