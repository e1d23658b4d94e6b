/*
 * Run checks the cookie, then starts an AliSearchService on one thread to fill its ItemQueue for
 * the key in Param, and DoWork on another to drain that queue. Each dequeued entry goes to
 * AliItemCmService.GetData; a non-null result becomes a grid row unless IsFilterProfit is on and
 * its profit is not positive. Progress and the final count go out through DoUpdate and DoCompleted
 * in one shared HashObject. Stop sets both services to STOP.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using HotItems;
using HotItems.Service;
using HotItems.Grd;
using IXLATO.Collections;

class SearchResultGrid : GrdBase
{
    public SearchResultGrid(Form fm, DataGridView _dgv):base(fm,_dgv){
    }
    protected override void InitGrid()
    {

        // Columns[0] and Columns[1] are later addressed by index, so 图 and 宝贝名称 must stay first;
        // the last four columns hold ids and are hidden below.
        base.dt = new DataTable();
        //图、标题、货源数量(所有来源的总件数)、价格、利润、月销量
        base.dt.Columns.Add("图", typeof(Bitmap));
        base.dt.Columns.Add("宝贝名称", typeof(String));
        base.dt.Columns.Add("同款货源", typeof(int));
        base.dt.Columns.Add("价格", typeof(Decimal));
        base.dt.Columns.Add("利润", typeof(Decimal));
        base.dt.Columns.Add("成本利润率%", typeof(Decimal));
        base.dt.Columns.Add("淘宝月销量", typeof(int));
        base.dt.Columns.Add("淘宝同款数量", typeof(int));
        base.dt.Columns.Add("淘宝宝贝1", typeof(Bitmap));
        base.dt.Columns.Add("淘宝宝贝1价格", typeof(Decimal));
        base.dt.Columns.Add("淘宝宝贝1销量", typeof(int));
        base.dt.Columns.Add("淘宝宝贝2", typeof(Bitmap));
        base.dt.Columns.Add("淘宝宝贝2价格", typeof(Decimal));
        base.dt.Columns.Add("淘宝宝贝2销量", typeof(int));
        base.dt.Columns.Add("淘宝宝贝3", typeof(Bitmap));
        base.dt.Columns.Add("淘宝宝贝3价格", typeof(Decimal));
        base.dt.Columns.Add("淘宝宝贝3销量", typeof(int));
        base.dt.Columns.Add("id", typeof(string));
        base.dt.Columns.Add("tbid1", typeof(string));
        base.dt.Columns.Add("tbid2", typeof(string));
        base.dt.Columns.Add("tbid3", typeof(string));
        base.dgv.DataSource = this.dt;
        // The loop uses the table's column count, relying on the grid having generated one column
        // per table column when bound.
        for (int i = 0; i < dt.Columns.Count; i++)
        {
            base.dgv.Columns[i].ReadOnly = true;
        }
        base.dgv.AllowUserToAddRows = false;
        base.dgv.ColumnHeadersHeight = 33;
        base.dgv.RowHeadersWidth = 35;
        base.dgv.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        base.dgv.RowsDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         
       
        // Widths and the first image layout go by index, so they follow the column order set
        // above.
        base.dgv.Columns[0].Width = 40;
        base.dgv.Columns[1].Width = 110;
        (base.dgv.Columns[0] as DataGridViewImageColumn).ImageLayout= System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
        (base.dgv.Columns["淘宝宝贝1"] as DataGridViewImageColumn).ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
        (base.dgv.Columns["淘宝宝贝2"] as DataGridViewImageColumn).ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
        (base.dgv.Columns["淘宝宝贝3"] as DataGridViewImageColumn).ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
        base.dgv.Columns["淘宝宝贝1"].Width = 70;
        base.dgv.Columns["淘宝宝贝2"].Width = 70;
        base.dgv.Columns["淘宝宝贝3"].Width = 70;
        base.dgv.Columns["id"].Visible = false;
        base.dgv.Columns["tbid1"].Visible = false;
        base.dgv.Columns["tbid2"].Visible = false;
        base.dgv.Columns["tbid3"].Visible = false;

    }
    /// <summary>
    /// Both services are created by Run and both are stopped by Stop.
    /// </summary>
    AliSearchService service;
    
    AliItemCmService cmservice;
    public override void Stop()
    {
        // Only service's status is checked by DoWork, so setting it is what ends the drain loop.
        this.service.Status = HotItems.Enum.ClawlerStatus.STOP;
        this.cmservice.Status = HotItems.Enum.ClawlerStatus.STOP;
        base.Stop();
    }
    protected override void Run()
    {
        // Without a valid cookie nothing starts; DoCompleted gets null instead of a count.
        if (!CheckCookie())
        {

            base.DoCompleted(null);
            return;
        }
        service = new AliSearchService();
        cmservice = new AliItemCmService();
        service.SearchKey = Param.GetStringValue("key");
        // GetData fills ItemQueue on its own thread while DoWork dequeues from the same queue on
        // another.
        Thread th = new Thread(service.GetData);
        th.Start();
        Thread thdo = new Thread(DoWork);
        thdo.Start();
    }

    void DoWork()
    {
        var count = 0;
        var ho = new HashObject();
        // The loop keeps running while the search runs, or after SUCCESS until the queue is empty;
        // inside, one entry is handled per AliWaitTimer sleep, and an empty queue waits a second
        // before the next check.
        while (this.service.Status == HotItems.Enum.ClawlerStatus.RUN
            || (this.service.Status == HotItems.Enum.ClawlerStatus.SUCCESS && this.service.ItemQueue.Count > 0))
        {
            while (this.service.ItemQueue.Count > 0)
            {
                // STOP breaks the inner loop, the outer condition then fails, and DoCompleted
                // still reports the count reached so far.
                if (this.service.Status == HotItems.Enum.ClawlerStatus.STOP)
                {
                    break;
                }

                var props = this.service.ItemQueue.Dequeue();
                
                // A null result adds no row but still gets a progress update and the throttle
                // sleep.
                HashObject hoItem=cmservice.GetData(props);
                if (hoItem != null)
                {
                    if (this.IsFilterProfit)
                    {
                        // With the profit filter on, an item whose profit is zero or less is
                        // skipped. The continue also skips the progress update, so the throttle
                        // sleep is taken before it.
                        if (Convert.ToDouble(hoItem["profit"]) <= 0) { System.Threading.Thread.Sleep(Helper.AliWaitTimer); continue; }
                    }

                    AddRow(hoItem);
                    count++;

                }
                // count is rows handed to AddRow, not entries dequeued: 10 dequeued with 3 null
                // and 2 filtered out gives 5.
                ho["count"] = count;
                DoUpdate(ho);
                System.Threading.Thread.Sleep(Helper.AliWaitTimer);
            }
            Thread.Sleep(1000);
        }
        ho["count"] = count;
        DoCompleted(ho);
    }
    protected override void AddRow(HashObject ho = null)
    {
                // The pictures are fetched on this thread; the row is built and added on the UI
                // thread, since a DataTable is not thread-safe.
                var pic = Helper.GetImage(ho.GetStringValue("picurl"), "image/JPEG");
                // Each secondary picture is fetched only if its key exists; a missing one leaves
                // null in its image column.
                var pic1 = ho.ContainsKey("tb_picurl1") ? Helper.GetImage(ho.GetStringValue("tb_picurl1") + "_100x100.jpg", "image/JPEG") : null;
                var pic2 = ho.ContainsKey("tb_picurl2") ? Helper.GetImage(ho.GetStringValue("tb_picurl2") + "_100x100.jpg", "image/JPEG") : null;
                var pic3 = ho.ContainsKey("tb_picurl3") ? Helper.GetImage(ho.GetStringValue("tb_picurl3") + "_100x100.jpg", "image/JPEG") : null;
                // Rows are queued only while the form has been created and not disposed, as
                // BeginInvoke needs a window handle; otherwise the fetched pictures are dropped.
                if (this.Fm.Created && !this.Fm.IsDisposed)
                this.Fm.BeginInvoke(new MethodInvoker(() =>
                {
                    var row = base.dt.NewRow();
                    row["图"] = pic;
                    row["宝贝名称"] = ho["title"];
                    // Optional keys default to 0 for numeric columns and to an empty string for
                    // the hidden id columns.
                    row["同款货源"] = ho.ContainsKey("tknum") ? ho["tknum"] : 0;
                    row["价格"] = ho["price"];
                    row["利润"] = ho["profit"];
                    row["成本利润率%"] = ho.ContainsKey("profitrate") ? ho["profitrate"] : 0;
                    row["淘宝月销量"] = ho.ContainsKey("salenum") ? ho["salenum"] : 0;
                    row["淘宝同款数量"] = ho.ContainsKey("dpnum") ? ho["dpnum"] : 0;
                    row["淘宝宝贝1"] = pic1;
                    row["淘宝宝贝2"] = pic2;
                    row["淘宝宝贝3"] = pic3;
                    row["淘宝宝贝1价格"] = ho.ContainsKey("tb_price1") ? ho["tb_price1"] : 0;
                    row["淘宝宝贝2价格"] = ho.ContainsKey("tb_price2") ? ho["tb_price2"] : 0;
                    row["淘宝宝贝3价格"] = ho.ContainsKey("tb_price3") ? ho["tb_price3"] : 0;
                    row["淘宝宝贝1销量"] = ho.ContainsKey("tb_num1") ? ho["tb_num1"] : 0;
                    row["淘宝宝贝2销量"] = ho.ContainsKey("tb_num2") ? ho["tb_num2"] : 0;
                    row["淘宝宝贝3销量"] = ho.ContainsKey("tb_num3") ? ho["tb_num3"] : 0;
                    row["id"] = ho["id"];
                    row["tbid1"] = ho.ContainsKey("tb_id1") ? ho["tb_id1"] : "";
                    row["tbid2"] = ho.ContainsKey("tb_id2") ? ho["tb_id2"] : "";
                    row["tbid3"] = ho.ContainsKey("tb_id3") ? ho["tb_id3"] : "";
                    base.dt.Rows.Add(row);
                }));
    }
}
