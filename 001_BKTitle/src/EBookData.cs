/*
 * Holds one record with an integer date and three long totals; the static Day and Week lists and
 * the IsValid flag are shared by every instance.
 */
using System.Collections.Generic;


namespace BKTitle
{
    public class EBookData
    {
        public int Date { get; set; }
        public long DealSum { get; set; }
        public long Sales { get; set; }
        public long Amount { get; set; }
        public static List<EBookData> Day { get; set; }
        public static List<EBookData> Week { get; set; }

        /// <summary>
        /// A static field rather than a property, so it is false until something sets it.
        /// </summary>
        public static bool IsValid;
    }
}
