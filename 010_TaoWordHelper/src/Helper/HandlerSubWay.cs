/*
 * Turns subway report JSON into lists of string-valued Hashtables, one for each element of the
 * result array. Every public parser goes through Result, which returns the array only when code is
 * "200". All of them except GetCatOrder also go through ToRow, which copies every property and
 * then rewrites the rate and price fields as rounded text. A non-200 reply makes the list parsers
 * return null and makes GetCatOrder return an empty string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace TaoWordHelper.Helper
{
    /// <summary>
    /// 直通车报表（流量解析、优先类目、流量透视、地域透视）返回的 JSON 解析
    /// </summary>
    public static class HandlerSubWay
    {
        /// <summary>
        /// 流量解析：每个关键词一行；点击率、点击转化率换成百分数保留 rateDigits 位小数，市场均价保留 priceDigits 位小数。
        /// 返回码不是 200（如未登录）时返回 null
        /// </summary>
        public static List<Hashtable> HdTranList(string json, int rateDigits, int priceDigits)
        {
            JArray result = Result(json);
            return result == null ? null : result.Select(t => ToRow(t, rateDigits, priceDigits)).ToList();
        }

        /// <summary>
        /// 流量透视：perspectiveType 1 为站内(1)/站外(2)，2 为PC(3)/无线(4)；只留该类型的网络，展现占比也换成百分数
        /// </summary>
        public static List<Hashtable> HdTranTSList(string json, int perspectiveType)
        {
            JArray result = Result(json);
            if (result == null)
            {
                return null;
            }
            // perspectiveType 1 keeps networks "1" and "2", and type 2 keeps "3" and "4"; rows
            // from any other network are dropped.
            string[] networks = { (perspectiveType * 2 - 1).ToString(), (perspectiveType * 2).ToString() };
            return result.Where(t => networks.Contains((string)t["network"])).Select(t => ToRow(t, 2, 2)).ToList();
        }

        /// <summary>
        /// 地域透视：每个省份一行（province 为省份名），数值同流量透视
        /// </summary>
        public static List<Hashtable> HdTranAreaList(string json)
        {
            JArray result = Result(json);
            return result == null ? null : result.Select(t => ToRow(t, 2, 2)).ToList();
        }

        /// <summary>
        /// 优先类目：相关类目中得分最高的类目名，没有时为空
        /// </summary>
        public static string GetCatOrder(string json)
        {
            JArray result = Result(json);
            // An empty array gives no top element and so an empty name; with equal scores the
            // earlier element wins, because the ordering is stable.
            JToken top = result == null ? null : result.OrderByDescending(t => (decimal)t["score"]).FirstOrDefault();
            return top == null ? "" : (string)top["catName"];
        }

        /// <summary>返回码为 200 时的 result 数组，否则为 null</summary>
        private static JArray Result(string json)
        {
            JObject root = JObject.Parse(json);
            // A result that is not an array also gives null.
            return (string)root["code"] == "200" ? root["result"] as JArray : null;
        }

        private static Hashtable ToRow(JToken t, int rateDigits, int priceDigits)
        {
            Hashtable row = new Hashtable();
            foreach (JProperty p in t.Children<JProperty>())
            {
                row[p.Name] = p.Value.ToString();
            }
            // Each rate that is present is a fraction turned into a percentage: 0.01234 with 2
            // digits becomes 1.23.
            foreach (string rate in new[] { "impressionRate", "ctr", "cvr" })
            {
                if (t[rate] != null)
                {
                    row[rate] = Math.Round((decimal)t[rate] * 100M, rateDigits).ToString();
                }
            }
            // Unlike the rates, avgPrice is converted with no presence check.
            row["avgPrice"] = Math.Round((decimal)t["avgPrice"], priceDigits).ToString();
            return row;
        }
    }
}
