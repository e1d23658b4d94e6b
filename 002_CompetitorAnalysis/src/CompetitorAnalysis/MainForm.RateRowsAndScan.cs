/*
 * Moves product and rating data into the form's RateTable, ItemTable and GoodsTable, and keeps
 * each table change on the UI thread. Worker methods take an object state argument, do the slow
 * query, export or web fetch, and then queue the table change with Form.BeginInvoke. The loader
 * and export helpers hide the loading overlay as their last queued step. The crawler builds one
 * GoodsTable row per URL, pauses between URLs, and then queues CompleateAllUrls. Each helper's
 * public fields must be set before its entry method runs.
 */
#region namespaces

using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Web;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

using System.ComponentModel;
using System.Threading;
using System.Net.Sockets;
using System.Security.Cryptography;

using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;
using IXLATO;
using IXLATO.Collections;
using Yun.WinForm;
using Yun.WinForm.Metro;
using CompetitorAnalysis.DataTools;
using NPOI.SS.UserModel;
using NPOI.HSSF.EventUserModel;
using StringResources;
using CVShelper = MarketAnalyst.Helper.CVShelper;
using Tools = Oldcustomers.Tools;
#endregion


namespace CompetitorAnalysis
{
    public partial class MainForm : MetroForm
    {
        private sealed partial class CommitRateLoader
        {
            private sealed partial class CommitRateRowWriter
            {
                /// <summary>
                /// Adds one row to RateTable and one to ItemTable from the same Rate record, then
                /// writes a sales log entry through DbHelper. The (sender, EventArgs) signature
                /// matches EventHandler, so it can be queued with BeginInvoke.
                /// </summary>
                public void WriteCommitRates(object sender, EventArgs e)
                {
                    // NewRow only gives a row with the table's columns; the row joins the table at
                    // the Rows.Add call below.
                    DataRow model = Loader.Host.RateTable.NewRow();
                    model["商品ID"] = Product.GoodsId;
                    model["截屏日期"] = Rate[StringLookup.GetString(48166)];
                    // The seller ID goes through GetXingyong, and that result goes through
                    // GetTaobaoVipBelive; the final string is stored as the image link.
                    model["图片链接"] = Tools.GetTaobaoVipBelive(DataTools.HandlerItems.GetXingyong(Rate["卖家ID:"].ToString()));
                    // Rewrites the query-string item link into path form, for example a link
                    // ending in item.htm?id=123 becomes item/123; a link without that fragment
                    // passes through unchanged.
                    model["原图链接"] = Rate["商品链接"].ToString().Replace("//item.taobao.com/item.htm?id=", "//item.taobao.com/item/");
                    model["图片"] = Rate["缩略图"];
                    model["文件路径"] = Rate["商品链接"];
                    model["类型"] = Rate[StringLookup.GetString(48316)].ToString();
                    Loader.Host.RateTable.Rows.Add(model);

                    // The ItemTable row differs from the RateTable row in the keys it reads for
                    // the date, type, file path and picture.
                    DataRow catemodel = Loader.Host.ItemTable.NewRow();
                    catemodel["商品ID"] = Product.GoodsId;
                    catemodel["截屏日期"] = Rate[StringLookup.GetString(48358)];
                    catemodel["图片链接"] = Tools.GetTaobaoVipBelive(DataTools.HandlerItems.GetXingyong(Rate["卖家ID:"].ToString()));
                    catemodel["原图链接"] = Rate["商品链接"].ToString().Replace("//item.taobao.com/item.htm?id=", "//item.taobao.com/item/");
                    catemodel["文件路径"] = Rate["文件路径"];
                    catemodel["图片"] = Rate["图片"];
                    catemodel["类型"] = Rate[StringLookup.GetString(48508)].ToString();
                    Loader.Host.ItemTable.Rows.Add(catemodel);
                    //添加月销售记录
                    Loader.Host.DbHelper.AddCommitRateLog(Product.GoodsId, Rate["宝贝"].ToString(), Rate["价格"].ToString(), Rate["月销量"].ToString(), Rate["综合得分"].ToString(), Rate["总交易量"].ToString(), Rate["销售额"].ToString());
                }
            }
        }

