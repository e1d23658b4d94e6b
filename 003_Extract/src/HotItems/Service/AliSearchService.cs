/*
 * Pages through supplier search results for SearchKey and pushes every offer into ItemQueue, so a
 * consumer thread can work on offers while later pages are still being fetched. GetData starts at
 * page 1 and continues while Status stays RUN. It stops on a failed fetch or on the last page, and
 * marks SUCCESS only if it was not stopped. Search is static, and the other services use it for
 * single-page lookups.
 */
using System;
using System.Text;
using HotItems.Enum;
using IXLATO.Collections;
using IXLATO.Json;
using Tools = Oldcustomers.Tools;

namespace HotItems.Service
{
    /// <summary>
    /// 1688货源搜索：按关键词逐页取货源放入 ItemQueue
    /// </summary>
    public class AliSearchService
    {
        /// <summary>
        /// 1688货源搜索接口：关键词、页码（从1起）、每页条数
        /// </summary>
        const string SearchUrl = "https://search.1688.com/service/marketOfferResultViewService?keywords={0}&beginPage={1}&pageSize={2}";

        /// <summary>
        /// Sent as pageSize on every request.
        /// </summary>
        const int PageSize = 60;

        /// <summary>
        /// 新建即为采集中（处理线程与采集线程同时开始），取完为 SUCCESS，设为 STOP 则不再翻页
        /// </summary>
        public ClawlerStatus Status = ClawlerStatus.RUN;

        /// <summary>
        /// 搜索关键词
        /// </summary>
        public string SearchKey = "";

        /// <summary>
        /// 搜到的货源（1688货源 JSON）
        /// </summary>
        public WorkQueue<HashObject> ItemQueue = new WorkQueue<HashObject>();

        /// <summary>
        /// 逐页搜索，直到最后一页或停止
        /// </summary>
        public void GetData()
        {
            // Status is rechecked before each page, so STOP takes effect between requests.
            for (int page = 1; Status == ClawlerStatus.RUN; page++)
            {
                HashObject data = Search(SearchKey, page);
                if (data == null)
                {
                    // A failed fetch ends paging, and Status still becomes SUCCESS below unless
                    // STOP was set.
                    break;
                }
                foreach (HashObject offer in data.GetValue<HashObject[]>("offerList"))
                {
                    ItemQueue.Enqueue(offer);
                }
                // With pageCount 3 the loop ends right after page 3.
                if (page >= data.GetIntValue("pageCount"))
                {
                    break;
                }
            }
            // STOP is left as it is, so callers can tell a stopped run from a finished one.
            if (Status == ClawlerStatus.RUN)
            {
                Status = ClawlerStatus.SUCCESS;
            }
        }

        /// <summary>
        /// 一页搜索结果（offerList、pageCount、totalCount），取不到时返回 null
        /// </summary>
        public static HashObject Search(string key, int page)
        {
            string json = Tools.GetWebContentByCookie(string.Format(SearchUrl, Uri.EscapeDataString(key), page, PageSize), Tools.Cookie_smf, Encoding.UTF8);
            // A response not starting with "{", such as an error page, is treated as no result.
            return json.StartsWith("{") ? JsonIxlato.ToHashObject(json).GetValue<HashObject>("data") : null;
        }
    }
}
