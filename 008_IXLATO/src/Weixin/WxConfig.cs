namespace IXLATO.Weixin
{
    /// <summary>
    /// 企业微信配置：应用的 Token、EncodingAESKey、CorpID 与接口调用凭证，以及接口地址
    /// </summary>
    public class WxConfig
    {
        /// <summary>
        /// 回调配置中的 Token（消息签名用）
        /// </summary>
        public static string Token = "IxlatoToken";

        /// <summary>
        /// 回调配置中的 EncodingAESKey（43 位，消息加解密用）
        /// </summary>
        public static string EncodingAESKey = "Xw9bRK1cFxR5dpcRGfHm2kAspneqA6gPSTnMJ6nhTew";

        /// <summary>
        /// 企业ID
        /// </summary>
        public static string CorpID = "wwf807b010612f592c";

        /// <summary>
        /// 接口调用凭证 access_token
        /// </summary>
        public static string AccessToken = "7cbf4dbb022f24ef93e02134933a14c2";

        /// <summary>
        /// 接口地址
        /// </summary>
        public static class URL
        {
            /// <summary>
            /// 根据 code 获取成员信息（GET，{0} 为 code）
            /// </summary>
            public static string CodeUserIDURL => "https://qyapi.weixin.qq.com/cgi-bin/user/getuserinfo?access_token=" + AccessToken + "&code={0}";

            /// <summary>
            /// userid 转换为 openid（POST）
            /// </summary>
            public static string UseridToOpenidURL => "https://qyapi.weixin.qq.com/cgi-bin/user/convert_to_openid?access_token=" + AccessToken;

            /// <summary>
            /// openid 转换为 userid（POST）
            /// </summary>
            public static string OpenidToUseridURL => "https://qyapi.weixin.qq.com/cgi-bin/user/convert_to_userid?access_token=" + AccessToken;

            /// <summary>
            /// 发送应用消息（POST）
            /// </summary>
            public static string SendMessageURL => "https://qyapi.weixin.qq.com/cgi-bin/message/send?access_token=" + AccessToken;
        }
    }
}