        /// <summary>
        /// Loads the stored sales log for one item; itemid and Form must be set before
        /// LoadCommitRates is called.
        /// </summary>
        private sealed class CommitRateLogLoader
        {
            public string itemid;
            public MainForm Form;

            /// <summary>
            /// Runs off the UI thread, so the database query does not block the form; only the
            /// queued callbacks touch RateTable, ItemTable and the overlay.
            /// </summary>
            public void LoadCommitRates(object state)
            {
                RowCopier copier = new RowCopier();
                copier.Loader = this;
                copier.Rows = Form.DbHelper.QueryCommitRateLog(itemid);
                // With no log rows the copy step is not queued, but the overlay is still hidden so
                // the form does not stay covered.
                if (copier.Rows.Rows.Count > 0)
                {
                    // The copy is queued before the hide, so the overlay stays up until the rows
                    // are in the tables.
                    Form.BeginInvoke(new EventHandler(copier.CopyRows));
                }
                Form.BeginInvoke(new EventHandler(HideLoadingLayer));
            }

            private void HideLoadingLayer(object sender, EventArgs e)
            {
                Form.Overlay.HideOpaqueLayer();
            }

            /// <summary>
            /// Holds the query result so that the UI thread can copy it later into the form's
            /// tables.
            /// </summary>
            private sealed class RowCopier
            {
                public CommitRateLogLoader Loader;
                public DataTable Rows;

                public void CopyRows(object sender, EventArgs e)
                {
                    // Each log row yields exactly one RateTable row and one ItemTable row, both
                    // keyed by the loader's itemid.
                    foreach (DataRow rate in Rows.Rows)
                    {
                        DataRow model = Loader.Form.RateTable.NewRow();
                        model[StringLookup.GetString(48622)] = Loader.itemid;
                        model[StringLookup.GetString(48634)] = rate[StringLookup.GetString(48646)].ToString();
                        model[StringLookup.GetString(48658)] = Tools.GetTaobaoVipBelive(DataTools.HandlerItems.GetXingyong(rate[StringLookup.GetString(48670)].ToString()));
                        model[StringLookup.GetString(48702)] = rate[StringLookup.GetString(48712)].ToString();
                        model[StringLookup.GetString(48722)] = rate[StringLookup.GetString(48730)].ToString();
                        model[StringLookup.GetString(48742)] = rate[StringLookup.GetString(48750)].ToString();
                        model[StringLookup.GetString(48762)] = rate[StringLookup.GetString(48774)].ToString();
                        Loader.Form.RateTable.Rows.Add(model);

                        DataRow catemodel = Loader.Form.ItemTable.NewRow();
                        catemodel[StringLookup.GetString(48792)] = Loader.itemid;
                        catemodel[StringLookup.GetString(48804)] = rate[StringLookup.GetString(48816)];
                        catemodel[StringLookup.GetString(48828)] = Tools.GetTaobaoVipBelive(DataTools.HandlerItems.GetXingyong(rate[StringLookup.GetString(48840)].ToString()));
                        catemodel[StringLookup.GetString(48872)] = rate[StringLookup.GetString(48882)].ToString().Replace(StringLookup.GetString(48892), StringLookup.GetString(48908));
                        catemodel[StringLookup.GetString(48914)] = rate[StringLookup.GetString(48922)];
                        catemodel[StringLookup.GetString(48934)] = rate[StringLookup.GetString(48942)];
                        catemodel[StringLookup.GetString(48954)] = rate[StringLookup.GetString(48966)].ToString();
                        Loader.Form.ItemTable.Rows.Add(catemodel);
                    }
                }
            }
        }

        /// <summary>
        /// Writes RateTable to FilePath with CVShelper.Export on a worker thread, then queues the
        /// overlay hide on the UI thread.
        /// </summary>
        private sealed class ExportSheetContext
        {
            public string FilePath;
            public MainForm Form;

