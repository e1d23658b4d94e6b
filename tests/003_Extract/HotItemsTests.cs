/*
 * Drives the hot-items MainForm end to end: each test gets a new form, shows it with the static
 * sign-in cookie set, and Dispose disposes the form and clears the cookie so no test inherits
 * another's session. The helpers find controls by name anywhere in the form, read the DataTables
 * bound to the grids, and click a job button while pumping the UI until its state label shows an
 * end text. Export presets the private save dialog's file name, accepts the dialog and reads the
 * written workbook back with NPOI. Expected analysis values are derived from the items in
 * data.json rather than typed in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using HotItems;
using HotItems.Extract;
using IXLATO.Collections;
using Newtonsoft.Json.Linq;
using NPOI.SS.UserModel;
using Xunit;
using Tools = Oldcustomers.Tools;

namespace Tests
{
    /// <summary>hotitems (003): jobs H1-H4 through the real form, against the web stand-in.</summary>
    public class HotItemsTests : IDisposable
    {
        /// <summary>
        /// Parsed once for the class from data.json two folders above the output directory; H2 and
        /// H4 derive ids, sales, list times and titles from these items.
        /// </summary>
        static readonly JToken[] Items = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../stubs/Web/data.json")))["items"].ToArray();

        readonly MainForm form = new MainForm();

        public HotItemsTests()
        {
            // Tools.Cookie_smf is static, so it is set before the form is shown; the sign-in test
            // clears it again to force the sign-in window.
            Tools.Cookie_smf = "cookie2=signed-in";
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // Cleared because the static value would otherwise carry into the next test.
            Tools.Cookie_smf = "";
        }

        /// <summary>
        /// Searches all nested controls (the true argument) and takes the first match; an unknown
        /// name throws on the [0], and a control of another type fails the cast.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];
        /// <summary>
        /// Reads the bound DataTable itself, so the rows come back in table order, whatever sort or
        /// view the grid applies.
        /// </summary>
        DataRow[] Rows(string grid) => ((DataTable)Find<DataGridView>(grid).DataSource).Rows.Cast<DataRow>().ToArray();
        /// <summary>
        /// Each cell goes through ToString, so DBNull becomes "" and decimals print in the current
        /// culture.
        /// </summary>
        string[] Column(string grid, string column) => Rows(grid).Select(r => r[column].ToString()).ToArray();

        /// <summary>Clicks the button and pumps until it is enabled again with the end on the label; returns every text the label showed.</summary>
        List<string> RunUntilDone(string button, string label)
        {
            // The label texts in the order they appeared, one entry per change, so a text held
            // over many polls is kept once.
            var seen = new List<string>();
            Find<Button>(button).PerformClick();
            Ui.WaitFor(() =>
            {
                string text = Find<Label>(label).Text;
                if (seen.LastOrDefault() != text) seen.Add(text);
                // Both parts are required: the label can still hold the previous run's end text
                // while the new run is going, and the button alone cannot tell a finished run from
                // one refused up front with the sign-in or missing-id message.
                return Find<Button>(button).Enabled && (text.StartsWith("完成") || text == "请先登录淘宝" || text == "请输入宝贝ID");
            }, 120000, "the job to end");
            return seen;
        }

        List<string> Search(string key)
        {
            // The search tab is selected first so its controls are on the visible page when
            // clicked.
            Find<TabControl>("tabMain").SelectedIndex = 0;
            Find<TextBox>("txtKey").Text = key;
            return RunUntilDone("btnSearch", "lblSearchState");
        }

        List<string> Analyse(string id, bool taobao = true)
        {
            Find<TabControl>("tabMain").SelectedIndex = 1;
            Find<TextBox>("txtItemId").Text = id;
            // Checked reads the item as a Taobao item; the Tmall test passes false to read the
            // Tmall page instead.
            Find<CheckBox>("chkIsTb").Checked = taobao;
            return RunUntilDone("btnAnalyse", "lblAnalyseState");
        }

        /// <summary>Answers the save dialog that the button opens with the path, then reads the sheet back.</summary>
        string[][] Export(string button, string path)
        {
            ((SaveFileDialog)form.GetType().GetField("saveExcel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).FileName = path;
            // The dialog's file name was preset through the private saveExcel field, so clicking
            // its accept button writes to path; the 1500 ms pump gives the dialog time to open
            // while the action is still running.
            Ui.DismissDialogs(() => { Find<Button>(button).PerformClick(); Ui.Pump(1500); }, f => ((Button)f.AcceptButton).PerformClick());
            using (var stream = File.OpenRead(path))
            {
                // WorkbookFactory picks the file format from the stream; only the first sheet is
                // read, and its row 0 is the header.
                ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                // DataFormatter returns each cell as it displays, so numbers are compared as text
                // such as "28.85" and "0".
                var formatter = new DataFormatter();
                // Rows 0 through LastRowNum inclusive; Cells lists the cells the row holds, left
                // to right.
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r).Cells.Select(c => formatter.FormatCellValue(c)).ToArray()).ToArray();
            }
        }

        [Fact]
        public void H1_search_compares_each_offer_with_its_taobao_items_and_the_profit_filter_keeps_the_profitable()
        {
            // The search runs on this keyword with the profit filter unticked, so unprofitable
            // offers are listed too.
            List<string> states = Search("连衣裙");

            // Grid order; the first title appears twice because two offers share it.
            string[] titles = { "小清新桔梗连衣裙女通勤", "小清新桔梗连衣裙女通勤", "高腰长袖连衣裙女过膝", "韩版雪纺连衣裙女仙女裙", "桔梗连衣裙女", "连衣裙女夏季批发外贸尾货" };
            Assert.Equal(titles, Column("dgvSearch", "宝贝名称"));
            // Profit: the mean price of the first three Taobao items of the offer's title, less the offer price.
            Assert.Equal(new[] { 64m, 56.5m, 91.12m, -8.75m, 74.77m, 0m }, Rows("dgvSearch").Select(r => (decimal)r["利润"]));
            // Row 4 is the offer 桔梗连衣裙女, whose three Taobao matches are checked in detail below.
            DataRow row = Rows("dgvSearch")[4];
            // Worked: the matches cost 99, 179.1 and 63.2, a mean of 113.77; less the price of 39
            // that gives a profit of 74.77, and 74.77 / 39 × 100 = 191.72 for the cost profit
            // rate.
            Assert.Equal(new object[] { 39m, 191.72m, 3, 8, 3248, "600000000005" }, new[] { "价格", "成本利润率%", "同款货源", "淘宝同款数量", "淘宝月销量", "id" }.Select(c => row[c]));
            // tbid, price and sales of matches 1 to 3, in that order per match.
            Assert.Equal(new object[] { "520000000001", 99m, 519, "520000000009", 179.1m, 407, "520000000011", 63.2m, 288 },
                Enumerable.Range(1, 3).SelectMany(i => new[] { row["tbid" + i], row["淘宝宝贝" + i + "价格"], row["淘宝宝贝" + i + "销量"] }));
            // The picture columns hold Bitmaps; the export drops exactly those columns.
            Assert.All(new[] { "图", "淘宝宝贝1", "淘宝宝贝3" }, c => Assert.IsType<Bitmap>(row[c]));
            // A progress text seen while the run was going, not only at its end.
            Assert.Contains("已找到6个货源...", states);
            Assert.Equal("完成，共6个货源", states.Last());
            // Stop is only usable while a search runs.
            Assert.False(Find<Button>("btnStop").Enabled);

            // Ticking the filter drops the listed offers without profit; a search with it lists only profitable ones.
            Find<CheckBox>("chkProfit").Checked = true;
            // Offers with profits -8.75 and 0 are dropped, so a profit of zero counts as
            // unprofitable.
            string[] profitable = { titles[0], titles[1], titles[2], titles[4] };
            Assert.Equal(profitable, Column("dgvSearch", "宝贝名称"));
            // The filter stays ticked, so the new search should list only the four and report 4 in
            // its end text.
            Find<Button>("btnClear").PerformClick();
            Search("连衣裙");
            Assert.Equal(profitable, Column("dgvSearch", "宝贝名称"));
            Assert.Equal("完成，共4个货源", Find<Label>("lblSearchState").Text);
        }

        [Fact]
        public void Search_without_the_sign_in_cookie_opens_the_sign_in_first_and_searches_once_signed_in()
        {
            // With no cookie, the search button must open the sign-in window before anything is
            // fetched.
            Tools.Cookie_smf = "";
            // closed by its close box: the overlay goes with it, nothing is searched and the form works again
            var seen = new List<string>();
            // The handler only records each dialog's title; the wait ends once the sign-in window
            // has been seen.
            Ui.DismissDialogs(() => { Find<Button>("btnSearch").PerformClick(); Ui.WaitFor(() => seen.Contains("登录淘宝"), 30000, "the sign-in"); }, d => seen.Add(d.Text));
            // SkipWhile ignores any earlier dialog; after the sign-in window no other dialog may
            // follow.
            Assert.Equal(new[] { "登录淘宝" }, seen.SkipWhile(t => t != "登录淘宝"));
            Assert.True(form.Enabled && Find<Button>("btnSearch").Enabled);
            Assert.Empty(Rows("dgvSearch"));

            // the window returns OK with the cookie it took, as WindowsWeb does once signed in
            Ui.DismissDialogs(() => Search("手机壳"), d => { Tools.Cookie_smf = "cookie2=signed-in"; d.DialogResult = DialogResult.OK; });
            // After OK, the same click goes on to search, which finds two offers for this keyword.
            Assert.Equal("完成，共2个货源", Find<Label>("lblSearchState").Text);
            Assert.Equal(2, Rows("dgvSearch").Length);
        }

        [Fact]
        public void Stop_ends_a_search_before_every_offer_is_compared_and_reports_the_count()
        {
            Find<TextBox>("txtKey").Text = "连衣裙";
            Find<Button>("btnSearch").PerformClick();
            // Waiting for the first row makes Stop land during a run rather than before it starts.
            Ui.WaitFor(() => Rows("dgvSearch").Length > 0, 60000, "the first offer");
            Find<Button>("btnStop").PerformClick();
            Ui.WaitFor(() => Find<Button>("btnSearch").Enabled, 60000, "the search to stop");
            // A complete run lists 6 offers, so between 1 and 5 rows proves the run ended early.
            Assert.InRange(Rows("dgvSearch").Length, 1, 5);
            // The end text reports the rows that were actually listed, not the 6 found.
            Assert.Equal("完成，共" + Rows("dgvSearch").Length + "个货源", Find<Label>("lblSearchState").Text);
        }

        [Fact]
        public void H2_analysis_of_an_item_fills_its_same_style_items_offers_title_words_and_both_charts()
        {
            // a second analysis shows its item alone
            Analyse("520000000051");
            // The states of this second run are the ones checked below.
            List<string> states = Analyse("520000000001");

            // Same-style group g0 in data.json order, without the analysed item itself.
            JToken[] sameStyle = Items.Where(i => (string)i["sameStyle"] == "g0" && (string)i["id"] != "520000000001").ToArray();
            Assert.Equal(sameStyle.Select(i => (string)i["id"]), Column("dgvTb", "ID"));
            Assert.Equal(sameStyle.Select(i => (string)i["sales"]), Column("dgvTb", "30天销量"));
            // The offers for this item with their price, ship-from place and sold count, in grid
            // order.
            Assert.Equal(new[] { "600000000001", "600000000002" }, Column("dgvAli", "ID"));
            Assert.Equal(new[] { "35", "42.5" }, Column("dgvAli", "价格"));
            Assert.Equal(new[] { "浙江杭州", "广东广州" }, Column("dgvAli", "发货地"));
            Assert.Equal(new[] { "860", "310" }, Column("dgvAli", "累计成交件数"));

            // Total sales of the same-style items, used for the title word and for the price
            // chart's sales series.
            int totalSales = sameStyle.Sum(i => (int)i["sales"]);
            DataRow word = Rows("dgvTitle").Single(r => (string)r["标题"] == "连衣裙");
            // 连衣裙 is in all 9 same-style titles, none of them with zero sales, so the word's total
            // equals all their sales.
            Assert.Equal(new object[] { 9, 0, totalSales }, new[] { word["宝贝数"], word["0销量宝贝数"], word["总销量"] });
            int[] counts = Rows("dgvTitle").Select(r => (int)r["宝贝数"]).ToArray();
            // Title words come sorted by item count, highest first.
            Assert.Equal(counts.OrderByDescending(c => c), counts);

            // Prices 59.0-233.1 in eight ranges of 22; items and their sales per range, lowest first.
            Chart price = Find<Chart>("chartPrice");
            // Range width 22 starting at 59 ends at 59 + 8 × 22 = 235, which covers the top price
            // of 233.1.
            Assert.Equal(new[] { "59-81", "81-103", "103-125", "125-147", "147-169", "169-191", "191-213", "213-235" }, price.Series[0].Points.Select(p => p.AxisLabel));
            // Item counts per range; they add up to 3+1+0+3+1+0+0+1 = 9, every same-style item.
            Assert.Equal(new double[] { 3, 1, 0, 3, 1, 0, 0, 1 }, price.Series[0].Points.Select(p => p.YValues[0]));
            // The second series holds sales per range, so across all ranges it sums to every
            // same-style sale.
            Assert.Equal(totalSales, price.Series[1].Points.Sum(p => p.YValues[0]));
            // Sales points carry a text label, here for the lowest range.
            Assert.Equal("1193人付款", price.Series[1].Points[0].Label);
            // Sales by the day each same-style item was listed, in date order.
            var byDate = sameStyle.GroupBy(i => ((string)i["listTime"]).Substring(0, 10)).OrderBy(g => g.Key);
            Assert.Equal(byDate.Select(g => g.Key + "=" + g.Sum(i => (int)i["sales"])), Find<Chart>("chartSale").Series[0].Points.Select(p => p.AxisLabel + "=" + p.YValues[0]));

            // The end text counts same-style items, offers, title words, price ranges and listing
            // dates.
            Assert.Equal(string.Format("完成：淘宝同款9个，1688货源2个，标题词{0}个，价格区间8个，销量日期{1}个", counts.Length, byDate.Count()), states.Last());
        }

        [Fact]
        public void Analysis_reads_a_tmall_item_from_its_tmall_page_and_ends_empty_for_an_unknown_or_malformed_id()
        {
            // taobao: false makes the form read this item's Tmall page, which gives one offer.
            Analyse("520000000002", taobao: false);
            Assert.Equal(new[] { "600000000003" }, Column("dgvAli", "ID"));

            Find<Button>("btnAnalyseClear").PerformClick();
            // An unknown numeric id runs through to the end with every count at zero instead of
            // stopping with an error.
            Assert.Equal("完成：淘宝同款0个，1688货源0个，标题词0个，价格区间0个，销量日期0个", Analyse("1").Last());
            Assert.Empty(Rows("dgvTb"));
            Assert.Empty(Rows("dgvAli"));

            // A non-numeric id is refused with this message and the button is usable again.
            Assert.Equal("请输入宝贝ID", Analyse("abc").Last());
            Assert.True(Find<Button>("btnAnalyse").Enabled);
        }

        [Fact]
        public void H3_export_writes_each_grid_and_clear_empties_grids_and_charts()
        {
            Search("手机壳");
            // A new file name per run, so an earlier run's file is never read back.
            string[][] sheet = Export("btnExport", Path.Combine(Path.GetTempPath(), "hotitems-search-" + Guid.NewGuid() + ".xls"));
            DataTable table = (DataTable)Find<DataGridView>("dgvSearch").DataSource;
            // The sheet header is every non-picture column of the grid's table, in table order.
            Assert.Equal(table.Columns.Cast<DataColumn>().Where(c => c.DataType != typeof(Bitmap)).Select(c => c.ColumnName), sheet[0]);
            Assert.Equal(new[] { "华为Mate60手机壳 透明硅胶", "手机壳批发 通用款" }, sheet.Skip(1).Select(r => r[0]));
            // The profit column is found by its header; the second offer's zero profit is written
            // as "0".
            Assert.Equal(new[] { "28.85", "0" }, sheet.Skip(1).Select(r => r[Array.IndexOf(sheet[0], "利润")]));

            Analyse("520000000051");
            sheet = Export("btnAnalyseExport", Path.Combine(Path.GetTempPath(), "hotitems-analysis-" + Guid.NewGuid() + ".xls"));
            // The analysis export writes only these five same-style columns.
            Assert.Equal(new[] { "ID", "宝贝名称", "价格", "30天销量", "旺旺" }, sheet[0]);
            Assert.Equal(Column("dgvTb", "ID"), sheet.Skip(1).Select(r => r[0]));
            // One data row per same-style item of 520000000051, three in all.
            Assert.Equal(3, sheet.Length - 1);

            // Each clear button is clicked with its own tab selected.
            Find<TabControl>("tabMain").SelectedIndex = 0;
            Find<Button>("btnClear").PerformClick();
            Find<TabControl>("tabMain").SelectedIndex = 1;
            Find<Button>("btnAnalyseClear").PerformClick();
            Assert.Empty(Rows("dgvSearch"));
            Assert.All(new[] { "dgvTb", "dgvAli", "dgvTitle" }, g => Assert.Empty(Rows(g)));
            Assert.Empty(Find<Chart>("chartSale").Series[0].Points);
            // Clear empties the points of every price chart series.
            Assert.All(Find<Chart>("chartPrice").Series, s => Assert.Empty(s.Points));
            // Clearing keeps the picture column's zoom layout.
            Assert.Equal(DataGridViewImageCellLayout.Zoom, ((DataGridViewImageColumn)Find<DataGridView>("dgvTb").Columns["图"]).ImageLayout);
        }

        [Fact]
        public void H4_parsers_read_the_search_page_and_the_item_page_and_give_null_on_other_pages()
        {
            // Fetched with an empty cookie and parsed straight from the page text; s=0 asks for
            // the first result page.
            HashObject config = SearchPage.Analytic(Tools.GetWebContentByCookie("https://s.taobao.com/search?q=" + Uri.EscapeDataString("手机壳") + "&s=0", "", Encoding.UTF8));
            // RuleValue walks the nested objects along the '>'-separated path down to the list of
            // auctions.
            Assert.Equal(Items.Where(i => ((string)i["title"]).Contains("手机壳")).Select(i => (string)i["title"]),
                config.RuleValue<HashObject[]>("mods>itemlist>data>auctions").Select(a => a.GetStringValue("raw_title")));

            // The item parser reads the title and picture address off the Tmall page.
            HashObject item = TbTmItemPage.Analytic(Tools.GetWebContentByCookie("https://detail.tmall.com/item.htm?id=520000000002", "", Encoding.UTF8));
            Assert.Equal("高腰长袖连衣裙女过膝", item["title"]);
            Assert.Equal("//img.alicdn.com/bao/uploaded/i3/520000000002.jpg_400x400.jpg", item["pic"]);

            // The same-style page for an unknown id holds the not-found text; both parsers return
            // null for it.
            string missing = Tools.GetWebContentByCookie("https://s.taobao.com/search?type=samestyle&nid=1", "", Encoding.UTF8);
            Assert.Contains("宝贝不存在", missing);
            Assert.Null(SearchPage.Analytic(missing));
            Assert.Null(TbTmItemPage.Analytic(missing));
        }
    }
}
