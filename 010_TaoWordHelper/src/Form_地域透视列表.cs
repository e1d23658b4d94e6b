/*
 * Fills a per-province impression table for the keywords in the first column of the given table.
 * When the form is first shown, a background thread queries each keyword in turn, and every change
 * to the table or controls is sent back to the UI thread with BeginInvoke. A column is added the
 * first time a province appears, so a keyword without that province has no value there. Closing
 * the form sets stop, which ends the loop before the next keyword.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using TaoWordHelper.Helper;

namespace TaoWordHelper
{
    /// <summary>
    /// 地域透视列表：列表中每个关键词在查询日期内各省份的展现指数，每个省份一列
    /// </summary>
    public partial class Form_地域透视列表 : Form
    {
        private MainForm mainForm;
        private DataTable table;
        private bool stop;

        public Form_地域透视列表(MainForm _Fm, DataTable _table)
        {
            InitializeComponent();
            mainForm = _Fm;
            table = _table;
            dgv_List.DataSource = table;
        }

        private void Form_地域透视列表_Shown(object sender, EventArgs e)
        {
            // Both dates are read here on the UI thread before the worker starts, so later edits
            // on the main form do not change a running query.
            string startDate = mainForm.dtp_Start.Value.ToString("yyyy-MM-dd");
            string endDate = mainForm.dtp_End.Value.ToString("yyyy-MM-dd");
            new Thread(() =>
            {
                try
                {
                    for (int i = 0; i < table.Rows.Count && !stop; i++)
                    {
                        DataRow row = table.Rows[i];
                        string keyword = row[0].ToString().Trim();
                        // n, row and keyword are fresh for each iteration, so each queued delegate
                        // sees its own values and not the shared loop variable i.
                        int n = i + 1;
                        BeginInvoke(new MethodInvoker(() => lbl_State.Text = "正在查询(" + n + "/" + table.Rows.Count + ")：" + keyword));
                        List<Hashtable> list = TaskSubWay.GetAreaPerspective(keyword, startDate, endDate);
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            // A null list, which means a non-200 reply, leaves the row unchanged.
                            foreach (Hashtable item in list ?? new List<Hashtable>())
                            {
                                string province = item["province"].ToString();
                                if (!table.Columns.Contains(province))
                                {
                                    table.Columns.Add(province);
                                    // Resetting DataSource makes the grid rebuild its columns, so
                                    // the new province is shown.
                                    dgv_List.DataSource = null;
                                    dgv_List.DataSource = table;
                                }
                                row[province] = item["impression"];
                            }
                        }));
                    }
                    BeginInvoke(new MethodInvoker(() => lbl_State.Text = stop ? "已停止" : "完成"));
                }
                catch
                {
                }
            }) { IsBackground = true }.Start();
        }

        private void Form_地域透视列表_FormClosing(object sender, FormClosingEventArgs e)
        {
            stop = true;
        }
    }
}
