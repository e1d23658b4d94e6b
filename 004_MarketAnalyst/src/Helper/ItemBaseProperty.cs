using System.Collections.Generic;

namespace MarketAnalyst.Helper
{
    /// <summary>
    /// 详情页面的商品部分
    /// </summary>
    public class ItemBaseProperty
    {
        public int Day30Deal { get; set; }
        /// <summary>
        /// Unset prices stay 0, so zero cannot be told apart from a missing price.
        /// </summary>
        public decimal DiscountPrice { get; set; }
        public decimal Price { get; set; }
        public decimal ServiceScore { get; set; }
        public decimal DeliverScore { get; set; }
        public decimal DescriptionScore { get; set; }
        public int CollectionSize { get; set; }
        public int ShopType { get; set; }

        /// <summary>
        /// Starts out null, not empty, so callers must assign a dictionary before adding
        /// attributes.
        /// </summary>
        public Dictionary<string, string> property { get; set; }
    }
}
