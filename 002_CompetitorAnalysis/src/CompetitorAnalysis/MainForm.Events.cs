using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CompetitorAnalysis.DataTools;
using IXLATO.Collections;
using StringResources;
using CVShelper = MarketAnalyst.Helper.CVShelper;
using Function = Oldcustomers.DataTools.Function;
using OpaqueCommand = OpponentSubway.OpaqueCommand;
using SQLiteDBHelper = SubwayCastNet.SQLiteDBHelper;
using Tools = Oldcustomers.Tools;

namespace CompetitorAnalysis
{
    public partial class MainForm
    {
        /// <summary>本地数据库</summary>
        private SQLiteDBHelper DbHelper;
        /// <summary>运行中遮住窗体的半透明层</summary>
        private OpaqueCommand Overlay = new OpaqueCommand();
        /// <summary>下载缩略图</summary>
        private static WebClient Downloader;
        /// <summary>空图片格显示的空白图</summary>
        private static readonly Bitmap NoPicture = new Bitmap(1, 1);

        /// <summary>采集页的宝贝（店铺分析、店铺宝贝列表）</summary>
        private DataTable resultTable;
        /// <summary>宝贝列表写入 db 的表，即 resultTable</summary>
        private DataTable _dt;
        /// <summary>采集过评价的宝贝</summary>
        private DataTable RatedGoodsTable;
        /// <summary>评价（月销）表</summary>
        private DataTable RateTable;
        /// <summary>评价对应的宝贝表</summary>
        private DataTable ItemTable;
        /// <summary>扫描页的宝贝</summary>
        private DataTable GoodsTable;

        /// <summary>当前卖家旺旺</summary>
        private string sellerName;
        /// <summary>当前卖家是淘宝店还是天猫店</summary>
        private MineralGenre sellerGenre;
        /// <summary>店铺宝贝从第几页开始采集</summary>
        private int startPage;
        /// <summary>停止评价采集</summary>
        private bool stopCommitRate;
        /// <summary>停止扫描</summary>
        private bool stopCrawl;
        /// <summary>停止店铺采集</summary>
        private bool isCancelled;
        /// <summary>已停止：之后加入的每一行都写入 db</summary>
        private bool stop;
        /// <summary>分类页当前的视图</summary>
        private MethodInvoker openView;

        public MainForm()
        {
            InitializeComponent();
            DbHelper = new SQLiteDBHelper();
            resultTable = NewTable("Image", "GoodsId", "GoodsName", "Author", "EndDate", "EndDateWeek", "EndDateContent", "Day30Deal", "VisitSize", "CollectionSize", "Evaluation",
                "Price", "DiscountPrice", "Discount", "Postage", "sku", "Category", "Url", "UserId", "CreateDate", "pic", "additional", "bad", "good", "normal");
            resultTable.Columns["Image"].DataType = typeof(Bitmap);
            _dt = resultTable;
            RatedGoodsTable = NewTable("图片", "商品ID", "日期", "链接", "标题");
            RatedGoodsTable.Columns["图片"].DataType = typeof(Bitmap);
            RateTable = NewTable("商品ID", "截屏日期", "图片链接", "原图链接", "图片", "文件路径", "类型", StringLookup.GetString(48622), StringLookup.GetString(48634),
                StringLookup.GetString(48658), StringLookup.GetString(48702), StringLookup.GetString(48722), StringLookup.GetString(48742), StringLookup.GetString(48762));
            RateTable.Columns["图片链接"].DataType = typeof(Bitmap);
            RateTable.Columns[StringLookup.GetString(48658)].DataType = typeof(Bitmap);
            ItemTable = NewTable("商品ID", "截屏日期", "图片链接", "原图链接", "文件路径", "图片", "类型", StringLookup.GetString(48792), StringLookup.GetString(48804),
                StringLookup.GetString(48828), StringLookup.GetString(48872), StringLookup.GetString(48914), StringLookup.GetString(48934), StringLookup.GetString(48954));
            ItemTable.Columns["图片链接"].DataType = typeof(Bitmap);
            ItemTable.Columns[StringLookup.GetString(48828)].DataType = typeof(Bitmap);
            ItemTable.Columns["图片"].DefaultValue = "";
            GoodsTable = NewTable("缩略图", "图片", "商品ID", "宝贝", "卖家", "最后截止时间", "星期", "倒计时", "月销量", "浏览器量", "收藏量", "评价量", "价格", "折扣价格", "折扣",
                "邮费", "运费", "分类", "商品链接", "卖家ID", "联系时间", "综合得分", "总交易量", "销售额", "描述相符", "响应速度");
            GoodsTable.Columns["图片"].DataType = typeof(Bitmap);
            SearchGrid.AllowUserToAddRows = false;
            ScanGrid.AllowUserToAddRows = false;
            SearchGrid.DataSource = resultTable;
            ScanGrid.DataSource = GoodsTable;
            MonitorGrid.DataSource = RateTable;
            MonitorListGrid.DataSource = RatedGoodsTable;
            SearchGrid.CellFormatting += PictureGrid_CellFormatting;
            ScanGrid.CellFormatting += PictureGrid_CellFormatting;
            MonitorGrid.CellFormatting += PictureGrid_CellFormatting;
            MonitorListGrid.CellFormatting += PictureGrid_CellFormatting;
            resultTable.RowChanged += (sender, e) => SearchGrid_RowsAdded(sender, null);
            resultTable.RowDeleted += (sender, e) => SearchGrid_RowsAdded(sender, null);
            GoodsTable.RowChanged += (sender, e) => ScanGrid_RowsAdded(sender, null);
            GoodsTable.RowDeleted += (sender, e) => ScanGrid_RowsAdded(sender, null);
            RateTable.RowChanged += (sender, e) => MonitorGrid_RowsAdded(sender, null);
            openView = OpenCategory;
        }

