/*
 * Runs two background jobs, a keyword search for supply sources and an analysis of one item,
 * through SearchResultGrid and SalesAnalysisGrid, and reflects their progress in labels and
 * buttons. The load handler creates both grid objects and subscribes to their Updated and
 * Completed events, so every button handler depends on it having run first. Each Start disables
 * its button, and the matching Completed handler enables it again. For the analysis, the button's
 * Enabled state also serves as the flag that tells whether a run is in progress.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXLATO.Collections;
using Oldcustomers;

namespace HotItems
{
    /// <summary>
    /// 热销宝贝：按关键词搜1688货源并与淘宝同款比价；单个宝贝的同款、货源、标题、价格和销量分析
    /// </summary>
    public partial class MainForm : Form
    {
        SearchResultGrid searchGrid;
        SalesAnalysisGrid analysisGrid;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mono 的表格在建立窗口句柄时按数据源重新生成列，冲掉 InitGrid 设的列样式：
        /// 窗体载入时先给各表格（含未显示的页上的）建好句柄，再绑定
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            foreach (DataGridView grid in new[] { dgvSearch, dgvTb, dgvAli, dgvTitle })
            {
                // Only the read of Handle matters, because it forces the handle to be created; the
                // local is never used, but dropping the loop would let the column styles be
                // overwritten again.
                IntPtr handle = grid.Handle;
            }
            searchGrid = new SearchResultGrid(this, dgvSearch);
            // The progress text shows the running count that the grid reports under the "count"
            // key.
            searchGrid.Updated += ho => lblSearchState.Text = "已找到" + ho["count"] + "个货源...";
            searchGrid.Completed += SearchCompleted;
            analysisGrid = new SalesAnalysisGrid(this, dgvTb, dgvAli, dgvTitle, chartSale, chartPrice);
            analysisGrid.Updated += AnalyseUpdated;
            analysisGrid.Completed += AnalyseCompleted;
        }

        /// <summary>
        /// 没有图的图片格显示为空（Mono 的表格不会把 DBNull 当作空图）
        /// </summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == DBNull.Value && e.DesiredType == typeof(Image))
            {
                e.Value = null;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// 搜索货源；未登录时先打开登录窗口，登录成功后再搜索
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty or null cookie counts as logged out; if the login dialog is cancelled, the
            // method returns before any button changes, so the user can try again.
            if (string.IsNullOrEmpty(Tools.Cookie_smf))
            {
                Tools.lf = new LayerForm(this, new WindowsWeb(this, "https://login.taobao.com/member/login.jhtml", "sellercenter.taobao.com", null));
                if (Tools.lf.ShowDialog() != DialogResult.OK) return;
            }
            // The search button stays disabled until SearchCompleted runs, which prevents a second
            // concurrent search.
            btnSearch.Enabled = false;
            btnStop.Enabled = true;
            lblSearchState.Text = "搜索中...";
            searchGrid.Start(new HashObject { ["key"] = txtKey.Text.Trim() });
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            btnStop.Enabled = false;
            // Stop does not re-enable the search button; that waits for the Completed event.
            searchGrid.Stop();
        }

        void SearchCompleted(HashObject ho)
        {
            btnSearch.Enabled = true;
            btnStop.Enabled = false;
            // A null result means the search ended without a login, so the label asks the user to
            // log in.
            lblSearchState.Text = ho == null ? "请先登录淘宝" : "完成，共" + ho["count"] + "个货源";
        }

        /// <summary>
        /// 只看有利润的货源：勾选时同时删去已列出的无利润货源
        /// </summary>
        private void chkProfit_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking only stops filtering new results; rows that were already removed are not
            // restored.
            searchGrid.IsFilterProfit = chkProfit.Checked;
            if (chkProfit.Checked)
            {
                searchGrid.ClearNoProfit();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            searchGrid.Clear();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (saveExcel.ShowDialog() == DialogResult.OK)
            {
                searchGrid.ExportExcel(saveExcel.FileName);
                lblSearchState.Text = "已导出";
            }
        }

        /// <summary>
        /// 分析宝贝
        /// </summary>
        private void btnAnalyse_Click(object sender, EventArgs e)
        {
            long id;
            // Text that is not a whole number within the long range, such as "abc" or "12.5", is
            // rejected before any state changes.
            if (!long.TryParse(txtItemId.Text.Trim(), out id))
            {
                lblAnalyseState.Text = "请输入宝贝ID";
                return;
            }
            btnAnalyse.Enabled = false;
            lblAnalyseState.Text = "分析中...";
            // Clearing first keeps rows from the previous item out of the new results.
            analysisGrid.Clear();
            analysisGrid.Start(new HashObject { ["id"] = id, ["istb"] = chkIsTb.Checked });
        }

        /// <summary>
        /// 分析进度；进度线程的最后一报可能晚于完成，完成后不再显示
        /// </summary>
        void AnalyseUpdated(HashObject ho)
        {
            // btnAnalyse is disabled at Start and enabled in AnalyseCompleted, so a late report
            // arriving after completion is ignored.
            if (!btnAnalyse.Enabled)
            {
                lblAnalyseState.Text = ho["status"] + " " + ho["desc"];
            }
        }

        void AnalyseCompleted(HashObject ho)
        {
            btnAnalyse.Enabled = true;
            lblAnalyseState.Text = string.Format("完成：淘宝同款{0}个，1688货源{1}个，标题词{2}个，价格区间{3}个，销量日期{4}个",
                ho["tkcount"], ho["alicount"], ho["titlecount"], ho["pricecount"], ho["salecount"]);
        }

        private void btnAnalyseClear_Click(object sender, EventArgs e)
        {
            analysisGrid.Clear();
        }

        private void btnAnalyseExport_Click(object sender, EventArgs e)
        {
            // Both exports share the saveExcel dialog, so it opens with the last chosen file name.
            if (saveExcel.ShowDialog() == DialogResult.OK)
            {
                analysisGrid.ExportExcel(saveExcel.FileName);
                lblAnalyseState.Text = "已导出";
            }
        }
    }
}
