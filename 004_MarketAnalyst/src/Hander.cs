/*
 * Static helpers that turn a decimal share string into a rounded percentage and build a
 * millisecond Unix timestamp with a random three-digit suffix.
 */
using System;

namespace MarketAnalyst
{
    /// <summary>
    /// 数值与时间戳处理
    /// </summary>
    public static class Hander
    {
        /// <summary>
        /// 小数形式的占比（如 "0.25"）取整为百分数（25）
        /// </summary>
        public static int SelectInt(string str)
        {
            // For example, "0.256" gives 25.6, which rounds to 26.
            return (int)Math.Round(Convert.ToDouble(str) * 100);
        }

        /// <summary>
        /// 淘宝接口的 _ksTS 参数：毫秒时间戳_三位随机数
        /// </summary>
        public static string GetTaobaoTimeStamp(DateTime time)
        {
            long ms = (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            // Next(100, 1000) returns 100 to 999, so the suffix always has three digits.
            return ms + "_" + new Random().Next(100, 1000);
        }
    }
}
