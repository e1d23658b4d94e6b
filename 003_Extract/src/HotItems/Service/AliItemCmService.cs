/*
 * Compares one supplier offer with retail listings found by searching its title. GetData reads the
 * offer's title and price, fetches the retail search page for that title and the first page of a
 * supplier search for the same title, then builds one result record. The record holds both result
 * counts, the summed sales of every listing on the returned page, and the id, image, price and
 * sales of up to three leading listings. It also holds a profit and profit rate taken from those
 * listings' average price. Status is checked only after all fetches, so setting STOP discards a
 * result already fetched.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HotItems.Enum;
using HotItems.Extract;
using IXLATO.Collections;
using Tools = Oldcustomers.Tools;

namespace HotItems.Service
{
    /// <summary>
    /// 货源与淘宝对比：按货源标题搜淘宝同款，取最靠前的三个的价格和销量，以其均价算利润和成本利润率
    /// </summary>
    public class AliItemCmService
    {
        const string TaobaoSearchUrl = "https://s.taobao.com/search?q={0}";

        /// <summary>
        /// 设为 STOP 后不再返回结果
        /// </summary>
        public ClawlerStatus Status = ClawlerStatus.RUN;

        /// <summary>
        /// 一个货源的对比结果；已停止时返回 null
        /// </summary>
        /// <param name="offer">1688货源 JSON</param>
        public HashObject GetData(HashObject offer)
        {
            string subject = offer.RuleValue<string>("information>subject");
            // The price arrives as whole and hundredths parts: integer 12 and decimals 5 give 12 +
            // 5/100m = 12.05, and dividing by 100m keeps the fraction from being truncated.
            decimal price = offer.RuleValue<long>("tradePrice>offerPrice>value>integer") + offer.RuleValue<long>("tradePrice>offerPrice>value>decimals") / 100m;
            HashObject config = SearchPage.Analytic(Tools.GetWebContentByCookie(string.Format(TaobaoSearchUrl, Uri.EscapeDataString(subject)), Tools.Cookie_smf, Encoding.UTF8));
            // An unparsed page becomes an empty array, so the sum and loop below run zero times
            // instead of failing.
            HashObject[] auctions = config == null ? new HashObject[0] : config.RuleValue<HashObject[]>("mods>itemlist>data>auctions");
            HashObject sources = AliSearchService.Search(subject, 1);
            if (Status == ClawlerStatus.STOP)
            {
                return null;
            }

            HashObject ho = new HashObject();
            ho["id"] = offer.GetStringValue("id");
            ho["picurl"] = offer.RuleValue<string>("image>imgUrlOf100x100");
            ho["title"] = subject;
            ho["price"] = price;
            // 同款货源：1688上同标题的货源数；淘宝同款数量和月销量：淘宝搜该标题的结果
            ho["tknum"] = sources == null ? 0 : sources.GetIntValue("totalCount");
            ho["dpnum"] = config == null ? 0 : config.RuleValue<int>("mods>pager>data>totalCount");
            // Sums every listing on the page, not just the three compared below.
            ho["salenum"] = auctions.Sum(a => Sales(a));
            // At most three listings, fewer if the search returned fewer.
            int n = Math.Min(3, auctions.Length);
            decimal total = 0;
            for (int i = 0; i < n; i++)
            {
                // The invariant culture makes "12.50" parse with a dot separator whatever the
                // machine locale.
                decimal tbPrice = decimal.Parse(auctions[i].GetStringValue("view_price"), CultureInfo.InvariantCulture);
                ho["tb_id" + (i + 1)] = auctions[i].GetStringValue("nid");
                ho["tb_picurl" + (i + 1)] = auctions[i].GetStringValue("pic_url");
                ho["tb_price" + (i + 1)] = tbPrice;
                ho["tb_num" + (i + 1)] = Sales(auctions[i]);
                total += tbPrice;
            }
            // Average compared price minus offer price: listings at 30, 40 and 50 with an offer at
            // 25 give 40 - 25 = 15, and no listings give 0 rather than a division by zero.
            decimal profit = n == 0 ? 0 : Math.Round(total / n - price, 2);
            ho["profit"] = profit;
            // Profit as a percentage of cost, so 15 / 25 * 100 = 60, and a zero offer price gives
            // 0.
            ho["profitrate"] = price == 0 ? 0 : Math.Round(profit / price * 100, 2);
            return ho;
        }

        /// <summary>
        /// 淘宝搜索结果中宝贝的月销量（"N人付款"）
        /// </summary>
        public static int Sales(HashObject auction)
        {
            // Drops every non-digit, so "35+ paid" becomes "35", and the "0" prefix lets text with
            // no digits parse as 0.
            return int.Parse("0" + Regex.Replace(auction.GetStringValue("view_sales"), @"\D", ""));
        }
    }
}
