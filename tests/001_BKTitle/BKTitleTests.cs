/*
 * Drives the title tool's MainForm through its private fields, read by reflection, and checks its
 * title and word tables against the item list in data.json. Each test gets a fresh form that the
 * constructor shows and Dispose disposes. Collections run in the background, so a test clicks a
 * button and waits with Ui.WaitFor until a button is enabled again before asserting. File dialogs
 * and popups are answered through Ui.DismissDialogs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BKTitle;
using BKTitle.Helper;
using Newtonsoft.Json.Linq;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>bktitle (001): jobs B1-B8 through the real form, against the web stand-in.</summary>
    public class BKTitleTests : IDisposable
    {
        /// <summary>
        /// Every item the server can return, read once from data.json two directories above the
        /// test binaries; each expectation is computed from the order and fields of this list
        /// (title, sales, sameStyle, id, props and the price fields).
        /// </summary>
        static readonly JToken[] Items = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../stubs/Web/data.json")))["items"].ToArray();

        readonly MainForm form = new MainForm();

        public BKTitleTests() { form.Show(); }

        public void Dispose() { form.Dispose(); }

        /// <summary>
        /// Reads a private instance field of MainForm by name; for a misspelt or renamed field
        /// GetField returns null and the GetValue call throws, so a rename in the form fails the
        /// tests here.
        /// </summary>
        T Get<T>(string field) => (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        DataTable Titles => Get<DataTable>("_titleDataTable");
        DataTable Words => Get<DataTable>("_txtPRModelDataTable");
        /// <summary>
        /// Titles in row order from the titlename column; the cast assumes every cell holds a
        /// string, so a DBNull cell throws.
        /// </summary>
        string[] TitleTexts => Titles.Rows.Cast<DataRow>().Select(r => (string)r["titlename"]).ToArray();
        void Click(string button) => Get<Button>(button).PerformClick();

        void Collect(string button)
        {
            Click(button);
            // btnSearch enabled again is taken as the end of any collection, the same-style one
            // included, with a 60-second limit.
            Ui.WaitFor(() => Get<Button>("btnSearch").Enabled, 60000, "the collection to end");
        }

        /// <summary>Answers the file dialog that the click opens with the given file (its Open/Save button);
        /// the other dialogs that open are closed and their titles returned.</summary>
        List<string> ClickWithFile(string button, FileDialog dialog, string path)
        {
            var others = new List<string>();
            // Setting FileName before the click makes the dialog open on this path, so accepting
            // it hands the path to the form.
            dialog.FileName = path;
            Ui.DismissDialogs(() => { Click(button); Ui.Pump(1500); }, f =>
            {
                // A form whose type is nested in CommonDialog is the file dialog and is accepted;
                // every other form, such as an error popup, is only recorded by its caption.
                if (f.GetType().DeclaringType == typeof(CommonDialog)) ((Button)f.AcceptButton).PerformClick();
                else others.Add(f.Text);
            });
            return others;
        }

        [Fact]
        public void B1_collects_titles_by_keyword_in_the_chosen_order_over_all_pages()
        {
            Get<TextBox>("txtKeyword").Text = "连衣裙";
            // Index 1 of the sort box is the order the expectation mirrors: sales, highest first.
            Get<ComboBox>("cmbSort").SelectedIndex = 1;
            // The expectation holds every matching item, so five pages must cover them all.
            Get<NumericUpDown>("numPages").Value = 5;
            Collect("btnSearch");

            var expected = Items.Where(i => ((string)i["title"]).Contains("连衣裙")).OrderByDescending(i => (int)i["sales"]).Select(i => (string)i["title"]);
            Assert.Equal(expected, TitleTexts);
            // Stop is disabled again once the collection ends.
            Assert.False(Get<Button>("btnStop").Enabled);
        }

        [Fact]
        public void Title_filters_drop_short_titles_then_strip_digits_and_letters()
        {
            Get<TextBox>("txtKeyword").Text = "连衣裙";
            Get<NumericUpDown>("numPages").Value = 2;
            // Titles shorter than 14 characters are dropped first, and only then are digits and
            // ASCII letters removed, so a 14-character title with digits passes and comes out
            // shorter.
            Get<NumericUpDown>("numLength").Value = 14;
            Get<CheckBox>("chkDigit").Checked = true;
            Get<CheckBox>("chkLetter").Checked = true;
            Collect("btnSearch");

            var expected = Items.Select(i => (string)i["title"]).Where(t => t.Contains("连衣裙") && t.Length >= 14)
                .Select(t => Regex.Replace(Regex.Replace(t, @"\d", ""), "[a-zA-Z]", "")).ToArray();
            // Keeps the test from passing with two empty lists if no item reaches the length.
            Assert.NotEmpty(expected);
            Assert.Equal(expected, TitleTexts);
        }

        [Fact]
        public void B2_collects_the_same_style_items_of_an_item_and_a_failed_parse_shows_the_dialog_and_stops()
        {
            Get<TextBox>("txtItemId").Text = "520000000001";
            Collect("btnTongkuan");
            // The item's same-style group is g0, and the item itself is left out of its own group.
            var expected = Items.Where(i => (string)i["sameStyle"] == "g0" && (string)i["id"] != "520000000001").Select(i => (string)i["title"]);
            Assert.Equal(expected, TitleTexts);

            Titles.Clear();
            // An id of 1 fails to parse: exactly one dialog must appear, no titles arrive, and
            // btnTongkuan is enabled again.
            Get<TextBox>("txtItemId").Text = "1";
            var seen = new List<Form>();
            Ui.DismissDialogs(() => Collect("btnTongkuan"), seen.Add);
            Assert.Single(seen);
            Assert.Empty(TitleTexts);
            Assert.True(Get<Button>("btnTongkuan").Enabled);
        }

        [Fact]
        public void B3_word_statistics_count_each_word_and_its_share_of_all_words()
        {
            // Each title splits on its space into two words.
            foreach (string title in new[] { "红色 连衣裙", "红色 衬衫", "蓝色 连衣裙" }) Titles.Rows.Add(title);
            Click("btnNlpir_Step1");
            // The statistics end by switching tabMain to its second page, which the wait uses as
            // the end signal.
            Ui.WaitFor(() => Get<TabControl>("tabMain").SelectedIndex == 1, 120000, "the word statistics");

            var words = Words.Rows.Cast<DataRow>().ToDictionary(r => (string)r["word"], r => r["count"] + " " + r["share"]);
            // Six words in all: 红色 and 连衣裙 appear twice each, 2/6 = 33.33%, while 衬衫 and 蓝色 appear
            // once, 1/6 = 16.67%, with two decimals and a percent sign.
            Assert.Equal(new Dictionary<string, string> { ["红色"] = "2 33.33%", ["连衣裙"] = "2 33.33%", ["衬衫"] = "1 16.67%", ["蓝色"] = "1 16.67%" }, words);
        }

        [Fact]
        public void B4_replace_puts_words_of_the_list_into_as_many_titles_as_typed()
        {
            foreach (string title in new[] { "红色 连衣裙", "红色 衬衫", "蓝色 连衣裙" }) Titles.Rows.Add(title);
            // 红色 with its count 2 becomes row 0; 碎花, its other columns left at their defaults,
            // becomes row 1.
            Words.Rows.Add("红色", 2, "");
            Words.Rows.Add("碎花");
            Get<TabControl>("tabMain").SelectedIndex = 1;
            Ui.Pump(200);
            var grid = Get<DataGridView>("dgvWord");
            // With 红色 current and 2 typed, the two 红色 titles get 碎花 in its place and the 蓝色 title
            // is untouched.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Get<TextBox>("textBox2").Text = "2";
            Click("btnReplace");
            Ui.WaitFor(() => Get<Button>("btnNlpir_Step1").Enabled, 30000, "the replacement");

            Assert.Equal(new[] { "碎花 连衣裙", "碎花 衬衫", "蓝色 连衣裙" }, TitleTexts);
            // label2 is empty again once the replacement ends.
            Assert.Equal("", Get<Label>("label2").Text);

            // An empty count replaces nothing and gives the form back.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            // 碎花 current with no count typed: the titles must stay exactly as they were.
            Get<TextBox>("textBox2").Text = "";
            Click("btnReplace");
            Ui.WaitFor(() => Get<Button>("btnNlpir_Step1").Enabled, 30000, "the empty replacement");
            Assert.Equal(new[] { "碎花 连衣裙", "碎花 衬衫", "蓝色 连衣裙" }, TitleTexts);
            Assert.Equal("", Get<Label>("label2").Text);
        }

        [Fact]
        public void B5_adds_the_typed_word_to_the_word_list()
        {
            Get<TabControl>("tabMain").SelectedIndex = 1;
            Get<TextBox>("textBox21").Text = "雪纺";
            Click("button4");
            // Exactly one word row, the typed one, since the list starts empty.
            Assert.Equal("雪纺", Words.Rows.Cast<DataRow>().Single()["word"]);
        }

        [Theory]
        [InlineData(".txt")]
        [InlineData(".csv")]
        [InlineData(".xlsx")]
        public void B6_imports_titles_by_file_type(string extension)
        {
            string path = Path.Combine(Path.GetTempPath(), "bktitle-import" + extension);
            // The first title contains a comma, so csv quoting must be undone on import.
            string[] titles = { "碎花连衣裙, 夏", "纯棉T恤" };
            if (extension == ".txt") File.WriteAllLines(path, titles);
            // The csv and xlsx files carry a 标题 header row that must not become a title; the txt
            // file has no header.
            if (extension == ".csv") File.WriteAllLines(path, new[] { "标题", "\"碎花连衣裙, 夏\"", "纯棉T恤" });
            if (extension == ".xlsx")
            {
                var book = new XSSFWorkbook();
                var sheet = book.CreateSheet();
                sheet.CreateRow(0).CreateCell(0).SetCellValue("标题");
                for (int i = 0; i < titles.Length; i++) sheet.CreateRow(i + 1).CreateCell(0).SetCellValue(titles[i]);
                using (var stream = File.Create(path)) book.Write(stream);
            }
            // An existing row shows that the import appends after it rather than replacing the
            // table.
            Titles.Rows.Add("已有标题");

            Assert.Empty(ClickWithFile("btnImport", Get<OpenFileDialog>("openFileDialog1"), path));
            // The import finishes in the background; three rows means both titles have arrived.
            Ui.WaitFor(() => Titles.Rows.Count == 3, 30000, "the import");
            Assert.Equal(new[] { "已有标题" }.Concat(titles), TitleTexts);
        }

        [Fact]
        public void Import_of_an_unreadable_file_shows_the_error_popup()
        {
            string path = Path.Combine(Path.GetTempPath(), "bktitle-broken.xlsx");
            // Plain text under an xlsx name cannot be opened as a workbook; the import must raise
            // one popup titled 文件打开出错 and add no title.
            File.WriteAllText(path, "not a workbook");
            Assert.Equal(new[] { "文件打开出错" }, ClickWithFile("btnImport", Get<OpenFileDialog>("openFileDialog1"), path));
            Assert.Empty(TitleTexts);
        }

        [Fact]
        public void B7_exports_the_titles_as_csv()
        {
            // A new name each run, so a file left by an earlier run cannot satisfy the wait.
            string path = Path.Combine(Path.GetTempPath(), "bktitle-export-" + Guid.NewGuid().ToString("N") + ".csv");
            Titles.Rows.Add("碎花连衣裙, 夏");
            Titles.Rows.Add("纯棉T恤");
            Assert.Empty(ClickWithFile("btnExport", Get<SaveFileDialog>("saveFileDialog1"), path));
            // Reading is retried while the form still has the file open, which throws IOException.
            Ui.WaitFor(() => { try { return File.ReadAllLines(path).Length == 3; } catch (IOException) { return false; } }, 30000, "the export");
            // Header titlename, then the comma-containing title in quotes and the plain one as is.
            Assert.Equal(new[] { "titlename", "\"碎花连衣裙, 夏\"", "纯棉T恤" }, File.ReadAllLines(path));
        }

        [Fact]
        public void B8_stop_ends_the_collection_and_drops_what_arrives_after_it_and_leaves_a_new_one_alone()
        {
            Get<TextBox>("txtKeyword").Text = "连衣裙";
            Get<NumericUpDown>("numPages").Value = 2;
            Click("btnSearch");
            // Search is disabled as soon as the collection starts.
            Assert.False(Get<Button>("btnSearch").Enabled);
            // Stop gives the buttons back at once, before the stopped collection's work has ended.
            Click("btnStop");
            Assert.True(Get<Button>("btnSearch").Enabled);
            Assert.False(Get<Button>("btnStop").Enabled);

            // A new collection at once, its rows held back (the form's row lock) until the stopped one has ended.
            lock (Get<object>("_collectLock"))
            {
                // After the lock is released, the table must hold each 连衣裙 title exactly once, in
                // data order: nothing from the stopped collection and everything from the new one.
                Click("btnSearch");
                Ui.Pump(3000);
            }
            Ui.WaitFor(() => Get<Button>("btnSearch").Enabled, 60000, "the new collection to end");
            Assert.Equal(Items.Select(i => (string)i["title"]).Where(t => t.Contains("连衣裙")), TitleTexts);
        }

        [Fact]
        public void Detail_collection_fills_the_market_columns_and_item_properties()
        {
            // Only the columns Start fills, as plain string columns, so cell values compare as
            // strings.
            var table = new DataTable();
            foreach (string column in new[] { "titlename", "m_dAmount", "Credit_Code", "Credit_Grade", "m_dDownDate" }) table.Columns.Add(column);
            var got = new List<Tuple<DataRow, ItemBaseProperty>>();
            // Called directly without the form; the list is read as soon as Start returns, so its
            // callbacks must have run by then. The first callback is ignored, and the second pairs
            // each row with the item's properties.
            TaskSearchItem.Start("手机壳", "", 1, table, t => { }, (r, m) => got.Add(Tuple.Create(r, m)), CancellationToken.None, ReSearchType.Detail);

            var expected = Items.Where(i => ((string)i["title"]).Contains("手机壳")).ToArray();
            Assert.Equal(expected.Select(i => (string)i["title"]), got.Select(g => (string)g.Item1["titlename"]));
            // The second matching item is checked in detail.
            JToken item = expected[1];
            DataRow row = got[1].Item1;
            ItemBaseProperty model = got[1].Item2;
            // The promotion price with two decimals in the invariant culture.
            Assert.Equal(((decimal)item["promoPrice"]).ToString("0.00", CultureInfo.InvariantCulture), row["m_dAmount"]);
            Assert.Equal((string)item["sales"], row["Credit_Code"]);
            Assert.Equal("6", row["Credit_Grade"]);
            // Listing time plus seven days, as yyyy-MM-dd HH:mm:ss.
            Assert.Equal(DateTime.Parse((string)item["listTime"]).AddDays(7).ToString("yyyy-MM-dd HH:mm:ss"), row["m_dDownDate"]);
            Assert.Equal((int)item["collect"], model.CollectionSize);
            Assert.Equal((decimal)item["price"], model.Price);
            Assert.Equal(((JObject)item["props"]).Properties().ToDictionary(p => p.Name, p => (string)p.Value), model.property);
            // Description, service and delivery scores and shop type for this item: 4.6, 4.5, 4.7
            // and 0.
            Assert.Equal(new[] { 4.6m, 4.5m, 4.7m, 0m }, new[] { model.DescriptionScore, model.ServiceScore, model.DeliverScore, model.ShopType });
        }
    }
}
