/*
 * Loads the seller's saved items listed since three days before now into the read-only grid, shows
 * their count in the label, then moves the controls into the given panel, so the form itself is
 * never shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SQLiteDBHelper = SubwayCastNet.SQLiteDBHelper;

namespace CompetitorAnalysis
{
    /// <summary>
    /// 上新宝贝：卖家已保存的宝贝中近三天上架的，新的在前
    /// </summary>
    public partial class NewItemsForm : Form
    {
        private MainForm fm;
        private string wangwang;
        private SQLiteDBHelper helper;

        /// <summary>
        /// 载入卖家的上新宝贝，再把控件移到主窗体的面板里，窗体本身不显示
        /// </summary>
        public NewItemsForm(MainForm _Fm, string _wangwang, Panel panel)
        {
            InitializeComponent();

            helper = new SQLiteDBHelper();
            fm = _Fm;
            wangwang = _wangwang;
            DataTable dt = helper.QueryHisAnalysisNew(wangwang, DateTime.Now.AddDays(-3));
            gridNewItems.DataSource = dt;
            lblCount.Text = "近三天上新宝贝：" + dt.Rows.Count + "个";

            // The controls are copied to an array first because adding a control to the panel
            // removes it from this.Controls, which would otherwise shrink while it is being read.
            Control[] ctls = new Control[this.Controls.Count];
            this.Controls.CopyTo(ctls, 0);
            panel.Controls.AddRange(ctls);
        }
    }
}
