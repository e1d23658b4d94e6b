namespace BKTitle.Helper
{
    /// <summary>
    /// 采集方式
    /// </summary>
    public enum ReSearchType
    {
        /// <summary>
        /// 只取搜索页：标题、价格、月销量、店铺信誉和评分
        /// </summary>
        Title,
        /// <summary>
        /// 另取每个宝贝的详情页：下架时间、收藏数、属性
        /// </summary>
        Detail,
        /// <summary>
        /// 同款
        /// </summary>
        Tk
    }
}
