/*
 * Converts between DateTime values and whole-second timestamps held as strings, both counted from
 * the Unix epoch taken in the local time zone.
 */
using System;

namespace IXLATO.Date
{
    public class DateIxlato
    {
        /// <summary>
        /// 返回时间戳
        /// </summary> 
        public static string ToTimeStamp()
        {
            return ToTimeStamp(DateTime.Now);
        }

        /// <summary>
        /// 返回时间戳
        /// </summary> 
        public static string ToTimeStamp(DateTime time)
        {
            var startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)); // 当地时区
            // Seconds are rounded to the nearest whole number, so a time 2.6 s after the epoch
            // gives "3".
            return Math.Round((time - startTime).TotalSeconds, 0).ToString();
        }

          
        public static DateTime ToDateTime(string timeStamp)
        {
            var startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));//得到本地时区
            // Appending seven zeros multiplies the seconds by 10,000,000, turning them into
            // 100-nanosecond ticks, so "5" becomes 50,000,000 ticks, which is five seconds.
            var newTs = long.Parse(timeStamp + "0000000");
            var ts = new TimeSpan(newTs);
            return startTime.Add(ts);
        }
    }
}