            public void ExportSheet(object state)
            {
                CVShelper.Export(Form.RateTable, FilePath, "", "导出月销");
                Form.BeginInvoke(new EventHandler(HideExportLayer));
            }

            private void HideExportLayer(object sender, EventArgs e)
            {
                Form.Overlay.HideOpaqueLayer();
            }
        }

        /// <summary>
        /// Replaces ItemTable with a refreshed table and merges that table into RateTable.
        /// </summary>
        private sealed class ItemsUpdater
        {
            public DataTable temp;
            public MainForm Form;

            public void ApplyPendingRows()
            {
                // The count is taken before ItemTable is replaced; doing it afterwards would
                // always give zero. For example, 120 current rows and 100 in temp show "记录增加：20个".
                Form.ShowMessage("记录增加：" + (Form.ItemTable.Rows.Count - temp.Rows.Count) + "个");
                Form.ItemTable = temp;
                Form.RateTable.Merge(temp);
                // Null arguments are passed because the handler is only being reused to refresh
                // the grid.
                Form.MonitorGrid_RowsAdded(null, null);
            }
        }

        /// <summary>
        /// Follows the same steps as ItemsUpdater; only the message text differs.
        /// </summary>
        private sealed class ExcludedItemsUpdater
        {
            public DataTable temp;
            public MainForm Form;

            public void ApplyRefreshedRows()
            {
                Form.ShowMessage("记录删除：" + (Form.ItemTable.Rows.Count - temp.Rows.Count) + "个");
                Form.ItemTable = temp;
                Form.RateTable.Merge(temp);
                Form.MonitorGrid_RowsAdded(null, null);
            }
        }

        /// <summary>
        /// Crawls each URL in urllist and fills one GoodsTable row per item from the mobile page,
        /// the thumbnail and the rate summary.
        /// </summary>
        private sealed class ItemCrawler
        {
            public string[] urllist;
            public MainForm Form;

