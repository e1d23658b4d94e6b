/*
 * Drives the MarketAnalyst host form and its data, attribute and listing-time pages end to end,
 * reaching their private controls and tables by reflection through Get. Collect types a keyword,
 * clicks search and waits for the button to come back; the collected rows in dt_Select then feed
 * the pages. TimeMap picks a slot size and filter on the listing-time page, clears its map table
 * and waits for the totals row. The static Tools.VIP, Tools.cookie_sejing and
 * BKTitle.EBookData.IsValid are shared by all tests, so Dispose resets them. Expected figures are
 * worked out from data.json: the dresses are the items with 连衣裙 in their title.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MarketAnalyst;
using Newtonsoft.Json.Linq;
using Xunit;
using Tools = Oldcustomers.Tools;

namespace Tests
{
    /// <summary>market (004): jobs M1-M6 through the host form and its tab pages, against the web stand-in.</summary>
    public class MarketAnalystTests : IDisposable
    {
        /// <summary>
        /// Read once for the class; items feed the expected values and shops tell which sellers are
        /// Tmall.
        /// </summary>
        static readonly JObject Data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../stubs/Web/data.json")));
        /// <summary>
        /// The items a 连衣裙 search should collect, in data.json order.
        /// </summary>
        static readonly JToken[] Dresses = Data["items"].Where(i => ((string)i["title"]).Contains("连衣裙")).ToArray();
        /// <summary>
        /// These names are also the map's day columns, read with map.Rows[hour][day].
        /// </summary>
        static readonly string[] Days = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };

        readonly MainForm form = new MainForm();

        public MarketAnalystTests() { form.Show(); }

        public void Dispose()
        {
            form.Dispose();
            // The static VIP level, sejing cookie and sejing validity flag would otherwise carry
            // over to the next test.
            Tools.VIP = 0;
            Tools.cookie_sejing = "";
            BKTitle.EBookData.IsValid = false;
        }

        /// <summary>
        /// Finds a public or private instance field by name on the owner's own type; an unknown
        /// name makes GetField return null and the GetValue call then throws.
        /// </summary>
        static T Get<T>(object owner, string field) => (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        /// <summary>
        /// CheckBox has no PerformClick, so its protected OnClick is invoked, which toggles the box
        /// when AutoCheck is on and raises Click as a user click does.
        /// </summary>
        static void ClickBox(CheckBox box) => typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        /// <summary>
        /// Delisting is taken as seven days after listing, so it keeps the weekday and clock time;
        /// for example a Monday 10:20 listing delists on the next Monday at 10:20.
        /// </summary>
        static DateTime DownDate(JToken item) => DateTime.Parse((string)item["listTime"]).AddDays(7);
        /// <summary>
        /// First throws if the item's seller is missing from the shops.
        /// </summary>
        static bool Tmall(JToken item) => (bool)Data["shops"].First(s => (string)s["nick"] == (string)item["nick"])["tmall"];
        /// <summary>
        /// The table the form fills while collecting and hands to the pages.
        /// </summary>
        DataTable Collected => Get<DataTable>(form, "dt_Select");

        void Collect(string keyword)
        {
            Get<TextBox>(form, "txtKeyword").Text = keyword;
            Get<Button>(form, "btnSearch").PerformClick();
            // The search button comes back when collection has ended.
            Ui.WaitFor(() => Get<Button>(form, "btnSearch").Enabled, 120000, "the collection");
        }

        /// <summary>The listing-time page: picks the slot size and filter, types the range, searches and waits for the map.</summary>
        DataTable TimeMap(string slot, string filter, string from = null, string to = null)
        {
            var page = Get<Form_上下架时间分布>(form, "timePage");
            // Tab 2 holds the listing-time page.
            Get<TabControl>(form, "tabMain").SelectedIndex = 2;
            Get<RadioButton>(page, slot).PerformClick();
            Get<ComboBox>(page, "cbx_Select").SelectedItem = filter;
            // Both range boxes are typed only when a range is given; the time filter takes none.
            if (from != null) { Get<ComboBox>(page, "txt_ChainageS").Text = from; Get<ComboBox>(page, "txt_ChainageE").Text = to; }
            DataTable map = Get<DataTable>(page, "dtNew");
            // Cleared so the wait below can only see the totals row written by this run.
            map.Clear();
            Get<Button>(page, "btn_Select").PerformClick();
            // The filter combo also comes back at the end of the run, so both must hold before the
            // map is read.
            Ui.WaitFor(() => map.Rows.Cast<DataRow>().Any(r => (string)r["term"] == "总和") && Get<ComboBox>(page, "cbx_Select").Enabled, 60000, "the listing-time map");
            return map;
        }

        [Fact]
        public void M1_M2_collects_the_items_of_a_keyword_and_the_data_page_sums_them()
        {
            // Collects every item whose title contains 连衣裙.
            Collect("连衣裙");

            Assert.Equal(Dresses.Select(i => (string)i["title"]), Collected.Rows.Cast<DataRow>().Select(r => (string)r["titlename"]));
            // The delisting time is stored as text in this exact format.
            Assert.Equal(Dresses.Select(i => DownDate(i).ToString("yyyy-MM-dd HH:mm:ss")), Collected.Rows.Cast<DataRow>().Select(r => (string)r["m_dDownDate"]));
            var data = Get<Form_数据分析>(form, "dataPage");
            string Shown(string name) => Get<Label>(data, name).Text;
            // The collection holds 50 dresses.
            Assert.Equal("50", Shown("TotalCountLabel"));
            Assert.Equal(Dresses.Sum(i => (int)i["sales"]).ToString(), Shown("SumIntLabel"));
            // Sum of sales × promo price over all dresses.
            Assert.Equal(Dresses.Sum(i => (int)i["sales"] * (decimal)i["promoPrice"]), decimal.Parse(Shown("SumDecimalLabel")));
            Assert.Equal(Dresses.Max(i => (decimal)i["promoPrice"]), decimal.Parse(Shown("MaxDecimalLabel1")));
            Assert.Equal(Dresses.Min(i => (int)i["collect"]).ToString(), Shown("MinIntLabel2"));
            // Counts for non-Tmall sellers, a middle group that stays 0, then Tmall sellers.
            Assert.Equal(new[] { Dresses.Count(i => !Tmall(i)), 0, Dresses.Count(Tmall) }.Select(n => n.ToString()), new[] { Shown("MatchCountLabel1"), Shown("MatchCountLabel2"), Shown("MatchCountLabel3") });
            Assert.Equal(1, Get<ComboBox>(data, "TypeComboBox").SelectedIndex);
        }

        [Fact]
        public void M1_stop_ends_the_collection_and_hands_what_was_collected_to_the_pages()
        {
            Get<TextBox>(form, "txtKeyword").Text = "连衣裙";
            Get<Button>(form, "btnSearch").PerformClick();
            // Waiting for the first row makes Stop fall inside the run.
            Ui.WaitFor(() => Collected.Rows.Count > 0, 60000, "the first item");
            Get<Button>(form, "btnStop").PerformClick();
            Ui.WaitFor(() => Get<Button>(form, "btnSearch").Enabled, 60000, "the stop");

            // A full run gives 50, so 1 to 49 proves it stopped early.
            Assert.InRange(Collected.Rows.Count, 1, 49);
            // The data page totals exactly what was collected before the stop.
            Assert.Equal(Collected.Rows.Count.ToString(), Get<Label>(Get<Form_数据分析>(form, "dataPage"), "TotalCountLabel").Text);
        }

        [Fact]
        public void M3_attribute_page_counts_each_value_and_the_split_statistics_count_the_pieces()
        {
            Collect("连衣裙");
            var page = Get<Form_属性分析>(form, "attributePage");
            Get<TabControl>(form, "tabMain").SelectedIndex = 1;
            var combo = Get<ComboBox>(page, "cmbAttribute");
            var table = Get<DataTable>(page, "dt");
            // Each row's cells joined by spaces, so a null cell shows as nothing after its space.
            string[] Rows() => table.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();
            // The attribute names offered for the collected dresses.
            Assert.Equal(new[] { "颜色分类", "尺码", "风格", "面料" }, combo.Items.Cast<string>());

            combo.SelectedItem = "颜色分类";
            Ui.WaitFor(() => table.Rows.Count > 0, 10000, "the attribute values");
            var values = Dresses.GroupBy(i => (string)i["props"]["颜色分类"]).ToArray();
            // Row: value, item count, percent of all items and total sales; with 50 dresses each
            // item is 2 percent, hence count × 2.
            Assert.Equal(values.Select(g => g.Key + " " + g.Count() + " " + g.Count() * 2 + " " + g.Sum(i => (int)i["sales"])), Rows());
            // One pie point per attribute value.
            Assert.Equal(values.Length, Get<System.Windows.Forms.DataVisualization.Charting.Chart>(page, "chart1").Series["属性统计"].Points.Count);

            Get<Button>(page, "btnStatistics").PerformClick();
            // The split statistics leave the fourth column null, which tells their rows from the
            // value rows.
            Ui.WaitFor(() => table.Rows[0].IsNull(3), 10000, "the split statistics");
            // Each value is split on spaces and the pieces are counted across the distinct values.
            var pieces = values.SelectMany(g => g.Key.Split(' ')).GroupBy(p => p).ToArray();
            double total = pieces.Sum(g => g.Count());
            // The share is rounded to two decimals before scaling, e.g. 1 of 3 gives 0.33 and then
            // 33; the trailing space is the empty fourth cell.
            Assert.Equal(pieces.Select(g => g.Key + " " + g.Count() + " " + Math.Round(double.Parse((g.Count() / total).ToString("0.00")) * 100) + " "), Rows());

            // a value without a space is split on ',' instead
            combo.SelectedItem = "面料";
            // Three fabric values, and the fourth column filled again, shows the value rows are
            // back before the statistics are run.
            Ui.WaitFor(() => table.Rows.Count == 3 && !table.Rows[0].IsNull(3), 10000, "the fabric values");
            Get<Button>(page, "btnStatistics").PerformClick();
            Ui.WaitFor(() => table.Rows[0].IsNull(3), 10000, "the split statistics");
            // Each of the three fabric values is counted once, so each is 1 of 3, 33 percent.
            Assert.Equal(Dresses.Select(i => (string)i["props"]["面料"]).Distinct().Select(v => v + " 1 33 "), Rows());
        }

        [Fact]
        public void M3_a_listing_without_properties_leaves_the_values_of_the_others_counted()
        {
            // A listing with only the fields the attribute page reads: discounted price, 30-day
            // deals and the property map.
            BKTitle.Helper.ItemBaseProperty Listing(decimal price, int sales, Dictionary<string, string> props) => new BKTitle.Helper.ItemBaseProperty { DiscountPrice = price, Day30Deal = sales, property = props };
            // Replaces the static listing list that InitDropAttribute reads, instead of
            // collecting.
            Tools.propertyList = new List<BKTitle.Helper.ItemBaseProperty>
            {
                Listing(10, 1, new Dictionary<string, string> { { "颜色分类", "黑色" }, { "图案", "纯色" } }),
                Listing(20, 2, null),
                Listing(30, 3, new Dictionary<string, string> { { "颜色分类", "白色" }, { "图案", "条纹" } }),
            };
            var page = Get<Form_属性分析>(form, "attributePage");
            Get<TabControl>(form, "tabMain").SelectedIndex = 1;
            // Rebuilds the attribute choices from the list just set.
            page.InitDropAttribute();
            var table = Get<DataTable>(page, "dt");

            Get<ComboBox>(page, "cmbAttribute").SelectedItem = "颜色分类";
            Ui.WaitFor(() => table.Rows.Count > 0, 10000, "the attribute values");
            // The listing without properties adds no value but still counts as an item, so each
            // colour is 1 of 3 listings, 33 percent; the last cell is its sales.
            Assert.Equal(new[] { "黑色 1 33 1", "白色 1 33 3" }, table.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void M4_listing_time_search_is_for_VIP_and_maps_the_delistings_by_hour_and_weekday_then_exports_the_map()
        {
            Collect("连衣裙");
            var page = Get<Form_上下架时间分布>(form, "timePage");
            var seen = new List<string>();
            Get<TabControl>(form, "tabMain").SelectedIndex = 2;
            // Without VIP the search only shows the refusal dialog titled 对不起.
            Ui.DismissDialogs(() => Get<Button>(page, "btn_Select").PerformClick(), f => seen.Add(f.Text));
            Assert.Equal(new[] { "对不起" }, seen);

            Tools.VIP = 1;
            // Hourly slots: 24 hour rows plus the 总和 totals row.
            DataTable map = TimeMap("rdb_6H", "时间里程");
            Assert.Equal(25, map.Rows.Count);
            // Minute of the day of the delisting.
            int Minute(JToken i) => DownDate(i).Hour * 60 + DownDate(i).Minute;
            // Shifts DayOfWeek so Monday is 0 and Sunday 6, matching the column order of Days.
            int Day(JToken i) => ((int)DownDate(i).DayOfWeek + 6) % 7;
            for (int hour = 0; hour < 24; hour++)
            {
                // A slot runs from just after its start through its end, so 10:00 falls in the
                // 09:00 slot and 00:00 in no slot.
                var slot = Dresses.Where(i => Minute(i) > hour * 60 && Minute(i) <= hour * 60 + 60).ToArray();
                var cells = Enumerable.Range(0, 7).Select(d => slot.Count(i => Day(i) == d)).Concat(new[] { slot.Length });
                // Zero counts show as an empty cell.
                Assert.Equal(cells.Select(c => c == 0 ? "" : c.ToString()), Days.Concat(new[] { "Total" }).Select(c => map.Rows[hour][c].ToString()));
            }
            // The totals row counts per day the items in any slot, i.e. those not delisted at
            // exactly 00:00.
            Assert.Equal(Enumerable.Range(0, 7).Select(d => Dresses.Count(i => Day(i) == d && Minute(i) > 0).ToString()), Days.Select(d => (string)map.Rows[24][d]));

            string path = Path.Combine(Path.GetTempPath(), "market-export-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.DismissDialogs(() => { Get<Button>(page, "btnExport").PerformClick(); Ui.Pump(1500); }, f =>
            {
                // In the save dialog the path is typed into the plain ComboBox whose text is still
                // empty, and the accept button is clicked.
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                ((Button)f.AcceptButton).PerformClick();
            });
            // 2 heading lines plus 25 map rows; an IOException while the file is still being
            // written just means waiting longer.
            Ui.WaitFor(() => { try { return File.ReadAllLines(path).Length == 27; } catch (IOException) { return false; } }, 30000, "the export");
            string[] lines = File.ReadAllLines(path);
            // A title line, then the column names including the two turnover columns.
            Assert.Equal(new[] { "2016稀土", "term,Monday,Tuesday,Wednesday,Thursday,Friday,Saturday,Sunday,Total,MonthTurnover,Turnover" }, lines.Take(2));
            // Each map row written as its cells joined by commas, in table order.
            Assert.Equal(map.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)), lines.Skip(2));
        }

        [Fact]
        public void M4_each_filter_maps_its_count_into_every_day_and_totals_the_days_and_an_empty_month_range_is_refused()
        {
            Collect("连衣裙");
            Tools.VIP = 1;
            // Reads back the delisting time, month sales, price and credit the form stored for
            // each collected item.
            var items = Collected.Rows.Cast<DataRow>().Select(r => new { t = DateTime.Parse((string)r["m_dDownDate"]), month = (int)r["Credit_Code"], price = (decimal)r["m_dAmount"], credit = (int)r["Credit_Grade"] }).ToArray();
            // Each filter: its name, the range typed and which items fall in that inclusive range.
            var filters = new[]
            {
                Tuple.Create("月份", "200", "600", items.Select(i => i.month >= 200 && i.month <= 600).ToArray()),
                Tuple.Create("信用代码/编码", "10", "20", items.Select(i => i.credit >= 10 && i.credit <= 20).ToArray()),
                Tuple.Create("信用代码/金额", "60", "160", items.Select(i => i.price >= 60 && i.price <= 160).ToArray()),
            };
            foreach (var filter in filters)
            {
                DataTable map = TimeMap("rdb_6H", filter.Item1, filter.Item2, filter.Item3);
                // Keeps the items whose flag at the same index is true.
                var kept = items.Where((i, n) => filter.Item4[n]).ToArray();
                for (int hour = 0; hour < 24; hour++)
                {
                    bool InSlot(DateTime t) => t.Hour * 60 + t.Minute > hour * 60 && t.Hour * 60 + t.Minute <= hour * 60 + 60;
                    var days = Enumerable.Range(0, 7).Select(d => new { all = items.Count(i => InSlot(i.t) && ((int)i.t.DayOfWeek + 6) % 7 == d), kept = kept.Count(i => InSlot(i.t) && ((int)i.t.DayOfWeek + 6) % 7 == d) }).ToArray();
                    // A day cell is empty when the slot has no item that day at all; when it has
                    // some but none pass, only the month filter shows 0, the others show nothing.
                    var cells = days.Select(d => d.all == 0 || (d.kept == 0 && filter.Item1 != "月份") ? "" : d.kept.ToString());
                    int total = days.Sum(d => d.kept);
                    // The slot's Total is the kept items over all days, empty when none.
                    Assert.Equal(cells.Concat(new[] { total == 0 ? "" : total.ToString() }), Days.Concat(new[] { "Total" }).Select(c => map.Rows[hour][c].ToString()));
                }
                var sums = Enumerable.Range(0, 7).Select(d => kept.Count(i => i.t.Hour * 60 + i.t.Minute > 0 && ((int)i.t.DayOfWeek + 6) % 7 == d));
                // The totals row always shows numbers, 0 included, and its Total is the sum of the
                // day totals.
                Assert.Equal(sums.Concat(new[] { sums.Sum() }).Select(n => n.ToString()), Days.Concat(new[] { "Total" }).Select(c => map.Rows[24][c].ToString()));
            }

            var seen = new List<string>();
            var page = Get<Form_上下架时间分布>(form, "timePage");
            Get<ComboBox>(page, "cbx_Select").SelectedItem = "月份";
            Get<ComboBox>(page, "txt_ChainageS").Text = "";
            // An empty start of range is refused with the 错误提示 dialog.
            Ui.DismissDialogs(() => Get<Button>(page, "btn_Select").PerformClick(), f => seen.Add(f.Text));
            Assert.Equal(new[] { "错误提示" }, seen);
            // The filter combo is usable again after the refusal.
            Assert.True(Get<ComboBox>(page, "cbx_Select").Enabled);

            // a range that is not a number is refused the same way
            foreach (string filter in new[] { "信用代码/编码", "信用代码/金额", "月份" })
            {
                Get<ComboBox>(page, "cbx_Select").SelectedItem = filter;
                Get<ComboBox>(page, "txt_ChainageS").Text = "1";
                Get<ComboBox>(page, "txt_ChainageE").Text = "abc";
                Ui.DismissDialogs(() => Get<Button>(page, "btn_Select").PerformClick(), f => seen.Add(f.Text));
            }
            // One refusal for the empty range plus one for each of the three non-numeric ranges.
            Assert.Equal(Enumerable.Repeat("错误提示", 4), seen);
            Assert.True(Get<ComboBox>(page, "cbx_Select").Enabled);
        }

        [Fact]
        public void M4_the_first_search_maps_hourly_slots_in_time_order_and_the_search_and_slot_sizes_wait_for_the_run()
        {
            Tools.VIP = 1;
            var page = Get<Form_上下架时间分布>(form, "timePage");
            Get<TabControl>(form, "tabMain").SelectedIndex = 2;
            // Clicked before any data is given to the page.
            Get<Button>(page, "btnExport").PerformClick(); // nothing collected yet: nothing to export
            // Three items: two delisted Monday at 10:20 and 10:40, one Tuesday at 10:50.
            page.InitData(SmallTable());
            var filter = Get<ComboBox>(page, "cbx_Select");
            filter.SelectedItem = "时间里程";
            DataTable map = Get<DataTable>(page, "dtNew");

            // no slot size picked yet; while the map is being filled the search and the slot sizes are off
            bool[] enabledWhileRunning = null;
            // While the map fills, the first row change with the filter off records whether the
            // search and slot buttons are usable and clicks search again.
            map.RowChanged += (s, e) =>
            {
                // Runs only once, and only while a run has the filter off.
                if (enabledWhileRunning != null || filter.Enabled) return;
                enabledWhileRunning = new[] { "btn_Select", "rdb_6H", "rdb_12H", "rdb_24H" }.Select(c => Get<Control>(page, c).Enabled).ToArray();
                Get<Button>(page, "btn_Select").PerformClick();
            };
            Get<Button>(page, "btn_Select").PerformClick();
            Ui.WaitFor(() => filter.Enabled && map.Rows.Cast<DataRow>().Any(r => (string)r["term"] == "总和"), 60000, "the listing-time map");
            // Gives a second run, if the extra click started one, time to show before the asserts.
            Ui.Pump(500);

            Assert.Equal(new[] { false, false, false, false }, enabledWhileRunning);
            // No slot size was picked, yet the map still has the 24 hourly rows plus totals.
            Assert.Equal(25, map.Rows.Count);
            // Monday 10:20 and 10:40 and Tuesday 10:50 all fall in the 10:00-11:00 slot.
            Assert.Equal("2,1", MondayTuesday(map, "10:00-11:00"));
            // The grid shows the map's rows in the same order.
            Assert.Equal(map.Rows.Cast<DataRow>().Select(r => r["term"]), Get<DataGridView>(page, "dgViewMain").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void Slot_sizes_give_48_or_96_rows_and_each_filter_counts_only_the_items_in_its_range()
        {
            Tools.VIP = 1;
            Get<Form_上下架时间分布>(form, "timePage").InitData(SmallTable());

            DataTable half = TimeMap("rdb_12H", "时间里程");
            // Half-hour slots: 48 rows plus totals.
            Assert.Equal(49, half.Rows.Count);
            // Monday 10:20 is alone in 10:00-10:30; Monday 10:40 and Tuesday 10:50 share
            // 10:30-11:00.
            Assert.Equal(new[] { "1,", "1,1", "2,1" }, new[] { "10:00-10:30", "10:30-11:00", "总和" }.Select(t => MondayTuesday(half, t)));
            // Quarter-hour slots: 96 rows plus totals.
            Assert.Equal(97, TimeMap("rdb_24H", "时间里程").Rows.Count);

            // Credit 10-20 keeps A (12) and C (15): one Monday, one Tuesday.
            Assert.Equal("1,1", MondayTuesday(TimeMap("rdb_6H", "信用代码/编码", "10", "20"), "10:00-11:00"));
            // Price 40-100 keeps A (50) and C (80).
            Assert.Equal("1,1", MondayTuesday(TimeMap("rdb_6H", "信用代码/金额", "40", "100"), "10:00-11:00"));
            // Month sales 150-400 keeps B (300) and C (200).
            Assert.Equal("1,1", MondayTuesday(TimeMap("rdb_6H", "月份", "150", "400"), "10:00-11:00"));
        }

        [Fact]
        public void Sejing_figures_after_sign_in_fill_the_turnover_columns_and_rows_of_the_hourly_month_map()
        {
            Web_生e经.LoadEBookData();
            // Without the sejing cookie the loaded figures are not valid.
            Assert.False(BKTitle.EBookData.IsValid);
            Tools.cookie_sejing = "sejing_token=seller";
            Web_生e经.LoadEBookData();
            Assert.True(BKTitle.EBookData.IsValid);

            Tools.VIP = 1;
            var page = Get<Form_上下架时间分布>(form, "timePage");
            page.InitData(SmallTable());
            TimeMap("rdb_6H", "月份", "0", "1000");
            // The map is built twice with the same settings and the second one is checked.
            DataTable map = TimeMap("rdb_6H", "月份", "0", "1000");

            // Figures over every item in data.json, not only the dresses; an item's deal is promo
            // price × sales rounded to a whole number.
            var listed = Data["items"].Select(i => new { t = DateTime.Parse((string)i["listTime"]), deal = (long)Math.Round((decimal)i["promoPrice"] * (int)i["sales"]), sales = (long)(int)i["sales"] }).ToArray();
            var at10 = listed.Where(i => i.t.Hour == 10).ToArray();
            var monday = listed.Where(i => i.t.DayOfWeek == DayOfWeek.Monday).ToArray();
            // Valid figures make the turnover columns visible.
            Assert.True(Get<DataGridView>(page, "dgViewMain").Columns["MonthTurnover"].Visible);
            // Row 9 pairs the average deal of items listed in hour 10, by integer division and 0
            // when there are none, with their total sales.
            Assert.Equal((at10.Length == 0 ? 0 : at10.Sum(i => i.deal) / at10.Length) + " " + at10.Sum(i => i.sales), map.Rows[9]["MonthTurnover"] + " " + map.Rows[9]["Turnover"]);
            // Two rows after the totals: an average row holding Monday's mean deal and a maximum
            // row holding Monday's total sales.
            Assert.Equal(new[] { "平均值", (monday.Sum(i => i.deal) / monday.Length).ToString(), "最大值", monday.Sum(i => i.sales).ToString() },
                new[] { map.Rows[25]["term"], map.Rows[25]["Monday"], map.Rows[26]["term"], map.Rows[26]["Monday"] });
        }

        [Fact]
        public void M5_display_settings_select_all_and_quick_group_then_apply_shows_the_ticked_columns_only()
        {
            var grid = Get<DataGridView>(form, "dgv_Select");
            Ui.DismissDialogs(() => Get<Button>(form, "btnSet").PerformClick(), f =>
            {
                // Select all, then quick group ticked and unticked, leaves these four boxes in the
                // state checked below.
                ClickBox(Get<CheckBox>(f, "selectall"));
                ClickBox(Get<CheckBox>(f, "keydiff"));
                ClickBox(Get<CheckBox>(f, "keydiff"));
                Assert.Equal(new[] { false, false, true, true }, new[] { "limitdown", "stockg", "ma5STK", "limitup" }.Select(b => Get<CheckBox>(f, b).Checked));
                Get<Button>(f, "but_OK").PerformClick();
            });

            // After OK, only the ticked columns are visible in the collection grid.
            Assert.Equal(new[] { true, false, false, true, true }, new[] { "colTitle", "跌停", "股市：", "MA5", "涨停" }.Select(c => grid.Columns[c].Visible));
            // The chosen column names are kept as one '|'-separated string with a trailing '|'.
            Assert.Equal("行业|涨停|关注|概念|MA20|MA50|MA100|MA250|MA3|MA5|MAn|VR：|OBV：|CR：|ATR：|战斗机战斗机|", Tools.HeadStr);
        }

        [Fact]
        public void M6_help_shows_the_help_picture()
        {
            Form help = null;
            // Keeps whatever dialog the help button opens.
            Ui.DismissDialogs(() => Get<Button>(form, "btnHelp").PerformClick(), f => help = f);
            Assert.IsType<Form_Help>(help);
        }

        /// <summary>Items delisted Monday 10:20 and 10:40 and Tuesday 10:50, with month sales, price and credit.</summary>
        DataTable SmallTable()
        {
            // Clone copies the collection table's columns and no rows.
            var table = Collected.Clone();
            // Values go in column order: title, price, month sales, credit and delisting time.
            table.Rows.Add("A", 50m, 100, 12, "2026-12-14 10:20:00");
            table.Rows.Add("B", 150m, 300, 5, "2026-12-14 10:40:00");
            table.Rows.Add("C", 80m, 200, 15, "2026-12-15 10:50:00");
            return table;
        }

        /// <summary>
        /// Skips the term cell and joins the Monday and Tuesday cells, so an empty Tuesday gives
        /// "1,".
        /// </summary>
        static string MondayTuesday(DataTable map, string term) => string.Join(",", map.Rows.Cast<DataRow>().Single(r => (string)r["term"] == term).ItemArray.Skip(1).Take(2));
    }
}