        /// <summary>
        /// 空的图片格画空白图（Mono 的图片格遇到 DBNull 会出错）
        /// </summary>
        private static void PictureGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == DBNull.Value && e.DesiredType == typeof(Image))
            {
                e.Value = NoPicture;
                e.FormattingApplied = true;
            }
        }

        private static DataTable NewTable(params string[] columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
            {
                table.Columns.Add(column);
            }
            return table;
        }

        #region 窗体
        private void MainForm_Load(object sender, EventArgs e)
        {
            Directory.CreateDirectory("db");
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "商品缩略图"));
            LoadSellers();
        }

        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainTabControl.SelectedTab == CategoryTabPage)
            {
                LoadSellers();
            }
        }

        /// <summary>
        /// 状态栏显示消息，并记入日志列表
        /// </summary>
        private void ShowStatus(string message)
        {
            StatusLabel.Text = message;
            MonitorLogList.Items.Add(message);
            MonitorLogList.TopIndex = MonitorLogList.Items.Count - 1;
        }

        private void ShowMessage(string message)
        {
            Yun.WinForm.Unit.Dialog.Show(this, message);
        }

        /// <summary>
        /// 采集结束或出错后恢复界面
        /// </summary>
        private void EndSearch()
        {
            EnableMainButtons();
        }

        /// <summary>
        /// 评价采集结束
        /// </summary>
        private void EndCommitRate()
        {
            EnableMainButtons();
            ScanActionButton.Enabled = true;
            MonitorButton2.Enabled = true;
            ShowStatus("评价采集完成，共" + RateTable.Rows.Count + "条");
        }

        /// <summary>
        /// 扫描结束
        /// </summary>
        private void CompleateAllUrls()
        {
            EnableSecondaryButtons();
            ShowStatus("扫描完成，共" + GoodsTable.Rows.Count + "个宝贝");
        }

        /// <summary>
        /// 宝贝列表滚到最新的一行
        /// </summary>
        private void dgvData_CurrentCellChanged(object sender, EventArgs e)
        {
            if (SearchGrid.Rows.Count > 0)
            {
                SearchGrid.FirstDisplayedScrollingRowIndex = SearchGrid.Rows.Count - 1;
            }
        }
        #endregion

        #region 采集页
        private void StartButton_Click(object sender, EventArgs e)
        {
            if (!HasText(KeywordBox.Text))
            {
                return;
            }
            sellerName = KeywordBox.Text.Trim();
            BeginSearch();
            startPage = 1;
            UserLoader loader = new UserLoader();
            loader.Form = this;
            new Thread(loader.LoadUser) { IsBackground = true }.Start();
        }

        private void ItemsButton_Click(object sender, EventArgs e)
        {
            if (!HasText(KeywordBox.Text))
            {
                return;
            }
            sellerName = KeywordBox.Text.Trim();
            BeginSearch();
            new Thread(() =>
            {
                string userid;
                HandlerItems.GetUserid(sellerName, out sellerGenre, out userid);
                FetchItemsForUser(userid);
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 开始采集卖家：清空结果，禁用按钮
        /// </summary>
        private void BeginSearch()
        {
            isCancelled = false;
            stop = false;
            resultTable.Clear();
            StartButton.Enabled = false;
            ItemsButton.Enabled = false;
            CommitRateButton.Enabled = false;
            ClearButton.Enabled = false;
            ExportButton.Enabled = false;
            StopButton.Text = "停止采集";
        }

        /// <summary>
        /// 逐页采集店铺宝贝：每个宝贝取手机详情和评价概况，加入结果表并保存
        /// </summary>
        private void CrawlShop(string url, string userid, int page, MineralGenre genre)
        {
            SearchContext context = new SearchContext();
            context.Host = this;
            context.userid = userid;
            try
            {
                for (; !isCancelled; page++)
                {
                    string html = Tools.GetWebContentByCookie(url + "&pageNo=" + page, "", Encoding.GetEncoding("GBK"));
                    MatchCollection ids = Function.matchMatchCollection(html, "data-id=\"(\\d+)\"");
                    if (ids.Count == 0)
                    {
                        break;
                    }
                    foreach (Match id in ids)
                    {
                        if (isCancelled)
                        {
                            break;
                        }
                        Mineral model = new Mineral();
                        model.GoodsId = long.Parse(id.Groups[1].Value);
                        model.Url = (genre == MineralGenre.Tmall ? "https://detail.tmall.com/item.htm?id=" : "https://item.taobao.com/item.htm?id=") + model.GoodsId;
                        model = HandlerItems.GetMineralMobile(model, url);
                        HashObject json = HandlerItems.Getjson_tbc_rate_summary(model.UserId, model.GoodsId.ToString(), model.Url);
                        CommitRowSaver saver = new CommitRowSaver();
                        saver.Context = context;
                        saver.model = model;
                        saver.row = NewResultRow(model, json);
                        Invoke(new MethodInvoker(saver.SaveRow));
                    }
                }
                Invoke(new MethodInvoker(EndSearch));
                Invoke(new MethodInvoker(() => ShowStatus("店铺采集完成，共" + resultTable.Rows.Count + "个宝贝")));
            }
            catch (Exception ex)
            {
                ErrorContext error = new ErrorContext();
                error.Context = context;
                error.ex = ex;
                Invoke(new MethodInvoker(error.ShowError));
            }
        }

        /// <summary>
        /// 宝贝的结果行：星期、剩余时间、折扣，以及评价概况中的评价数
        /// </summary>
        private DataRow NewResultRow(Mineral model, HashObject json)
        {
            DataRow dr = resultTable.NewRow();
            dr["Image"] = model.Image;
            dr["GoodsId"] = model.GoodsId;
            dr["GoodsName"] = model.GoodsName;
            dr["Author"] = model.Author;
            dr["EndDate"] = model.EndDate;
            model.EndDateWeek = Hourglass.DayOfChineseWeek(model.EndDate);
            dr["EndDateWeek"] = model.EndDateWeek;
            TimeSpan ts = new TimeSpan(model.EndDate.Ticks).Subtract(new TimeSpan(DateTime.Now.Ticks));
            model.EndDateContent = ts < TimeSpan.Zero ? "已下架" : string.Format("剩余{0}天{1}小时{2}分{3}秒", ts.Days, ts.Hours, ts.Minutes, ts.Seconds);
            dr["EndDateContent"] = model.EndDateContent;
            dr["Day30Deal"] = model.Day30Deal;
            dr["VisitSize"] = model.VisitSize;
            dr["CollectionSize"] = model.CollectionSize;
            dr["Evaluation"] = model.Evaluation;
            dr["Price"] = model.Price;
            dr["DiscountPrice"] = model.DiscountPrice;
            model.Discount = model.Price == 0 ? "未知" : (model.DiscountPrice / model.Price).ToString("F");
            dr["Discount"] = model.Discount;
            dr["Postage"] = model.Postage;
            dr["sku"] = model.SkuCode;
            dr["Category"] = model.Category;
            dr["Url"] = model.Url;
            dr["UserId"] = model.UserId;
            dr["CreateDate"] = model.CreateDate;
            if (json != null)
            {
                dr["pic"] = json["pic"];
                dr["additional"] = json["additional"];
                dr["bad"] = json["bad"];
                dr["good"] = json["good"];
                dr["normal"] = json["normal"];
                model.PicCount = Convert.ToInt32(json["pic"]);
                model.additional = Convert.ToInt32(json["additional"]);
                model.GoodCount = Convert.ToInt32(json["good"]);
                model.normal = Convert.ToInt32(json["normal"]);
                model.BadCount = Convert.ToInt32(json["bad"]);
            }
            return dr;
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            isCancelled = true;
            stop = true;
            stopCommitRate = true;
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            resultTable.Clear();
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            ExportRates();
        }

        /// <summary>
        /// 采集结果中宝贝的评价
        /// </summary>
        private void CommitRateButton_Click(object sender, EventArgs e)
        {
            StartCommitRate(resultTable.Rows.Cast<DataRow>().Select(row => RateItem(row["GoodsId"].ToString(), row["UserId"].ToString())).ToList());
        }

        /// <summary>
        /// 在分类页查看输入的卖家
        /// </summary>
        private void SearchExtraButton_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = CategoryTabPage;
            CategoryBox.SelectedItem = KeywordBox.Text.Trim();
            ShowView(OpenCategory);
        }

        private void KeywordBox_Enter(object sender, EventArgs e)
        {
            KeywordBox.SelectAll();
        }

        private void KeywordBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                StartButton.PerformClick();
            }
        }

        private void KeywordBox_Leave(object sender, EventArgs e)
        {
            KeywordBox.Text = KeywordBox.Text.Trim();
        }

        private void SearchGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            SelectRowUnderMouse(SearchGrid, e);
        }

        private void SearchGrid_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            ShowPreview(SearchGrid, SearchPreviewPicture, e);
        }

        private void SearchGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            PaintRowNumber(SearchGrid, e);
        }

        private void SearchGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            SearchStatusLabel.Text = "共" + resultTable.Rows.Count + "个宝贝";
        }

        private void SearchGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SearchStatusLabel.Text = "共" + resultTable.Rows.Count + "个宝贝";
        }

        /// <summary>
        /// 打开宝贝页
        /// </summary>
        private void SearchMenuItem1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in SearchGrid.SelectedRows)
            {
                Process.Start(row.Cells["Url"].Value.ToString());
            }
        }

        /// <summary>
        /// 复制宝贝链接
        /// </summary>
        private void SearchMenuItem2_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(string.Join(Environment.NewLine, SearchGrid.SelectedRows.Cast<DataGridViewRow>().Select(row => row.Cells["Url"].Value.ToString())));
        }

        /// <summary>
        /// 采集选中宝贝的评价
        /// </summary>
        private void SearchMenuItem3_Click(object sender, EventArgs e)
        {
            StartCommitRate(SearchGrid.SelectedRows.Cast<DataGridViewRow>().Select(row => RateItem(row.Cells["GoodsId"].Value.ToString(), row.Cells["UserId"].Value.ToString())).ToList());
        }

        /// <summary>
        /// 删除选中的宝贝
        /// </summary>
        private void SearchMenuItem4_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in SearchGrid.SelectedRows)
            {
                ((DataRowView)row.DataBoundItem).Delete();
            }
        }

        /// <summary>
        /// 清空列表
        /// </summary>
        private void SearchMenuItem5_Click(object sender, EventArgs e)
        {
            resultTable.Clear();
        }
        #endregion

        #region 扫描页
        private void ScanButton_Click(object sender, EventArgs e)
        {
            ItemCrawler crawler = new ItemCrawler();
            crawler.Form = this;
            crawler.urllist = ScanInputBox.Lines.Where(HasText).Select(line => line.Trim()).ToArray();
            stopCrawl = false;
            ScanActionButton.Enabled = false;
            ScanButton.Enabled = false;
            RefreshButton.Enabled = false;
            ReportButton.Enabled = false;
            PauseButton.Text = "停止扫描";
            new Thread(crawler.CrawlItems) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 扫描到的宝贝的评价
        /// </summary>
        private void ScanActionButton_Click(object sender, EventArgs e)
        {
            StartCommitRate(GoodsTable.Rows.Cast<DataRow>().Select(row => RateItem(row["商品ID"].ToString(), row["卖家ID"].ToString())).ToList());
        }

        private void PauseButton_Click(object sender, EventArgs e)
        {
            stopCrawl = true;
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            GoodsTable.Clear();
        }

        private void ReportButton_Click(object sender, EventArgs e)
        {
            string path = ChooseFile("扫描宝贝.csv");
            if (path == null)
            {
                return;
            }
            Overlay.ShowOpaqueLayer(this, 125, true);
            ExportJobState job = new ExportJobState();
            job.Form = this;
            job.FilePath = path;
            ThreadPool.QueueUserWorkItem(job.ExportGoods);
        }

        private void ScanInputBox_Enter(object sender, EventArgs e)
        {
            ScanInputBox.SelectAll();
        }

        private void ScanInputBox_Leave(object sender, EventArgs e)
        {
            ScanInputBox.Lines = ScanInputBox.Lines.Where(HasText).ToArray();
        }

        private void ScanGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            SelectRowUnderMouse(ScanGrid, e);
        }

        private void ScanGrid_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            ShowPreview(ScanGrid, ScanPreviewPicture, e);
        }

        private void ScanGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            PaintRowNumber(ScanGrid, e);
        }

        private void ScanGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            StatusLabel.Text = "已扫描" + GoodsTable.Rows.Count + "个宝贝";
        }

        private void ScanGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            StatusLabel.Text = "已扫描" + GoodsTable.Rows.Count + "个宝贝";
        }

        private sealed partial class ExportJobState
        {
            /// <summary>
            /// 在工作线程导出扫描到的宝贝，完成后隐藏遮罩
            /// </summary>
            public void ExportGoods(object state)
            {
                CVShelper.Export(Form.GoodsTable, FilePath, "");
                Form.BeginInvoke(new MethodInvoker(Form.Overlay.HideOpaqueLayer));
            }
        }
        #endregion

        #region 分类页
        private void CategoryTabButton1_Click(object sender, EventArgs e)
        {
            ShowView(OpenCategory);
        }

        private void CategoryTabButton2_Click(object sender, EventArgs e)
        {
            ShowView(OpenDistributionForm);
        }

        private void CategoryTabButton3_Click(object sender, EventArgs e)
        {
            ShowView(OpenNewItems);
        }

        private void CategoryQueryButton_Click(object sender, EventArgs e)
        {
            ShowView(openView);
        }

        /// <summary>
        /// 在内容区换成所选卖家的某个视图
        /// </summary>
        private void ShowView(MethodInvoker open)
        {
            openView = open;
            ContentPanel.Controls.Clear();
            open();
        }

        /// <summary>
        /// 卖家下拉框列出已保存的卖家
        /// </summary>
        private void LoadSellers()
        {
            object selected = CategoryBox.SelectedItem;
            CategoryBox.Items.Clear();
            foreach (DataRow row in DbHelper.QueryHisAnalysisSellers().Rows)
            {
                CategoryBox.Items.Add(row["Author"].ToString());
            }
            CategoryBox.SelectedItem = selected;
            if (CategoryBox.SelectedIndex < 0 && CategoryBox.Items.Count > 0)
            {
                CategoryBox.SelectedIndex = 0;
            }
        }
        #endregion

        #region 评价页
        /// <summary>
        /// 已采集评价的宝贝列表
        /// </summary>
        private void MonitorButton1_Click(object sender, EventArgs e)
        {
            RatedGoodsTable.Clear();
            ThreadPool.QueueUserWorkItem(LoadCommitRates);
        }

        /// <summary>
        /// 采集输入框中宝贝（链接或ID）的评价
        /// </summary>
        private void MonitorButton2_Click(object sender, EventArgs e)
        {
            List<HashObject> items = new List<HashObject>();
            foreach (string text in MonitorInputBox.Text.Split(new[] { ' ', ',', '，', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Mineral model = new Mineral();
                long goodsId;
                if (!long.TryParse(text.Contains("id=") ? HandlerItems.GetItemId(text) : text, out goodsId))
                    continue;
                model.GoodsId = goodsId;
                model = HandlerItems.GetMineralMobile(model, text);
                items.Add(RateItem(model.GoodsId.ToString(), model.UserId));
            }
            StartCommitRate(items);
        }

        private void MonitorButton3_Click(object sender, EventArgs e)
        {
            stopCommitRate = true;
        }

        private void MonitorButton4_Click(object sender, EventArgs e)
        {
            RateTable.Clear();
            ItemTable.Clear();
        }

        private void MonitorExportButton_Click(object sender, EventArgs e)
        {
            ExportRates();
        }

        private void MonitorGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            MonitorStatusLabel.Text = "共" + MonitorGrid.Rows.Count + "条评价";
        }

        private void MonitorGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            MonitorStatusLabel.Text = "共" + MonitorGrid.Rows.Count + "条评价";
        }

        /// <summary>
        /// 只留带图的评价
        /// </summary>
        private void MonitorMenuItem1_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(FilterLongRows);
        }

        /// <summary>
        /// 去掉指向 gju.tmall.com 的评价
        /// </summary>
        private void MonitorMenuItem2_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(FilterExcludedRows);
        }

        /// <summary>
        /// 删除选中的评价
        /// </summary>
        private void MonitorMenuItem3_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in MonitorGrid.SelectedRows)
            {
                ((DataRowView)row.DataBoundItem).Delete();
            }
        }

        private void MonitorListGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                LoadCommitRateLog(MonitorListGrid.Rows[e.RowIndex]);
            }
        }

        /// <summary>
        /// 载入选中宝贝的月销记录
        /// </summary>
        private void MonitorListMenuItem1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in MonitorListGrid.SelectedRows)
            {
                LoadCommitRateLog(row);
            }
        }

        /// <summary>
        /// 打开选中宝贝的页面
        /// </summary>
        private void MonitorListMenuItem2_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in MonitorListGrid.SelectedRows)
            {
                Process.Start(row.Cells["链接"].Value.ToString());
            }
        }

        /// <summary>
        /// 重新载入列表
        /// </summary>
        private void MonitorListMenuItem3_Click(object sender, EventArgs e)
        {
            MonitorButton1.PerformClick();
        }

        private void LoadCommitRateLog(DataGridViewRow row)
        {
            Overlay.ShowOpaqueLayer(this, 125, true);
            CommitRateLogLoader loader = new CommitRateLogLoader();
            loader.Form = this;
            loader.itemid = row.Cells["商品ID"].Value.ToString();
            ThreadPool.QueueUserWorkItem(loader.LoadCommitRates);
        }
        #endregion

        #region 共用
        private static HashObject RateItem(string goodsId, string sellerId)
        {
            HashObject item = new HashObject();
            item["goodsId"] = goodsId;
            item["sellerId"] = sellerId;
            item["type"] = "";
            return item;
        }

        /// <summary>
        /// 在工作线程逐个采集宝贝的评价
        /// </summary>
        private void StartCommitRate(List<HashObject> items)
        {
            stopCommitRate = false;
            CommitRateButton.Enabled = false;
            ScanActionButton.Enabled = false;
            MonitorButton2.Enabled = false;
            CommitRateLoader loader = new CommitRateLoader();
            loader.Host = this;
            loader.itemlist = items;
            new Thread(loader.Load) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 导出评价表
        /// </summary>
        private void ExportRates()
        {
            string path = ChooseFile("导出月销.csv");
            if (path == null)
            {
                return;
            }
            Overlay.ShowOpaqueLayer(this, 125, true);
            ExportSheetContext context = new ExportSheetContext();
            context.Form = this;
            context.FilePath = path;
            ThreadPool.QueueUserWorkItem(context.ExportSheet);
        }

        /// <summary>
        /// 选择保存的文件，取消时为 null
        /// </summary>
        private string ChooseFile(string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "CSV文件|*.csv";
                dialog.FileName = fileName;
                dialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
            }
        }

        private static void SelectRowUnderMouse(DataGridView grid, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                grid.ClearSelection();
                grid.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// 鼠标在图片格上时在旁边显示大图
        /// </summary>
        private static void ShowPreview(DataGridView grid, PictureBox picture, DataGridViewCellMouseEventArgs e)
        {
            Image image = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as Image : null;
            picture.Visible = image != null;
            if (image != null)
            {
                Rectangle cell = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                picture.Image = image;
                picture.SizeMode = PictureBoxSizeMode.Zoom;
                picture.Location = new Point(cell.Right + 5, Math.Min(cell.Top, grid.Height - picture.Height));
                picture.BringToFront();
            }
        }

        private static void PaintRowNumber(DataGridView grid, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.RowHeadersDefaultCellStyle.Font, bounds, grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        #endregion
    }
}
