/*
 * Holds a date and time, a month count, a decimal price and an integer credit value.
 */
using System;
using System.Web;

namespace BKTitle
{
    public class MineralModel
    {
        public DateTime DownDateTime { get; set; }
        public int MonthNumber { get; set; }
        public decimal Price { get; set; }
        public int Credit { get; set; }
    }
}
