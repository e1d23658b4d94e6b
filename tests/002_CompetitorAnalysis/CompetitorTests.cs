/*
 * Drives the competitor-analysis MainForm, built directly rather than through the program's start,
 * by reading its private fields through reflection and clicking its buttons and menu items. Each
 * test first empties the CommitRateLog and HisAnalysis tables of the SQLite store, so reviews and
 * shop items saved by earlier tests do not leak in, and then shows a fresh form. Crawls run in the
 * background: a test waits until the starting button is enabled again, then checks the grid
 * tables, status labels, the store and the request lines in web.log. Message boxes are dismissed
 * through Ui.DismissDialogs, and BoxText reads their text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CompetitorAnalysis;
using Newtonsoft.Json.Linq;
using SQLiteDBHelper = SubwayCastNet.SQLiteDBHelper;
using Xunit;

namespace Tests
{
    /// <summary>competitor (002): the refused start (C0) and jobs C1-C11 through the main form built directly.</summary>
    public class CompetitorTests : IDisposable
    {
        const string Shop = "数码配件小铺";
        /// <summary>
        /// The web server's request log, read whole each time; tests count its lines before and
        /// after an action to see which requests were made.
        /// </summary>
        static readonly string WebLogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../stubs/Web/bin/web.log");
        /// <summary>
        /// Seeds rows and checks what a crawl saved; the tests rely on it opening the same database
        /// the form uses.
        /// </summary>
        readonly SQLiteDBHelper db = new SQLiteDBHelper();
        readonly MainForm form = new MainForm();

        public CompetitorTests()
        {
            db.ExecuteNonQuery("DELETE FROM CommitRateLog");
            db.ExecuteNonQuery("DELETE FROM HisAnalysis");
            form.Show();
        }

        public void Dispose() { form.Dispose(); }

        T Get<T>(string field) => (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        void Click(string button) => Get<Button>(button).PerformClick();
        /// <summary>
        /// Selects the page object held in the form's own field.
        /// </summary>
        void Tab(string page) => Get<TabControl>("MainTabControl").SelectedTab = Get<TabPage>(page);
        void ClickMenu(string item) => Get<ToolStripMenuItem>(item).PerformClick();
        DataTable Results => Get<DataTable>("resultTable");
        DataTable Rates => Get<DataTable>("RateTable");
        DataTable Items => Get<DataTable>("ItemTable");
        string[] Log => Get<ListBox>("MonitorLogList").Items.Cast<string>().ToArray();
        static string WebLog() => File.ReadAllText(WebLogPath);

        /// <summary>Text of a message box (Mono keeps it in a private field of the box).</summary>
        static string BoxText(Form box) => string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));

        /// <summary>Crawls the reviews of the items typed into the review tab's box.</summary>
        void CrawlReviews(string items)
        {
            Tab("MonitorTabPage");
            Get<TextBox>("MonitorInputBox").Text = items;
            Click("MonitorButton2");
            Ui.WaitFor(() => Get<Button>("MonitorButton2").Enabled, 60000, "the review crawl to end");
        }

        /// <summary>
        /// Adds one HisAnalysis row in which only the id, seller, category, end time and listing
        /// time vary; the title is 宝贝 plus the id, and the category id is chosen by whether the
        /// category is 连衣裙.
        /// </summary>
        void Store(string seller, string id, string category, DateTime end, DateTime listed) =>
            db.AddHisAnalysis(id, "宝贝" + id, seller, end, "", "", 10, 0, 5, 1, 20m, 18m, "0.90", "", 1, category == "连衣裙" ? "50010850" : "50024094", category,
                "//img.alicdn.com/" + id + ".jpg", "https://item.taobao.com/item.htm?id=" + id, "2200000009", listed, 0, 0, 1, 0, 0);

        /// <summary>Runs the start in a domain of its own, so it reads the program's config afresh
        /// (another test's file dialog may have moved the directory Mono read it from).</summary>
        public class Start : MarshalByRefObject
        {
            /// <summary>
            /// Runs inside the new domain, because the test holds only a proxy to this
            /// MarshalByRefObject.
            /// </summary>
            public string[] Run()
            {
                // Calls the program's private static entry point with two arguments, the way a
                // start would; each message box it opens is closed and its text kept.
                MethodInfo main = typeof(MainForm).Assembly.GetType("AppLauncher.StartupHelper").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                var boxes = new List<string>();
                Ui.DismissDialogs(() => main.Invoke(null, new object[] { new[] { "demo", "demo" } }), box => boxes.Add(BoxText(box)));
                // The refused start must leave no MainForm open.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm);
                // Counts the ErrorLog reports already logged, so the wait below sees only a new
                // one.
                int reports = WebLog().Split('\n').Count(l => l.StartsWith("ErrorLog productname=#43658"));
                using (var broken = new Form())
                {
                    bool thrown = false;
                    // Only the first paint throws, so exactly one unhandled exception occurs; the
                    // start must have left a handler in place that sends a new ErrorLog report
                    // within 20 seconds.
                    broken.Paint += (sender, e) => { if (!thrown) { thrown = true; throw new InvalidOperationException("C0"); } };
                    broken.Show();
                    Ui.WaitFor(() => WebLog().Split('\n').Count(l => l.StartsWith("ErrorLog productname=#43658")) > reports, 20000, "the ErrorLog report");
                }
                return boxes.ToArray();
            }
        }

        [Fact]
        public void C0_start_shows_the_login_refusal_runs_no_form_and_reports_errors_through_ErrorLog()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The new domain reads Tests.dll.config from the test directory afresh.
            AppDomain domain = AppDomain.CreateDomain("start", null, new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = Path.Combine(dir, "Tests.dll.config") });
            try
            {
                var start = (Start)domain.CreateInstanceAndUnwrap(typeof(Start).Assembly.FullName, typeof(Start).FullName);
                // Exactly one message box, with #43258 among its strings.
                Assert.Contains("#43258", start.Run().Single().Split('|'));
            }
            finally
            {
                // Unloading in finally frees the domain even when Run fails.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void C1_shop_analysis_crawls_every_item_page_of_the_shop_into_the_grid_and_the_store()
        {
            Get<TextBox>("KeywordBox").Text = Shop;
            Click("StartButton");
            // The start button enabled again marks the end of the crawl.
            Ui.WaitFor(() => Get<Button>("StartButton").Enabled, 60000, "the shop crawl");

            // Twelve items over the shop's pages, each also stored in HisAnalysis under the
            // seller's user id.
            Assert.Equal(12, Results.Rows.Count);
            DataRow row = Results.Select("GoodsId = '520000000054'").Single();
            Assert.Equal(new object[] { "小米14手机壳 透明防摔", "259", "7.92", "18", "2", "6", "星期一" },
                new[] { "GoodsName", "Day30Deal", "DiscountPrice", "good", "bad", "pic", "EndDateWeek" }.Select(c => row[c]));
            Assert.Equal(12, db.ExecuteDataTable("SELECT * FROM HisAnalysis WHERE Author = @p0 AND UserId = '2200000003'", Shop).Rows.Count);
            Assert.Equal("店铺采集完成，共12个宝贝", Get<Label>("StatusLabel").Text);
            var grid = Get<DataGridView>("SearchGrid");
            // Grid rows come in the same order as the table rows.
            Assert.Equal(Results.Rows.Cast<DataRow>().Select(r => r["GoodsId"]), grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GoodsId"].Value));
            // The last row's image cell formats as a Bitmap, so images are loaded down to the last
            // row.
            Assert.IsType<System.Drawing.Bitmap>(grid.Rows[11].Cells["Image"].FormattedValue);
            Assert.Equal("共12个宝贝", Get<Label>("SearchStatusLabel").Text);
        }

        [Fact]
        public void C1_an_unknown_seller_shows_the_dialog_and_gives_the_buttons_back()
        {
            Get<TextBox>("KeywordBox").Text = "没有这个卖家";
            var boxes = new List<string>();
            // The wait runs inside the dismiss action, so the box is answered while the crawl is
            // still running.
            Ui.DismissDialogs(() => { Click("StartButton"); Ui.WaitFor(() => boxes.Count > 0, 30000, "the dialog"); }, box => boxes.Add(BoxText(box)));
            Assert.Contains("没有找到卖家：没有这个卖家", boxes[0]);
            Ui.WaitFor(() => Get<Button>("StartButton").Enabled, 5000, "the buttons");
            // An unknown seller adds no rows.
            Assert.Equal(0, Results.Rows.Count);
        }

        [Fact]
        public void C2_shop_item_list_takes_the_items_of_the_shops_reviews_up_to_the_first_repeated_item_and_writes_50_rows_as_json_under_db()
        {
            // The file name, space included, is relative to the current directory; deleting it
            // first means the read below sees this run's file.
            File.Delete("db/ _dt.txt");
            Get<TextBox>("KeywordBox").Text = "衣恋旗舰店";
            Click("ItemsButton");
            Ui.WaitFor(() => Get<Button>("ItemsButton").Enabled, 180000, "the item list");

            // The shop's newest reviews are of items 2, 4, ..., 50, 63, ..., 87 and then 2 again.
            string[] ids = Results.Rows.Cast<DataRow>().Select(r => (string)r["GoodsId"]).ToArray();
            // Expected ids: 520000000002 to 520000000050 in steps of two (25 items), then
            // 520000000063 to 520000000087 (25 items), 50 in all; the crawl stops when item 2
            // comes round again.
            Assert.Equal(Enumerable.Range(1, 25).Select(i => 520000000000L + 2 * i).Concat(Enumerable.Range(63, 25).Select(i => 520000000000L + i)).Select(id => id.ToString()), ids);
            DataRow row = Results.Rows[0];
            // First row's review counts: one with pictures, one additional, two good, none normal
            // or bad.
            Assert.Equal(new object[] { "1", "1", "2", "0", "0" }, new[] { "pic", "additional", "good", "normal", "bad" }.Select(c => row[c]));
            // The json under db lists the same ids in the same order.
            Assert.Equal(ids, JArray.Parse(File.ReadAllText("db/ _dt.txt")).Select(r => (string)r["GoodsId"]));
        }

        [Fact]
        public void C2_stop_writes_the_table_as_json_under_db()
        {
            File.Delete("db/ _dt.txt");
            Get<TextBox>("KeywordBox").Text = Shop;
            Click("ItemsButton");
            // Without pumping, the first row waits in the queue while the crawl pauses after it.
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!WebLog().Contains("detailCommon.htm?auctionNumId=520000000051") && watch.ElapsedMilliseconds < 30000) Thread.Sleep(50);
            // The short pause lets the crawl reach its pause after the detail request for item
            // 520000000051.
            Thread.Sleep(300);
            Click("StopButton");
            Ui.WaitFor(() => Get<Button>("ItemsButton").Enabled, 30000, "the stop");

            JArray saved = JArray.Parse(File.ReadAllText("db/ _dt.txt"));
            // Only item 520000000051 is saved and shown: the stop writes exactly the rows taken so
            // far.
            Assert.Equal("520000000051", (string)saved.Single()["GoodsId"]);
            Assert.Equal(1, Results.Rows.Count);
        }

        [Fact]
        public void C3_review_crawl_pages_until_the_last_page_and_an_item_already_logged_is_only_counted()
        {
            CrawlReviews("https://item.taobao.com/item.htm?id=520000000054");

            // Two pages give 22 reviews, each a row of both tables and of CommitRateLog.
            Assert.Equal(22, Rates.Rows.Count);
            Assert.Equal(22, Items.Rows.Count);
            // One log line per page, one when the item is done, then the total.
            Assert.Equal(new[] { "宝贝520000000054正在采集第1页评价", "宝贝520000000054正在采集第2页评价", "宝贝520000000054评价采集完成", "评价采集完成，共22条" }, Log);
            DataRow newest = Rates.Rows[0];
            // The newest review comes first; its 原图链接 holds the item link without the scheme.
            Assert.Equal(new object[] { "520000000054", "//item.taobao.com/item/520000000054", "好评" }, new[] { "商品ID", "原图链接", "类型" }.Select(c => newest[c]));
            // Every stored review carries the item's 月销量 259 and 综合得分 4.3.
            Assert.Equal(22, db.ExecuteDataTable("SELECT * FROM CommitRateLog WHERE GoodsId = '520000000054' AND 月销量 = '259' AND 综合得分 = '4.3'").Rows.Count);

            int requests = WebLog().Split('\n').Count(l => l.Contains("feedRateList.htm"));
            CrawlReviews("520000000054");
            // Crawling the bare id again: the fifth log line reports the 22 stored records, the
            // table keeps 22 rows, and no review page is requested again.
            Assert.Equal("宝贝520000000054已有22条记录", Log[4]);
            Assert.Equal(22, Rates.Rows.Count);
            Assert.Equal(requests, WebLog().Split('\n').Count(l => l.Contains("feedRateList.htm")));
        }

        [Fact]
        public void C4_stored_reviews_list_the_logged_items_and_load_an_items_log()
        {
            // Two snapshots of item 520000000057 with different sales; the stored list must show
            // the item once.
            db.AddCommitRateLog("520000000057", "华为Mate60手机壳 透明硅胶", "35.10", "736", "3.7", "736", "25833.60");
            db.AddCommitRateLog("520000000057", "华为Mate60手机壳 透明硅胶", "35.10", "740", "3.7", "740", "25974.00");
            Tab("MonitorTabPage");
            Click("MonitorButton1");
            DataTable list = Get<DataTable>("RatedGoodsTable");
            // Waits for both the row and the 加载完成！ log line.
            Ui.WaitFor(() => list.Rows.Count > 0 && Log.Contains("加载完成！"), 20000, "the stored list");
            Assert.Equal(new object[] { "520000000057", "华为Mate60手机壳 透明硅胶" }, new object[] { list.Rows.Cast<DataRow>().Single()["商品ID"], list.Rows[0]["标题"] });

            var grid = Get<DataGridView>("MonitorListGrid");
            Assert.Equal(1, grid.Rows.Count);
            grid.Rows[0].Selected = true;
            // The menu loads the selected item's log: one row per snapshot, in the order they were
            // added.
            ClickMenu("MonitorListMenuItem1");
            Ui.WaitFor(() => Rates.Rows.Count == 2 && Items.Rows.Count == 2, 20000, "the item's log");
            Assert.Equal(new[] { "736", "740" }, Rates.Rows.Cast<DataRow>().Select(r => (string)r["#48742"]));
            Assert.Equal("520000000057", Items.Rows[0]["#48792"]);
        }

        [Fact]
        public void C5_filters_keep_the_reviews_with_pictures_and_report_the_counts()
        {
            CrawlReviews("520000000057");
            // The crawl of item 520000000057 gives three review rows.
            Assert.Equal(3, Items.Rows.Count);
            var boxes = new List<string>();
            // Each filter ends with one message box, which the wait counts.
            Ui.DismissDialogs(() => { ClickMenu("MonitorMenuItem1"); Ui.WaitFor(() => boxes.Count == 1, 20000, "the first filter"); }, box => boxes.Add(BoxText(box)));
            Assert.Single(Items.Rows);
            // The kept row's picture is a review image path.
            Assert.StartsWith("//img.alicdn.com/bao/uploaded/review/", (string)Items.Rows[0]["图片"]);
            Assert.Equal(4, Rates.Rows.Count);
            Assert.Equal("共4条评价", Get<Label>("MonitorStatusLabel").Text);

            Ui.DismissDialogs(() => { ClickMenu("MonitorMenuItem2"); Ui.WaitFor(() => boxes.Count == 2, 20000, "the second filter"); }, box => boxes.Add(BoxText(box)));
            // boxes[0] comes from the first filter and boxes[1] from the second.
            Assert.Contains("记录增加：2个", boxes[0]);
            Assert.Contains("记录删除：0个", boxes[1]);
            Assert.Single(Items.Rows);
            Assert.Equal("共5条评价", Get<Label>("MonitorStatusLabel").Text);
        }

        [Fact]
        public void C6_export_writes_the_review_table_as_csv()
        {
            CrawlReviews("520000000057");
            // The export goes to 导出月销.csv next to the test binaries.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "导出月销.csv");
            File.Delete(file);
            Tab("SearchTabPage");
            // Every dialog opened by the export is accepted through its accept button when it has
            // one; the short pump after the file appears gives the form time to finish writing.
            Ui.DismissDialogs(() => { Click("ExportButton"); Ui.WaitFor(() => File.Exists(file), 20000, "the export"); Ui.Pump(500); },
                dialog => ((Button)dialog.AcceptButton)?.PerformClick());

            string[] lines = File.ReadAllLines(file);
            Assert.Equal("导出月销", lines[0]);
            Assert.StartsWith("商品ID,截屏日期,图片链接,原图链接,图片,文件路径,类型,#48622", lines[1]);
            // A caption line, a header line, then the three reviews of item 520000000057.
            Assert.Equal(5, lines.Length);
            // First data row: item id, capture date, an empty image link, then the item link.
            Assert.StartsWith("520000000057,2026年12月12日 20:00,,//item.taobao.com/item/520000000057,", lines[2]);
        }

        [Fact]
        public void C7_scan_crawls_each_pasted_item_url_with_its_thumbnail()
        {
            string thumb = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "商品缩略图", "520000000002.jpg");
            // Deleted first, so the check below sees a freshly written thumbnail.
            File.Delete(thumb);
            Tab("ScanTabPage");
            // The blank line between the two links is skipped, and the tmall link is taken like
            // the taobao one.
            Get<TextBox>("ScanInputBox").Text = "https://item.taobao.com/item.htm?id=520000000054\r\n\r\nhttps://detail.tmall.com/item.htm?id=520000000002";
            Click("ScanButton");
            DataTable goods = Get<DataTable>("GoodsTable");
            // The status label is updated after the first item, before the scan ends.
            Ui.WaitFor(() => goods.Rows.Count == 1, 60000, "the first item");
            Assert.Equal("已扫描1个宝贝", Get<Label>("StatusLabel").Text);
            Ui.WaitFor(() => Get<Button>("ScanButton").Enabled, 60000, "the scan");

            Assert.Equal(new[] { "520000000054", "520000000002" }, goods.Rows.Cast<DataRow>().Select(r => (string)r["商品ID"]));
            // 销售额 is 总交易量 times the discounted price seen in C1: 259 × 7.92 = 2051.28.
            Assert.Equal(new object[] { "小米14手机壳 透明防摔", "数码配件小铺", "4.3", "259", "2051.28", "0.80" },
                new[] { "宝贝", "卖家", "综合得分", "总交易量", "销售额", "折扣" }.Select(c => goods.Rows[0][c]));
            // The second item's thumbnail is saved at 80×80.
            using (var image = System.Drawing.Image.FromFile(thumb)) Assert.Equal(new System.Drawing.Size(80, 80), image.Size);
            Assert.Equal("扫描完成，共2个宝贝", Get<Label>("StatusLabel").Text);
            Assert.Equal(new object[] { "520000000054", "520000000002" }, Get<DataGridView>("ScanGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["商品ID"].Value));
        }

        [Fact]
        public void C7_C3_an_entry_without_a_numeric_item_id_is_skipped_and_the_other_items_are_crawled()
        {
            Tab("ScanTabPage");
            // The first link has no id parameter and is skipped without ending the scan.
            Get<TextBox>("ScanInputBox").Text = "https://item.taobao.com/item.htm?spm=a1z10\r\nhttps://item.taobao.com/item.htm?id=520000000054";
            Click("ScanButton");
            Ui.WaitFor(() => Get<Button>("ScanButton").Enabled, 60000, "the scan");
            Assert.Equal(new[] { "520000000054" }, Get<DataTable>("GoodsTable").Rows.Cast<DataRow>().Select(r => (string)r["商品ID"]));
            Assert.Equal("扫描完成，共1个宝贝", Get<Label>("StatusLabel").Text);

            // The review crawl skips the same kind of entry in a space-separated list and still
            // crawls item 520000000057, giving three rows.
            CrawlReviews("https://item.taobao.com/item.htm?spm=a1z10 520000000057");
            Assert.Equal(3, Items.Rows.Count);
        }

        /// <summary>Stores a seller's items, picks the seller on the category tab and opens one of its views.</summary>
        Panel OpenView(string button)
        {
            // End times: Monday morning, Monday afternoon, Wednesday and Sunday.
            DateTime monday = new DateTime(2026, 12, 14, 9, 30, 0);
            // Listing times one, two, ten and twenty days back; only the first two fall in the
            // last three days.
            Store("测试卖家", "1", "连衣裙", monday, DateTime.Now.AddDays(-1));
            Store("测试卖家", "2", "连衣裙", monday.AddHours(5), DateTime.Now.AddDays(-2));
            Store("测试卖家", "3", "连衣裙", monday.AddDays(2), DateTime.Now.AddDays(-10));
            Store("测试卖家", "4", "手机壳", monday.AddDays(6), DateTime.Now.AddDays(-20));
            Tab("CategoryTabPage");
            // The seller just stored has to be listed in the combo box for this to select it.
            Get<ComboBox>("CategoryBox").SelectedItem = "测试卖家";
            Click(button);
            // A short pump lets the view be built in ContentPanel before it is returned.
            Ui.Pump(300);
            return Get<Panel>("ContentPanel");
        }

        [Fact]
        public void C8_category_share_shows_the_sellers_items_as_a_pie()
        {
            Chart chart = OpenView("CategoryTabButton1").Controls.OfType<Chart>().Single();
            Ui.WaitFor(() => chart.Series.IndexOf("Category") >= 0 && chart.Series["Category"].Points.Count == 2, 10000, "the pie");
            // Three of the four items are 连衣裙 and one is 手机壳: 75 and 25 percent.
            Assert.Equal(new[] { 75d, 25d }, chart.Series["Category"].Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { "连衣裙-#VALX", "手机壳-#VALX" }, chart.Series["Category"].Points.Select(p => p.LegendText));
        }

        [Fact]
        public void C9_listing_time_map_counts_the_delistings_per_weekday_under_each_days_caption()
        {
            Panel content = OpenView("CategoryTabButton2");
            // Waits until Monday's label shows 2, for items 1 and 2.
            Ui.WaitFor(() => content.Controls.OfType<Label>().Any(l => l.Name == "Monday" && l.Text == "2"), 10000, "the map");
            int top = content.Controls.OfType<Label>().Single(l => l.Name == "Monday").Top;
            // The labels on Monday's line, left to right and without the one named Mine, give each
            // day's caption and count: Monday 2, Wednesday 1 (item 3), Sunday 1 (item 4). The
            // Replace removes a space the labels may leave after the colon.
            var row = content.Controls.OfType<Label>().Where(l => l.Top == top && l.Name != "Mine").OrderBy(l => l.Left).Select(l => l.Text);
            Assert.Equal("周一：2 周二：0 周三：1 周四：0 周五：0 周六：0 周日：1", string.Join(" ", row).Replace("： ", "："));
        }

        [Fact]
        public void C10_new_items_are_the_sellers_items_listed_in_the_last_three_days()
        {
            Panel content = OpenView("CategoryTabButton3");
            DataGridView grid = content.Controls.OfType<DataGridView>().Single();
            // Items 1 and 2 were listed one and two days ago; items 3 and 4 fall outside the three
            // days.
            Assert.Equal(new[] { "1", "2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["GoodsId"].Value));
            Assert.Equal("近三天上新宝贝：2个", content.Controls.OfType<Label>().Single().Text);
        }

        [Fact]
        public void C11_grid_menus_and_buttons_delete_clear_and_count_rows()
        {
            CrawlReviews("520000000057");
            var grid = Get<DataGridView>("MonitorGrid");
            Assert.Equal("共3条评价", Get<Label>("MonitorStatusLabel").Text);
            // The picture column shows a Bitmap after the crawl.
            Assert.IsType<System.Drawing.Bitmap>(grid.Rows[0].Cells["#48658"].FormattedValue);
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            // Deletes only the selected row, 3 rows to 2, and the status label follows.
            ClickMenu("MonitorMenuItem3");
            Assert.Equal(2, Rates.Rows.Count);
            Assert.Equal("共2条评价", Get<Label>("MonitorStatusLabel").Text);
            // Clears both review tables, and the count drops to 0.
            Click("MonitorButton4");
            Assert.Equal(0, Rates.Rows.Count + Items.Rows.Count);
            Assert.Equal("共0条评价", Get<Label>("MonitorStatusLabel").Text);
        }
    }
}
