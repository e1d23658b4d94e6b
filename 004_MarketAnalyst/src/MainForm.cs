/*
 * Collects listings for a search keyword into a shared table and item list, then hands both to
 * three analysis pages. The search runs on a background task. Each collected row is marshalled to
 * the UI thread through BeginInvoke before it enters dt_Select and Tools.propertyList, and a
 * continuation marshals CollectFinished back the same way. Stop cancels the token of the current
 * search, and CollectFinished re-enables searching and feeds the pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BKTitle.Helper;
using Tools = Oldcustomers.Tools;

namespace MarketAnalyst
{
    /// <summary>
    /// 市场分析主窗体：按关键词采集宝贝，交给数据分析、属性分析、上下架时间分布三页
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 淘宝搜索最多100页
        /// </summary>
        const int PageMaxIndex = 100;

        Form_数据分析 dataPage;
        Form_属性分析 attributePage;
        Form_上下架时间分布 timePage;
        Form_显示设置 settingForm;

        /// <summary>
        /// 采集到的宝贝：标题、价格、月销量、卖家信誉、下架时间
        /// </summary>
        DataTable dt_Select = new DataTable();

        CancellationTokenSource tokenSource = new CancellationTokenSource();

        public MainForm()
        {
            InitializeComponent();
            dt_Select.Columns.Add("titlename", typeof(string));
            dt_Select.Columns.Add("m_dAmount", typeof(decimal));
            dt_Select.Columns.Add("Credit_Code", typeof(int));
            dt_Select.Columns.Add("Credit_Grade", typeof(int));
            dt_Select.Columns.Add("m_dDownDate", typeof(string));
            dgv_Select.AutoGenerateColumns = false;
            dgv_Select.DataSource = dt_Select;
            // Form_数据分析 casts panel.Parent.Parent.Parent to MainForm, so panelData must stay
            // nested exactly three levels below this form or that constructor throws.
            dataPage = new Form_数据分析(panelData);
            attributePage = new Form_属性分析(panelAttribute);
            timePage = new Form_上下架时间分布(panelTime);
            settingForm = new Form_显示设置();
            settingForm.InitForm(this, dgv_Select);
            // 显示设置的每个选项（STK1-STK47）显示或隐藏表格中以其文字为名的一列
            for (int i = 1; i <= 47; i++)
            {
                // Find also searches nested controls. A name with no match adds no column, and
                // each match adds a grid column whose name and header are the option's text.
                foreach (Control box in settingForm.Controls.Find("STK" + i, true))
                {
                    dgv_Select.Columns.Add(box.Text, box.Text);
                }
            }
        }

        /// <summary>
        /// 采集：每个宝贝连同详情页（下架时间、收藏数、属性）
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string keyWord = txtKeyword.Text.Trim();
            dt_Select.Clear();
            Tools.propertyList = new List<ItemBaseProperty>();
            // A fresh token source for each search means Stop only cancels the search started
            // last.
            tokenSource = new CancellationTokenSource();
            CancellationToken token = tokenSource.Token;
            btnSearch.Enabled = false;
            btnStop.Enabled = true;
            // ContinueWith runs whether the task finished, faulted or was cancelled, so
            // CollectFinished is queued in every case and the buttons are re-enabled.
            Task.Factory.StartNew(() => TaskSearchItem.Start(keyWord, "", PageMaxIndex, dt_Select, page => { }, AddItem, token, ReSearchType.Detail))
                .ContinueWith(task => BeginInvoke(new Action(CollectFinished)));
        }

        /// <summary>
        /// 采集到一个宝贝：在界面线程加入表和宝贝列表（页面解析失败时无宝贝）
        /// </summary>
        private void AddItem(DataRow row, ItemBaseProperty model)
        {
            // Rows are added on the UI thread because dt_Select is bound to dgv_Select.
            if (row != null)
            {
                BeginInvoke(new Action(() =>
                {
                    dt_Select.Rows.Add(row);
                    Tools.propertyList.Add(model);
                }));
            }
        }

        /// <summary>
        /// 采集结束（或停止）：交给三个分析页
        /// </summary>
        private void CollectFinished()
        {
            btnSearch.Enabled = true;
            btnStop.Enabled = false;
            // Sum sets the data page's table and then its selection, and setting the selection
            // starts that page's type-list load.
            dataPage.Sum(Tools.propertyList, dt_Select);
            attributePage.InitDropAttribute();
            timePage.InitData(dt_Select);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            tokenSource.Cancel();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            settingForm.ShowDialog(this);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            new Form_Help().ShowDialog(this);
        }
    }
}
