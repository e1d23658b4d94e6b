namespace MarketAnalyst.Properties
{
    /// <summary>
    /// 图片资源：即 BKTitle.Properties.Resources
    /// </summary>
    internal class Resources : BKTitle.Properties.Resources
    {
    }
}
