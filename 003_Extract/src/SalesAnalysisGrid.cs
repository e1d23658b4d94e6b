/*
 * Run asks a SignleAnalysisService for one product's analysis in a single blocking Start call,
 * using the id and istb values of Param. Meanwhile a second thread runs CheckStatus, which reports
 * progress through DoUpdate from the service's queues and counters. When Start returns, its result
 * is split by key: tbTk and aliGood feed the two item tables, title feeds the summary table, price
 * feeds the price chart in order of lower bound, and sale feeds the trend chart in key order.
 * DoCompleted then reports how many entries each part held, and Clear empties everything and
 * rebinds grids and charts.
 */
using IXLATO.Collections;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using HotItems;
using HotItems.Enum;
using HotItems.Service;
using HotItems.Grd;

/// <summary>
/// Grid for analysing a single product. It fills three tables and two charts from the one result
/// that SignleAnalysisService.Start returns. Pictures are fetched on the worker thread; rows are
/// built and added on the UI thread through BeginInvoke, since a DataTable is not thread-safe.
/// </summary>
class SalesAnalysisGrid:GrdBase
{
    /// <summary>
    /// Created anew by each Run; CheckStatus polls it and Stop sets its status.
    /// </summary>
    SignleAnalysisService service = null;
    protected DataGridView TbItemGrid;
    protected DataGridView AliItemGrid;
    protected DataGridView SummaryGrid;
    protected Chart SaleTrendChart;
    protected Chart PriceChart;
    protected DataTable AliItemTable;
    protected DataTable TbItemTable;
    protected DataTable SummaryTable;
    protected HashObject TbDataStore,AliDataStore;
    /// <summary>
    /// The tables and stores must exist before InitGrid runs.
    /// </summary>
    public SalesAnalysisGrid(Form fm, DataGridView _tbGrid,DataGridView _aliGrid,DataGridView _summaryGrid, Chart _saleTrendChart,Chart _priceChart):base(fm,_tbGrid)
    {
        TbItemGrid = _tbGrid;
        SummaryGrid = _summaryGrid;
        AliItemGrid = _aliGrid;
        SaleTrendChart = _saleTrendChart;
        PriceChart = _priceChart;
        AliItemTable = new DataTable();
        TbItemTable = new DataTable();
        SummaryTable = new DataTable();
        TbDataStore = new HashObject();
        AliDataStore = new HashObject();
        InitGrid();

    }
    protected override  void InitGrid()
    {
        // The null check on the grids makes a call made before the constructor has assigned them
        // do nothing; the charts are not checked.
        if (TbItemGrid != null && SummaryGrid != null && AliItemGrid !=null)
        {
            InitTbTable();
            InitAliTable();
            InitSummaryTable();
            InitPriceChart();
            InitSaleChart();
        }
    }
    /// <summary>
    /// Used for the grids at setup and again by RebindGrids after rebinding; the fonts use GDI
    /// charset 134 with the CJK face name.
    /// </summary>
    void SetDefaultGridStyle(DataGridView dgv)
    {
        dgv.ReadOnly = true;
        dgv.AllowUserToAddRows = false;
        dgv.ColumnHeadersHeight = 33;
        dgv.RowHeadersWidth = 35;
        dgv.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dgv.RowsDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
    }
    /// <summary>
    /// The X axis shows a zoomable window of 9 points starting at position 1 with a step of 1, so a
    /// longer series is reached by scrolling or cursor selection.
    /// </summary>
    void SetDefaultChartAreaStyle(ChartArea area)
    {
            area.Area3DStyle.Enable3D = false;
            area.Area3DStyle.LightStyle = LightStyle.Realistic;
            area.BackColor = Color.FromArgb(64, 165, 191, 228);
            area.CursorX.AutoScroll = true;
            area.AxisX.ScrollBar.Enabled = true;
            area.CursorX.IsUserEnabled = true;
            area.CursorX.IsUserSelectionEnabled = true;
            area.AxisX.ScaleView.Zoomable = true;
            area.AxisX.ScaleView.Position = 1;
            area.AxisX.ScaleView.Size = 9D;
            area.AxisX.Interval = 1D;
            area.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;//设置自动分段
            area.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(225, 225, 225);
            area.AxisX.ScrollBar.LineColor = System.Drawing.Color.FromArgb(191, 191, 191);

            area.AxisX.LineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            area.AxisY.LineColor = System.Drawing.Color.FromArgb(191, 191, 191);

            area.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            area.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(191, 191, 191);

            area.BorderColor = System.Drawing.Color.FromArgb(191, 191, 191);
     
    }
    /// <summary>
    /// Applied to the sales trend series and to the second price series.
    /// </summary>
    void SetDefaultSeries(System.Windows.Forms.DataVisualization.Charting.Series s)
    {
        // 设置图表的线的类型，Spline是线的类型为曲线
        s.ChartType = SeriesChartType.Spline;
        // 设置图表的线的粗细
        s.BorderWidth = 2;
        //不在图例上显示该图表
        s.IsVisibleInLegend = false;
        //设置图表的点的颜色为红色
        s.MarkerColor = Color.Red;
        //设置图表的点的形状为圆形
        s.MarkerStyle = MarkerStyle.Circle;

    }
    void InitTbTable()
    {
        // These column names are the keys AddTbRow writes by, and 图 is looked up again in
        // RebindGrids, so a rename must be made in all three places.
        TbItemTable.Columns.Add("ID", typeof(string));
        TbItemTable.Columns.Add("图", typeof(Bitmap));
        TbItemTable.Columns.Add("宝贝名称", typeof(string));
        TbItemTable.Columns.Add("价格", typeof(decimal));
        TbItemTable.Columns.Add("30天销量", typeof(int));
        TbItemTable.Columns.Add("旺旺", typeof(string));
        // Binding after the columns exist makes the grid generate one column per table column; a
        // Bitmap column becomes a DataGridViewImageColumn, which the cast below relies on.
        TbItemGrid.DataSource = TbItemTable;
        SetDefaultGridStyle(TbItemGrid);
        (TbItemGrid.Columns["图"] as DataGridViewImageColumn).ImageLayout= DataGridViewImageCellLayout.Zoom;
        
    }
    void InitAliTable()
    {
        // Column names must match the keys AddAliRow writes; the two int columns take the long
        // values RuleValue returns.
        AliItemTable.Columns.Add("ID", typeof(string));
        AliItemTable.Columns.Add("图", typeof(Bitmap));
        AliItemTable.Columns.Add("宝贝名称", typeof(string));
        AliItemTable.Columns.Add("价格", typeof(decimal));
        AliItemTable.Columns.Add("累计成交笔数", typeof(int));
        AliItemTable.Columns.Add("累计成交件数", typeof(int));
        AliItemTable.Columns.Add("旺旺", typeof(string));
        AliItemTable.Columns.Add("发货地", typeof(string));
        AliItemGrid.DataSource = AliItemTable;
        SetDefaultGridStyle(AliItemGrid);
          (AliItemGrid.Columns["图"] as DataGridViewImageColumn).ImageLayout= DataGridViewImageCellLayout.Zoom;
    }
    void InitSummaryTable()
    {
        // These names match the keys AddPayItemRow writes; 标题 gets a fixed width of 360 here and
        // in RebindGrids.
        SummaryTable.Columns.Add("标题", typeof(string));
        SummaryTable.Columns.Add("宝贝数", typeof(int));
        SummaryTable.Columns.Add("0销量宝贝数", typeof(int));
        SummaryTable.Columns.Add("总销量", typeof(int));
        SummaryGrid.DataSource = SummaryTable;
        SetDefaultGridStyle(SummaryGrid);
        SummaryGrid.Columns["标题"].Width = 360;
    }
    void InitSaleChart()
    {
        // Clearing areas and series first lets RebindGrids call this again without stacking
        // duplicates; AddSaleChart then reaches the one series as index 0.
        SaleTrendChart.ChartAreas.Clear();
        ChartArea ca = new ChartArea();
        ca.Name = "chSale";
        SaleTrendChart.ChartAreas.Add(ca);
        SetDefaultChartAreaStyle(ca);
        SaleTrendChart.Series.Clear();
        SaleTrendChart.Series.Add("销量趋势图表");
        SetDefaultSeries(SaleTrendChart.Series[0]);
    }
    void InitPriceChart()
    {
        // Series 0 holds item counts as columns on the primary axis and series 1 holds sales as a
        // spline on the secondary axis; AddPriceAndSaleChart relies on this index order.
        PriceChart.ChartAreas.Clear();
        ChartArea ca = new ChartArea();
        ca.Name = "chPrice";
        PriceChart.ChartAreas.Add(ca);
        SetDefaultChartAreaStyle(ca);
        //第一步，在Series的合集中，添加最后的图表名
        PriceChart.Series.Clear();
        PriceChart.Series.Add("价格宝贝数据分布图表");
        PriceChart.Series.Add("价格销量分布图表");
        // 设置图表1的类型为柱状图
        PriceChart.Series[0].ChartType = SeriesChartType.Column;
        //以下是图表1的样式
        // 设置图表的线的粗细
        PriceChart.Series[0].BorderWidth = 1;
        //不在图例上显示该图表
        PriceChart.Series[0].IsVisibleInLegend = false;
        //设置第一个图表的点的颜色为红色
        PriceChart.Series[0].MarkerColor = Color.Red;
        //设置第一个图表的点的形状为圆形
        PriceChart.Series[0].MarkerStyle = MarkerStyle.Circle;
        //把第二个图表的数值设置到右侧纵坐标上
        PriceChart.Series[1].YAxisType = AxisType.Secondary;
        //以下是第二个图表的样式
        SetDefaultSeries(PriceChart.Series[1]);
    }
    public override void Stop()
    {
        // CheckStatus polls this status, so its loop ends at its next check after STOP is set.
        this.service.Status = ClawlerStatus.STOP;
        base.Stop();
    }
    void CheckStatus()
    {
        // One HashObject is reused for every DoUpdate call; value stays 1 throughout and only
        // status and desc change.
        var hoT = new HashObject();
        hoT["value"] = 1;
            hoT["status"] = "准备中...";
            hoT["desc"] = "";
            this.DoUpdate(hoT);
            // If Status is not RUN when this three-second wait ends, the loop body never runs and
            // the thread goes straight to the SUCCESS check.
            Thread.Sleep(3000);
        while (this.service.Status == ClawlerStatus.RUN)
        {
           
            var cnt = this.service.queueAli.Count + this.service.queueTb.Count;
            // Neither flagTb nor flagAli set and both queues empty selects the processing message;
            // otherwise desc gives found and pending counts, e.g. 12 tbData plus 8 aliData entries
            // with 5 queued read as 20 found and 5 pending.
            if (!this.service.flagTb && !this.service.flagAli && cnt <= 0)
            {
                hoT["status"] = "数据处理中...";
                hoT["desc"] = "";
            }
            else
            {
                hoT["status"] = "数据挖掘中...";
                hoT["desc"] = string.Format("已发现{0}条数据，{1}条数据待挖掘", this.service.tbData.Count+this.service.aliData.Count, cnt);
         
            }
            this.DoUpdate(hoT);
            Thread.Sleep(2000);

        }
        // The final message is sent only on SUCCESS; STOP or any other end status leaves the last
        // progress message shown.
        if (this.service.Status == ClawlerStatus.SUCCESS)
        {
            hoT["status"] = "显示中...";
            hoT["desc"] = "";
            this.DoUpdate(hoT);
        }
    }
    protected override void Run()
    {
        // Start blocks this thread until the whole analysis returns, so CheckStatus on its own
        // thread is the only source of progress meanwhile.
        this.service = new SignleAnalysisService();
        Thread thStatus = new Thread(CheckStatus);
        thStatus.Start();
        var ho = this.service.Start(Param.GetLongValue("id"),Param.GetBooleanValue("istb"));
        // tbTk and aliGood are cast directly, so a value of another type throws
        // InvalidCastException here.
        List<HashObject> lstTb = (List<HashObject>)ho["tbTk"];
        List<HashObject> lstAli = (List<HashObject>)ho["aliGood"];
        List<HashObject> lstPayItem = ho.GetValue<List<HashObject>>("title");
        List<HashObject> lstPrice = ho.GetValue<List<HashObject>>("price");
        HashObject hoSale = ho.GetValue<HashObject>("sale");
  
        // Each Add*Row call downloads its picture on this thread before queuing the row, so rows
        // appear one by one while later pictures are still being fetched.
        foreach (HashObject h in lstTb)
        {
            AddTbRow(h);
        }
        foreach (HashObject h in lstAli)
        {
            AddAliRow(h);
        }
        foreach (HashObject h in lstPayItem)
        {
            AddPayItemRow(h); 
        }
        AddPriceChart(lstPrice);
        // Keys are sorted as plain strings, so the chart is in true order only if the keys sort
        // that way; "9" would come after "10".
        var lstDate = hoSale.Keys.ToList();
        lstDate.Sort();
        foreach (var key in lstDate)
        {
            // Convert.ToInt32 throws OverflowException for a value above int.MaxValue.
            AddSaleChart(key, Convert.ToInt32(hoSale.GetLongValue(key)));
        }
        // The counts come from the lists, not from rows shown, since rows queued with BeginInvoke
        // may not have been added yet.
        var hoCount = new HashObject();
            hoCount["tkcount"] = lstTb.Count;
            hoCount["alicount"] = lstAli.Count;
            hoCount["titlecount"] = lstPayItem.Count;
            hoCount["pricecount"] = lstPrice.Count;
            hoCount["salecount"] = hoSale.Keys.Count;
            DoCompleted(hoCount);
    }
    void AddTbRow(HashObject hashObject)
    {
        // _100x100.jpg is appended to pic_url before the download, which happens here so the UI
        // thread receives a ready Bitmap.
        var pic = Helper.GetImage((hashObject.GetStringValue("pic_url") + "_100x100.jpg"), "image/JPEG");
        Fm.BeginInvoke(new MethodInvoker(() =>
        {
            var row = TbItemTable.NewRow();
            row["ID"] = hashObject["nid"];
            row["图"] = pic;
            row["宝贝名称"] = hashObject["raw_title"];
            // 人付款 is stripped and the rest goes into an int column, so "120人付款" stores 120; any
            // text left that is not a whole number fails conversion on assignment.
            row["30天销量"] = hashObject.GetStringValue("view_sales").Replace("人付款", "");
            row["价格"] = hashObject["view_price"];
            row["旺旺"] = hashObject["nick"];
            TbItemTable.Rows.Add(row);
        }));
    }
    //阿里客户端显示结果
    void AddAliRow(HashObject hashObject)
    {
        // All fields of this item are read with RuleValue by paths of keys joined with >.
        var pic = Helper.GetImage(hashObject.RuleValue<string>("image>imgUrlOf100x100"), "image/JPEG");
        Fm.BeginInvoke(new MethodInvoker(() =>
        {
            var row = AliItemTable.NewRow();
            row["ID"] = hashObject["id"];
            row["图"] = pic;
            row["宝贝名称"] = hashObject.RuleValue<string>("information>subject");
            row["累计成交笔数"] = hashObject.RuleValue<long>("tradeQuantity>number");
            row["累计成交件数"] = hashObject.RuleValue<long>("tradeQuantity>saleQuantity");
            var i = hashObject.RuleValue<long>("tradePrice>offerPrice>value>integer");
            var j = hashObject.RuleValue<long>("tradePrice>offerPrice>value>decimals");
            // The price arrives as whole and hundredths parts, rebuilt as i + j/100: 12 and 5 give
            // 12.05, 12 and 50 give 12.5, then stored in the decimal column.
            row["价格"] = i + Convert.ToDouble(j) / 100;
            // Province and city are joined with no separator.
            row["发货地"] = hashObject.RuleValue<string>("company>province") + hashObject.RuleValue<string>("company>city");
            row["旺旺"] = hashObject.RuleValue<string>("aliTalk>loginId");

            AliItemTable.Rows.Add(row);
        }));
    }
    //标题统计显示结果
    void AddPayItemRow(HashObject hashObject)
    {
        Fm.BeginInvoke(new MethodInvoker(() =>
        {
            var row = SummaryTable.NewRow();
            // Keys title, count, num and zercount fill the four columns; the int columns convert
            // whatever value type the service stored.
            row["标题"] = hashObject["title"];
            row["宝贝数"] = hashObject["count"];
            row["总销量"] = hashObject["num"];
            row["0销量宝贝数"] = hashObject["zercount"];
            SummaryTable.Rows.Add(row);
        }));
    }
    //销量趋势图表
    void AddSaleChart(string date, int value)
    {
        Fm.BeginInvoke(new MethodInvoker(() =>
       {
           // Points are added in the order the sorted keys arrive, with the key as axis label and
           // tooltip.
           AddDataPoint(SaleTrendChart.Series[0], date, value);
       }));
    }
    //坐标区价格分布图表
    void AddPriceChart(List<HashObject> lst)
    {
        // Each price is a range string whose part before the first - is parsed as its lower bound;
        // entries are indexed by that bound and by the full string so they can be replayed in
        // ascending order, e.g. "10-20" then "5-10" plot as "5-10", "10-20". A string with no -
        // makes Substring throw.
        var lstp = new List<long>();
        var hoItem = new HashObject();
        var ho = new HashObject();
        foreach (var h in lst)
        {
            var i = Convert.ToInt64((h.GetStringValue("price").Substring(0, h.GetStringValue("price").IndexOf("-"))));
            ho[i.ToString()] = h.GetStringValue("price");
            lstp.Add(i);
            hoItem[h.GetStringValue("price")] = h;
        }
        // Two ranges with the same lower bound share one key in ho, so the later range is plotted
        // twice and the earlier not at all.
        lstp.Sort();
        foreach (var i in lstp)
        {
            var price = ho.GetStringValue(i.ToString());
            AddPriceAndSaleChart(hoItem.GetValue<HashObject>(price));
        }
    }
    //坐标区价格分布图表实体
    void AddPriceAndSaleChart(HashObject hashObject)
    {
         // Both points use the range string as axis label, so the salenum spline and the itemcount
         // column line up per range; with the formats, 30 and 4 are labelled 30人付款 and 4个宝贝.
         this.Fm.BeginInvoke(new MethodInvoker(() =>
         {
           
             AddDataPoint(PriceChart.Series[1], hashObject.GetStringValue("price"), hashObject.GetIntValue("salenum"), "{0}人付款");
             AddDataPoint(PriceChart.Series[0], hashObject.GetStringValue("price"), hashObject.GetIntValue("itemcount"), "{0}个宝贝");
         }));
    }
    /// <summary>
    /// This grid adds rows through AddTbRow, AddAliRow and AddPayItemRow, so the base hook does
    /// nothing here.
    /// </summary>
    protected override void AddRow(HashObject ho = null)
    {
    }
    public override void Clear()
    {
        // Rows are cleared on the calling thread, then Invoke runs RebindGrids on the form thread
        // and waits for it before base.Clear runs.
        this.AliItemTable.Rows.Clear();
        this.TbItemTable.Rows.Clear();
        this.SummaryTable.Rows.Clear();
        this.Fm.Invoke(new MethodInvoker(RebindGrids));
         
        base.Clear();
    }
    public override void ClearNoProfit()
    {
        base.ClearNoProfit();
    }
    public override void ExportExcel(string filename)
    {
        base.ExportExcel(filename);
    }
    /// <summary>
    /// The y value is formatted into labelFormat for the point's label, e.g. 30 with "{0}人付款" gives
    /// 30人付款; labelValue is both axis label and tooltip. Callers here run it on the form thread.
    /// </summary>
    public void AddDataPoint(System.Windows.Forms.DataVisualization.Charting.Series ser,
string labelValue, long yValue,
string labelFormat="{0}")
    {
        var dp = new DataPoint();
        dp.AxisLabel = labelValue;
        dp.YValues = new double[] { Convert.ToDouble(yValue) };
        dp.Label = String.Format(labelFormat, yValue);
        dp.ToolTip =labelValue;
        ser.Points.Add(dp);
    }
    void RebindGrids()
    {
        // Setting DataSource to null and back makes each grid regenerate its columns, which drops
        // per-column settings, so the image layout and width are applied again below.
        this.AliItemGrid.DataSource = null;
        this.TbItemGrid.DataSource = null;
        this.SummaryGrid.DataSource = null;
        this.AliItemGrid.DataSource = AliItemTable;
        this.TbItemGrid.DataSource = TbItemTable;
        this.SummaryGrid.DataSource = SummaryTable;

        SetDefaultGridStyle(TbItemGrid);
        SetDefaultGridStyle(AliItemGrid);
        (TbItemGrid.Columns["图"] as DataGridViewImageColumn).ImageLayout = DataGridViewImageCellLayout.Zoom;
        (AliItemGrid.Columns["图"] as DataGridViewImageColumn).ImageLayout = DataGridViewImageCellLayout.Zoom;
        SummaryGrid.Columns["标题"].Width = 360;
         // Rebuilding the charts clears their areas and series, which is what removes all plotted
         // points.
         this.InitSaleChart();InitPriceChart();
    }

}
