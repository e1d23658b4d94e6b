/*
 * Runs the main window of a keyword research tool. It keeps one keyword table, dt_Select, bound to
 * dgv_Select. A worker thread fills the table's metric columns from the Taobao Subway report
 * endpoints and from search-result helpers, and rows can be copied to dt_Title for the title tab.
 * btn_SubWay_Search_Click picks the steps and the date range, then starts QueryRows on a
 * background thread. QueryRows writes each finished row back on the UI thread and queues
 * RefreshGrid, AutoBackup, NgoktSkkvL and FinishQuery there. The shared state is int_4 (resume
 * index and row count), isStop (set by StopQuery, polled by the worker) and autoSave, and
 * dt_Select is locked around worker write-backs and backups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TaoWordHelper.Helper;
using Yun.WinForm.Metro;
using CVShelper = MarketAnalyst.Helper.CVShelper;
using Form_弹出内容 = BKTitle.Form_弹出内容;
using OpaqueCommand = OpponentSubway.OpaqueCommand;
using Tools = Oldcustomers.Tools;

namespace TaoWordHelper
{
    public partial class MainForm : MetroForm
    {
        /// <summary>
        /// Builds the column layout that every other method indexes by name. There are 12 base
        /// columns, then 7 columns for each of the four networks, plus a per-order traffic cost
        /// column for PC and for mobile only. Three page columns come last, for 12 + 28 + 2 + 3 =
        /// 45 in all. The keyword column is added first, so Cells[0] and column index 0 elsewhere
        /// refer to it.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            foreach (string name in new string[] { "关键词", "宝贝数量", "倍数", "展现指数", "点击指数", "点击率", "点击转化率", "市场均价", "竞争度", "市场每笔订单流量成本", "竞争点击数", "优先类目" })
            {
                dt_Select.Columns.Add(name);
            }
            foreach (string network in new string[] { "(站内)", "(站外)", "(PC)", "(无线)" })
            {
                foreach (string name in new string[] { "展现占比", "展现指数", "点击指数", "点击率", "点击转化率", "市场均价", "竞争度" })
                {
                    dt_Select.Columns.Add(name + network);
                }
                // Only the PC and mobile groups get the cost column, matching step 4 of QueryRows,
                // which is the only step that fills it per network.
                if (network == "(PC)" || network == "(无线)")
                {
                    dt_Select.Columns.Add("市场每笔订单流量成本" + network);
                }
            }
            dt_Select.Columns.Add("第1页");
            dt_Select.Columns.Add("第2页");
            dt_Select.Columns.Add("第3页");
            // Clone copies the schema without rows, so dt_Title has the same 45 columns and
            // btn_Next_Tag4_Click can Merge dt_Select into it column for column.
            dt_Title = dt_Select.Clone();
            dgv_Select.DataSource = dt_Select;
            dgv_Title.DataSource = dt_Title;
            // The default report period is the week ending yesterday. For example, on the 10th it
            // runs from the 3rd to the 9th.
            dtp_End.Value = DateTime.Today.AddDays(-1);
            dtp_Start.Value = DateTime.Today.AddDays(-7);
        }

        /// <summary>
        /// Worker loop that fills each keyword row of dt_Select, starting at row int_4, so a
        /// stopped run resumes where it left off. rList picks the steps: 0 item count, 1 market
        /// analysis, 2 preferred category, 3 on-site/off-site split, 4 PC/mobile split, 5-7 pages
        /// 1-3. startDate and endDate bound the report period. It fills a detached copy of each
        /// row and writes it back into the bound table on the UI thread, so it is meant to run off
        /// the UI thread.
        /// </summary>
        private void QueryRows(List<int> rList, string startDate, string endDate)
        {
            // row is declared outside the try so the finally block can write back whatever the row
            // holds, even after a break or an exception.
            DataRow row = null;
            string url;
            string postData;
            KeywordQuery query;
            QueryErrorReport report;
            MethodInvoker refreshInvoker = null;
            MethodInvoker backupInvoker = null;
            MethodInvoker invoker3 = null;
            RowCursor cursor = new RowCursor();
            // copy is used only as a factory for detached rows with dt_Select's schema, so the
            // worker can edit values without touching the bound table from a non-UI thread.
            DataTable copy = dt_Select.Clone();
            // The queued delegates (query.ShowKeyword, report.ShowError) get their own copy of
            // cursor.i, so they show the row that queued them.
            for (cursor.i = int_4; cursor.i < dt_Select.Rows.Count; cursor.i++)
            {
                try
                {
                    query = new KeywordQuery();
                    query.cursor = new RowCursor { i = cursor.i };
                    query.form = this;
                    row = copy.NewRow();
                    // Assigning ItemArray copies the current cell values into the detached row.
                    // Each step below then tests that row's target column and fills it only if it
                    // is empty.
                    row.ItemArray = dt_Select.Rows[cursor.i].ItemArray;
                    // isStop is the stop flag set by StopQuery. It is checked before each network
                    // step so that a stop takes effect within one request rather than at the end
                    // of a row.
                    if (isStop)
                    {
                        break;
                    }
                    // The keyword is cleaned of tabs and surrounding spaces before it is sent in
                    // requests. The page steps further down read the raw column instead.
                    query.keyword = row["关键词"].ToString().Replace("\t", "").Trim();
                    BeginInvoke(new MethodInvoker(query.ShowKeyword));
                    // Every step is skipped when its target column already holds a value.
                    // Restarting a run over the same rows therefore re-requests only what is still
                    // empty.
                    if (rList.Contains(0) && string.IsNullOrEmpty(row["宝贝数量"].ToString()))
                    {
                        row["宝贝数量"] = HandlerCount.GrabNumber(query.keyword);
                        // 倍数 is first computed from the bound row's 展现指数, which may be empty at
                        // this point. Step 1 recomputes it once it has fetched 展现指数.
                        row["倍数"] = TaskSubWay.GetVal(dt_Select.Rows[cursor.i]["展现指数"].ToString(), row["宝贝数量"].ToString());
                    }
                    if (isStop)
                    {
                        break;
                    }
                    if (rList.Contains(1) && string.IsNullOrEmpty(row["展现指数"].ToString()))
                    {
                        List<Hashtable> list;
                        // bidwordstr is a one-element JSON array holding the keyword, URL-encoded
                        // as UTF-8, and the session token goes in the query string. The url
                        // variable is then reused to hold the response body.
                        url = string.Format("http://subway.simba.taobao.com/report/getMarketAnalysis.htm?bidwordstr={0}&startDate={1}&endDate={2}&isAjaxRequest=true&sla=json&token={3}", new object[] { Tools.UrlEncode("[\"" + query.keyword + "\"]", "utf-8"), startDate, endDate, Tools.subway_token });
                        url = Tools.GetWebContentByCookie(url, Tools.cookie_subway, Encoding.UTF8, "https://subway.simba.taobao.com/");
                        // rateDigits and priceDigits are passed through to HdTranList unchanged. Only the
                        // first entry of the result is used.
                        list = HandlerSubWay.HdTranList(url, rateDigits, priceDigits);
                        if ((list != null) && (list.Count > 0))
                        {
                            row["展现指数"] = list[0]["impression"].ToString();
                            row["点击指数"] = list[0]["click"].ToString();
                            row["点击率"] = list[0]["ctr"].ToString();
                            row["点击转化率"] = list[0]["cvr"].ToString();
                            row["市场均价"] = list[0]["avgPrice"].ToString();
                            row["竞争度"] = list[0]["competition"].ToString();
                            row["倍数"] = TaskSubWay.GetVal(list[0]["impression"].ToString(), row["宝贝数量"].ToString());
                            // GetVal's result is parsed as a decimal and scaled by 100. If it
                            // cannot be parsed, decimal.Parse throws, the row's error is shown,
                            // and the values filled so far are still written back.
                            row["市场每笔订单流量成本"] = decimal.Parse(TaskSubWay.GetVal(list[0]["avgPrice"].ToString(), list[0]["cvr"].ToString())) * 100M;
                            row["竞争点击数"] = TaskSubWay.GetVal(list[0]["click"].ToString(), list[0]["competition"].ToString());
                        }
                    }
                    if (isStop)
                    {
                        break;
                    }
                    if (rList.Contains(2) && string.IsNullOrEmpty(row["优先类目"].ToString()))
                    {
                        url = string.Format("http://subway.simba.taobao.com/report/getRelativeCat.htm?bidwordstr={0}&theDate={1}&sla=json&isAjaxRequest=true&token={2}", Tools.UrlEncode(query.keyword, "utf-8"), startDate, Tools.subway_token);
                        // Only startDate is sent here, as the single theDate; endDate is not used
                        // by this step.
                        row["优先类目"] = HandlerSubWay.GetCatOrder(Tools.GetWebContentByCookie(url, Tools.cookie_subway, Encoding.UTF8, "https://subway.simba.taobao.com/"));
                    }
                    if (isStop)
                    {
                        break;
                    }
                    // Step 3 is guarded by the 站外 share column alone. It requests perspectiveType
                    // 1 and maps network code 1 to the 站内 columns and code 2 to the 站外 columns;
                    // items with any other code are ignored.
                    if (rList.Contains(3) && string.IsNullOrEmpty(row["展现占比(站外)"].ToString()))
                    {
                        List<Hashtable> siteList;
                        url = string.Format("https://subway.simba.taobao.com/report/getNetworkPerspective.htm?bidwordstr={0}&startDate={1}&endDate={2}&perspectiveType={3}", new object[] { Tools.UrlEncode(query.keyword, "utf-8"), startDate, endDate, 1 });
                        // Unlike the two GET steps above, the token and a _referer path are sent
                        // in a POST body here.
                        postData = string.Format("isAjaxRequest=true&sla=json&token={0}&_referer={1}", Tools.subway_token, "/tools/insight/queryresult?kws=" + Tools.UrlEncode(query.keyword, "utf-8") + "&tab=tabs-region&start=&end=");
                        siteList = HandlerSubWay.HdTranTSList(Tools.PostWebContentByCookie(url, postData, Tools.cookie_subway, "https://subway.simba.taobao.com/", Encoding.UTF8), 1);
                        if ((siteList != null) && (siteList.Count > 0))
                        {
                            foreach (Hashtable item in siteList)
                            {
                                if (item["network"].ToString() == "1")
                                {
                                    row["展现占比(站内)"] = item["impressionRate"].ToString();
                                    row["展现指数(站内)"] = item["impression"].ToString();
                                    row["点击指数(站内)"] = item["click"].ToString();
                                    row["点击率(站内)"] = item["ctr"].ToString();
                                    row["点击转化率(站内)"] = item["cvr"].ToString();
                                    row["市场均价(站内)"] = item["avgPrice"].ToString();
                                    row["竞争度(站内)"] = item["competition"].ToString();
                                }
                                else if (item["network"].ToString() == "2")
                                {
                                    row["展现占比(站外)"] = item["impressionRate"].ToString();
                                    row["展现指数(站外)"] = item["impression"].ToString();
                                    row["点击指数(站外)"] = item["click"].ToString();
                                    row["点击率(站外)"] = item["ctr"].ToString();
                                    row["点击转化率(站外)"] = item["cvr"].ToString();
                                    row["市场均价(站外)"] = item["avgPrice"].ToString();
                                    row["竞争度(站外)"] = item["competition"].ToString();
                                }
                            }
                        }
                    }
                    if (isStop)
                    {
                        break;
                    }
                    // Step 4 uses the same endpoint with perspectiveType 2. It maps network code 3
                    // to the PC columns and code 4 to the mobile columns, and it also derives each
                    // side's cost the same way as in step 1.
                    if (rList.Contains(4) && string.IsNullOrEmpty(row["展现占比(PC)"].ToString()))
                    {
                        List<Hashtable> deviceList;
                        url = string.Format("https://subway.simba.taobao.com/report/getNetworkPerspective.htm?bidwordstr={0}&startDate={1}&endDate={2}&perspectiveType={3}", new object[] { Tools.UrlEncode(query.keyword, "utf-8"), startDate, endDate, 2 });
                        postData = string.Format("isAjaxRequest=true&sla=json&token={0}&_referer={1}", Tools.subway_token, "/tools/insight/queryresult?kws=" + Tools.UrlEncode(query.keyword, "utf-8") + "&tab=tabs-region&start=&end=");
                        deviceList = HandlerSubWay.HdTranTSList(Tools.PostWebContentByCookie(url, postData, Tools.cookie_subway, "https://subway.simba.taobao.com/", Encoding.UTF8), 2);
                        if ((deviceList != null) && (deviceList.Count > 0))
                        {
                            foreach (Hashtable item in deviceList)
                            {
                                if (item["network"].ToString() == "3")
                                {
                                    row["展现占比(PC)"] = item["impressionRate"].ToString();
                                    row["展现指数(PC)"] = item["impression"].ToString();
                                    row["点击指数(PC)"] = item["click"].ToString();
                                    row["点击率(PC)"] = item["ctr"].ToString();
                                    row["点击转化率(PC)"] = item["cvr"].ToString();
                                    row["市场均价(PC)"] = item["avgPrice"].ToString();
                                    row["竞争度(PC)"] = item["competition"].ToString();
                                    row["市场每笔订单流量成本(PC)"] = decimal.Parse(TaskSubWay.GetVal(item["avgPrice"].ToString(), item["cvr"].ToString())) * 100M;
                                }
                                else if (item["network"].ToString() == "4")
                                {
                                    row["展现占比(无线)"] = item["impressionRate"].ToString();
                                    row["展现指数(无线)"] = item["impression"].ToString();
                                    row["点击指数(无线)"] = item["click"].ToString();
                                    row["点击率(无线)"] = item["ctr"].ToString();
                                    row["点击转化率(无线)"] = item["cvr"].ToString();
                                    row["市场均价(无线)"] = item["avgPrice"].ToString();
                                    row["竞争度(无线)"] = item["competition"].ToString();
                                    row["市场每笔订单流量成本(无线)"] = decimal.Parse(TaskSubWay.GetVal(item["avgPrice"].ToString(), item["cvr"].ToString())) * 100M;
                                }
                            }
                        }
                    }
                    if (isStop)
                    {
                        break;
                    }
                    // The three page steps pass 0, 44 and 88 as the second argument to
                    // GetPageLastNumber, one value per page column.
                    if (rList.Contains(5) && string.IsNullOrEmpty(row["第1页"].ToString()))
                    {
                        row["第1页"] = HandlerCount.GetPageLastNumber(row["关键词"].ToString(), 0);
                    }
                    if (isStop)
                    {
                        break;
                    }
                    if (rList.Contains(6) && string.IsNullOrEmpty(row["第2页"].ToString()))
                    {
                        row["第2页"] = HandlerCount.GetPageLastNumber(row["关键词"].ToString(), 44);
                    }
                    if (isStop)
                    {
                        break;
                    }
                    if (rList.Contains(7) && string.IsNullOrEmpty(row["第3页"].ToString()))
                    {
                        row["第3页"] = HandlerCount.GetPageLastNumber(row["关键词"].ToString(), 88);
                    }
                    // This is the only place int_4 advances, so a row that is stopped or throws
                    // does not count. The checks below use this count. For example, with autoSave
                    // on, the 500th completed row queues a backup, and every 10th completed row
                    // queues a grid refresh.
                    int_4++;
                    // Every 10 completed rows RefreshGrid is queued on the UI thread.
                    if ((int_4 % 10) == 0)
                    {
                        if (refreshInvoker == null)
                        {
                            refreshInvoker = new MethodInvoker(RefreshGrid);
                        }
                        BeginInvoke(refreshInvoker);
                    }
                    // When autoSave is on, a backup is queued every 500 rows, which
                    // matches the 500-row interval described in mButton5_Click.
                    if (autoSave && ((int_4 % 500) == 0))
                    {
                        if (backupInvoker == null)
                        {
                            backupInvoker = new MethodInvoker(AutoBackup);
                        }
                        BeginInvoke(backupInvoker);
                    }
                    Tools.ClearMemory();
                    // For a non-VIP user the run ends once the count reaches exactly 1000: the
                    // notice is queued and the loop breaks. The start button refuses to begin
                    // again while int_4 is at or above 1000.
                    if ((Tools.VIP <= 0) && (int_4 == 1000))
                    {
                        if (invoker3 == null)
                        {
                            invoker3 = new MethodInvoker(NgoktSkkvL);
                        }
                        BeginInvoke(invoker3);
                        break;
                    }
                }
                catch (Exception exception)
                {
                    // After an error the loop does not stop. The message is queued for the status
                    // label and the next row is queried.
                    report = new QueryErrorReport();
                    report.cursor = new RowCursor { i = cursor.i };
                    report.ex = exception;
                    report.form = this;
                    BeginInvoke(new MethodInvoker(report.ShowError));
                }
                finally
                {
                    // What the row got, also when it was stopped or failed, goes into the bound
                    // table on the UI thread, never while a backup reads it.
                    Invoke(new MethodInvoker(() =>
                    {
                        lock (dt_Select)
                        {
                            dt_Select.Rows[cursor.i].ItemArray = row.ItemArray;
                        }
                    }));
                }
            }
            // FinishQuery is queued whether the loop finished, was stopped, or hit the VIP limit.
            BeginInvoke(new MethodInvoker(FinishQuery));
        }

        /// <summary>
        /// Writes a CSV snapshot of dt_Select into the Excel folder under the application
        /// directory. The file name carries int_4 and the current tick count, so each backup gets
        /// its own file. The lock keeps the worker's write-back out while the export reads, and any
        /// failure is dropped without notice.
        /// </summary>
        private void WriteBackup()
        {
            try
            {
                string excelPath = AppDomain.CurrentDomain.BaseDirectory + "Excel\\淘词助手_数据查询_" + int_4 + "_" + DateTime.Now.Ticks + ".csv";
                lock (dt_Select)
                {
                    CVShelper.Export(dt_Select, excelPath, "");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// StopQuery is called both by the stop button and by FinishQuery. It undoes the UI lockout
        /// set up in btn_SubWay_Search_Click.
        /// </summary>
        private void StopQuery()
        {
            try
            {
                Tools.ClearMemory();
                // Setting isStop is what ends QueryRows; it stops at its next check, not
                // immediately. The buttons are re-enabled and the context menu restored so the
                // user can edit the grid again.
                isStop = true;
                btn_SubWay_Search.Text = "开始查询";
                lblsubway.Text = "已停止";
                btn_Tag3_Clear.Enabled = true;
                btn_Tag3_Excel.Enabled = true;
                btn_Tag3_Import.Enabled = true;
                btn_Next_Tag4.Enabled = true;
                mButton7.Enabled = true;
                dgv_Select.ContextMenuStrip = contextMenuStrip_Tag3;
            }
            catch
            {
            }
        }

        private void 跳转到淘宝搜索页面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the Taobao search for the current row's keyword in the default handler for
                // http links. The keyword is appended as is, without URL encoding. If there is no
                // current row, the exception is swallowed.
                Process.Start("http://s.taobao.com/search?q=" + dgv_Select.CurrentRow.Cells[0].Value.ToString().Trim());
            }
            catch
            {
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected rows are taken first: after a Delete() SelectedRows reports the row that moved into its place.
                ArrayList rows = new ArrayList(dgv_Select.SelectedRows);
                // Rows are deleted from the last selected to the first, working on the snapshot
                // taken above.
                for (int i = rows.Count - 1; i >= 0; i--)
                {
                    DataGridViewRow dataGridViewRow = (DataGridViewRow)rows[i];
                    ((DataRowView)dataGridViewRow.DataBoundItem).Delete();
                    Tools.ClearMemory();
                }
                // AcceptChanges makes the deletions final so the removed rows leave dt_Select
                // instead of lingering as Deleted.
                dt_Select.AcceptChanges();
            }
            catch (Exception)
            {
            }
        }

        private void 复制ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string text = "";
                if (dgv_Select.SelectedRows.Count > 0)
                {
                    // Builds the clipboard text with one keyword and a CRLF per selected row. With
                    // nothing selected, an empty string is placed on the clipboard.
                    for (int i = dgv_Select.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        text = text + dgv_Select.SelectedRows[i].Cells[0].Value.ToString() + "\r\n";
                    }
                }
                Clipboard.SetDataObject(text);
            }
            catch
            {
            }
        }

        private void 地域透视ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Region perspective is VIP only. Without a Subway cookie the login window opens
                // first, and a cancelled login ends the handler. The dialog then gets the current
                // row's keyword both as a one-item list and on its own.
                if (Tools.VIP <= 0)
                {
                    new Form_弹出内容("提示", "对不起,该功能仅限于VIP用户使用", 300, 150, HorizontalAlignment.Center).ShowDialog();
                }
                else
                {
                    if (Tools.cookie_subway == "")
                    {
                        Web_直通车 web_直通车 = new Web_直通车();
                        if (web_直通车.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                    List<string> texts = new List<string>
			{
				dgv_Select.CurrentRow.Cells[0].Value.ToString().Trim()
			};
                    new Form_地域透视(this, texts, dgv_Select.CurrentRow.Cells[0].Value.ToString().Trim()).ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btn_Next_Tag4_Click(object sender, EventArgs e)
        {
            // Answering No keeps the existing title rows. dt_Select has no primary key, so Merge
            // appends its rows after them rather than matching them.
            if (dt_Title.Rows.Count > 0 && MessageBox.Show("是否覆盖标题列表关键词？", "消息", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                dt_Title.Rows.Clear();
            }
            dt_Title.Merge(dt_Select);
            // Switches to the tab at index 3 so the user lands on the title list.
            mTabC_Nav.SelectedIndex = 3;
        }

        private void btn_Tag3_Excel_Click(object sender, EventArgs e)
        {
            if (dt_Select.Rows.Count > 0)
            {
                // Exports dt_Select to a user-chosen CSV. Nothing happens when the table is empty
                // or the dialog is cancelled.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "导出文件|*.csv";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.Title = "导出文件到";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    oc_Export.ShowOpaqueLayer(dgv_Select, 125, true);
                    string xls = saveFileDialog1.FileName;
                    // The export runs on a background thread so the UI stays responsive; the
                    // overlay is hidden back on the UI thread, and a failed export is shown there.
                    new Thread(delegate (object param0)
                    {
                        string error = null;
                        try
                        {
                            CVShelper.Export(dt_Select, xls, "");
                        }
                        catch (Exception exception)
                        {
                            error = exception.Message;
                        }
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.oc_Export.HideOpaqueLayer();
                            if (error != null)
                            {
                                MessageBox.Show(error, "导出失败");
                            }
                        }));
                    }).Start();
                }
            }
        }

        private void btn_Tag3_Import_Click(object sender, EventArgs e)
        {
            // The dialog and the form are kept in an ImportContext because ImportTask.Run reads
            // the form through it on the worker thread.
            ImportContext context = new ImportContext();
            context.form = this;
            context.openFileDialog1 = new OpenFileDialog();
            context.openFileDialog1.Filter = "导入文件|*.txt;*.xlsx;*.xls;*.csv;";
            context.openFileDialog1.FilterIndex = 0;
            context.openFileDialog1.Title = "导入文件";
            if (context.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ImportTask task = new ImportTask();
                task.context = context;
                // The overlay is shown before the thread starts. task.Run is expected to load the
                // file and then remove it.
                oc_Import.ShowOpaqueLayer(dgv_Select, 125, true);
                task.fileName = context.openFileDialog1.FileName.ToString();
                new Thread(new ParameterizedThreadStart(task.Run)).Start();
            }
        }

        private void btn_Tag3_Clear_Click(object sender, EventArgs e)
        {
            // Clearing does not reset int_4. The next start does that, because int_4 is then at or
            // above the row count.
            if (dt_Select.Rows.Count > 0 && MessageBox.Show("确认要清空列表吗？", "消息", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                dt_Select.Rows.Clear();
            }
        }

        /// <summary>
        /// Shows the fixed help text that lists the VIP-only steps and the backup folder.
        /// </summary>
        private void mButton5_Click(object sender, EventArgs e)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("VIP用户权限：\r\n\r\n");
            stringBuilder.Append("直通车流量透视(站内/站外)\r\n");
            stringBuilder.Append("直通车流量透视(PC/移动)\r\n");
            stringBuilder.Append("地域透视\r\n");
            stringBuilder.Append("第2页、第3页\r\n\r\n");
            stringBuilder.Append("功能说明：\r\n\r\n");
            stringBuilder.Append("宝贝数量：通过关键词搜索出全网宝贝个数\r\n");
            stringBuilder.Append("直通车流量解析：通过直通车流量解析功能,搜索关键词数据\r\n");
            stringBuilder.Append("优先类目：通过直通车流量解析功能,搜索关键词优先类目\r\n");
            stringBuilder.Append("直通车流量透视(站内/站外)(VIP)：通过直通车流量透视,查询关键词淘宝站内/站外数据\r\n");
            stringBuilder.Append("直通车流量透视(PC/无线)(VIP)：通过直通车流量透视,查询关键词淘宝PC/无线数据,VIP用户才能使用\r\n");
            stringBuilder.Append("第1页、第2页、第3页：通过关键词搜索按销量排序,获取每页最后一个宝贝的销量\r\n\r\n");
            stringBuilder.Append("其他：\r\n\r\n");
            stringBuilder.Append("自动备份：例如断电断网等造成软件关闭,程序设定每隔500条系统会自动保存\r\n保存路径:" + AppDomain.CurrentDomain.BaseDirectory + "Excel");
            new Form_弹出内容("说明", stringBuilder.ToString(), 630, 450, HorizontalAlignment.Left).ShowDialog();
        }

        private void btn_Set_Click(object sender, EventArgs e)
        {
            // The shared settings form is re-initialised with this window and both grids before
            // each showing.
            Tools.FormSet.InitForm(this, dgv_Select, dgv_Title);
            Tools.FormSet.ShowDialog();
        }

        private void mButton7_Click(object sender, EventArgs e)
        {
            try
            {
                if (Tools.VIP <= 0)
                {
                    new Form_弹出内容("提示", "对不起,该功能仅限于VIP用户使用", 300, 150, HorizontalAlignment.Center).ShowDialog();
                    return;
                }
                if (Tools.cookie_subway == "")
                {
                    Web_直通车 web_直通车 = new Web_直通车();
                    if (web_直通车.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
                // The copy holds all 45 columns with their data. Removing index 1 forty-four times
                // drops every column after the keyword. 45 - 44 leaves only 关键词 for the region
                // list form.
                DataTable table = (dgv_Select.DataSource as DataTable).Copy();
                for (int i = 1; i <= 44; i++)
                {
                    table.Columns.RemoveAt(1);
                }
                new Form_地域透视列表(this, table).ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 开始查询 / 停止查询：未登录直通车时先登录；勾选的步骤中 VIP 项目只对 VIP 用户查询；从 int_4 行接着查，全部查完后从头开始
        /// </summary>
        private void btn_SubWay_Search_Click(object sender, EventArgs e)
        {
            // The button text doubles as the run state: any text other than 开始查询 means a query is
            // running, so a click stops it.
            if (btn_SubWay_Search.Text != "开始查询")
            {
                StopQuery();
                return;
            }
            if (Tools.cookie_subway == "")
            {
                Web_直通车 web_直通车 = new Web_直通车();
                if (web_直通车.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // Once every row has been processed, the next start wraps to row 0. For example, with
            // 200 rows and int_4 at 200, the run restarts from row 0 and skips cells that are
            // already filled.
            if (int_4 >= dt_Select.Rows.Count)
            {
                int_4 = 0;
            }
            if ((Tools.VIP <= 0) && (int_4 >= 1000))
            {
                NgoktSkkvL();
                return;
            }
            List<int> rList = new List<int>();
            MCheckBox[] steps = new MCheckBox[] { chk_Step0, chk_Step1, chk_Step2, chk_Step3, chk_Step4, chk_Step5, chk_Step6, chk_Step7 };
            for (int i = 0; i < steps.Length; i++)
            {
                // Steps 3, 4, 6 and 7 are dropped for non-VIP users. If such a user ticks all
                // eight boxes, rList becomes {0, 1, 2, 5}.
                if (steps[i].Checked && (Tools.VIP > 0 || (i != 3 && i != 4 && i != 6 && i != 7)))
                {
                    rList.Add(i);
                }
            }
            // Both dates are sent in yyyy-MM-dd form. The worker receives them as strings, so
            // changing the pickers during a run has no effect.
            string startDate = dtp_Start.Value.ToString("yyyy-MM-dd");
            string endDate = dtp_End.Value.ToString("yyyy-MM-dd");
            // isStop must be cleared before the thread starts, or the worker would break at its
            // first check.
            isStop = false;
            btn_SubWay_Search.Text = "停止查询";
            btn_Tag3_Clear.Enabled = false;
            btn_Tag3_Excel.Enabled = false;
            btn_Tag3_Import.Enabled = false;
            btn_Next_Tag4.Enabled = false;
            mButton7.Enabled = false;
            // Removing the context menu blocks delete and other row edits while the worker indexes
            // rows by position.
            dgv_Select.ContextMenuStrip = null;
            // As a background thread, the query does not keep the process alive once the window
            // closes.
            new Thread(() => QueryRows(rList, startDate, endDate)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 每查完10条刷新表格
        /// </summary>
        private void RefreshGrid()
        {
            dgv_Select.Refresh();
        }

        /// <summary>
        /// 自动备份（每500条），在后台线程写文件
        /// </summary>
        private void AutoBackup()
        {
            // AutoBackup is queued onto the UI thread by the worker, and it hands the CSV write to
            // a thread of its own, so neither the UI nor the query waits for the file.
            new Thread(WriteBackup) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 查询结束：未被停止时恢复按钮并显示完成
        /// </summary>
        private void FinishQuery()
        {
            // After a user stop, StopQuery has already run and the label reads 已停止, so it is left
            // alone. A run that reached the end or the non-VIP limit restores the UI here and
            // reports 查询完成.
            if (!isStop)
            {
                StopQuery();
                lblsubway.Text = "查询完成";
            }
        }

        /// <summary>
        /// 非VIP用户查满1000条
        /// </summary>
        private void NgoktSkkvL()
        {
            new Form_弹出内容("提示", "对不起,非VIP用户最多查询1000条关键词", 300, 150, HorizontalAlignment.Center).ShowDialog();
        }

        private void chk_AutoSave_CheckedChanged(object sender, EventArgs e)
        {
            // autoSave is read by the worker thread on every completed row, so toggling the box
            // during a run takes effect from the next row.
            autoSave = chk_AutoSave.Checked;
        }

        /// <summary>
        /// RowCursor is a mutable box for a row index. Each queued delegate gets its own instance,
        /// so the loop moving on does not change the row a message refers to.
        /// </summary>
        private sealed class RowCursor
        {
            public int i;
        }

        /// <summary>
        /// 显示正在查询的关键词
        /// </summary>
        private sealed class KeywordQuery
        {
            public RowCursor cursor;
            public MainForm form;
            public string keyword;

            public void ShowKeyword()
            {
                // The label shows a 1-based position against the current row count. For example,
                // cursor.i = 0 in a 50-row table reads (1/50).
                form.lblsubway.Text = "正在查询(" + (cursor.i + 1) + "/" + form.dt_Select.Rows.Count + ")：" + keyword;
            }
        }

        /// <summary>
        /// 显示查询出错的行
        /// </summary>
        private sealed class QueryErrorReport
        {
            public RowCursor cursor;
            public Exception ex;
            public MainForm form;

            public void ShowError()
            {
                form.lblsubway.Text = "第" + (cursor.i + 1) + "行查询出错：" + ex.Message;
            }
        }

        private sealed class ImportContext
        {
            public MainForm form;
            public OpenFileDialog openFileDialog1;
        }

        /// <summary>
        /// 导入 .txt（每行一个关键词）、.csv（导出的格式，首行为列名）、.xls/.xlsx（第一个工作表，首行为列名）到列表
        /// </summary>
        private sealed class ImportTask
        {
            public ImportContext context;
            public string fileName;

            /// <summary>
            /// Loads the file into a clone of dt_Select, so the imported columns line up with the
            /// grid. Any extension other than .txt or .csv goes to the Excel importer.
            /// </summary>
            public void Run(object state)
            {
                DataTable table = context.form.dt_Select.Clone();
                string error = null;
                try
                {
                    switch (System.IO.Path.GetExtension(fileName).ToLower())
                    {
                        case ".txt":
                            table = SubwayCastNet.Txt.ImportTxtToDataTable(table, fileName);
                            break;
                        case ".csv":
                            table = CVShelper.Import(fileName, table.Columns.Count, table, true);
                            break;
                        default:
                            table = BKTitle.Helper.Excel.ImportExcelToDataTable(table, fileName, 0, 1);
                            break;
                    }
                }
                catch (Exception exception)
                {
                    error = exception.Message;
                }
                // The merge and the overlay removal run on the UI thread even after a failure. In
                // that case table is still the empty clone and the merge adds nothing.
                context.form.BeginInvoke(new MethodInvoker(() =>
                {
                    context.form.dt_Select.Merge(table);
                    context.form.oc_Import.HideOpaqueLayer();
                    if (error != null)
                    {
                        MessageBox.Show(error, "导入失败");
                    }
                }));
            }
        }
    }
}
