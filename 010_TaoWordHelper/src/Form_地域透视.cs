/*
 * Shows one keyword's per-province subway data in a read-only grid, with a drop-down for switching
 * among the given keywords. The constructor binds an eight-column table to the grid. Choosing a
 * keyword clears the table, fetches province data for the main form's date range, and adds one row
 * per province in column order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TaoWordHelper.Helper;

namespace TaoWordHelper
{
    /// <summary>
    /// 地域透视：所选关键词在查询日期内各省份的直通车数据
    /// </summary>
    public partial class Form_地域透视 : Form
    {
        private MainForm mainForm;
        private DataTable table = new DataTable();

        public Form_地域透视(MainForm _Fm, List<string> keywords, string keyword)
        {
            InitializeComponent();
            mainForm = _Fm;
            foreach (string name in new string[] { "地域", "展现占比", "展现指数", "点击指数", "点击率", "点击转化率", "市场均价", "竞争度" })
            {
                table.Columns.Add(name);
            }
            dgv_Area.DataSource = table;
            cmb_Keyword.Items.AddRange(keywords.ToArray());
            // Setting the selection raises SelectedIndexChanged, so the first keyword loads at
            // once; if keyword is not in the list, nothing is selected and the grid stays empty.
            cmb_Keyword.SelectedItem = keyword;
        }

        private void cmb_Keyword_SelectedIndexChanged(object sender, EventArgs e)
        {
            table.Rows.Clear();
            List<Hashtable> list = TaskSubWay.GetAreaPerspective(cmb_Keyword.Text, mainForm.dtp_Start.Value.ToString("yyyy-MM-dd"), mainForm.dtp_End.Value.ToString("yyyy-MM-dd"));
            // null means the reply code was not 200, so the cleared table stays empty.
            if (list == null)
            {
                return;
            }
            foreach (Hashtable item in list)
            {
                table.Rows.Add(item["province"], item["impressionRate"], item["impression"], item["click"], item["ctr"], item["cvr"], item["avgPrice"], item["competition"]);
            }
        }
    }
}
