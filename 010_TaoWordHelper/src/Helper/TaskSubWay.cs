/*
 * Divides two numeric strings for display. Also requests a keyword's province breakdown from the
 * subway report and hands the reply to HandlerSubWay.HdTranAreaList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Tools = Oldcustomers.Tools;

namespace TaoWordHelper.Helper
{
    /// <summary>
    /// 直通车查询的计算与请求
    /// </summary>
    public static class TaskSubWay
    {
        /// <summary>
        /// a ÷ b，最多保留4位小数；任一不是数字或 b 为 0 时为 "0"
        /// </summary>
        public static string GetVal(string a, string b)
        {
            decimal x, y;
            if (!decimal.TryParse(a, out x) || !decimal.TryParse(b, out y) || y == 0M)
            {
                return "0";
            }
            // Examples: 5 and 3 give 1.6667, 1 and 4 give 0.25, and 10 and 2 give 5, because the
            // format drops trailing zeros.
            return Math.Round(x / y, 4).ToString("0.####");
        }

        /// <summary>
        /// 直通车地域透视：关键词在 startDate 至 endDate 间各省份的数据（需已登录直通车）
        /// </summary>
        public static List<Hashtable> GetAreaPerspective(string keyword, string startDate, string endDate)
        {
            string url = string.Format("https://subway.simba.taobao.com/report/getAreaPerspective.htm?bidwordstr={0}&startDate={1}&endDate={2}", Tools.UrlEncode(keyword, "utf-8"), startDate, endDate);
            // The body carries the subway token and a referer path with the same encoded keyword.
            // It is posted with the subway cookie, and a non-200 reply makes the result null.
            string body = string.Format("isAjaxRequest=true&sla=json&token={0}&_referer={1}", Tools.subway_token, "/tools/insight/queryresult?kws=" + Tools.UrlEncode(keyword, "utf-8") + "&tab=tabs-region&start=&end=");
            return HandlerSubWay.HdTranAreaList(Tools.PostWebContentByCookie(url, body, Tools.cookie_subway, "https://subway.simba.taobao.com/", Encoding.UTF8));
        }
    }
}
