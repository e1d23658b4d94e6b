/*
 * Pages through Taobao search results for a keyword, or for the same-style items of one item,
 * turning each result into a new row of the caller's table plus an ItemBaseProperty. Start and
 * StartTongkuan only build the base URL. Collect fetches each page, reads the auctions from its
 * JSON config, hands each one to onRow, and then calls action once for the page. In Detail mode
 * each item's detail page is also fetched for its favourite count, attributes and list time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using HotItems.Extract;
using IXLATO.Collections;
using IXLATO.Json;
using Tools = Oldcustomers.Tools;

namespace BKTitle.Helper
{
    /// <summary>
    /// 淘宝宝贝采集：按关键词或同款逐页取搜索结果，每个宝贝交给 onRow（表的新行和宝贝属性）
    /// </summary>
    public static class TaskSearchItem
    {
        /// <summary>
        /// 搜索每页宝贝数
        /// </summary>
        public const int PageSize = 44;

        /// <summary>
        /// 按关键词采集
        /// </summary>
        /// <param name="keyWord">关键词</param>
        /// <param name="parm">排序（sale-desc、price-asc、price-desc，空为综合）</param>
        /// <param name="pageMaxIndex">最多采集页数</param>
        /// <param name="table">行的结构来源</param>
        /// <param name="action">每页采集完后调用</param>
        /// <param name="onRow">每个宝贝调用；页面解析失败时以 (null, null) 调用并结束</param>
        /// <param name="token">取消后抛出 OperationCanceledException</param>
        /// <param name="type">采集方式</param>
        public static void Start(string keyWord, string parm, int pageMaxIndex, DataTable table, Action<object> action, Action<DataRow, ItemBaseProperty> onRow, CancellationToken token, ReSearchType type)
        {
            // The URL ends with s= so that Collect can append the offset of the first item on each
            // page.
            string url = "https://s.taobao.com/search?q=" + Uri.EscapeDataString(keyWord) + (parm == "" ? "" : "&sort=" + parm) + "&s=";
            Collect(url, pageMaxIndex, table, action, onRow, token, type);
        }

        /// <summary>
        /// 采集宝贝 itemid 的同款（有关键词时只取标题含关键词的）
        /// </summary>
        public static void StartTongkuan(string keyWord, string itemid, int pageMaxIndex, DataTable table, Action<object> action, Action<DataRow, ItemBaseProperty> onRow, CancellationToken token, ReSearchType type)
        {
            string url = "https://s.taobao.com/search?type=samestyle&app=i2i&nid=" + Uri.EscapeDataString(itemid) + "&q=" + Uri.EscapeDataString(keyWord) + "&s=";
            Collect(url, pageMaxIndex, table, action, onRow, token, type);
        }

        private static void Collect(string url, int pageMaxIndex, DataTable table, Action<object> action, Action<DataRow, ItemBaseProperty> onRow, CancellationToken token, ReSearchType type)
        {
            // page counts from 0, so the offsets go 0, 44, 88 and so on; for example, page 2
            // requests url + 88. A pageMaxIndex of 0 or less fetches nothing.
            for (int page = 0; page < pageMaxIndex; page++)
            {
                token.ThrowIfCancellationRequested();
                HashObject config = SearchPage.Analytic(Tools.GetWebContentByCookie(url + page * PageSize, Tools.Cookie_smf, Encoding.UTF8));
                // A null config and a missing auctions path are handled the same way.
                HashObject[] auctions = config == null ? null : config.RuleValue<HashObject[]>("mods>itemlist>data>auctions");
                if (auctions == null)
                {
                    // The (null, null) call tells the caller that collection stopped on an
                    // unreadable page; action is not called for that page.
                    onRow(null, null);
                    return;
                }
                foreach (HashObject auction in auctions)
                {
                    // Checking for cancellation per item lets a cancel stop mid-page; items
                    // already passed to onRow stay with the caller.
                    token.ThrowIfCancellationRequested();
                    ItemBaseProperty model = GetProperty(auction);
                    // NewRow only creates a row with the table's columns; adding it to the table
                    // is up to onRow.
                    DataRow row = table.NewRow();
                    SetColumn(row, "titlename", auction.GetStringValue("raw_title"));
                    // 以下各列供市场分析使用：价格、月销量、卖家信誉、下架时间
                    SetColumn(row, "m_dAmount", model.DiscountPrice);
                    // The Credit_Code column receives the monthly sales count parsed in
                    // GetProperty.
                    SetColumn(row, "Credit_Code", model.Day30Deal);
                    SetColumn(row, "Credit_Grade", auction.RuleValue<int>("shopcard>sellerCredit"));
                    if (type == ReSearchType.Detail)
                    {
                        // This adds one request per item.
                        DateTime listTime = GetDetail(auction.GetStringValue("detail_url"), model);
                        // 宝贝7天一个上下架周期
                        SetColumn(row, "m_dDownDate", listTime.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    onRow(row, model);
                }
                // action receives the token as its argument, after all of the page's items.
                action(token);
                // Stops early when the results run out; for example, with totalPage 3 and
                // pageMaxIndex 10, the loop ends after page index 2.
                if (page + 1 >= config.RuleValue<int>("mods>pager>data>totalPage"))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 搜索结果里的价格、月销量、店铺类型（0 淘宝，1 天猫）和店铺评分
        /// </summary>
        private static ItemBaseProperty GetProperty(HashObject auction)
        {
            HashObject shopcard = auction.GetValue<HashObject>("shopcard");
            // Both prices are parsed with the invariant culture, so a dot is the decimal separator
            // on any system locale. Sales keep only the digits with a 0 in front, so "1500+" gives
            // 1500 and a text with no digits gives 0. property stays empty unless GetDetail fills
            // it.
            return new ItemBaseProperty
            {
                Price = decimal.Parse(auction.GetStringValue("reserve_price"), CultureInfo.InvariantCulture),
                DiscountPrice = decimal.Parse(auction.GetStringValue("view_price"), CultureInfo.InvariantCulture),
                Day30Deal = int.Parse("0" + Regex.Replace(auction.GetStringValue("view_sales"), @"\D", "")),
                ShopType = shopcard.GetBooleanValue("isTmall") ? 1 : 0,
                DescriptionScore = Score(shopcard, "description"),
                ServiceScore = Score(shopcard, "service"),
                DeliverScore = Score(shopcard, "delivery"),
                property = new Dictionary<string, string>()
            };
        }

        /// <summary>
        /// 店铺评分（搜索结果里是评分乘100）
        /// </summary>
        private static decimal Score(HashObject shopcard, string name)
        {
            // The first array element is the score times 100; for example, 482 becomes 4.82.
            return Convert.ToDecimal(shopcard.GetValue<object[]>(name)[0]) / 100;
        }

        /// <summary>
        /// 取详情页的收藏数和属性，返回上架时间
        /// </summary>
        private static DateTime GetDetail(string detailUrl, ItemBaseProperty model)
        {
            // Only the scheme is added, because detail_url is expected to begin with //.
            string html = Tools.GetWebContentByCookie("https:" + detailUrl, Tools.Cookie_smf, Encoding.UTF8);
            // Group 1 is the object assigned to g_config in the page script; because . skips
            // newlines, that object must be on one line, and the lazy match ends at the first
            // "};".
            HashObject config = JsonIxlato.ToHashObject(Regex.Match(html, @"g_config = (\{.*?\});").Groups[1].Value);
            model.CollectionSize = config.GetIntValue("collectCount");
            // Each attribute item gives a name before ":&nbsp;" and a value up to the next tag;
            // names cannot contain ':' or '<'.
            foreach (Match m in Regex.Matches(html, "<li title=\"[^\"]*\">(?<name>[^:<]+):&nbsp;(?<value>[^<]*)</li>"))
            {
                // A repeated attribute name overwrites the earlier value.
                model.property[System.Web.HttpUtility.HtmlDecode(m.Groups["name"].Value)] = System.Web.HttpUtility.HtmlDecode(m.Groups["value"].Value);
            }
            // A listTime in any other format makes ParseExact throw, and the exception leaves
            // Collect, ending the run; Collect adds 7 days to the result.
            return DateTime.ParseExact(config.GetStringValue("listTime"), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 表中有此列时填入
        /// </summary>
        private static void SetColumn(DataRow row, string column, object value)
        {
            // This lets one collector fill tables that have only some of these columns, such as a
            // table with just titlename.
            if (row.Table.Columns.Contains(column))
            {
                row[column] = value;
            }
        }
    }
}
