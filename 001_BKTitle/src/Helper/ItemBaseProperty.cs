/*
 * Holds an item's deal count, regular and discounted prices, three decimal scores, a collection
 * size and a shop type, plus a text-to-text map of further named values.
 */
using System.Collections.Generic;
using System.Web;

namespace BKTitle.Helper
{
    public class ItemBaseProperty
    {
        public int Day30Deal { get; set; }
        public decimal DiscountPrice { get; set; }
        public decimal Price { get; set; }
        public decimal ServiceScore { get; set; }
        public decimal DeliverScore { get; set; }
        public decimal DescriptionScore { get; set; }
        public int CollectionSize { get; set; }
        public int ShopType { get; set; }
        /// <summary>
        /// Starts as null, since nothing here creates the dictionary.
        /// </summary>
        public Dictionary<string, string> property { get; set; }
    }
}
