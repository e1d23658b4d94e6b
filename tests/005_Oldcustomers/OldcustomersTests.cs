/*
 * Drives the real MainForm through its named controls and its button texts, then checks the bound
 * grid, the count label, the log list, the dialogs it raises and the lines the web side logs. Open
 * puts the sign-in state into the static Tools fields before the form is built, and the helpers
 * pump messages while they wait for background work. Dialog wraps a click so that every dialog it
 * opens is closed and recorded as a "title: message" string. Search sets a fixed date range and
 * the second option, then waits on the last log line and the row count together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Oldcustomers;
using Xunit;
using DropDown = Yun.WinForm.Metro.DropDown;

namespace Tests
{
    /// <summary>Jobs O1-O6 of oldcustomers through the real MainForm, signed in as the seller 小美女装店 the way
    /// WindowsWeb would leave it (its cookie with unb and _tb_token_).</summary>
    public class OldcustomersTests
    {
        /// <summary>
        /// Request log in the Web project's bin folder, two levels up from the test output. The
        /// send tests count its lines first and compare only the lines added after that.
        /// </summary>
        static readonly string WebLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "stubs", "Web", "bin", "web.log");

        /// <summary>
        /// Finds the first control of that name at any depth. It throws if none exists, because
        /// index 0 of an empty array fails, or if the control has another type.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];
        /// <summary>
        /// Flattens the tree depth-first, each control followed by its descendants. The root itself
        /// is not included.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        /// <summary>
        /// Single throws unless exactly one button carries this text, so a duplicated caption fails
        /// the test here.
        /// </summary>
        static Button Labelled(Form f, string text) => All(f).OfType<Button>().Single(b => b.Text == text);
        static DataTable Table(Form f) => (DataTable)C<DataGridView>(f, "dtgv_lookkh").DataSource;
        static List<string> Log(Form f) => C<ListBox>(f, "lb_shuchu").Items.Cast<object>().Select(x => x.ToString()).ToList();
        /// <summary>
        /// WindowsAlter keeps its text in labelMessage, which gives strings such as "提示:
        /// 还原失败，暂无备份数据". Any other form is recorded by its title alone.
        /// </summary>
        static string Message(Form dialog) => dialog is WindowsAlter ? dialog.Text + ": " + C<Label>(dialog, "labelMessage").Text : dialog.Text;

        /// <summary>Clicks and closes the dialogs that open until one reads as expected (title: message); returns
        /// the ones it closed from that one on (an overlay left open after its dialog closed is one of them).</summary>
        static List<string> Dialog(Action click, Func<string, bool> expected)
        {
            var seen = new List<string>();
            // The click and the wait both run inside DismissDialogs, so dialogs are closed while
            // the wait pumps. Each closed dialog is appended to seen in the order it appeared.
            Ui.DismissDialogs(() => { click(); Ui.WaitFor(() => seen.Any(expected), 30000, "the dialog"); }, d => seen.Add(Message(d)));
            // Dialogs before the first expected one are dropped. For example, if the expected one
            // is the second of three, two strings are returned.
            return seen.SkipWhile(m => !expected(m)).ToList();
        }

        /// <summary>
        /// The static sign-in state is set before MainForm is constructed. An empty cookie leaves
        /// the form signed out.
        /// </summary>
        static MainForm Open(string cookie = "unb=2200000001; _tb_token_=tok5", string token = "tok5")
        {
            Tools.Cookie_smf = cookie;
            Tools.token = token;
            var f = new MainForm();
            f.Show();
            // Lets the form finish showing before the test touches its controls.
            Ui.Pump(100);
            return f;
        }

        /// <summary>Searches 2026-11-01..2026-12-13 with the 累计付款 option until the fetch ends.</summary>
        static void Search(MainForm f, int rows = 22)
        {
            C<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2026, 11, 1);
            C<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2026, 12, 13);
            // Index 1 selects the option the summary above calls 累计付款.
            C<ComboBox>(f, "comboBox1").SelectedIndex = 1;
            C<Button>(f, "btn_4").PerformClick();
            // Both conditions are needed: the log line alone does not prove the grid has its rows.
            // The default of 22 is the full buyer count of this search.
            Ui.WaitFor(() => Log(f).Last() == "数据获取完成" && Table(f).Rows.Count == rows, 60000, "the buyer search");
        }

        [Fact]
        public void O1_search_pages_the_buyers_of_the_dates_with_their_details_and_pauses_and_restarts()
        {
            using (MainForm f = Open())
            {
                Button search = C<Button>(f, "btn_4");
                // The second click comes while the fetch is still running and turns the button
                // back to 搜索. After 1.5 s the grid still holds fewer than 22 rows.
                search.PerformClick();
                search.PerformClick();
                Assert.Equal("搜索", search.Text);
                Ui.Pump(1500);
                Assert.True(Table(f).Rows.Count < 22);

                // A new search after the pause runs to the end and lists all 22 buyers.
                Search(f);
                Assert.Equal("搜索", search.Text);
                Assert.Equal("数据列表共22条", C<Label>(f, "label5").Text);
                DataRow[] rows = Table(f).Rows.Cast<DataRow>().ToArray();
                // 25 buyers of the shop: three bought only in October; the other shop's buyers are not listed
                Assert.Equal(22, rows.Select(r => r["淘宝id"]).Distinct().Count());
                Assert.DoesNotContain(rows, r => new[] { "3300000007", "3300000016", "3300000023", "3300000101" }.Contains(r["淘宝id"]));
                DataRow row = rows.Single(r => (string)r["淘宝id"] == "3300000002");
                // The expected values follow the order of the columns read below. 代付款订单 compares
                // as the int 1, while 累计付款 is the string "168.00".
                Assert.Equal(new object[] { "2026-12-10 14:20:00", "tb_晴天", "上海市", "V6", "168.00", 1, "三心" },
                    new[] { row["下单日期"], row["买家昵称"], row["买家地址"], row["会员等级"], row["累计付款"], row["代付款订单"], row["聊天记录"] });
                Assert.Equal("浙江省 杭州市", rows.Single(r => (string)r["淘宝id"] == "3300000001")["买家地址"]);
                Assert.Equal("五皇", rows.Single(r => (string)r["淘宝id"] == "3300000005")["聊天记录"]);
            }
        }

        [Fact]
        public void O1_a_typed_buyer_nick_narrows_the_search_and_a_failed_fetch_says_so_and_ends()
        {
            using (MainForm f = Open())
            {
                // The nick text narrows the search to the two buyers whose nicks contain it.
                C<TextBox>(f, "textBox4").Text = "阿";
                Search(f, 2);
                // Ordinal sorting keeps the check independent of grid order.
                Assert.Equal(new[] { "阿紫", "阿飞1988" }, Table(f).Rows.Cast<DataRow>().Select(r => (string)r["买家昵称"]).OrderBy(n => n, StringComparer.Ordinal));
            }
            // a cookie the site no longer knows gets the sign-in page instead of the list
            using (MainForm f = Open("unb=2299999999; _tb_token_=tok5"))
            {
                C<Button>(f, "btn_4").PerformClick();
                // The failed search is detected by the button returning to 搜索, not by a row count.
                Ui.WaitFor(() => C<Button>(f, "btn_4").Text == "搜索", 30000, "the failed search to end");
                Assert.Equal("发生异常！", Log(f).Last());
            }
            // a page that only mentions another charset keeps its text
            Assert.Contains("GB2312字库芯片 - 淘宝搜索", Tools.GetWebContentByCookie("https://s.taobao.com/search?q=" + Uri.EscapeDataString("GB2312字库芯片") + "&s=0", "", Encoding.UTF8));
        }

        [Fact]
        public void O2_filter_keeps_the_two_chosen_tiers_and_restore_brings_back_all_once()
        {
            using (MainForm f = Open())
            {
                Search(f);
                // Selections 8 and 3 are expected to leave the six rows whose 聊天记录 is 三心 or 三钻.
                C<ComboBox>(f, "comBox_Cuspan").SelectedIndex = 8;
                C<ComboBox>(f, "comboBox_cuspan_fiter").SelectedIndex = 3;
                // Any dialog the filter raises is closed without reading its text.
                Ui.DismissDialogs(Labelled(f, "过滤筛选").PerformClick);
                Ui.WaitFor(() => Table(f).Rows.Count == 6, 10000, "the filter");
                Assert.All(Table(f).Rows.Cast<DataRow>(), r => Assert.Contains(r["聊天记录"], new[] { "三心", "三钻" }));
                Assert.Equal("数据列表共6条", C<Label>(f, "label5").Text);

                // The first restore brings back all 22 backed-up rows. The second finds no backup
                // and only raises the warning.
                Labelled(f, "还原").PerformClick();
                Assert.Equal(22, Table(f).Rows.Count);
                Assert.Equal("数据列表共22条", C<Label>(f, "label5").Text);
                Dialog(Labelled(f, "还原").PerformClick, m => m == "提示: 还原失败，暂无备份数据");
            }
        }

        [Fact]
        public void O3_export_writes_the_grid_to_an_xls_on_the_desktop_without_the_picture_and_payment_columns()
        {
            // The export target is redirected to a fresh temp folder through XDG_DESKTOP_DIR.
            // Deleting the folder first keeps an earlier run's file from making Single throw.
            string desktop = Path.Combine(Path.GetTempPath(), "oldcustomers-desktop");
            if (Directory.Exists(desktop)) Directory.Delete(desktop, true);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            try
            {
                using (MainForm f = Open())
                {
                    Search(f);
                    Dialog(C<Button>(f, "btn_saveExcel").PerformClick, m => m == "提示: 成功获取订单信息");
                }
            }
            finally
            {
                // Cleared in finally so that later code asking for the desktop folder gets the
                // default again.
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", null);
            }
            string file = Directory.GetFiles(desktop, "数据导出*.xls").Single();
            using (var stream = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // Nine header cells in this order. The grid's picture column and its 累计付款/代付款订单
                // columns are absent.
                Assert.Equal(new[] { "下单日期", "店铺名称", "买家昵称", "买家地址", "会员等级", "吉祥物", "已付款订单", "聊天记录", "淘宝id" },
                    sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                // LastRowNum is zero-based, so 22 means the header row plus 22 data rows.
                Assert.Equal(22, sheet.LastRowNum);
                Assert.Contains(Enumerable.Range(1, 22), i => sheet.GetRow(i).GetCell(2).StringCellValue == "tb_晴天" && sheet.GetRow(i).GetCell(3).StringCellValue == "上海市");
            }
        }

        [Fact]
        public void O4_templates_load_for_the_signed_in_seller_and_are_refused_without_a_cookie()
        {
            // Signed out, the template button only warns. The cookie is then set on Tools without
            // reopening the form, and the next click loads the templates.
            using (MainForm f = Open(""))
            {
                Dialog(C<Button>(f, "button7").PerformClick, m => m == "警告: 请先登录淘宝");

                Tools.Cookie_smf = "unb=2200000001; _tb_token_=tok5";
                C<Button>(f, "button7").PerformClick();
                ComboBox box = C<ComboBox>(f, "dropDown_mb");
                Ui.WaitFor(() => Log(f).Contains("加载成功[3]个模版"), 30000, "the templates");
                // Each item is shown as Text:ID in load order.
                Assert.Equal(new[] { "老客户回访:T1001", "上新通知:T1002", "好评感谢:T1003" }, box.Items.Cast<DropDown>().Select(d => d.Text + ":" + d.ID));
            }
        }

        [Fact]
        public void O5_send_replies_with_the_chosen_template_to_the_listed_buyers_twenty_at_a_time()
        {
            using (MainForm f = Open())
            {
                Search(f);
                Button send = C<Button>(f, "btn_send");
                // no template chosen: only the warning, nothing starts
                Assert.Equal(new[] { "警告: 请选择模版" }, Dialog(send.PerformClick, m => m == "警告: 请选择模版"));
                Assert.Equal("发送消息", send.Text);

                ComboBox box = C<ComboBox>(f, "dropDown_mb");
                C<Button>(f, "button7").PerformClick();
                Ui.WaitFor(() => box.Items.Count == 3, 30000, "the templates");
                box.SelectedIndex = 1;
                string[] ids = Table(f).Rows.Cast<DataRow>().Select(r => (string)r["淘宝id"]).ToArray();
                // Baseline line count, so only reply_question lines from this send are compared.
                int logged = File.ReadAllLines(WebLog).Length;

                // Each click sends at most 20 rows and then stops with the button at 开始发送. The
                // second click sends the remaining 2 of the 22.
                send.PerformClick();
                Ui.WaitFor(() => Log(f).Contains("发送成功[20]个") && send.Text == "开始发送", 30000, "the first batch");
                send.PerformClick();
                Ui.WaitFor(() => Log(f).Last() == "发送成功" && send.Text == "开始发送", 30000, "the last batch");

                // Each line is cut at " template=", so whatever precedes it is ignored. The ids
                // are expected in grid order.
                string[] replies = File.ReadAllLines(WebLog).Skip(logged).Where(l => l.StartsWith("reply_question "))
                    .Select(l => l.Substring(l.IndexOf(" template=") + 1)).ToArray();
                Assert.Equal(new[]
                {
                    "template=T1002 questions=" + string.Join(",", ids.Take(20)),
                    "template=T1002 questions=" + string.Join(",", ids.Skip(20))
                }, replies);
                Assert.Contains("调用成功", Log(f));

                // after a filter the send starts at the top of the filtered rows
                C<ComboBox>(f, "comBox_Cuspan").SelectedIndex = 8;
                C<ComboBox>(f, "comboBox_cuspan_fiter").SelectedIndex = 3;
                // button4 runs the same filter as in the O2 test.
                C<Button>(f, "button4").PerformClick();
                Ui.WaitFor(() => Table(f).Rows.Count == 6, 10000, "the filter");
                string[] filtered = Table(f).Rows.Cast<DataRow>().Select(r => (string)r["淘宝id"]).ToArray();
                logged = File.ReadAllLines(WebLog).Length;
                send.PerformClick();
                // All six filtered rows fit in one batch, so a second 发送成功 line marks the end of
                // this send.
                Ui.WaitFor(() => Log(f).Count(m => m == "发送成功") == 2 && send.Text == "开始发送", 30000, "the send to the filtered rows");
                Assert.Equal(new[] { "template=T1002 questions=" + string.Join(",", filtered) }, File.ReadAllLines(WebLog).Skip(logged)
                    .Where(l => l.StartsWith("reply_question ")).Select(l => l.Substring(l.IndexOf(" template=") + 1)));
            }
        }

        [Fact]
        public void O5_a_row_without_a_buyer_id_is_passed_over_and_the_rows_after_it_are_sent()
        {
            using (MainForm f = Open())
            {
                Search(f);
                string[] ids = Table(f).Rows.Cast<DataRow>().Select(r => (string)r["淘宝id"]).ToArray();
                // the first buyer as a list would give it without a tradeNavigator
                Table(f).Rows[0]["淘宝id"] = "";
                ComboBox box = C<ComboBox>(f, "dropDown_mb");
                C<Button>(f, "button7").PerformClick();
                Ui.WaitFor(() => box.Items.Count == 3, 30000, "the templates");
                box.SelectedIndex = 0;
                int logged = File.ReadAllLines(WebLog).Length;

                Button send = C<Button>(f, "btn_send");
                send.PerformClick();
                Ui.WaitFor(() => Log(f).Contains("发送成功[20]个") && send.Text == "开始发送", 30000, "the first batch");
                send.PerformClick();
                Ui.WaitFor(() => Log(f).Last() == "发送成功" && send.Text == "开始发送", 30000, "the last batch");
                // The row with the empty id is skipped and the 21 others still go out across both
                // batches. " questions=" is 11 characters long, so Substring starts right after
                // it.
                Assert.Equal(ids.Skip(1), File.ReadAllLines(WebLog).Skip(logged).Where(l => l.StartsWith("reply_question "))
                    .SelectMany(l => l.Substring(l.IndexOf(" questions=") + 11).Split(',')));
            }
        }

        [Fact]
        public void O1_without_a_cookie_search_asks_for_sign_in_and_cancelled_searches_nothing_and_signed_in_searches()
        {
            using (MainForm f = Open(""))
            {
                // closed by its close box: the overlay goes with it and the main form works again
                Assert.Equal(new[] { "登录淘宝" }, Dialog(C<Button>(f, "btn_4").PerformClick, m => m == "登录淘宝"));
                // After the sign-in window closes, the form is enabled again, the button reads
                // 开始发送 and no cookie was stored.
                Ui.Pump(300);
                Assert.True(f.Enabled);
                Assert.Equal("开始发送", C<Button>(f, "btn_4").Text);
                Assert.Equal("", Tools.Cookie_smf);

                // the window returns OK with the cookie it took, as WindowsWeb does once signed in
                Ui.DismissDialogs(() => Search(f), d => { Tools.Cookie_smf = "unb=2200000001; _tb_token_=tok5"; d.DialogResult = DialogResult.OK; });
                // 登录成功！ in the log shows the search went on after the window returned OK.
                Assert.Contains("登录成功！", Log(f));
            }
        }

        [Fact]
        public void O6_help_shows_how_to_set_up_templates_and_the_label_shows_the_notice()
        {
            using (MainForm f = Open())
            {
                // The help text is checked only for its title and two fragments.
                Dialog(C<Button>(f, "btn_help").PerformClick, m => m.StartsWith("如何设置模版: ") && m.Contains("操作") && m.Contains("发送消息"));
                Label notice = C<Label>(f, "label12");
                // OnClick is protected on Control, so reflection raises the label's Click as a
                // user click would.
                Dialog(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(notice, new object[] { EventArgs.Empty }), m => m == "服务器升级公告");
            }
        }
    }
}
