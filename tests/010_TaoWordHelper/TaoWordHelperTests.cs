/*
 * Drives TaoWordHelper's MainForm. The constructor puts a subway cookie and token on the static
 * Tools before showing the form, and Dispose resets VIP, cookie and token, so no test leaks that
 * shared state into the next. Helpers find controls by name and click buttons or grid menu items
 * while DismissDialogs closes any modal dialog, passing it to a callback first. Query ticks steps
 * 0-7, sets a fixed seven-day range, clicks search and waits until the button reads 开始查询 again.
 * The tests check computed columns, VIP limits and sign-in, resuming, CSV backups, import and
 * export, regional views, column settings and navigation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaoWordHelper;
using Xunit;
using Tools = Oldcustomers.Tools;

namespace Tests
{
    /// <summary>淘词助手 (taoword) through its main form, signed in to the subway host as the sign-in window would leave it.</summary>
    public class TaoWordHelperTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh form and an empty
        /// list.
        /// </summary>
        readonly MainForm form = new MainForm();

        public TaoWordHelperTests()
        {
            // These are static, which is why Dispose has to clear them.
            Tools.cookie_subway = "cookie2=1";
            Tools.subway_token = "tk";
            form.Show();
        }

        public void Dispose()
        {
            Tools.VIP = 0;
            Tools.cookie_subway = Tools.subway_token = "";
            form.Dispose();
        }

        T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        DataGridView Grid => Find<DataGridView>("dgv_Select");

        /// <summary>
        /// The grid's source must be a DataTable; rows added to it show up in the grid.
        /// </summary>
        DataTable List => (DataTable)Grid.DataSource;

        /// <summary>
        /// A DBNull cell turns into "" here, which is why cells left unfilled compare equal to "".
        /// </summary>
        IEnumerable<string> Column(string name) => List.Rows.Cast<DataRow>().Select(r => r[name].ToString());

        void Click(string button, Action<Form> seen = null) => Ui.DismissDialogs(() => Find<Button>(button).PerformClick(), seen);

        void Menu(string item, Action<Form> seen = null) => Ui.DismissDialogs(() => Grid.ContextMenuStrip.Items[item].PerformClick(), seen);

        /// <summary>Answers a Mono file dialog with a path, or a Mono message box with the button of the given result.</summary>
        static void Answer(Form dialog, string path = null, DialogResult result = DialogResult.Yes)
        {
            // Picks the last control whose exact type is ComboBox (subclasses don't count), writes
            // the path into it, then clicks Open or Save.
            if (path != null)
                dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
            // Without a path, clicks the button whose text is the result's name, for example Yes.
            dialog.Controls.OfType<Button>().First(b => path != null ? b.Text == "Open" || b.Text == "Save" : b.Text == result.ToString()).PerformClick();
        }

        /// <summary>Ticks the given steps (0-7), clicks 开始查询 and waits for the run to end; returns the dialogs it showed.</summary>
        List<string> Query(params int[] steps)
        {
            // Every box is set, so a step ticked by an earlier query in the same test is unticked
            // again.
            for (int i = 0; i < 8; i++)
                Find<CheckBox>("chk_Step" + i).Checked = steps.Contains(i);
            // A fixed range of seven days; the expected totals below are seven times the daily
            // figures.
            Find<DateTimePicker>("dtp_Start").Value = new DateTime(2026, 12, 1);
            Find<DateTimePicker>("dtp_End").Value = new DateTime(2026, 12, 7);
            var dialogs = new List<string>();
            // Records each dialog as its title, a colon and its first control's text.
            Action<Form> seen = d => dialogs.Add(d.Text + ":" + d.Controls[0].Text);
            Click("btn_SubWay_Search", seen);
            // The wait is also wrapped, because dialogs can appear while the run goes on, not only
            // during the click.
            Ui.DismissDialogs(() => Ui.WaitFor(() => Find<Button>("btn_SubWay_Search").Text == "开始查询", 120000, "the query"), seen);
            return dialogs;
        }

        [Fact]
        public void T1_query_fills_every_chosen_step_for_every_row_per_network()
        {
            Tools.VIP = 1;
            List.Rows.Add("连衣裙");
            List.Rows.Add("手机壳");

            Query(0, 1, 2, 3, 4, 5, 6, 7);

            Assert.Equal("查询完成", Find<Label>("lblsubway").Text);
            // Click rate is 8050 / 364000 = 2.21%.
            DataRow r = List.Rows[0];
            // 7 days of 52000 impressions and 1150 clicks; 50 items have 连衣裙 in the title.
            Assert.Equal(new object[] { "连衣裙", "50", "7280", "364000", "8050", "2.21", "2.10", "1.35", "2600", "64.2900", "3.0962", "连衣裙" }, r.ItemArray.Take(12));
            // The shares apply to the 364000 impressions: 92% gives 334880, 8% gives 29120, 28%
            // gives 101920 and 72% gives 262080, as checked next.
            Assert.Equal(new[] { "92.00", "8.00", "28.00", "72.00" }, new[] { "站内", "站外", "PC", "无线" }.Select(n => r["展现占比(" + n + ")"]));
            Assert.Equal(new object[] { "334880", "29120", "101920", "262080" }, new[] { "站内", "站外", "PC", "无线" }.Select(n => r["展现指数(" + n + ")"]));
            Assert.Equal(new object[] { "0.63", "67.200" }, new[] { r["点击转化率(站外)"], r["市场每笔订单流量成本(无线)"] });
            // Last item of each sales-sorted page of 44: the 44th, the 50th, none.
            Assert.Equal(new object[] { "88", "14", "0" }, new[] { r["第1页"], r["第2页"], r["第3页"] });
            // The second row, 手机壳, has 12 items; its first page has 50 and its second page 0.
            Assert.Equal(new object[] { "12", "8820", "50", "0" }, new[] { "宝贝数量", "点击指数", "第1页", "第2页" }.Select(c => List.Rows[1][c]));
        }

        [Fact]
        public void Without_VIP_the_VIP_steps_are_left_out_and_the_subway_steps_need_the_sign_in()
        {
            List.Rows.Add("连衣裙");
            Query(0, 3, 4, 5, 6, 7);
            // Without VIP, the item count and page 1 are filled, while the shares and pages 2 and
            // 3 stay empty.
            Assert.Equal(new[] { "50", "", "", "88", "", "" }, new[] { "宝贝数量", "展现占比(站内)", "展现占比(PC)", "第1页", "第2页", "第3页" }.Select(c => List.Rows[0][c].ToString()));

            // No cookie: the sign-in window comes first, and closed it starts nothing.
            Tools.cookie_subway = "";
            // The only dialog seen is the sign-in window, whose first control has no text.
            Assert.Equal(new[] { "登录直通车:" }, Query(1, 2));
            // A cookie without a token: the subway host refuses and the row stays empty.
            Tools.cookie_subway = "x";
            Tools.subway_token = "";
            Assert.Empty(Query(1, 2));
            // The row is left as it was; no error dialog appears.
            Assert.Equal(new[] { "", "" }, new[] { "展现指数", "优先类目" }.Select(c => List.Rows[0][c].ToString()));
        }

        [Fact]
        public void A_new_run_resumes_after_the_rows_done_and_starts_over_once_all_are_done()
        {
            List.Rows.Add("连衣裙");
            Query(0);
            List.Rows[0]["宝贝数量"] = DBNull.Value;
            List.Rows.Add("手机壳");

            // Row 0 was emptied but the run resumes after it, so it stays empty while row 1 gets
            // 12.
            Query(0);
            Assert.Equal(new[] { "", "12" }, Column("宝贝数量"));

            // Every row is now done, so the run starts over from the top and fills row 0 again.
            Query(0);
            Assert.Equal(new[] { "50", "12" }, Column("宝贝数量"));
        }

        [Fact]
        public void Without_VIP_a_run_stops_at_1000_rows_and_does_not_resume_past_them_with_a_backup_every_500()
        {
            // Where the program puts them (the test domain's base directory has no trailing slash).
            string backups = AppDomain.CurrentDomain.BaseDirectory + "Excel";
            // Cleared first, so the count of two backups checked below comes from this run only.
            if (Directory.Exists(backups))
                Directory.Delete(backups, true);
            for (int i = 0; i < 1000; i++)
                List.Rows.Add("连衣裙", "50");
            // The 1001st row, index 1000, lies past the non-VIP limit.
            List.Rows.Add("手机壳");

            Assert.Contains("提示:对不起,非VIP用户最多查询1000条关键词", Query(0));
            Assert.Equal("", List.Rows[1000]["宝贝数量"].ToString());
            Ui.WaitFor(() => Directory.Exists(backups) && Directory.GetFiles(backups, "淘词助手_数据查询_*.csv").Length == 2, 10000, "the backups after 500 and 1000 rows");
            // 1002 lines are one header plus all 1001 rows, so the earliest backup holds the whole
            // list.
            Assert.Equal(1002, File.ReadAllLines(Directory.GetFiles(backups).OrderBy(File.GetLastWriteTime).First()).Length);
            // A second run is refused too, and row 1000 is still not filled.
            Assert.Contains("提示:对不起,非VIP用户最多查询1000条关键词", Query(0));
            Assert.Equal("", List.Rows[1000]["宝贝数量"].ToString());

            Tools.VIP = 1;
            // With VIP, no limit dialog appears and row 1000 is queried.
            Assert.Empty(Query(0));
            Assert.Equal("12", List.Rows[1000]["宝贝数量"].ToString());
            Directory.Delete(backups, true);
        }

        [Fact]
        public void T2_import_export_clear_delete_and_copy_the_keyword_list()
        {
            string dir = Path.Combine(Path.GetTempPath(), "taoword-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "words.txt"), "连衣裙\r\n手机壳\r\n");
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = book.CreateSheet("词");
            // The header cell isn't imported: this sheet adds one row, taking the list from 2 to
            // 3.
            sheet.CreateRow(0).CreateCell(0).SetCellValue("关键词");
            sheet.CreateRow(1).CreateCell(0).SetCellValue("碎花连衣裙");
            using (var file = File.Create(Path.Combine(dir, "words.xlsx")))
                book.Write(file);
            void Import(string name, int rows)
            {
                Click("btn_Tag3_Import", d => Answer(d, Path.Combine(dir, name)));
                // Polls the row count instead of asserting at once, since rows may arrive after
                // the click returns.
                Ui.WaitFor(() => List.Rows.Count == rows, 10000, "the import of " + name);
            }

            Import("words.txt", 2);
            Import("words.xlsx", 3);
            List.Rows[0]["宝贝数量"] = "50";
            Click("btn_Tag3_Excel", d => Answer(d, Path.Combine(dir, "out.csv")));
            // Four lines are one header plus the three keywords.
            Ui.WaitFor(() => File.Exists(Path.Combine(dir, "out.csv")) && File.ReadAllLines(Path.Combine(dir, "out.csv")).Length == 4, 10000, "the export");
            // An export that can't be written (its folder would be a file) is reported, and the overlay goes.
            var failed = new List<string>();
            // The target folder would be words.txt, which is a file, so writing fails; any other
            // dialog gets that path.
            Action<Form> seen = d => { if (d.Text == "导出失败") failed.Add(d.Text); else Answer(d, Path.Combine(dir, "words.txt", "out.csv")); };
            Click("btn_Tag3_Excel", seen);
            Ui.DismissDialogs(() => Ui.WaitFor(() => failed.Count == 1, 10000, "the export failure"), seen);
            // Once the failure is reported, no MyOpaqueLayer overlay may still be visible on the
            // grid.
            Assert.DoesNotContain(Grid.Controls.OfType<OpponentSubway.MyOpaqueLayer>(), layer => layer.Visible);
            // Clearing asks for confirmation, which is answered Yes.
            Click("btn_Tag3_Clear", d => Answer(d));
            Assert.Equal(0, List.Rows.Count);

            Import("out.csv", 3);
            Assert.Equal(new[] { "连衣裙", "手机壳", "碎花连衣裙" }, Column("关键词"));
            // Re-importing the export restores 宝贝数量 as well, so the CSV import reads columns
            // beyond the keyword.
            Assert.Equal(new[] { "50", "", "" }, Column("宝贝数量"));

            List.Rows.Add("华为Mate60手机壳");
            // 连衣裙 clicked, then 手机壳 with Ctrl.
            Grid.ClearSelection();
            Grid.CurrentCell = Grid.Rows[1].Cells[0];
            Grid.Rows[0].Selected = true;
            // Both the current row and the selected row are deleted.
            Menu("删除ToolStripMenuItem");
            Assert.Equal(new[] { "碎花连衣裙", "华为Mate60手机壳" }, Column("关键词"));
            Grid.SelectAll();
            Menu("复制ToolStripMenuItem1");
            // The clipboard order is not asserted, so the lines are sorted by length first.
            Assert.Equal(new[] { "碎花连衣裙", "华为Mate60手机壳" }, Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).OrderBy(w => w.Length));
        }

        [Fact]
        public void T3_T4_regional_perspective_of_a_keyword_and_of_the_list_for_VIP_after_sign_in()
        {
            List.Rows.Add("连衣裙");
            List.Rows.Add("手机壳");
            Grid.CurrentCell = Grid.Rows[0].Cells[0];
            var seen = new List<string>();
            Menu("地域透视ToolStripMenuItem", d => seen.Add(d.Controls[0].Text));
            Tools.VIP = 1;
            Tools.cookie_subway = "";
            // Now VIP but signed out, so the sign-in window opens instead of the VIP notice.
            Menu("地域透视ToolStripMenuItem", d => seen.Add(d.Text));
            Assert.Equal(new[] { "对不起,该功能仅限于VIP用户使用", "登录直通车" }, seen);

            Tools.cookie_subway = "cookie2=1";
            DataTable area = null;
            Menu("地域透视ToolStripMenuItem", d => area = (DataTable)((DataGridView)d.Controls.Find("dgv_Area", true)[0]).DataSource);
            // Eight regions, matching the eight province columns of the list view below.
            Assert.Equal(8, area.Rows.Count);
            // 广东 has 18% of the 7 days' 364000 impressions.
            Assert.Equal(new object[] { "广东", "18.00", "65520" }, area.Rows[0].ItemArray.Take(3));

            DataGridView list = null;
            // mButton7 opens a window that fills per-keyword regions; the handler waits for its
            // state label to read 完成.
            Click("mButton7", d =>
            {
                Ui.WaitFor(() => d.Controls.Find("lbl_State", true)[0].Text == "完成", 30000, "the regional list");
                list = (DataGridView)d.Controls.Find("dgv_List", true)[0];
            });
            Assert.Equal(new[] { "关键词", "广东", "浙江", "江苏", "上海", "北京", "山东", "福建", "四川" }, list.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            // 连衣裙 gets 18% of 364000, which is 65520, in 广东.
            Assert.Equal(new object[] { "65520", "56700" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["广东"].Value));
        }

        [Fact]
        public void T5_T6_T7_column_settings_for_both_grids_help_and_next_to_the_title_list()
        {
            List.Rows.Add("连衣裙");
            List.Rows.Add("手机壳");
            DataGridView titles = Find<DataGridView>("dgv_Title");

            Click("btn_Set", d =>
            {
                ((CheckBox)d.Controls.Find("展现指数", true)[0]).Checked = false;
                // Unticking 展现指数 and clicking the panel's only button hides that column in both
                // grids but leaves 点击指数 shown.
                d.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).Single().PerformClick();
            });
            Assert.Equal(new[] { false, false, true }, new[] { Grid.Columns["展现指数"], titles.Columns["展现指数"], Grid.Columns["点击指数"] }.Select(c => c.Visible));

            string help = null;
            Click("mButton5", d => help = d.Text + ":" + d.Controls[0].Text);
            Assert.StartsWith("说明:VIP用户权限", help);
            Assert.Contains("第1页、第2页、第3页：通过关键词搜索按销量排序,获取每页最后一个宝贝的销量", help);

            TabControl tabs = Find<TabControl>("mTabC_Nav");
            // The title list is still empty here, so no question is asked and the form moves
            // straight to tab 3.
            Click("btn_Next_Tag4");
            Assert.Equal(3, tabs.SelectedIndex);
            // Again from the query tab: the title list is not empty, and the answer Yes replaces it.
            tabs.SelectedIndex = 2;
            Click("btn_Next_Tag4", d => Answer(d));
            Assert.Equal(3, tabs.SelectedIndex);
            // The title list now holds the query list's keywords.
            Assert.Equal(new object[] { "连衣裙", "手机壳" }, ((DataTable)titles.DataSource).Rows.Cast<DataRow>().Select(r => r[0]));
        }
    }
}
