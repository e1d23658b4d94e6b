namespace MarketAnalyst
{
    /// <summary>
    /// 全局成员（数据分析页以 using static 引入）
    /// </summary>
    public static class Global
    {
    }
}
