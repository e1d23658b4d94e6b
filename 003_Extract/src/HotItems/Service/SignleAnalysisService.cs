/*
 * Analyses one listing by running two crawls at once and then summarising them. Start reads the
 * item page for its title and launches CrawlTb on a worker thread, which pages through same-style
 * listings and then reads each listing's page for its listing date. Meanwhile the calling thread
 * runs CrawlAli to collect every supplier page for that title. The two crawls write to separate
 * lists and queues without locks, and the summaries read them only after Join, so Start blocks
 * until both crawls end. Status is shared, and setting STOP ends both loops at their next check.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using BKTitle.Helper;
using HotItems.Enum;
using HotItems.Extract;
using IXLATO.Collections;
using IXLATO.Json;
using Tools = Oldcustomers.Tools;

namespace HotItems.Service
{
    /// <summary>
    /// 单品分析：宝贝的淘宝同款（逐个读宝贝页的上架日期）和1688同款货源，再统计标题词、价格区间和按上架日期的销量
    /// </summary>
    public class SignleAnalysisService
    {
        const string TaobaoItemUrl = "https://item.taobao.com/item.htm?id={0}";
        const string TmallItemUrl = "https://detail.tmall.com/item.htm?id={0}";
        const string SameStyleUrl = "https://s.taobao.com/search?type=samestyle&app=i2i&nid={0}&s={1}";
        /// <summary>
        /// The same-style search's s parameter is an item offset, so page n starts at n * 44.
        /// </summary>
        const int TaobaoPageSize = 44;

        /// <summary>
        /// 价格区间数
        /// </summary>
        const int PriceRangeCount = 8;

        /// <summary>
        /// Start 时为采集中，完成为 SUCCESS，设为 STOP 则停止采集
        /// </summary>
        public ClawlerStatus Status = ClawlerStatus.STOP;

        /// <summary>
        /// 待读宝贝页的淘宝同款
        /// </summary>
        public Queue<HashObject> queueTb = new Queue<HashObject>();

        /// <summary>
        /// 待取的1688搜索页
        /// </summary>
        public Queue<int> queueAli = new Queue<int>();

        /// <summary>
        /// 正在翻淘宝同款页 / 正在搜1688
        /// </summary>
        public bool flagTb, flagAli;

        /// <summary>
        /// 已读的淘宝同款（搜索结果 JSON）/ 已取的1688货源（货源 JSON）
        /// </summary>
        public List<HashObject> tbData = new List<HashObject>(), aliData = new List<HashObject>();

        /// <summary>
        /// 上架日期 → 该日上架的同款月销量之和
        /// </summary>
        HashObject sale = new HashObject();

        /// <summary>
        /// 分析一个宝贝，采集完才返回：tbTk 淘宝同款，aliGood 1688货源，title 标题词统计，price 价格区间，sale 按日期的销量
        /// </summary>
        /// <param name="id">宝贝ID</param>
        /// <param name="istb">淘宝宝贝（否则为天猫宝贝）</param>
        public HashObject Start(long id, bool istb)
        {
            // Lists, queues and sale are not cleared here, so repeated calls on one instance add
            // to earlier results.
            Status = ClawlerStatus.RUN;
            // Each flag turns false when its crawl stops producing work; nothing in this class
            // reads them.
            flagTb = true;
            flagAli = true;
            // If the item page cannot be parsed, item is null and the supplier crawl is skipped,
            // but the same-style crawl still runs because it needs only the id.
            HashObject item = TbTmItemPage.Analytic(Get(string.Format(istb ? TaobaoItemUrl : TmallItemUrl, id)));
            Thread tb = new Thread(() => CrawlTb(id));
            tb.Start();
            if (item != null)
            {
                // HTML-decoded so entities such as &amp; become plain characters before the title
                // is used as search keywords.
                CrawlAli(WebUtility.HtmlDecode(item.GetStringValue("title")));
            }
            flagAli = false;
            // After Join, tbData and sale are complete and no longer written by the worker thread.
            tb.Join();

            HashObject ho = new HashObject();
            ho["tbTk"] = tbData;
            ho["aliGood"] = aliData;
            ho["title"] = TitleSummary();
            ho["price"] = PriceSummary();
            ho["sale"] = sale;
            // A STOP set during the run is kept, which marks the returned data as partial.
            if (Status == ClawlerStatus.RUN)
            {
                Status = ClawlerStatus.SUCCESS;
            }
            return ho;
        }

        /// <summary>
        /// 翻淘宝同款页，再逐个读宝贝页的上架日期
        /// </summary>
        void CrawlTb(long id)
        {
            // Starts at 0 because the request offset is page * TaobaoPageSize.
            for (int page = 0; Status == ClawlerStatus.RUN; page++)
            {
                HashObject config = SearchPage.Analytic(Get(string.Format(SameStyleUrl, id, page * TaobaoPageSize)));
                if (config == null)
                {
                    break;
                }
                foreach (HashObject auction in config.RuleValue<HashObject[]>("mods>itemlist>data>auctions"))
                {
                    queueTb.Enqueue(auction);
                }
                // totalPage counts from 1, so index 2 (the third page) ends the loop when
                // totalPage is 3.
                if (page + 1 >= config.RuleValue<int>("mods>pager>data>totalPage"))
                {
                    break;
                }
            }
            // The listing phase is over, and the loop below consumes only what was queued.
            flagTb = false;
            while (queueTb.Count > 0 && Status == ClawlerStatus.RUN)
            {
                HashObject auction = queueTb.Dequeue();
                // detail_url is protocol-relative, so "https:" is prefixed, and the lazy pattern
                // captures the object assigned to g_config up to the first "};".
                Match match = Regex.Match(Get("https:" + auction.GetStringValue("detail_url")), @"g_config = (\{.*?\});");
                if (match.Success)
                {
                    string date = JsonIxlato.ToHashObject(match.Groups[1].Value).GetStringValue("listTime");
                    // Keeps the first ten characters, the yyyy-MM-dd part of a longer timestamp,
                    // and shorter values are used whole.
                    date = date.Length >= 10 ? date.Substring(0, 10) : date;
                    // A missing date key reads as 0, so the first listing for a date starts its
                    // total.
                    sale[date] = sale.GetLongValue(date) + AliItemCmService.Sales(auction);
                }
                // Added even when its page had no match, so tbData can hold listings that are
                // absent from sale.
                tbData.Add(auction);
            }
        }

        /// <summary>
        /// 按宝贝标题逐页搜1688货源
        /// </summary>
        void CrawlAli(string title)
        {
            // Page 1 comes first because only its pageCount says how many more pages to queue.
            queueAli.Enqueue(1);
            while (queueAli.Count > 0 && Status == ClawlerStatus.RUN)
            {
                int page = queueAli.Dequeue();
                HashObject data = AliSearchService.Search(title, page);
                if (data == null)
                {
                    // A failed page ends the whole crawl, not just that page.
                    break;
                }
                aliData.AddRange(data.GetValue<HashObject[]>("offerList"));
                if (page == 1)
                {
                    // Queued once, from page 1's response, so pageCount 4 queues pages 2, 3 and 4.
                    for (int next = 2; next <= data.GetIntValue("pageCount"); next++)
                    {
                        queueAli.Enqueue(next);
                    }
                }
            }
        }

        /// <summary>
        /// 同款标题的词：含该词的宝贝数、其中0销量的宝贝数、总销量，按宝贝数从多到少
        /// </summary>
        List<HashObject> TitleSummary()
        {
            Nlpir nlpir = new Nlpir();
            Dictionary<string, HashObject> words = new Dictionary<string, HashObject>();
            foreach (HashObject auction in tbData)
            {
                int sales = AliItemCmService.Sales(auction);
                // Distinct per title, so a word repeated in one title counts that listing once.
                foreach (string word in nlpir.SplitTitle(auction.GetStringValue("raw_title")).Select(w => w.Trim()).Where(w => w != "").Distinct())
                {
                    HashObject ho;
                    if (!words.TryGetValue(word, out ho))
                    {
                        ho = new HashObject { ["title"] = word, ["count"] = 0, ["num"] = 0, ["zercount"] = 0 };
                        words[word] = ho;
                    }
                    ho["count"] = ho.GetIntValue("count") + 1;
                    ho["num"] = ho.GetIntValue("num") + sales;
                    ho["zercount"] = ho.GetIntValue("zercount") + (sales == 0 ? 1 : 0);
                }
            }
            // Ties on listing count are broken by total sales.
            return words.Values.OrderByDescending(h => h.GetIntValue("count")).ThenByDescending(h => h.GetIntValue("num")).ToList();
        }

        /// <summary>
        /// 同款价格分成等宽的整数区间（"低-高"，含低不含高）：各区间的宝贝数和总销量
        /// </summary>
        List<HashObject> PriceSummary()
        {
            List<HashObject> ranges = new List<HashObject>();
            if (tbData.Count == 0)
            {
                return ranges;
            }
            // Floor of the extremes, so prices from 3.5 to 90.2 give low 3 and high 90.
            int low = (int)Math.Floor(tbData.Min(Price));
            int high = (int)Math.Floor(tbData.Max(Price));
            // The +1 keeps step at least 1 and lets the ranges reach high: (90-3)/8+1 = 11 gives
            // starts 3, 14, …, 80, which is eight ranges, but low 0 and high 8 give step 2 and
            // five ranges.
            int step = (high - low) / PriceRangeCount + 1;
            for (int from = low; from <= high; from += step)
            {
                // Half-open test on the unrounded price, so the top range 80-91 includes 90.2.
                List<HashObject> inRange = tbData.Where(a => Price(a) >= from && Price(a) < from + step).ToList();
                // Empty ranges are still added, with zero counts.
                ranges.Add(new HashObject { ["price"] = from + "-" + (from + step), ["salenum"] = inRange.Sum(a => AliItemCmService.Sales(a)), ["itemcount"] = inRange.Count });
            }
            return ranges;
        }

        static decimal Price(HashObject auction)
        {
            return decimal.Parse(auction.GetStringValue("view_price"), CultureInfo.InvariantCulture);
        }

        static string Get(string url)
        {
            // Every request shares Tools.Cookie_smf and UTF-8 decoding.
            return Tools.GetWebContentByCookie(url, Tools.Cookie_smf, Encoding.UTF8);
        }
    }
}
