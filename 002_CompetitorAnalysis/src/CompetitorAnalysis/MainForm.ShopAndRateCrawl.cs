/*
 * Runs background loading and crawling for the main form and hands every change to form controls
 * or bound tables to the UI thread. Each worker takes an object state argument, reads from
 * DbHelper or over HTTP, and passes results to small nested holder classes whose methods run
 * through Invoke (blocking) or BeginInvoke (queued). The holders carry the host form, the seller
 * user id and the row or model to save. A search run ends through EndSearch, and a commit-rate run
 * ends through EndCommitRate. The form's stopCommitRate flag is polled by the commit-rate loop to
 * cut a run short.
 */
using IXLATO.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Net;
using System.Threading;
using CompetitorAnalysis.DataTools;
using Function = Oldcustomers.DataTools.Function;
using Tools = Oldcustomers.Tools;

namespace CompetitorAnalysis
{
    public partial class MainForm : Yun.WinForm.Metro.MetroForm
    {
        #region 回调
        /// <summary>
        /// Runs off the UI thread. Each stored row is queued with BeginInvoke, so the loop does not
        /// wait. ShowDone is queued after all of them, so the message appears once every row has
        /// been added. When the query returns no rows, nothing is queued and no status is shown.
        /// </summary>
        private void LoadCommitRates(object state)
        {
            DataTable dt = DbHelper.QueryCommitRate();
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow item in dt.Rows)
                {
                    BeginInvoke((EventHandler)delegate(object sender, EventArgs s)
                    {
                        DataRow row = RatedGoodsTable.NewRow();
                        // Column positions must match RatedGoodsTable: 0 is the image built from
                        // PicUrl, then Id, Date, Route and Text.
                        row[0] = DataTools.HandlerItems.GetImage(item["PicUrl"].ToString(), "true");
                        row[1] = item["Id"].ToString();
                        row[2] = item["Date"].ToString();
                        row[3] = item["Route"].ToString();
                        row[4] = item["Text"].ToString();
                        RatedGoodsTable.Rows.Add(row);
                    });
                }
                BeginInvoke(new EventHandler(ShowDone));
            }
        }

        private void ShowDone(object sender, EventArgs e)
        {
            ShowStatus("加载完成！");
        }
        #endregion

        #region 子线程标识
        /// <summary>
        /// Bundles what a worker thread needs to save data to Excel: the source table, the selected
        /// row indexes and the target file path.
        /// </summary>
        public class parmsave
        {
            /// <summary>
            /// 数据
            /// </summary>
            private DataTable saveDataTable;
            public DataTable _SaveDataTable
            {
                get { return saveDataTable; }
                set { saveDataTable = value; }
            }
            private int[] indexes;
            /// <summary>
            /// 索引
            /// </summary>
            public int[] index
            {
                get { return indexes; }
                set { indexes = value; }
            }
            /// <summary>
            /// 保存Excel文件路径
            /// </summary>
            private string excelPath;
            public string savePath
            {
                get { return excelPath; }
                set { excelPath = value; }
            }
        }
        #endregion

        /// <summary>
        /// Only ends the running search. ReloadFromDisk below does the same.
        /// </summary>
        private void ReloadData()
        {
            EndSearch();
        }

        private void ReloadFromDisk()
        {
            EndSearch();
        }

        #region 查看数据
        /// <summary>
        /// The new Category instance is not kept. It receives the form, the trimmed category text
        /// and ContentPanel to work with. The same pattern is used for the distribution and
        /// new-items views.
        /// </summary>
        private void OpenCategory()
        {
            new Category(this, CategoryBox.Text.Trim(), ContentPanel);
        }
        #endregion

        #region 数据分布
        private void OpenDistributionForm()
        {
            new UdDistForm(this, CategoryBox.Text.Trim(), ContentPanel);
        }
        #endregion

        #region 上新宝贝
        private void OpenNewItems()
        {
            new NewItemsForm(this, CategoryBox.Text.Trim(), ContentPanel);
        }
        #endregion

        /// <summary>
        /// Keeps only rows whose 图片 (review picture) is longer than 3 characters. A null 图片 would throw
        /// here. The filtered copy is applied on the UI thread, and the call blocks until it
        /// finishes.
        /// </summary>
        private void FilterLongRows(object state)
        {
            var list = ItemTable.AsEnumerable().Where(n => n.Field<string>("图片").Length > 3);
            // The Where query is deferred, so it runs once for this count and again for
            // CopyToDataTable. The guard is required because CopyToDataTable throws
            // InvalidOperationException on an empty sequence.
            if (list.ToList().Count > 0)
            {
                ItemsUpdater updater = new ItemsUpdater();
                updater.Form = this;
                updater.temp = list.CopyToDataTable();
                Invoke(new MethodInvoker(updater.ApplyPendingRows));
            }            
        }

        private void FilterExcludedRows(object state)
        {
            // Keeps rows whose 图片 does not contain the given host; the empty-result guard
            // below is needed for the same CopyToDataTable reason.
            IEnumerable<DataRow> list = ItemTable.AsEnumerable().Where(n => !n.Field<string>("图片").Contains("http://gju.tmall.com"));
            if (list.ToList().Count > 0)
            {
                ExcludedItemsUpdater updater = new ExcludedItemsUpdater();
                updater.Form = this;
                updater.temp = list.CopyToDataTable();
                Invoke(new MethodInvoker(updater.ApplyRefreshedRows));
            }
        }

        #region 恢复按钮
        /// <summary>
        /// Touches controls, so it must run on the UI thread. It re-enables the five main action
        /// buttons, resets StopButton's caption and hides the overlay. EnableSecondaryButtons does
        /// the same for the other button set.
        /// </summary>
        private void EnableMainButtons()
        {
            CommitRateButton.Enabled = true;
            ItemsButton.Enabled = true;
            ClearButton.Enabled = true;
            ExportButton.Enabled = true;
            StartButton.Enabled = true;
            StopButton.Text = "-------分割线--------";
            Overlay.HideOpaqueLayer();
        }

        private void EnableSecondaryButtons()
        {
            ScanActionButton.Enabled = true;
            ScanButton.Enabled = true;
            RefreshButton.Enabled = true;
            ReportButton.Enabled = true;
            PauseButton.Text = "-------分割线--------";
            Overlay.HideOpaqueLayer();
        }
        #endregion

        #region 条件过滤
        /// <summary>
        /// Returns false for null, "" and whitespace-only input such as "  ". Any other character
        /// makes it true.
        /// </summary>
        private static bool HasText(string text)
        {
            return !string.IsNullOrWhiteSpace(text);
        }
        #endregion

        /// <summary>
        /// Creates one WebClient in the static Downloader before the first MainForm is used, and
        /// every form instance shares it.
        /// </summary>
        static MainForm()
        {
            Downloader = new WebClient();
        }

        /// <summary>
        /// Resolves the seller to a shop URL and user id, finds the shop's search link, clears the
        /// seller's old analysis and starts the crawl. LoadUser runs off the UI thread.
        /// </summary>
        private sealed class UserLoader
        {
            public string userid;
            public MainForm Form;

            public void LoadUser(object state)
            {
                // The out arguments write straight into the form's sellerGenre field and this
                // object's userid field.
                string shopUrl = DataTools.HandlerItems.GetUserid(Form.sellerName, out Form.sellerGenre, out userid);
                if (string.IsNullOrEmpty(shopUrl) || string.IsNullOrEmpty(userid))
                {
                    // Invoke on a closed or not-yet-created form would throw, so the lookup
                    // failure is dropped silently in that case.
                    if (Form.IsDisposed || !Form.Created)
                    {
                        return;
                    }
                    Form.Invoke(new MethodInvoker(ShowUserDialog));
                    return;
                }
                string searchUrl = shopUrl + "/index.htm";
                // The shop index page is read as GBK text. The regex's first group captures the
                // relative link starting with /search.htm?. For example, href="/search.htm?spm=1"
                // yields "/search.htm?spm=1", which is appended to shopUrl.
                string content = Tools.GetWebContentByCookie(searchUrl, "", Encoding.GetEncoding("GBK"));
                string path = Function.matchSubVal(content, "href=\"(/search\\.htm\\?[^\"]*)\"", 0, 1);
                // Stored history for this seller is deleted before crawling, so the new run's rows
                // replace it instead of mixing with it.
                Form.DbHelper.DelHisAnalysis(Form.sellerName);
                Form.CrawlShop(shopUrl + path, userid, Form.startPage, Form.sellerGenre);
            }

            /// <summary>
            /// Runs on the UI thread through Invoke. It shows the not-found message, then ends the
            /// search.
            /// </summary>
            private void ShowUserDialog()
            {
                Yun.WinForm.Unit.Dialog.Show(Form, "没有找到卖家：" + Form.sellerName);
                Form.EndSearch();
            }
        }

        /// <summary>
        /// Shared by the row savers and the error holder of one search run: the host form plus the
        /// seller user id that every saved row is tagged with.
        /// </summary>
        private sealed class SearchContext
        {
            public MainForm Host;
            public string userid;
        }

        /// <summary>
        /// SaveRow must run on the UI thread because it adds to resultTable. The row is shown first
        /// and then persisted. If AddHisAnalysis throws, the row stays visible.
        /// </summary>
        private sealed class CommitRowSaver
        {
            public SearchContext Context;
            public DataRow row;
            public Mineral model;

            public void SaveRow()
            {
                Context.Host.resultTable.Rows.Add(row);
                // Arguments are positional and must follow AddHisAnalysis's parameter order.
                // GoodsId and CategoryId are passed as strings, and the search's userid goes in
                // after Url.
                Context.Host.DbHelper.AddHisAnalysis(model.GoodsId.ToString(), model.GoodsName, model.Author, model.EndDate, model.EndDateWeek, model.EndDateContent, model.Day30Deal, model.VisitSize, model.CollectionSize, model.Evaluation, model.Price, model.DiscountPrice, model.Discount, model.Postage, model.SkuCode, model.CategoryId.ToString(), model.Category, model.PicUrl, model.Url, Context.userid, model.CreateDate, model.PicCount, model.additional, model.GoodCount, model.normal, model.BadCount);
                Tools.ClearMemory();
            }
        }

        /// <summary>
        /// Ends the search before showing the message, so the buttons are restored even while the
        /// box is open. ex.ToString() includes the stack trace.
        /// </summary>
        private sealed class ErrorContext
        {
            public SearchContext Context;
            public Exception ex;

            public void ShowError()
            {
                Context.Host.EndSearch();
                MessageBox.Show("sorry,出错啦：" + ex.ToString());
            }
        }

        private sealed class ItemContext
        {
            public MainForm Host;
            public string userid;
        }

        /// <summary>
        /// Performs the same steps as CommitRowSaver but reads the user id from an ItemContext.
        /// </summary>
        private sealed class ItemRowSaver
        {
            public ItemContext Context;
            public DataRow row;
            public Mineral model;

            public void SaveRow()
            {
                Context.Host.resultTable.Rows.Add(row);
                Context.Host.DbHelper.AddHisAnalysis(model.GoodsId.ToString(), model.GoodsName, model.Author, model.EndDate, model.EndDateWeek, model.EndDateContent, model.Day30Deal, model.VisitSize, model.CollectionSize, model.Evaluation, model.Price, model.DiscountPrice, model.Discount, model.Postage, model.SkuCode, model.CategoryId.ToString(), model.Category, model.PicUrl, model.Url, Context.userid, model.CreateDate, model.PicCount, model.additional, model.GoodCount, model.normal, model.BadCount);
                Tools.ClearMemory();
            }
        }

        /// <summary>
        /// Behaves exactly like ItemRowSaver.
        /// </summary>
        private sealed class ItemRowWriter
        {
            public ItemContext Context;
            public DataRow row;
            public Mineral model;

            public void SaveRow()
            {
                Context.Host.resultTable.Rows.Add(row);
                Context.Host.DbHelper.AddHisAnalysis(model.GoodsId.ToString(), model.GoodsName, model.Author, model.EndDate, model.EndDateWeek, model.EndDateContent, model.Day30Deal, model.VisitSize, model.CollectionSize, model.Evaluation, model.Price, model.DiscountPrice, model.Discount, model.Postage, model.SkuCode, model.CategoryId.ToString(), model.Category, model.PicUrl, model.Url, Context.userid, model.CreateDate, model.PicCount, model.additional, model.GoodCount, model.normal, model.BadCount);
                Tools.ClearMemory();
            }
        }

        /// <summary>
        /// Mirrors ErrorContext for item runs.
        /// </summary>
        private sealed class ItemErrorHandler
        {
            public ItemContext Context;
            public Exception ex;

            public void ShowError()
            {
                Context.Host.EndSearch();
                MessageBox.Show("sorry,出错啦：" + ex.ToString());
            }
        }

        /// <summary>
        /// Shows an error in the form's dialog and hides the overlay. If either step throws, the
        /// new exception's message goes to a plain MessageBox instead of propagating.
        /// </summary>
        private sealed class ErrorDisplay
        {
            public string error;
            public MainForm Host;

            public void ShowError()
            {
                try
                {
                    // Concatenating with "" turns a null error into an empty string.
                    Yun.WinForm.Unit.Dialog.Show(Host, "" + error, "");
                    Host.Overlay.HideOpaqueLayer();
                }
                catch (Exception e)
                {
                    MessageBox.Show("" + e.Message);
                }
            }
        }

        private sealed partial class CommitRateLoader
        {
            /// <summary>
            /// Host supplies DbHelper, status output and the stop flag. Each itemlist entry must
            /// hold goodsId, sellerId and type keys.
            /// </summary>
            public MainForm Host;
            public List<HashObject> itemlist;

            /// <summary>
            /// For each goods item, one with existing log rows is reported and skipped. Otherwise
            /// rate pages are fetched from page 1 until the source reports no more or a stop is
            /// requested, and each rate is queued to the UI. Finish is queued last in every case.
            /// </summary>
            public void Load(object arg)
            {
                for (int i = 0; i < itemlist.Count; i++)
                {
                    RateLoadState state = new RateLoadState();
                    state.Loader = this;
                    state.GoodsId = itemlist[i]["goodsId"].ToString();
                    string sellerId = itemlist[i]["sellerId"].ToString();
                    string type = itemlist[i]["type"].ToString();
                    // A single existing log row is enough to skip collecting for this goods item.
                    state.CommitCount = Host.DbHelper.QueryCommitRateLog(state.GoodsId).Rows.Count;
                    if (state.CommitCount > 0)
                    {
                        // Invoke blocks, so the message is shown before the next item is examined.
                        Host.Invoke(new MethodInvoker(state.ReportExistingCount));
                    }
                    else
                    {
                        state.PageNumber = 1;
                        bool hasMore = true;
                        while (true)
                        {
                            // The flag is checked both before and after the blocking status
                            // update, so a stop pressed while the UI was busy is seen before
                            // another fetch.
                            if (Host.stopCommitRate)
                            {
                                break;
                            }
                            Host.Invoke(new MethodInvoker(state.ReportPage));
                            if (Host.stopCommitRate)
                            {
                                break;
                            }
                            // A null page adds nothing, but hasMore still decides whether paging
                            // continues.
                            List<HashObject> rates = DataTools.HandlerItems.GetfeedRateList(state.GoodsId, sellerId, state.PageNumber, type, out hasMore);
                            if (rates != null)
                            {
                                foreach (HashObject rate in rates)
                                {
                                    CommitRateRowWriter writer = new CommitRateRowWriter();
                                    writer.Product = state;
                                    writer.Loader = this;
                                    writer.Rate = rate;
                                    // Queued without waiting. Each writer gets the goods state,
                                    // the loader and one rate.
                                    Host.BeginInvoke(new EventHandler(writer.WriteCommitRates));
                                }
                            }
                            if (!hasMore)
                            {
                                break;
                            }
                            state.PageNumber++;
                            // Pauses 1500 ms between pages only. The last page breaks out before
                            // sleeping, so three pages cost two pauses, about three seconds.
                            Thread.Sleep(1500);
                        }
                        // A stop leaves the outer loop too, skipping ReportDone and any remaining
                        // goods. Finish is still queued below.
                        if (Host.stopCommitRate)
                        {
                            break;
                        }
                        Host.BeginInvoke(new MethodInvoker(state.ReportDone));
                    }
                }
                // BeginInvoke keeps queue order, so EndCommitRate runs after every writer queued
                // above.
                Host.BeginInvoke(new MethodInvoker(Finish));
            }

            private void Finish()
            {
                Host.EndCommitRate();
            }

            /// <summary>
            /// Per-goods progress: the goods id, its existing log count and the page being fetched.
            /// Its Report methods run on the UI thread.
            /// </summary>
            private sealed class RateLoadState
            {
                public CommitRateLoader Loader;
                public string GoodsId;
                public int CommitCount;
                public int PageNumber;

                public void ReportExistingCount()
                {
                    Loader.Host.ShowStatus("宝贝" + GoodsId + "已有" + CommitCount + "条记录");
                }

                public void ReportPage()
                {
                    Loader.Host.ShowStatus("宝贝" + GoodsId + "正在采集第" + PageNumber + "页评价");
                }

                public void ReportDone()
                {
                    Loader.Host.ShowStatus("宝贝" + GoodsId + "评价采集完成");
                }
            }

            private sealed partial class CommitRateRowWriter
            {
                /// <summary>
                /// Carries one rate together with its goods state and loader, for writing on the UI
                /// thread through WriteCommitRates.
                /// </summary>
                public RateLoadState Product;
                public CommitRateLoader Loader;
                public HashObject Rate;
            }
        }
    }
}
