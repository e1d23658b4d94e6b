/*
 * Immutable holder for one group's statistics, with a separate type parameter for each value so
 * callers pick the number types.
 */
namespace MarketAnalyst
{
    /// <summary>
    /// 一个分组的统计：名称、条数、总条数、占比(%)
    /// </summary>
    public sealed class CategoryStatistic<TName, TCount, TTotal, TShare>
    {
        /// <summary>
        /// Values are stored as given, and nothing ties Proportion to Count and SCount.
        /// </summary>
        public CategoryStatistic(TName name, TCount count, TTotal sCount, TShare proportion)
        {
            Name = name;
            Count = count;
            SCount = sCount;
            Proportion = proportion;
        }

        public TName Name { get; }
        public TCount Count { get; }
        public TTotal SCount { get; }
        public TShare Proportion { get; }
    }
}
