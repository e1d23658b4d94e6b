namespace SubwayCastNet
{
    /// <summary>
    /// 拓展关键词用到的地址模板，{0} 为查询词
    /// </summary>
    public class URIEnum
    {
        /// <summary>淘宝下拉搜索框</summary>
        public const string _Taobao_DropDown = "https://suggest.taobao.com/sug?code=utf-8&q={0}";

        /// <summary>天猫下拉搜索框</summary>
        public const string _Tmall_DropDown = "https://suggest.taobao.com/sug?area=b2c&code=utf-8&q={0}";

        /// <summary>手机下拉搜索框</summary>
        public const string _Phone_DropDown = "https://suggest.taobao.com/sug?area=wireless&code=utf-8&q={0}";

        /// <summary>淘宝您是不是想找</summary>
        public const string _Taobao_IsFind = "https://s.taobao.com/list?q={0}";

        /// <summary>天猫您是不是想找（gbk 页面）</summary>
        public const string _Tmall_IsFind = "https://list.tmall.com/search_shopitem.htm?q={0}";

        /// <summary>爱淘宝下拉（查询词为 gb2312 编码）</summary>
        public const string _AiTaobao = "https://ai.taobao.com/search/getSuggest.htm?q={0}";
    }
}