            public void CrawlItems(object state)
            {
                foreach (string url in urllist)
                {
                    RowAdder adder = new RowAdder();
                    adder.Crawler = this;
                    string itemid = DataTools.HandlerItems.GetItemId(url);
                    // The stop flag is checked once per URL, before any network work; breaking out
                    // still queues FinishCrawl.
                    if (Form.stopCrawl)
                        break;
                    // The row is built here but added on the UI thread by RowAdder, so
                    // GoodsTable.Rows is only changed through BeginInvoke.
                    DataRow row = Form.GoodsTable.NewRow();
                    adder.Row = row;
                    Mineral mineral = new Mineral();
                    // A URL whose id is empty or non-numeric is skipped, so one bad URL does not
                    // end the crawl and FinishCrawl is still queued.
                    long goodsId;
                    if (!long.TryParse(itemid, out goodsId))
                        continue;
                    mineral.GoodsId = goodsId;
                    mineral.Url = url;
                    mineral = DataTools.HandlerItems.GetMineralMobile(mineral, url);
                    try
                    {
                        // The trailing separator is trimmed so that joining it with the folder
                        // segment does not double the backslash.
                        string basedir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase.TrimEnd(Path.DirectorySeparatorChar);
                        string picname = basedir + "\\商品缩略图\\" + mineral.GoodsId + ".jpg";
                        // Appends the 80x80 suffix to PicUrl and prefixes "http:". A failed
                        // download is swallowed, leaving 缩略图 unset while the row is still added.
                        MainForm.Downloader.DownloadFile("http:" + mineral.PicUrl + "_80x80.jpg", picname);

                        row["缩略图"] = picname;
                    }
                    catch (Exception)
                    {
                    }
                    row["图片"] = mineral.picurllist;
                    row["图片"] = mineral.Image;
                    row["商品ID"] = mineral.GoodsId;
                    row["宝贝"] = mineral.GoodsName;
                    row["卖家"] = mineral.Author;
                    row["最后截止时间"] = mineral.EndDate;
                    mineral.EndDateWeek = Hourglass.DayOfChineseWeek(mineral.EndDate);
                    row["星期"] = mineral.EndDateWeek;

                    // An end date already past reads as 已下架 instead of a countdown.
                    TimeSpan timeSpan = new TimeSpan(mineral.EndDate.Ticks).Subtract(new TimeSpan(DateTime.Now.Ticks));
                    // For example, an end date 1 day, 2 hours, 3 minutes and 4 seconds ahead gives
                    // "剩余时间：1天2小时3分钟4秒"; Hours, Minutes and Seconds are the TimeSpan components,
                    // not totals.
                    mineral.EndDateContent = timeSpan < TimeSpan.Zero ? "已下架" : string.Format("剩余时间：{0}天{1}小时{2}分钟{3}秒", timeSpan.Days, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
                    row["倒计时"] = mineral.EndDateContent;

                    row["月销量"] = mineral.Day30Deal;
                    row["浏览器量"] = mineral.VisitSize;
                    row["收藏量"] = mineral.CollectionSize;
                    row["评价量"] = mineral.Evaluation;
                    row["价格"] = mineral.Price;
                    row["折扣价格"] = mineral.DiscountPrice;
                    try
                    {
                        // Stores the discount ratio with two decimals, for example 80 / 100 gives
                        // "0.80". If the calculation throws, "暂无" is stored instead.
                        mineral.Discount = (mineral.DiscountPrice / mineral.Price).ToString("f2");
                    }
                    catch
                    {
                        mineral.Discount = "暂无";
                    }
                    row["折扣"] = mineral.Discount;
                    row["邮费"] = mineral.Postage;
                    row["运费"] = mineral.SkuCode;
                    row["分类"] = mineral.Category;
                    row["商品链接"] = mineral.Url;
                    row["卖家ID"] = mineral.UserId;
                    row["联系时间"] = mineral.CreateDate;
                    // A null summary leaves the score, deal, sales, merit and service columns
                    // unset. The picture, additional, good, normal and bad counts parsed below are
                    // kept only on mineral and are not written to the row.
                    var dictionary = DataTools.HandlerItems.Getjson_tbc_rate_summary(mineral.UserId, mineral.GoodsId.ToString(), mineral.Url);
                    if (dictionary != null)
                    {
                        row["综合得分"] = dictionary["ItemScore"];
                        row["总交易量"] = dictionary["deal"];
                        row["销售额"] = dictionary["salesamount"];
                        row["描述相符"] = dictionary["merit"];
                        row["响应速度"] = dictionary["service"];


                        mineral.PicCount = Convert.ToInt32(dictionary["picsum"].ToString());
                        mineral.additional = Convert.ToInt32(dictionary["additional"].ToString());
                        mineral.GoodCount = Convert.ToInt32(dictionary["good"].ToString());
                        mineral.normal = Convert.ToInt32(dictionary["normal"].ToString());
                        mineral.BadCount = Convert.ToInt32(dictionary["bad"].ToString());
                    }



                    // The add is queued, then the thread sleeps 2000 ms before the next URL, so 30
                    // URLs take at least 60 seconds.
                    Form.BeginInvoke(new MethodInvoker(adder.AddRowToTable));
                    System.Threading.Thread.Sleep(2000);
                }
                // Queued after the loop, so CompleateAllUrls runs after every RowAdder queued
                // before it.
                Form.BeginInvoke(new MethodInvoker(FinishCrawl));
            }

            private void FinishCrawl()
            {
                Form.CompleateAllUrls();
            }

            /// <summary>
            /// Carries one built row to the UI thread; Tools.ClearMemory is called after each add.
            /// </summary>
            private sealed class RowAdder
            {
                public ItemCrawler Crawler;
                public DataRow Row;

                public void AddRowToTable()
                {
                    Crawler.Form.GoodsTable.Rows.Add(Row);
                    Tools.ClearMemory();
                }
            }
        }

        private sealed partial class ExportJobState
        {
            public string FilePath;
            public MainForm Form;
        }
    }
}
