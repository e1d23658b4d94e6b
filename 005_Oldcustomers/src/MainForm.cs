/*
 * Main window of a WinForms tool. It logs in through a dialog, then pages through sold orders for
 * a date range on a worker thread, looks up details for each buyer and shows the rows in a grid
 * bound to dtData_q5_ask. The collected table can be exported to an .xls file. It can also be
 * narrowed with a DataTable.Select expression built from two tier drop-downs, then restored from a
 * copy taken just before filtering. Templates load on another thread into dropDown_mb.
 * SendMessages walks the grid from sendCount and posts ids in batches of 20 through PostReply.
 * Fetching and sending are started and paused by the isStart_ask and isStart_ms flags, which their
 * buttons toggle, and worker threads touch controls only through BeginInvoke or Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using OpaqueCommand = OpponentSubway.OpaqueCommand;
using Newtonsoft.Json;
using Oldcustomers.DataTools;
using Oldcustomers.Properties;
using Yun.WinForm;
using Yun.WinForm.Metro;
namespace Oldcustomers
{
    /// <summary>
    /// 主界面
    /// </summary>
    public class MainForm : MetroForm
    {
        /// <summary>
        /// Bound to dtgv_lookkh. FilterThread and btnRestore_Click replace this reference rather
        /// than editing it, and each time they reassign the grid's DataSource.
        /// </summary>
        private DataTable dtData_q5_ask;              //买家数据
        private List<string> ls_send = new List<string>(); //发送消息缓存
        /// <summary>
        /// Filled in btnSearch_Click as yyyy-MM-dd from dateTimePicker1 and formatted into the
        /// startDate key of the order URL.
        /// </summary>
        private string start_time = "";  //下单开始时间
        /// <summary>
        /// Filled from dateTimePicker2 in the same format and sent as endDate.
        /// </summary>
        private string end_time = "";    //下单结束时间
        private string msg_str = "";     //搜索条件
        private string member_add = "";  //搜索买家输入框
        /// <summary>
        /// Set from the ID of comboBox1's selected item on each search. Only the ID "2" makes
        /// ObserverData copy sumPayment into 累计付款; the initial "0-0" is overwritten before any
        /// fetch reads it.
        /// </summary>
        private string leiji = "0-0";    //累计付款
        /// <summary>
        /// ObserverData reads this before each page and before each order. Clearing it from the UI,
        /// or at the 8000-row cap, stops the fetch after the order in progress.
        /// </summary>
        private bool isStart_ask;   //是否正在获取数据
        /// <summary>
        /// Checked at the top of every SendMessages iteration, so a pause takes effect before the
        /// next row is read.
        /// </summary>
        private bool isStart_ms;   //是否正在发送消息
        /// <summary>
        /// Shown over the grid when an export starts and hidden by SaveComplete. FilterThread also
        /// hides it when the filter matches rows.
        /// </summary>
        private OpaqueCommand oc_ms = new OpaqueCommand();//遮罩层
        /// <summary>
        /// btnFilter sets it to the larger of the two selected IDs.
        /// </summary>
        private int filterMax;  //筛选上限
        /// <summary>
        /// btnFilter sets it to the smaller of the two selected IDs.
        /// </summary>
        private int filterMin;  //筛选下限
        /// <summary>
        /// Expression handed to DataTable.Select. It is rebuilt only when both drop-downs parse to
        /// different IDs; otherwise the previous expression is reused, and the initial empty string
        /// makes Select return every row.
        /// </summary>
        private string filter = "";  //筛选条件
        /// <summary>
        /// Runs FilterThread; a new thread is created on each filter click.
        /// </summary>
        public Thread thread_fider;

        /// <summary>
        /// Snapshot taken by BackupData before each filter. btnRestore_Click rebinds the grid to
        /// it.
        /// </summary>
        private DataTable dtTask_ask_fider;

        /// <summary>
        /// Set when a backup is taken and cleared on restore, so one backup can be restored only
        /// once.
        /// </summary>
        private bool isfid = false;

        /// <summary>
        /// ID of the selected template, captured in StartSend before the send thread starts, and
        /// posted by PostReply as replyContent.
        /// </summary>
        private string template_id = "";  //当前模版

        /// <summary>
        /// Index of the next grid row to send; cleared when a new search, a filter or a restore
        /// changes the rows.
        /// </summary>
        private int sendCount = 0;  //发送指针

        private IContainer components;

        /// <summary>
        /// 初始化
        /// </summary>
        public MainForm()
        {
            // InitializeComponent must run first, because DorpInit adds items to combo boxes that
            // it creates.
            InitializeComponent();
            DorpInit();
            // The city map is loaded once here; ObserverData indexes it with each buyer's rng
            // value to fill 买家地址.
            Tools.City = Oldcustomers.DataTools.City.GetCity();
        }

        #region 页面初始化
        /// <summary>
        /// 页面加载
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The executing assembly's version is appended to the title label, and repeated in the
            // footer below.
            label8.Text = "客服客户关系系统" + Assembly.GetExecutingAssembly().GetName().Version;
            label1.Text = "当前版本：" + Assembly.GetExecutingAssembly().GetName().Version;

            // Images for the tab in its normal state; the next list holds the selected-state
            // images.
            tabControls.TabImageList = new List<Image>();
            tabControls.TabImageList.Add(Resources.老客户);

            tabControls.TabImageMoveList = new List<Image>();
            tabControls.TabImageMoveList.Add(Resources.老客户_选中);

            // The table is created and bound only at load, so every other handler assumes
            // dtData_q5_ask already exists.
            this.InitdataTable();
            this.PrintText("系统初始化完毕！");
        }

        /// <summary>
        /// 下拉框初始化
        /// </summary>
        private void DorpInit()
        {
            // Each DropDown pairs display text with an ID. The first entry's empty ID makes
            // int.TryParse fail in btnFilter_Click, so choosing it leaves the filter unchanged.
            comBox_Cuspan.Items.Add(new DropDown("请选择", ""));
            comBox_Cuspan.Items.Add(new DropDown("选项1", "1"));
            comBox_Cuspan.Items.Add(new DropDown("选项2", "2"));
            comBox_Cuspan.Items.Add(new DropDown("选项3", "3"));
            comBox_Cuspan.Items.Add(new DropDown("选项4", "4"));
            comBox_Cuspan.Items.Add(new DropDown("选项5", "5"));
            comBox_Cuspan.Items.Add(new DropDown("选项6", "6"));
            comBox_Cuspan.Items.Add(new DropDown("选项7", "7"));
            comBox_Cuspan.Items.Add(new DropDown("选项8", "8"));
            comBox_Cuspan.Items.Add(new DropDown("选项9", "9"));
            comBox_Cuspan.Items.Add(new DropDown("选项10", "10"));
            comBox_Cuspan.Items.Add(new DropDown("选项11", "11"));
            comBox_Cuspan.Items.Add(new DropDown("选项12", "12"));
            comBox_Cuspan.Items.Add(new DropDown("选项13", "13"));
            comBox_Cuspan.Items.Add(new DropDown("选项14", "14"));
            comBox_Cuspan.Items.Add(new DropDown("选项15", "15"));
            comBox_Cuspan.Items.Add(new DropDown("选项16", "16"));
            // Same sixteen options as comBox_Cuspan; btnFilter_Click uses the two selections as
            // the two ends of the filter.
            comBox_cuspan_fiter.Items.Add(new DropDown("请选择", ""));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项1", "1"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项2", "2"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项3", "3"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项4", "4"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项5", "5"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项6", "6"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项7", "7"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项8", "8"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项9", "9"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项10", "10"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项11", "11"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项12", "12"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项13", "13"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项14", "14"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项15", "15"));
            comBox_cuspan_fiter.Items.Add(new DropDown("选项16", "16"));
            comBox_Cuspan.SelectedIndex = 0;
            comBox_cuspan_fiter.SelectedIndex = 0;
            // The ID "2" of the 累计付款 entry is the value ObserverData compares leiji against.
            comboBox1.Items.Add(new DropDown("选项1", "1"));
            comboBox1.Items.Add(new DropDown("累计付款", "2"));
            comboBox1.Items.Add(new DropDown("选项3", "3"));
            comboBox1.SelectedIndex = 0;
        }

        private void tabControls_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void InitdataTable()
        {
            // The column names below are keys used elsewhere: ObserverData fills them, the filter
            // matches 聊天记录 and SendMessages reads 淘宝id.
            dtData_q5_ask = new DataTable();
            //临时表格保存
            dtData_q5_ask.Columns.Add("下单日期");
            dtData_q5_ask.Columns.Add("店铺名称");
            // Typed as Bitmap so the grid renders the image that GetTaobaoVipBelive returns.
            dtData_q5_ask.Columns.Add("头像", typeof(Bitmap));
            dtData_q5_ask.Columns.Add("买家昵称");
            dtData_q5_ask.Columns.Add("买家地址");
            dtData_q5_ask.Columns.Add("会员等级");
            dtData_q5_ask.Columns.Add("累计付款");
            // Typed int, so ObserverData's string value is converted when assigned; a non-numeric
            // value throws, and ObserverData's catch reports it.
            dtData_q5_ask.Columns.Add("代付款订单", typeof(int));
            dtData_q5_ask.Columns.Add("吉祥物", typeof(string));
            dtData_q5_ask.Columns.Add("已付款订单", typeof(int));
            dtData_q5_ask.Columns.Add("聊天记录", typeof(string));
            dtData_q5_ask.Columns.Add("淘宝id");
            dtgv_lookkh.DataSource = dtData_q5_ask;
            // Widths are set by position and depend on the column order declared above.
            dtgv_lookkh.Columns[0].Width = 150;
            dtgv_lookkh.Columns[1].Width = 100;
            dtgv_lookkh.Columns[2].Width = 120;
            dtgv_lookkh.Columns[3].Width = 80;
            dtgv_lookkh.Columns[4].Width = 100;
            dtgv_lookkh.Columns[5].Width = 120;
            dtgv_lookkh.Columns[6].Width = 80;
            // Starting at 1 leaves column 0, 下单日期, editable while every other column is read-only.
            for (int i = 1; i < dtgv_lookkh.Columns.Count; i++)
            {
                dtgv_lookkh.Columns[i].ReadOnly = true;
            }
            dtgv_lookkh.AllowUserToAddRows = false;
            dtgv_lookkh.RowHeadersVisible = false;
            dtgv_lookkh.RowHeadersWidth = 45;
            dtgv_lookkh.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dtgv_lookkh.RowsDefaultCellStyle.Font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            // Columns 8 to 11 are 吉祥物, 已付款订单, 聊天记录 and 淘宝id. Hiding them keeps their data in the
            // table, so filtering and sending can still read it.
            dtgv_lookkh.Columns[8].Visible = false;
            dtgv_lookkh.Columns[9].Visible = false;
            dtgv_lookkh.Columns[10].Visible = false;
            dtgv_lookkh.Columns[11].Visible = false;

        }

        private void dtgv_lookkh_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The count comes from the table rather than the event arguments, so other methods
            // call this with nulls to refresh the label after replacing or filling rows.
            label5.Text = "数据列表共" + dtData_q5_ask.Rows.Count + "条";
        }

        #region 消息打印
        /// <summary>
        /// 打印消息
        /// </summary>
        private void PrintText(string msg)
        {
            // Selecting the newest item keeps the log scrolled to the bottom.
            lb_shuchu.Items.Add(msg);
            lb_shuchu.SelectedIndex = lb_shuchu.Items.Count - 1;
        }
        #endregion

        #endregion

        #region 获取指定日期订单
        /// <summary>
        /// 获取指定日期订单
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty cookie is treated as not logged in. Cancelling the login dialog returns
            // before the search flag is toggled.
            if (Tools.Cookie_smf == "")
            {
                Tools.lf = new LayerForm(this, new WindowsWeb(this, "https://login.taobao.com/member/login.jhtml", "sellercenter.taobao.com", null));
                if (Tools.lf.ShowDialog() == DialogResult.OK)
                {
                    PrintText("登录成功！");
                }
                else return;
            }
            // All inputs are copied into fields on the UI thread, so the worker thread never reads
            // controls.
            this.leiji = ((DropDown)comboBox1.SelectedItem).ID;
            this.start_time = dateTimePicker1.Value.ToString("yyyy-MM-dd");
            this.end_time = dateTimePicker2.Value.ToString("yyyy-MM-dd");
            // textBox4 feeds both msg_str and member_add.
            this.msg_str = textBox4.Text;
            this.member_add = textBox4.Text;
            // One button both starts and pauses: each click flips the flag, and GetInformation acts
            // on the new value.
            this.isStart_ask = !isStart_ask;
            btn_4.Text = !isStart_ask ? "搜索" : "暂停";
            GetInformation();
        }


        /// <summary>
        /// 获取指定日期订单
        /// </summary>
        private void GetInformation()
        {
            if (isStart_ask)
            {
                // The rows are about to be replaced, so the send pointer restarts at the first
                // row.
                sendCount = 0;
                // Cleared on the UI thread before the worker starts adding rows through
                // BeginInvoke.
                dtData_q5_ask.Rows.Clear();
                Thread thread = new Thread(new ParameterizedThreadStart(ObserverThread));
                thread.Start();
                return;
            }
            // Reached when the click turned the flag off: only the flag and the button label are
            // reset, and the running worker stops at its next check.
            this.Cancel();
        }

        /// <summary>
        /// 获取线程
        /// </summary>
        private void ObserverThread(object state)
        {
            ObserverData();
        }

        /// <summary>
        /// 获取指定日期订单
        /// </summary>
        private void ObserverData()
        {
            string url;
            int page;
            try
            {
                // The loop has no upper bound. It ends on pause, on a page with fewer than 20
                // items, on reaching 8000 rows, or on any exception, which the catch below reports
                // before it resets the search button.
                for (page = 1; page >= 1; page++)
                {
                    if (!isStart_ask) break;
                    // Placeholders: {0} is the page number, repeated across several paging keys,
                    // {1}/{2} are the order date range and {4} is member_add, the buyer's nick.
                    // Argument indexes 3 and 5 have no placeholder in the template, so msg_str and
                    // leiji do not reach the URL.
                    url = "https://member1.taobao.com/member/fresh/deliver_manage.htm?t=" + GetTimestamp(DateTime.Now) + "&pageSize=20&pageNum={0}&pageIndex={0}&pageNo={0}&tabCode=&orderStatus=&pageStart=1&message%5Fstatus=&batch%5Fdeliver%5Fsendgoods%5Ffail%5Forder%5Fids=&option=%7B%22xpos%22%3A1%2C%22xselected%22%3Atrue%2C%22xisPage%22%3A1%7D&dpage={0}&mpage={0}&itemTitle=&buyerNick={4}&refund=&orderType=createOrder&createStart=1&createEnd=1&_input_charset=utf8&startDate={1}&endDate={2}&logisticsService=&Action=&Event=&ContractCode=&luckyBuyCode=&sellerLoginId=&buyerLoginId=&prevEventID=%2Ftrade%2Fitemlist%2Flist%5Fsold%5Fitems%2Eht&order%5Ftype=&litpostFeeSelect=%E9%80%89%E6%8B%A9&litpostFeeSelected=on&iep=true&lastStart=&lastEnd=";
                    // The response is decoded as GB2312. Page numbering starts at 1, and page
                    // increments once per loop pass.
                    string html = Tools.GetWebContentByCookie(string.Format(url, page, start_time, end_time, msg_str, member_add, leiji), Tools.Cookie_smf, Encoding.GetEncoding("GB2312"));

                    // Each Hashtable is one order entry; the keys read below (purchaseDate,
                    // gradeAvatar, bigAvatar, sumPayment, tradeNavigator) must be present or
                    // ToString throws into the catch.
                    List<Hashtable> list = Tools.GetMember_list(html);
                    foreach (Hashtable item in list)
                    {
                        if (!isStart_ask)
                        {
                            PrintText("用户已暂停！");
                            break;
                        }
                        DataRow row = dtData_q5_ask.NewRow();
                        row["下单日期"] = item["purchaseDate"].ToString();
                        row["店铺名称"] = item["gradeAvatar"].ToString();
                        row["吉祥物"] = "http:" + item["bigAvatar"].ToString().Split(new char[] { '=' })[1];
                        // Second request per buyer. A null result leaves the nickname, level,
                        // address, image, tier text and both order counts empty.
                        Hashtable reshtable = Tools.GetMember_Details(row["吉祥物"].ToString());
                        if (reshtable != null)
                        {
                            row["买家昵称"] = reshtable["name"].ToString();
                            // When the detail title contains "messageBox", the level is left blank
                            // instead of reading jx.
                            if (reshtable["title"].ToString().Contains("messageBox"))
                            {
                                row["会员等级"] = "";
                            }
                            else
                            {
                                row["会员等级"] = reshtable["jx"].ToString();
                            }
                            row["买家地址"] = Tools.City[reshtable["rng"].ToString()];
                            // The same timeDate integer yields both the image and the tier text;
                            // the text stored in 聊天记录 is what btnFilter_Click's LIKE expression
                            // matches.
                            row["头像"] = Tools.GetTaobaoVipBelive(int.Parse(reshtable["timeDate"].ToString()));
                            row["聊天记录"] = Tools.GetTaobaoVipVeliveText(int.Parse(reshtable["timeDate"].ToString()));
                            // A third lookup per buyer, keyed by the nickname just stored.
                            row["已付款订单"] = Tools.GetTaobaoVipBeliveOrder(row["买家昵称"].ToString());
                            row["代付款订单"] = reshtable["num"].ToString();
                        }
                        if (leiji == "2") //累积付款
                        {
                            row["累计付款"] = item["sumPayment"].ToString();
                        }
                        else
                        {
                            row["累计付款"] = "无需提取";
                        }
                        // tradeNavigator becomes the id that SendMessages joins into reply
                        // batches.
                        row["淘宝id"] = item["tradeNavigator"].ToString();
                        // The row is built on the worker thread but added on the UI thread,
                        // because the table is bound to the grid.
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            dtData_q5_ask.Rows.Add(row);
                            // Mono raises no RowsAdded for rows added to the bound table
                            dtgv_lookkh_RowsAdded(null, null);
                            PrintText("添加：" + row["买家昵称"].ToString());
                            Tools.ClearMemory();
                        }));

                        // Hard cap: at 8000 rows the flag is cleared, which also stops the outer
                        // page loop at its next check; the button is reset on the UI thread.
                        if (dtData_q5_ask.Rows.Count >= 8000)
                        {
                            BeginInvoke(new MethodInvoker(() =>
                            {
                                PrintText("数据大于8000条已自动保存缓存！");
                                Cancel();
                            }));
                            isStart_ask = false;
                            break;
                        }
                    }
                    // A page with fewer than 20 items, the pageSize in the URL, is taken as the
                    // last page. For example, 45 orders give pages of 20, 20 and 5, and the loop
                    // ends after page 3.
                    if (list.Count < 20)
                    {
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            PrintText("数据获取完成");
                            Cancel();
                        }));
                        break;
                    }
                }
            }
            catch
            {
                // Any failure, from the request, parsing or conversions, ends the whole fetch
                // here; rows already queued remain.
                BeginInvoke(new MethodInvoker(() =>
                {
                    PrintText("发生异常！");
                    Cancel();
                }));
            }
        }

        /// <summary>
        /// 取消获取
        /// </summary>
        private void Cancel()
        {
            // Workers are not stopped directly; they see the cleared flag at their next check.
            isStart_ask = false;
            btn_4.Text = "搜索";
        }
        #endregion






        #region 保存数据
        /// <summary>
        /// 保存为excel表格
        /// </summary>
        private void btnSaveExcel_Click(object sender, EventArgs e)
        {
            // Export is allowed only while idle, and an empty table is silently ignored.
            if (!isStart_ask)
            {
                if (dtData_q5_ask.Rows.Count > 0)
                {
                    // The file goes to the desktop, and the UTC file time keeps the name unique
                    // per click.
                    string savePath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\数据导出" + DateTime.Now.ToFileTimeUtc() + ".xls";
                    Tools.ClearMemory();
                    // The mask stays over the grid until SaveComplete hides it after the export
                    // thread finishes.
                    oc_ms.ShowOpaqueLayer(dtgv_lookkh, 125, true);
                    Thread obj = new Thread(new ParameterizedThreadStart(Thread_SaveExcel));
                    // The worker entry point takes a single object, so the table, column indexes
                    // and path travel in one parmsave. The index array is passed to
                    // ReadExcel.Export unchanged.
                    parmsave Prams = new parmsave()
                    {
                        index = new int[] { 2, 6, 6, 7 },
                        _SaveDataTable = dtData_q5_ask,
                        savePath = savePath
                    };
                    obj.Start(Prams);
                    Tools.ClearMemory();
                }
            }
            else
            {
                WindowsAlter alter = new WindowsAlter("警告", "请先暂停获取数据然后进行保存", 360, 200);
                alter.TopMost = true;
                Tools.lf = new LayerForm(this, alter);
                Tools.lf.ShowDialog();
                alter.TopMost = false;
            }

        }

        /// <summary>
        /// 开线程保存数据
        /// </summary>
        /// <param name="paramObj"></param>
        public void Thread_SaveExcel(object paramObj)
        {
            parmsave pParm = paramObj as parmsave;
            // Runs on the worker thread; the mask shown above stays up for the whole export.
            ReadExcel.Export(pParm._SaveDataTable, pParm.index, pParm.savePath);
            // Invoke marshals back to the UI thread, because SaveComplete shows a dialog and
            // touches controls.
            Invoke(new MethodInvoker(SaveComplete));
        }
        #endregion




        #region 过滤筛选

        /// <summary>
        /// 过滤筛选
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (!isStart_ask)
            {
                // With both boxes showing the same text, no new expression is built and the
                // previous filter is applied again.
                if (!comBox_Cuspan.Text.Equals(comBox_cuspan_fiter.Text))
                {
                    int idCuspan, idFiter;
                    // The "请选择" entry has an empty ID, so TryParse fails and the filter keeps its
                    // previous value.
                    if (!string.IsNullOrEmpty(comBox_Cuspan.Text)
                        && int.TryParse(((DropDown)comBox_Cuspan.SelectedItem).ID, out idCuspan)
                        && int.TryParse(((DropDown)comBox_cuspan_fiter.SelectedItem).ID, out idFiter))
                    {
                        // filterMax ends up as the larger ID and filterMin as the smaller. 聊天记录 holds
                        // the tier text, so picking 12 and 3 gives filterMin=3, filterMax=12 and the
                        // filter "聊天记录 like '%三心%' or 聊天记录 like '%两皇%'".
                        filterMax = idCuspan > idFiter ? idCuspan : idFiter;
                        filterMin = idCuspan > idFiter ? idFiter : idCuspan;
                        filter = "((聊天记录 like '%" + Tools.GetTaobaoVipVeliveText(filterMin) + "%') or (聊天记录 like '%" + Tools.GetTaobaoVipVeliveText(filterMax) + "%'))";
                    }
                }
                // The backup is taken on every click, so a second filter overwrites it with the
                // already filtered table, and restore then returns only one step.
                BackupData();
                // The grid is about to show different rows, so sending restarts at the first row.
                sendCount = 0;
                thread_fider = new Thread(new ThreadStart(FilterThread));
                thread_fider.Start();
            }
            else
            {
                WindowsAlter alter = new WindowsAlter("警告", "请先暂停获取数据然后进行保存", 360, 200);
                alter.TopMost = true;
                Tools.lf = new LayerForm(this, alter);
                Tools.lf.ShowDialog();
                alter.TopMost = false;
            }
        }

        private void FilterThread()
        {
            // Select runs on the worker thread; only the rebinding below is marshalled to the UI
            // thread.
            DataRow[] rows = dtData_q5_ask.Select(filter);
            MethodInvoker mi = new MethodInvoker(delegate
           {
               // CopyToDataTable throws when given no rows, so the empty case clears the table
               // instead.
               if (rows.Length > 0)
               {
                   dtData_q5_ask = rows.CopyToDataTable();
                   dtgv_lookkh.DataSource = dtData_q5_ask;
                   Tools.ClearMemory();
                   oc_ms.HideOpaqueLayer();
               }
               else
               {
                   // No match leaves an empty grid; the backup from BackupData still holds the
                   // rows for restore.
                   dtData_q5_ask.Rows.Clear();
                   dtgv_lookkh.DataSource = dtData_q5_ask;
               }
               dtgv_lookkh_RowsAdded(null, null);
           });
            BeginInvoke(mi);
        }

        /// <summary>
        /// 过滤筛选（备份数据）
        /// </summary>
        private void BackupData()
        {
            try
            {
                isfid = true;
                // Copy duplicates both schema and rows, so later changes to the bound table do not
                // affect the backup.
                dtTask_ask_fider = dtData_q5_ask.Copy();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// 还原数据
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (!isStart_ask)
            {
                // Restore rebinds the grid to the backup table itself, and clearing isfid prevents
                // restoring it again.
                if (isfid)
                {
                    isfid = false;
                    dtData_q5_ask = dtTask_ask_fider;
                    dtgv_lookkh.DataSource = dtData_q5_ask;
                    sendCount = 0;
                    dtgv_lookkh_RowsAdded(null, null);
                }
                else
                {
                    Tools.lf = new LayerForm(this, new WindowsAlter("提示", "还原失败，暂无备份数据", 280, 200));
                    Tools.lf.ShowDialog();
                }
            }
            else
            {
                WindowsAlter alter = new WindowsAlter("警告", "请先暂停获取数据然后进行保存", 360, 200);
                alter.TopMost = true;
                Tools.lf = new LayerForm(this, alter);
                Tools.lf.ShowDialog();
                alter.TopMost = false;
            }
        }

        #endregion
        #region 发送消息
        /// <summary>
        /// 加载模版
        /// </summary>
        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            // Templates can be fetched only with a login cookie.
            if (Tools.Cookie_smf != "")
            {
                try
                {
                    // Cleared first so repeated loads do not duplicate entries. The try covers
                    // only starting the thread, because items are added later from
                    // LoadTemplatesThread.
                    dropDown_mb.Items.Clear();
                    LoadTemplates();
                }
                catch (Exception)
                {
                    WindowsAlter alter = new WindowsAlter("异常", "淘宝修改了后台数据，请联系管理员！", 360, 200);
                    alter.TopMost = true;
                    Tools.lf = new LayerForm(this, alter);
                    Tools.lf.ShowDialog();
                    alter.TopMost = false;
                }
            }
            else
            {
                WindowsAlter alter = new WindowsAlter("警告", "请先登录淘宝", 360, 200);
                alter.TopMost = true;
                Tools.lf = new LayerForm(this, alter);
                Tools.lf.ShowDialog();
                alter.TopMost = false;
            }
        }

        private void LoadTemplates()
        {
            Thread thread = new Thread(new ParameterizedThreadStart(LoadTemplatesThread));
            thread.Start();
        }



        /// <summary>
        /// 发消息
        /// </summary>
        private void SendMessage(object sender, EventArgs e)
        {
            if (!isStart_ask)
            {
                // Empty text means no template is selected, so the send flag is not toggled.
                if (dropDown_mb.Text == "")
                {
                    WindowsAlter alter = new WindowsAlter("警告", "请选择模版", 360, 200);
                    alter.TopMost = true;
                    Tools.lf = new LayerForm(this, alter);
                    Tools.lf.ShowDialog();
                    alter.TopMost = false;
                    return;
                }
                // Same start/pause toggle as the search button: StartSend acts on the new value.
                this.isStart_ms = !this.isStart_ms;
                btn_send.Text = !isStart_ms ? "开始发送" : "暂停";
                StartSend();
            }
            else
            {
                WindowsAlter alter = new WindowsAlter("警告", "请先暂停获取数据然后进行保存", 360, 200);
                alter.TopMost = true;
                Tools.lf = new LayerForm(this, alter);
                Tools.lf.ShowDialog();
                alter.TopMost = false;
            }
        }


        /// <summary>
        /// 开启线程
        /// </summary>
        private void StartSend()
        {
            if (isStart_ms)
            {
                try
                {
                    // The cast throws if nothing is selected, and the catch then shows a read
                    // failure without starting a thread.
                    template_id = ((DropDown)dropDown_mb.SelectedItem).ID;
                    Thread thread = new Thread(new ParameterizedThreadStart(SendThread));
                    thread.Start();
                }
                catch (Exception)
                {
                    WindowsAlter alter = new WindowsAlter("异常", "模版读取失败", 360, 200);
                    alter.TopMost = true;
                    Tools.lf = new LayerForm(this, alter);
                    Tools.lf.ShowDialog();
                    alter.TopMost = false;
                }
                return;
            }
            // Reached on pause; SendMessages sees the cleared flag and stops before the next row.
            ShutDown_btn();
        }

        /// <summary>
        /// 停止发送
        /// </summary>
        private void ShutDown_btn()
        {
            isStart_ms = false;
            btn_send.Text = "开始发送";
        }

        /// <summary>
        /// 发送线程
        /// </summary>
        /// <param name="state"></param>
        private void SendThread(object state)
        {
            SendMessages();
        }

        /// <summary>
        /// Argument holder for Thread_SaveExcel, which receives it as a single object.
        /// </summary>
        public class parmsave
        {
            public DataTable _SaveDataTable { get; set; }
            public int[] index { get; set; }
            public string savePath { get; set; }
        }

        /// <summary>
        /// 保存完毕
        /// </summary>
        private void SaveComplete()
        {
            try
            {
                // The dialog is modal, so the mask stays over the grid until the user dismisses
                // it.
                Tools.lf = new LayerForm(this, new WindowsAlter("提示", "成功获取订单信息", 350, 220));
                Tools.lf.ShowDialog();
                oc_ms.HideOpaqueLayer();
            }
            catch (Exception err)
            {
                MessageBox.Show("请尝试复制到新的客服客户路径下使用" + err.Message);
            }
        }

        /// <summary>
        /// 获取模版
        /// </summary>
        /// <param name="state"></param>
        private void LoadTemplatesThread(object state)
        {
            string url = "https://wenda.taobao.com/question/index_v2.htm?spm=a217b.11830169.0.d1000003";
            // The request runs outside the try, so a failed request is not reported by the catch
            // below.
            string json = Tools.GetWebContentByCookie(url, Tools.Cookie_smf, Encoding.GetEncoding("gb2312"));
            try
            {
                // If parsing fails, the raw response text is shown in a message box.
                List<Hashtable> hlist = Tools.GetCoupon(json);
                BeginInvoke(new MethodInvoker(delegate ()
                {
                    foreach (Hashtable item in hlist)
                    {
                        // DropDown takes text then ID, as in DorpInit, so item["values"] is shown
                        // and item["text"] becomes the template ID.
                        dropDown_mb.Items.Add(new DropDown(item["values"].ToString(), item["text"].ToString()));
                    }
                    PrintText("加载成功[" + hlist.Count + "]个模版");
                    Tools.ClearMemory();
                }));

            }
            catch (Exception)
            {
                BeginInvoke(new MethodInvoker(delegate ()
                {
                    System.Windows.Forms.MessageBox.Show(json);
                }));
            }

        }

        /// <summary>
        /// 发送消息
        /// </summary>
        private void SendMessages()
        {
            try
            {
                // Collects ids, each followed by a comma, for the current batch.
                StringBuilder sb = new StringBuilder();
                // The row read is always Rows[sendCount], not Rows[i]. sendCount moves past every
                // row, a row with an empty id adding nothing to the batch, and it survives a pause,
                // so the next start resumes where the last one stopped.
                for (int i = sendCount; i < dtgv_lookkh.Rows.Count; i++)
                {
                    if (!isStart_ms)
                    {
                        break;
                    }
                    // A DBNull cell yields an empty string, so that row is skipped but still
                    // counted.
                    if (!string.IsNullOrEmpty(dtgv_lookkh.Rows[sendCount].Cells["淘宝id"].Value.ToString()))
                    {
                        sb.Append(dtgv_lookkh.Rows[sendCount].Cells["淘宝id"].Value.ToString() + ",");
                    }
                    sendCount++;
                    // A batch is posted at every multiple of 20 rows processed. Rows with empty
                    // ids still count, so a batch can hold fewer than 20 ids; for example, rows 0
                    // to 19 with three blanks post 17 ids when sendCount reaches 20.
                    if ((sendCount) % 20 == 0 && sb.ToString() != "")
                    {
                        string reuslt = PostReply(sb.ToString());
                        // A successful batch ends the run and resets the button; the next click
                        // continues from sendCount.
                        if (reuslt == "调用成功")
                        {
                            BeginInvoke(new MethodInvoker(delegate ()
                            {

                                PrintText("发送成功[" + sendCount + "]个");
                                ShutDown_btn();
                                Tools.ClearMemory();
                            }));
                            break;
                        }
                        else
                        {
                            BeginInvoke(new MethodInvoker(delegate ()
                            {
                                PrintText(reuslt);
                                Tools.ClearMemory();
                            }));
                        }
                        // After a failed batch the ids are dropped and the loop continues with the
                        // next rows.
                        sb.Clear();
                    }
                    // On the last row, any partial batch is posted and the run is reported as
                    // finished.
                    if (sendCount == dtgv_lookkh.Rows.Count)
                    {
                        if (sb.ToString() != "")
                        {
                            string reuslt = PostReply(sb.ToString());
                            BeginInvoke(new MethodInvoker(delegate ()
                            {

                                PrintText(reuslt);
                            }));
                        }
                        // Invoke waits for the UI update before the loop condition ends the
                        // iteration.
                        Invoke(new MethodInvoker(delegate ()
                        {
                            PrintText("发送成功");
                            ShutDown_btn();
                            Tools.ClearMemory();
                        }));
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including a cell lookup failure, stops sending; sendCount keeps
                // its position.
                Invoke(new MethodInvoker(delegate ()
                {
                    PrintText("发生异常！");
                    ShutDown_btn();
                    Tools.ClearMemory();
                }));

            }
        }

        /// <summary>
        /// 发送消息内部调用
        /// </summary>
        /// <param name="sb"></param>
        /// <returns></returns>
        private string PostReply(string sb)
        {
            // With no arguments, Format returns the URL text as is.
            string url = string.Format("https://wenda.taobao.com/question/my/reply_question.json?spm=a217b.8104559.0.WBM0fj", new object[0]);
            // The trailing comma is removed from the id list, so "11,22," is posted as
            // questionId=11,22, together with the template ID and Tools.token.
            string par = string.Format("replyContent={0}&_tb_token_={1}&questionId=" + sb.Substring(0, sb.Length - 1), template_id, Tools.token);
            string reuslt = Tools.PostWebContentByCookie(url, par, Tools.Cookie_smf, Encoding.GetEncoding("gb2312"));
            // A response that is an HTML page is treated as success; anything else goes to
            // GetSendResult to extract the message shown in the log.
            if (reuslt.Contains("<!doctype html>"))
            {
                return "调用成功";
            }
            else
            {
                return Tools.GetSendResult(reuslt);

            }

        }

        #endregion






        #region 杂项函数
        /// <summary>
        /// 如何设置模版
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            // The help text comes from a resource string and is shown in a modal dialog.
            sb.Append(Resources.字符串1);
            Tools.lf = new LayerForm(this, new WindowsAlter("如何设置模版", sb.ToString(), 450, 300));
            Tools.lf.ShowDialog();
        }

        private string GetTimestamp(DateTime date)
        {
            // Milliseconds since 1970-01-01 converted to local time. Dropping the last three
            // digits turns them into whole seconds as text: 1234567890123 gives "1234567890".
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long lTime = (long)((date - dtStart).TotalMilliseconds); // 相差毫秒数
            return lTime.ToString().Substring(0, lTime.ToString().Length - 3);
        }

        private void label12_Click(object sender, EventArgs e)
        {
            // Opens the help form modally.
            FormHelpe helpe = new FormHelpe();
            helpe.ShowDialog();
        }
        #endregion

        #region 窗口释放
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing &&  components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 页面布局
        /// <summary>
        /// 加载页面样式
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dgv_AltRow = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_Head = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_RowHead = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(MainForm));
            this.tabControls = new MTabControl();
            this.TabPage1_ask = new TabPage();
            this.mPanel6 = new Panel();
            this.mPanel11 = new Panel();
            this.panel2 = new Panel();
            this.mPanel4 = new Panel();
            this.dtgv_lookkh = new DataGridView();
            this.panel3 = new Panel();
            this.btn_saveExcel = new MButton();
            this.label5 = new Label();
            this.pictureBox1 = new PictureBox();
            this.panel4 = new Panel();
            this.panel8 = new Panel();
            this.lb_shuchu = new ListBox();
            this.panel5 = new Panel();
            this.mPanel3 = new Panel();
            this.button7 = new MButton();
            this.btn_send = new MButton();
            this.dropDown_mb = new MComboBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.button5 = new MButton();
            this.button4 = new MButton();
            this.comBox_cuspan_fiter = new MComboBox();
            this.comBox_Cuspan = new MComboBox();
            this.label4 = new Label();
            this.mPanel1 = new Panel();
            this.comboBox1 = new MComboBox();
            this.btn_help = new MButton();
            this.label3 = new Label();
            this.btn_4 = new MButton();
            this.label10 = new Label();
            this.textBox4 = new MTextBox();
            this.label9 = new Label();
            this.textBox3 = new MTextBox();
            this.label7 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.dateTimePicker2 = new DateTimePicker();
            this.panel6 = new Panel();
            this.panel7 = new Panel();
            this.label1 = new Label();
            this.label8 = new Label();
            this.label12 = new Label();
            this.tabControls.SuspendLayout();
            this.TabPage1_ask.SuspendLayout();
            this.mPanel6.SuspendLayout();
            this.mPanel11.SuspendLayout();
            this.panel2.SuspendLayout();
            this.mPanel4.SuspendLayout();
            ((ISupportInitialize)(this.dtgv_lookkh)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.mPanel3.SuspendLayout();
            this.mPanel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControls
            // 
            this.tabControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControls.Controls.Add(this.TabPage1_ask);
            this.tabControls.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tabControls.FontX = -1;
            this.tabControls.FontY = -1;
            this.tabControls.ItemSize = new Size(90, 84);
            this.tabControls.Location = new Point(-3, 30);
            this.tabControls.MainBackColor = Color.White;
            this.tabControls.Margin = new Padding(0);
            this.tabControls.Name = "tabControls";
            this.tabControls.NavBackColor = Color.FromArgb(228, 65, 64);
            this.tabControls.NavBackImage = null;
            this.tabControls.NavOffsetHeight = 2;
            this.tabControls.NavOffsetWidth = 0;
            this.tabControls.NavOffsetX = 0;
            this.tabControls.NavOffsetY = 0;
            this.tabControls.SelectedIndex = 0;
            this.tabControls.Size = new Size(1030, 631);
            this.tabControls.SizeMode = TabSizeMode.Fixed;
            this.tabControls.TabBackColor = Color.Transparent;
            this.tabControls.TabImageList = null;
            this.tabControls.TabImageMoveList = null;
            this.tabControls.TabIndex = 10;
            this.tabControls.TabMoveColor = Color.Transparent;
            this.tabControls.TabMoveImage = null;
            this.tabControls.TabNormalImage = null;
            this.tabControls.TabOffsetHeight = 0;
            this.tabControls.TabOffsetWidth = 2;
            this.tabControls.TabOffsetX = 7;
            this.tabControls.TabOffsetY = 0;
            this.tabControls.SelectedIndexChanged += new EventHandler(this.tabControls_SelectedIndexChanged);
            // 
            // TabPage1_ask
            // 
            this.TabPage1_ask.BackColor = Color.White;
            this.TabPage1_ask.BackgroundImageLayout = ImageLayout.None;
            this.TabPage1_ask.Controls.Add(this.mPanel6);
            this.TabPage1_ask.Location = new Point(4, 88);
            this.TabPage1_ask.Margin = new Padding(0);
            this.TabPage1_ask.Name = "TabPage1_ask";
            this.TabPage1_ask.Padding = new Padding(5);
            this.TabPage1_ask.Size = new Size(1022, 539);
            this.TabPage1_ask.TabIndex = 0;
            // 
            // mPanel6
            // 
            this.mPanel6.Controls.Add(this.mPanel11);
            this.mPanel6.Dock = DockStyle.Fill;
            this.mPanel6.Location = new Point(5, 5);
            this.mPanel6.Name = "mPanel6";
            this.mPanel6.Size = new Size(1012, 529);
            this.mPanel6.TabIndex = 0;
            // 
            // mPanel11
            // 
            this.mPanel11.Controls.Add(this.panel2);
            this.mPanel11.Controls.Add(this.panel4);
            this.mPanel11.Dock = DockStyle.Fill;
            this.mPanel11.Location = new Point(0, 0);
            this.mPanel11.Name = "mPanel11";
            this.mPanel11.Size = new Size(1012, 529);
            this.mPanel11.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mPanel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(703, 529);
            this.panel2.TabIndex = 104;
            // 
            // mPanel4
            // 
            this.mPanel4.Controls.Add(this.dtgv_lookkh);
            this.mPanel4.Dock = DockStyle.Fill;
            this.mPanel4.Location = new Point(0, 0);
            this.mPanel4.Name = "mPanel4";
            this.mPanel4.Size = new Size(703, 491);
            this.mPanel4.TabIndex = 104;
            // 
            // dtgv_lookkh
            // 
            this.dtgv_lookkh.AllowUserToAddRows = false;
            this.dtgv_lookkh.AllowUserToDeleteRows = false;
            dgv_AltRow.BackColor = Color.FromArgb(242, 243, 243);
            this.dtgv_lookkh.AlternatingRowsDefaultCellStyle = dgv_AltRow;
            this.dtgv_lookkh.BackgroundColor = Color.White;
            this.dtgv_lookkh.BorderStyle = BorderStyle.None;
            this.dtgv_lookkh.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv_Head.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv_Head.BackColor = Color.FromArgb(141, 141, 141);
            dgv_Head.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_Head.ForeColor = Color.White;
            dgv_Head.SelectionBackColor = SystemColors.Highlight;
            dgv_Head.SelectionForeColor = SystemColors.HighlightText;
            dgv_Head.WrapMode = DataGridViewTriState.True;
            this.dtgv_lookkh.ColumnHeadersDefaultCellStyle = dgv_Head;
            this.dtgv_lookkh.ColumnHeadersHeight = 30;
            this.dtgv_lookkh.Dock = DockStyle.Fill;
            this.dtgv_lookkh.EnableHeadersVisualStyles = false;
            this.dtgv_lookkh.GridColor = Color.White;
            this.dtgv_lookkh.Location = new Point(0, 0);
            this.dtgv_lookkh.Name = "dtgv_lookkh";
            this.dtgv_lookkh.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv_RowHead.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv_RowHead.BackColor = Color.FromArgb(236, 236, 236);
            dgv_RowHead.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_RowHead.ForeColor = SystemColors.WindowText;
            dgv_RowHead.SelectionBackColor = SystemColors.Highlight;
            dgv_RowHead.SelectionForeColor = SystemColors.HighlightText;
            dgv_RowHead.WrapMode = DataGridViewTriState.True;
            this.dtgv_lookkh.RowHeadersDefaultCellStyle = dgv_RowHead;
            this.dtgv_lookkh.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            var dgv_Rows = new DataGridViewCellStyle()
            {
                BackColor = Color.FromArgb(251, 251, 251),
                Font = new Font("微软雅黑", 10F),
                ForeColor = Color.Black,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = Color.Black,
                
            };
            this.dtgv_lookkh.RowsDefaultCellStyle = dgv_Rows;
            this.dtgv_lookkh.RowTemplate.Height = 28;
            this.dtgv_lookkh.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dtgv_lookkh.Size = new Size(703, 491);
            this.dtgv_lookkh.TabIndex = 102;
            this.dtgv_lookkh.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dtgv_lookkh_RowsAdded);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_saveExcel);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 491);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(703, 38);
            this.panel3.TabIndex = 103;
            // 
            // btn_saveExcel
            // 
            this.btn_saveExcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_saveExcel.BackColor = Color.Transparent;
            this.btn_saveExcel.Font = new Font("微软雅黑", 9F);
            this.btn_saveExcel.ForeColor = Color.Black;
            this.btn_saveExcel.IsShowBackImage = true;
            this.btn_saveExcel.Location = new Point(571, 5);
            this.btn_saveExcel.MoveColor = Color.Red;
            this.btn_saveExcel.MoveFontColor = Color.Blue;
            this.btn_saveExcel.MoveImage = Resources.其他按钮选中;
            this.btn_saveExcel.Name = "btn_saveExcel";
            this.btn_saveExcel.NormalImage = Resources.其他按钮;
            this.btn_saveExcel.Size = new Size(128, 29);
            this.btn_saveExcel.TabIndex = 153;
            this.btn_saveExcel.Text = "保存为excel表格";
            this.btn_saveExcel.UseVisualStyleBackColor = false;
            this.btn_saveExcel.Click += new EventHandler(this.btnSaveExcel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微软雅黑", 9F);
            this.label5.ForeColor = Color.FromArgb(82, 97, 107);
            this.label5.Location = new Point(29, 11);
            this.label5.Name = "label5";
            this.label5.Size = new Size(87, 17);
            this.label5.TabIndex = 154;
            this.label5.Text = "数据列表共XX条";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox1.Image = Resources.提醒;
            this.pictureBox1.Location = new Point(8, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(16, 12);
            this.pictureBox1.TabIndex = 153;
            this.pictureBox1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(244, 244, 244);
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = DockStyle.Right;
            this.panel4.Location = new Point(703, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(2);
            this.panel4.Size = new Size(309, 529);
            this.panel4.TabIndex = 103;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lb_shuchu);
            this.panel8.Dock = DockStyle.Fill;
            this.panel8.Location = new Point(2, 381);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(305, 146);
            this.panel8.TabIndex = 1;
            // 
            // lb_shuchu
            // 
            this.lb_shuchu.BorderStyle = BorderStyle.None;
            this.lb_shuchu.Dock = DockStyle.Fill;
            this.lb_shuchu.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_shuchu.ForeColor = Color.DarkGray;
            this.lb_shuchu.FormattingEnabled = true;
            this.lb_shuchu.ItemHeight = 17;
            this.lb_shuchu.Location = new Point(0, 0);
            this.lb_shuchu.Name = "lb_shuchu";
            this.lb_shuchu.Size = new Size(305, 146);
            this.lb_shuchu.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.FromArgb(244, 244, 244);
            this.panel5.Controls.Add(this.mPanel3);
            this.panel5.Controls.Add(this.mPanel1);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(2, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(305, 379);
            this.panel5.TabIndex = 0;
            // 
            // mPanel3
            // 
            this.mPanel3.Controls.Add(this.label12);
            this.mPanel3.Controls.Add(this.button7);
            this.mPanel3.Controls.Add(this.btn_send);
            this.mPanel3.Controls.Add(this.dropDown_mb);
            this.mPanel3.Controls.Add(this.label13);
            this.mPanel3.Controls.Add(this.label14);
            this.mPanel3.Controls.Add(this.button5);
            this.mPanel3.Controls.Add(this.button4);
            this.mPanel3.Controls.Add(this.comBox_cuspan_fiter);
            this.mPanel3.Controls.Add(this.comBox_Cuspan);
            this.mPanel3.Controls.Add(this.label4);
            this.mPanel3.Dock = DockStyle.Fill;
            this.mPanel3.Location = new Point(0, 151);
            this.mPanel3.Name = "mPanel3";
            this.mPanel3.Size = new Size(305, 228);
            this.mPanel3.TabIndex = 176;
            // 
            // button7
            // 
            this.button7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button7.BackColor = Color.Transparent;
            this.button7.Font = new Font("微软雅黑", 10F);
            this.button7.ForeColor = Color.Black;
            this.button7.IsShowBackImage = true;
            this.button7.Location = new Point(210, 129);
            this.button7.MoveColor = Color.Red;
            this.button7.MoveFontColor = Color.Blue;
            this.button7.MoveImage = Resources.其他按钮选中;
            this.button7.Name = "button7";
            this.button7.NormalImage = Resources.其他按钮;
            this.button7.Size = new Size(79, 25);
            this.button7.TabIndex = 194;
            this.button7.Text = "操作";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new EventHandler(this.btnLoadTemplate_Click);
            // 
            // btn_send
            // 
            this.btn_send.BackColor = Color.Transparent;
            this.btn_send.Font = new Font("微软雅黑", 11F);
            this.btn_send.ForeColor = Color.White;
            this.btn_send.IsShowBackImage = true;
            this.btn_send.Location = new Point(10, 188);
            this.btn_send.MoveColor = Color.White;
            this.btn_send.MoveFontColor = Color.White;
            this.btn_send.MoveImage = Resources.按钮_浅蓝色;
            this.btn_send.Name = "btn_send";
            this.btn_send.NormalImage = Resources.按钮_浅蓝色;
            this.btn_send.Size = new Size(256, 34);
            this.btn_send.TabIndex = 193;
            this.btn_send.Text = "发送消息";
            this.btn_send.UseVisualStyleBackColor = false;
            this.btn_send.Click += new EventHandler(this.SendMessage);
            // 
            // dropDown_mb
            // 
            this.dropDown_mb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dropDown_mb.BackColor = Color.FromArgb(230, 230, 230);
            this.dropDown_mb.DrawMode = DrawMode.OwnerDrawVariable;
            this.dropDown_mb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dropDown_mb.FlatStyle = FlatStyle.Flat;
            this.dropDown_mb.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dropDown_mb.FormattingEnabled = true;
            this.dropDown_mb.IsShowItemBackColor = true;
            this.dropDown_mb.ItemBackColor = Color.FromArgb(240, 240, 240);
            this.dropDown_mb.ItemForeColor = Color.FromArgb(97, 97, 97);
            this.dropDown_mb.Location = new Point(7, 130);
            this.dropDown_mb.MoveImage = Resources.下拉框背景;
            this.dropDown_mb.Name = "dropDown_mb";
            this.dropDown_mb.NormalImage = Resources.下拉框背景;
            this.dropDown_mb.Size = new Size(193, 24);
            this.dropDown_mb.TabIndex = 192;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = Color.FromArgb(255, 128, 0);
            this.label13.Location = new Point(7, 37);
            this.label13.Name = "label13";
            this.label13.Size = new Size(56, 17);
            this.label13.TabIndex = 191;
            this.label13.Text = "模板如何";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(4, 110);
            this.label14.Name = "label14";
            this.label14.Size = new Size(152, 17);
            this.label14.TabIndex = 190;
            this.label14.Text = "过滤筛选，完成操作完请还原";
            // 
            // button5
            // 
            this.button5.BackColor = Color.Transparent;
            this.button5.Font = new Font("微软雅黑", 11F);
            this.button5.ForeColor = Color.White;
            this.button5.IsShowBackImage = true;
            this.button5.Location = new Point(110, 68);
            this.button5.MoveColor = Color.White;
            this.button5.MoveFontColor = Color.White;
            this.button5.MoveImage = Resources.按钮_暗橙色;
            this.button5.Name = "button5";
            this.button5.NormalImage = Resources.按钮_暗橙色;
            this.button5.Size = new Size(92, 34);
            this.button5.TabIndex = 189;
            this.button5.Text = "还原";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new EventHandler(this.btnRestore_Click);
            // 
            // button4
            // 
            this.button4.BackColor = Color.Transparent;
            this.button4.Font = new Font("微软雅黑", 11F);
            this.button4.ForeColor = Color.White;
            this.button4.IsShowBackImage = true;
            this.button4.Location = new Point(10, 68);
            this.button4.MoveColor = Color.White;
            this.button4.MoveFontColor = Color.White;
            this.button4.MoveImage = Resources.按钮_暗橙色;
            this.button4.Name = "button4";
            this.button4.NormalImage = Resources.按钮_暗橙色;
            this.button4.Size = new Size(92, 34);
            this.button4.TabIndex = 188;
            this.button4.Text = "过滤筛选";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.btnFilter_Click);
            // 
            // comBox_cuspan_fiter
            // 
            this.comBox_cuspan_fiter.BackColor = Color.FromArgb(230, 230, 230);
            this.comBox_cuspan_fiter.DrawMode = DrawMode.OwnerDrawVariable;
            this.comBox_cuspan_fiter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBox_cuspan_fiter.FlatStyle = FlatStyle.Flat;
            this.comBox_cuspan_fiter.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comBox_cuspan_fiter.FormattingEnabled = true;
            this.comBox_cuspan_fiter.IsShowItemBackColor = true;
            this.comBox_cuspan_fiter.ItemBackColor = Color.FromArgb(240, 240, 240);
            this.comBox_cuspan_fiter.ItemForeColor = Color.FromArgb(97, 97, 97);
            this.comBox_cuspan_fiter.Location = new Point(164, 34);
            this.comBox_cuspan_fiter.MoveImage = Resources.下拉选框_80;
            this.comBox_cuspan_fiter.Name = "comboBox_cuspan_fiter";
            this.comBox_cuspan_fiter.NormalImage = Resources.下拉选框_80;
            this.comBox_cuspan_fiter.Size = new Size(80, 24);
            this.comBox_cuspan_fiter.TabIndex = 183;
            // 
            // comBox_Cuspan
            // 
            this.comBox_Cuspan.BackColor = Color.FromArgb(230, 230, 230);
            this.comBox_Cuspan.DrawMode = DrawMode.OwnerDrawVariable;
            this.comBox_Cuspan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBox_Cuspan.FlatStyle = FlatStyle.Flat;
            this.comBox_Cuspan.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comBox_Cuspan.FormattingEnabled = true;
            this.comBox_Cuspan.IsShowItemBackColor = true;
            this.comBox_Cuspan.ItemBackColor = Color.FromArgb(240, 240, 240);
            this.comBox_Cuspan.ItemForeColor = Color.FromArgb(97, 97, 97);
            this.comBox_Cuspan.Location = new Point(78, 34);
            this.comBox_Cuspan.MoveImage = Resources.下拉选框_80;
            this.comBox_Cuspan.Name = "comBox_Cuspan";
            this.comBox_Cuspan.NormalImage = Resources.下拉选框_80;
            this.comBox_Cuspan.Size = new Size(80, 24);
            this.comBox_Cuspan.TabIndex = 181;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(4, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(196, 17);
            this.label4.TabIndex = 179;
            this.label4.Text = "案例：按累计付款进行筛选数据";
            // 
            // mPanel1
            // 
            this.mPanel1.BackColor = Color.FromArgb(244, 244, 244);
            this.mPanel1.BackgroundImageLayout = ImageLayout.None;
            this.mPanel1.Controls.Add(this.comboBox1);
            this.mPanel1.Controls.Add(this.btn_help);
            this.mPanel1.Controls.Add(this.label3);
            this.mPanel1.Controls.Add(this.btn_4);
            this.mPanel1.Controls.Add(this.label10);
            this.mPanel1.Controls.Add(this.textBox4);
            this.mPanel1.Controls.Add(this.label9);
            this.mPanel1.Controls.Add(this.textBox3);
            this.mPanel1.Controls.Add(this.label7);
            this.mPanel1.Controls.Add(this.dateTimePicker1);
            this.mPanel1.Controls.Add(this.dateTimePicker2);
            this.mPanel1.Dock = DockStyle.Top;
            this.mPanel1.Location = new Point(0, 0);
            this.mPanel1.Name = "mPanel1";
            this.mPanel1.Size = new Size(305, 151);
            this.mPanel1.TabIndex = 175;
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = Color.FromArgb(230, 230, 230);
            this.comboBox1.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.Flat;
            this.comboBox1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IsShowItemBackColor = true;
            this.comboBox1.ItemBackColor = Color.FromArgb(240, 240, 240);
            this.comboBox1.ItemForeColor = Color.FromArgb(97, 97, 97);
            this.comboBox1.Location = new Point(63, 8);
            this.comboBox1.MoveImage = Resources.下拉选框_80;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.NormalImage = Resources.下拉选框_80;
            this.comboBox1.Size = new Size(80, 24);
            this.comboBox1.TabIndex = 198;
            // 
            // btn_help
            // 
            this.btn_help.BackColor = Color.Transparent;
            this.btn_help.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn_help.ForeColor = Color.Red;
            this.btn_help.IsShowBackImage = true;
            this.btn_help.Location = new Point(135, 107);
            this.btn_help.MoveColor = Color.Red;
            this.btn_help.MoveFontColor = Color.Blue;
            this.btn_help.MoveImage = Resources.其他按钮选中;
            this.btn_help.Name = "btn_help";
            this.btn_help.NormalImage = Resources.其他按钮;
            this.btn_help.Size = new Size(29, 34);
            this.btn_help.TabIndex = 197;
            this.btn_help.Text = "？";
            this.btn_help.UseVisualStyleBackColor = false;
            this.btn_help.Click += new EventHandler(this.btnHelp_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.FromArgb(255, 128, 0);
            this.label3.Location = new Point(1, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(56, 17);
            this.label3.TabIndex = 197;
            this.label3.Text = "模板如何";
            // 
            // btn_4
            // 
            this.btn_4.BackColor = Color.Transparent;
            this.btn_4.Font = new Font("微软雅黑", 11F);
            this.btn_4.ForeColor = Color.White;
            this.btn_4.IsShowBackImage = true;
            this.btn_4.Location = new Point(10, 108);
            this.btn_4.MoveColor = Color.White;
            this.btn_4.MoveFontColor = Color.White;
            this.btn_4.MoveImage = Resources.按钮_暗橙色;
            this.btn_4.Name = "btn_4";
            this.btn_4.NormalImage = Resources.按钮_暗橙色;
            this.btn_4.Size = new Size(119, 34);
            this.btn_4.TabIndex = 174;
            this.btn_4.Text = "开始发送";
            this.btn_4.UseVisualStyleBackColor = false;
            this.btn_4.Click += new EventHandler(this.btnSearch_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.FromArgb(255, 128, 0);
            this.label10.Location = new Point(116, 75);
            this.label10.Name = "label10";
            this.label10.Size = new Size(13, 17);
            this.label10.TabIndex = 196;
            this.label10.Text = "0";
            // 
            // textBox4
            // 
            this.textBox4.BackColor = Color.Transparent;
            this.textBox4.BackgroundImage = Resources.数字文本框;
            this.textBox4.BackgroundImageLayout = ImageLayout.None;
            this.textBox4.Icon = null;
            this.textBox4.IconRect = new Rectangle(0, 0, 0, 0);
            this.textBox4.IsPasswordChat = '\0';
            this.textBox4.IsSystemPasswordChar = false;
            this.textBox4.Lines = new string[0];
            this.textBox4.Location = new Point(132, 71);
            this.textBox4.Margin = new Padding(0);
            this.textBox4.MaxLength = 32767;
            this.textBox4.MinimumSize = new Size(20, 18);
            this.textBox4.Multiline = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.OffsetSize = new Size(5, 0);
            this.textBox4.ReadOnly = false;
            this.textBox4.ScrollBars = ScrollBars.None;
            this.textBox4.Size = new Size(52, 25);
            this.textBox4.TabIndex = 195;
            this.textBox4.TextAlign = HorizontalAlignment.Center;
            this.textBox4.WordWrap = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.FromArgb(255, 128, 0);
            this.label9.Location = new Point(3, 42);
            this.label9.Name = "label9";
            this.label9.Size = new Size(56, 17);
            this.label9.TabIndex = 192;
            this.label9.Text = "累计付款";
            // 
            // textBox3
            // 
            this.textBox3.BackColor = Color.Transparent;
            this.textBox3.BackgroundImage = Resources.数字文本框;
            this.textBox3.BackgroundImageLayout = ImageLayout.None;
            this.textBox3.Icon = null;
            this.textBox3.IconRect = new Rectangle(0, 0, 0, 0);
            this.textBox3.IsPasswordChat = '\0';
            this.textBox3.IsSystemPasswordChar = false;
            this.textBox3.Lines = new string[] {
        ""};
            this.textBox3.Location = new Point(63, 71);
            this.textBox3.Margin = new Padding(0);
            this.textBox3.MaxLength = 32767;
            this.textBox3.MinimumSize = new Size(20, 18);
            this.textBox3.Multiline = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.OffsetSize = new Size(5, 0);
            this.textBox3.ReadOnly = false;
            this.textBox3.ScrollBars = ScrollBars.None;
            this.textBox3.Size = new Size(52, 25);
            this.textBox3.TabIndex = 194;
            this.textBox3.TextAlign = HorizontalAlignment.Center;
            this.textBox3.WordWrap = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.FromArgb(255, 128, 0);
            this.label7.Location = new Point(3, 75);
            this.label7.Name = "label7";
            this.label7.Size = new Size(56, 17);
            this.label7.TabIndex = 193;
            this.label7.Text = "阿里旺旺";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new Point(63, 38);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(114, 23);
            this.dateTimePicker1.TabIndex = 175;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new Point(184, 38);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(114, 23);
            this.dateTimePicker2.TabIndex = 177;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Dock = DockStyle.Bottom;
            this.panel6.Location = new Point(0, 660);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(1024, 30);
            this.panel6.TabIndex = 18;
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.FromArgb(228, 65, 64);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Dock = DockStyle.Bottom;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(1024, 30);
            this.panel7.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(10, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 17);
            this.label1.TabIndex = 15;
            this.label1.Text = "当前版本：1.0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(10, 8);
            this.label8.Name = "label8";
            this.label8.Size = new Size(127, 17);
            this.label8.TabIndex = 19;
            this.label8.Text = "客服客户关系系统";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new Point(7, 162);
            this.label12.Name = "label12";
            this.label12.Size = new Size(188, 17);
            this.label12.TabIndex = 196;
            this.label12.Text = ". 筛选条件发送过滤筛选即可。";
            this.label12.Click += new EventHandler(this.label12_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(228, 65, 64);
            this.BorderColor = Color.White;
            this.ClientSize = new Size(1024, 690);
            this.CloseRectSet = new Rectangle(992, 10, 19, 19);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.tabControls);
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.IconBackColor = Color.FromArgb(228, 65, 64);
            this.IconColor = Color.White;
            this.IsResize = false;
            this.IsShowBorder = false;
            this.MaxRectSet = new Rectangle(964, 10, 19, 19);
            this.MinimizeBox = false;
            this.MiniRectSet = new Rectangle(936, 10, 19, 19);
            this.Name = "MainForm";
            this.Padding = new Padding(0, 25, 0, 0);
            this.ShowIcon = false;
            this.Text = "订单装换2.0已支持合并订单购买人数";
            this.TopMost = false;
            this.Load += new EventHandler(this.MainForm_Load);
            this.tabControls.ResumeLayout(false);
            this.TabPage1_ask.ResumeLayout(false);
            this.mPanel6.ResumeLayout(false);
            this.mPanel11.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.mPanel4.ResumeLayout(false);
            ((ISupportInitialize)(this.dtgv_lookkh)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.mPanel3.ResumeLayout(false);
            this.mPanel3.PerformLayout();
            this.mPanel1.ResumeLayout(false);
            this.mPanel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The controls below are created and wired in InitializeComponent: button4 runs the
        /// filter, button5 restores, button7 loads templates, btn_4 searches and btn_send sends.
        /// </summary>
        private MTabControl tabControls;
        private TabPage TabPage1_ask;
        private Panel panel6;
        private Panel panel7;
        private Label label1;
        private Label label8;
        private Panel mPanel6;
        private Panel mPanel11;
        private Panel panel4;
        private Panel panel8;
        /// <summary>
        /// Log list that PrintText appends to.
        /// </summary>
        private ListBox lb_shuchu;
        private Panel panel5;
        private Panel mPanel1;
        private MButton btn_4;
        private Panel panel2;
        /// <summary>
        /// Grid bound to dtData_q5_ask; SendMessages reads the 淘宝id cell of its rows.
        /// </summary>
        private DataGridView dtgv_lookkh;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private MButton btn_saveExcel;
        private Panel mPanel3;
        private MComboBox comBox_cuspan_fiter;
        private MComboBox comBox_Cuspan;
        private Label label4;
        private Label label14;
        private MButton button5;
        private MButton button4;
        private MTextBox textBox3;
        private Label label7;
        private Label label9;
        private Label label10;
        /// <summary>
        /// Read on each search into both msg_str and member_add; member_add is sent as buyerNick.
        /// </summary>
        private MTextBox textBox4;
        /// <summary>
        /// Holds the loaded templates; the selected item's ID becomes template_id.
        /// </summary>
        private MComboBox dropDown_mb;
        private MButton btn_send;
        private MButton button7;
        private Panel mPanel4;
        private Panel panel3;
        private Label label5;
        private PictureBox pictureBox1;
        private Label label13;
        private MButton btn_help;
        private Label label3;
        private MComboBox comboBox1;
        private Label label12;
    }
}
