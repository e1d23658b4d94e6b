/*
 * Holds a named entry with integer property and deal sums, their percentages, and a decimal
 * average price.
 */
using System.Web;
using Newtonsoft.Json;

namespace BKTitle.Helper
{
    public class Property
    {
        public string Name { get; set; }
        public int PropertySum { get; set; }
        /// <summary>
        /// Both percentages are integers, so they hold only whole numbers.
        /// </summary>
        public int PropertyPercentage { get; set; }
        public int DealSum { get; set; }
        public int DealPercentage { get; set; }
        public decimal AvgPrice { get; set; }
    }
}
