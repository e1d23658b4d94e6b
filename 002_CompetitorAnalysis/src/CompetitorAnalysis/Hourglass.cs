using System;

namespace CompetitorAnalysis
{
    /// <summary>
    /// 时间换算
    /// </summary>
    public static class Hourglass
    {
        private static readonly string[] Weekdays = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

        /// <summary>
        /// 日期是星期几（星期一 … 星期日）
        /// </summary>
        public static string DayOfChineseWeek(DateTime date)
        {
            return Weekdays[(int)date.DayOfWeek];
        }
    }
}
