/*
 * Counts loaded records by weekday and by time of day and shows the counts in a grid on a tab
 * page. A table handed to InitData is parsed into SourceData on a background task when the search
 * button is clicked. Back on the UI thread, AfterSearch sets which extra columns show, CollectData
 * builds one empty row per time slot, and CalculationAcme copies the filter settings and starts a
 * thread that runs RunCalculations. That thread fills the cells through MForm.Invoke, appends the
 * summary rows, and finally re-enables the controls. CollectData and RunCalculations both walk the
 * shared StartTime cursor in steps of _timeType, so the two passes must use the same slot length
 * for row i to match its slot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MarketAnalyst.Helper;
using Yun.WinForm.Metro;
using BKTitle;
using MineralModel = OpponentSubway.MineralModel;
using OpaqueCommand = OpponentSubway.OpaqueCommand;
using Tools = Oldcustomers.Tools;

namespace MarketAnalyst
{
    /// <summary>
    /// Tab that spreads loaded records over a grid of weekday columns and time-of-day rows. Each
    /// row covers 15, 30 or 60 minutes, and optional total and turnover rows are appended after the
    /// slot rows.
    /// </summary>
    public class Form_上下架时间分布 : TabPageBase
    {
        #region 成员
        /// <summary>
        /// Backing table for dgViewMain. It holds the slot rows built by CollectData, followed by
        /// the summary rows that RunCalculations appends. The export button also writes from this
        /// table.
        /// </summary>
        DataTable dtNew;

        /// <summary>
        /// Slot length in minutes: 60 (the checked rdb_6H) until one of the three radio buttons sets
        /// it to 60, 30 or 15. CollectData stops when StartTime comes back to 00:00, so with 0 it
        /// would build a single "00:00-00:00" row.
        /// </summary>
        int _timeType = 60;

        /// <summary>
        /// Set to true by every SetRadioCheck call. It shows the Total column and makes
        /// RunCalculations write per-slot totals and the "总和" row.
        /// </summary>
        bool _isCurve;
        /// <summary>
        /// Decided in SetRadioCheck. It gates the turnover cells of each slot row and the average
        /// and maximum rows added at the end of RunCalculations.
        /// </summary>
        bool _isEbook;

        /// <summary>
        /// _selectType and the two range texts are copied from the controls in CalculationAcme on
        /// the UI thread. The worker thread reads these copies instead of touching the controls.
        /// </summary>
        string _selectType;
        string _selectText1;
        string _selectText2;

        /// <summary>
        /// Both start at -1 and change only when CalculationAcme runs in credit mode. After that
        /// they keep the last parsed bounds, even through runs in other modes.
        /// </summary>
        int _creditS;
        int _creditE;

        /// <summary>
        /// Shared time cursor. CollectData moves it forward one full day to build the rows, and
        /// RunCalculations moves it forward another full day to fill them. Each pass ends back at
        /// 00:00, so the next pass starts from midnight again.
        /// </summary>
        private DateTime StartTime;
        /// <summary>
        /// Filled only in time-range mode. The Add calls run inside Invoke delegates, so the list
        /// is only changed on the UI thread.
        /// </summary>
        private List<Bgt> BGt = new List<Bgt>();
        List<NiceTimer> _nicetimers = new List<NiceTimer>();
        /// <summary>
        /// Parsed records that every slot query in RunCalculations filters. It is null until
        /// InitData or a search assigns a list.
        /// </summary>
        List<MineralModel> SourceData;
        /// <summary>
        /// Raw rows read by SearchTask, which takes the m_dDownDate, Credit_Code, m_dAmount and
        /// Credit_Grade columns from each one.
        /// </summary>
        DataTable SearchData;
        /// <summary>
        /// Overlay drawn over the grid while a search or an export is running.
        /// </summary>
        OpaqueCommand command;
        /// <summary>
        /// The form that cross-thread calls go through. Invoke waits for the UI thread to run the
        /// delegate, and BeginInvoke does not wait.
        /// </summary>
        private MainForm MForm;
        #endregion 成员



        #region Ui
        private IContainer components;
        private Panel Search_Panel;
        private Panel ComboBoxPanel;
        private Label label1;
        private MComboBox txt_ChainageS;
        private Label label7;
        private MComboBox txt_ChainageE;
        private MButton btn_EMap;
        private MComboBox cbx_Select;
        private MButton btn_SelectReal;
        private MButton btn_Select;
        private Panel Grid_Panel;
        private DataGridView dgViewMain;
        private MButton btnExport;
        private Label label2;
        private MRadioButton rdb_24H;
        private MRadioButton rdb_12H;
        private MRadioButton rdb_6H;
        private Label label4;
        #endregion Ui

        /// <summary>
        /// Requires a panel whose third Parent is the MainForm. The grid is configured and the tab
        /// set up in this constructor, but no data is loaded.
        /// </summary>
        public Form_上下架时间分布(Panel panel)
            : base()
        {
            _selectText1 = string.Empty;
            _selectText2 = string.Empty;

            _creditS = -1;
            _creditE = -1;

            // Only the time of day of this value is used. The date part simply gives the cursor a
            // midnight to start from and to come back to.
            StartTime = new DateTime(1991, 10, 9, 00, 00, 00);

            command = new OpaqueCommand();

            // Must run before SetUpInit, because SetUpInit sets up dgViewMain and that grid is
            // created here.
            InitializeComponent();
            // The tab is expected to sit three Parent levels below the MainForm. A different
            // nesting makes this cast throw.
            this.MForm = (MainForm)panel.Parent.Parent.Parent;
            SetUpInit();
            InitTagPage(panel);
        }

        /// <summary>
        /// Takes the table only while no records are loaded. Once SourceData holds records, later
        /// calls change nothing.
        /// </summary>
        public void InitData(DataTable _dt_Select)
        {
            if (this.SourceData == null || this.SourceData.Count == 0)
            {
                // The new list is empty, so a later InitData call made before any search still
                // passes the check and replaces SearchData.
                this.SourceData = new List<MineralModel>();
                this.SearchData = _dt_Select;
            }
        }

        /// <summary>
        /// Builds the grid's backing table. Column order matters because SetRadioCheck shows and
        /// hides columns by index: 8 is Total, and 9 and 10 are the two turnover columns.
        /// </summary>
        private void SetUpInit()
        {
            // Called once from the constructor. Later runs clear and refill the rows of this table
            // but keep its columns.
            dtNew = new DataTable();
            // "term" holds the slot label, such as "08:00-09:00", or the name of a summary row.
            // RunCalculations reads column 0 by index to get the label back.
            dtNew.Columns.Add("term", typeof(string));
            dtNew.Columns.Add("Monday", typeof(string));
            dtNew.Columns.Add("Tuesday", typeof(string));
            dtNew.Columns.Add("Wednesday", typeof(string));
            dtNew.Columns.Add("Thursday", typeof(string));
            dtNew.Columns.Add("Friday", typeof(string));
            dtNew.Columns.Add("Saturday", typeof(string));
            dtNew.Columns.Add("Sunday", typeof(string));
            dtNew.Columns.Add("Total", typeof(string));
            // MonthTurnover receives DealSum / Amount, and Turnover receives Sales, from the
            // matching EBookData.Day entry.
            dtNew.Columns.Add("MonthTurnover", typeof(string));
            dtNew.Columns.Add("Turnover", typeof(string));

            // The bound grid creates its columns from the table in the same order, which is why
            // Columns[8] to Columns[10] elsewhere refer to Total and the two turnover columns.
            dgViewMain.DataSource = dtNew;
            // Only the first ten of the eleven columns get a fixed width and are made read-only.
            // Turnover, at index 10, keeps the grid defaults.
            for (int i = 0; i < 10; i++)
            {
                dgViewMain.Columns[i].Width = 80;
                dgViewMain.Columns[i].ReadOnly = true;
            }

            dgViewMain.AllowUserToAddRows = false;
            // Sets the header height to 25 pixels, replacing the 30 set in InitializeComponent.
            dgViewMain.ColumnHeadersHeight = 25;
            dgViewMain.RowHeadersVisible = false;
            dgViewMain.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            // Changes the row font on the style object assigned in InitializeComponent, so rows
            // use 9-point text instead of the 10-point size set there.
            dgViewMain.RowsDefaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            // Sorting by header is switched off so the row order always matches the time order
            // that CollectData builds.
            for (int i = 0; i < dgViewMain.Columns.Count; i++)
            {
                dgViewMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// The search button. It checks VIP status, checks the range inputs for the chosen filter,
        /// and then parses SearchData off the UI thread.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The record list is replaced before any check runs. SearchTask then fills this new
            // list on a background task.
            SourceData = new List<MineralModel>();

            // Users below VIP level 1 see a popup and nothing else happens. The grid and the
            // overlay stay untouched, but SourceData has already been replaced with an empty list.
            if (Tools.VIP < 1)
            {
                Form_弹出内容 form3 = new Form_弹出内容("对不起", "该功能为VIP功能！", 300, 130, System.Windows.Forms.HorizontalAlignment.Center);
                form3.ShowDialog();
                return;
            }

            // The range checks run only when a table has been handed over through InitData.
            if (SearchData != null)
            {
                // Because SourceData was assigned just above, this check never stops the search
                // here.
                if (this.SourceData == null && this.SourceData.Count == 0)
                {
                    Form_弹出内容 popup = new Form_弹出内容("操作超时", "您的操作已超时，请重新执行查询后再进行操作!", 300, 130, System.Windows.Forms.HorizontalAlignment.Center);
                    popup.ShowDialog();
                    return;
                }

                // Every filter needs both ends filled in; the month, credit and amount ends must be
                // numbers, and every filter but the month also needs the start not greater than the end.
                if (cbx_Select.Text != "月份" || !decimal.TryParse(txt_ChainageS.Text.Trim(), out _) || !decimal.TryParse(txt_ChainageE.Text.Trim(), out _))
                {
                    // This also catches a filter type that was never chosen: the range boxes then
                    // have no items and no text.
                    if (txt_ChainageS.Text.Trim() == "" || txt_ChainageE.Text.Trim() == "")
                    {
                        Form_弹出内容 popup = new Form_弹出内容("错误提示", "范围不能为空，请输入范围!", 300, 130, System.Windows.Forms.HorizontalAlignment.Center);
                        popup.ShowDialog();
                        return;
                    }
                    else
                    {
                        // Integer parsing is stricter than the decimal test in the outer
                        // condition. For example, "1.5" fails here and shows the credit popup.
                        if (cbx_Select.Text == "信用代码/编码")
                        {
                            // The credit range must be typed as integers; other text is refused
                            // like a start greater than the end.
                            if (!int.TryParse(txt_ChainageS.Text.Trim(), out int creditS) || !int.TryParse(txt_ChainageE.Text.Trim(), out int creditE) || creditS > creditE)
                            {
                                Form_弹出内容 popup = new Form_弹出内容("错误提示", "信用范围设置有误，开始值大于结果值!", 300, 130, System.Windows.Forms.HorizontalAlignment.Center);
                                popup.ShowDialog();
                                return;
                            }
                        }
                        else if (cbx_Select.Text == "信用代码/金额")
                        {
                            // Amount bounds may have decimals. For example, 9.9 to 10 passes, and
                            // 10 to 9.9 shows the popup.
                            if (!decimal.TryParse(txt_ChainageS.Text.Trim(), out decimal priceS) || !decimal.TryParse(txt_ChainageE.Text.Trim(), out decimal priceE) || priceS > priceE)
                            {
                                Form_弹出内容 popup = new Form_弹出内容("错误提示", "金额范围设置有误，开始值大于结果值!", 300, 130, System.Windows.Forms.HorizontalAlignment.Center);
                                popup.ShowDialog();
                                return;
                            }
                        }
                        else if (cbx_Select.Text == "月份")
                        {
                            // Only a month range that is not two numbers gets here.
                            Form_弹出内容 popup = new Form_弹出内容("错误提示", "月份范围设置有误，请输入数字!", 300, 130, System.Windows.Forms.HorizontalAlignment.Center);
                            popup.ShowDialog();
                            return;
                        }
                        else
                        {
                            // For the time range, the comparison uses each item's ID ("1" to "24")
                            // rather than its label. The labels are not in sort order.
                            if (Convert.ToInt32(((DropDown)txt_ChainageS.SelectedItem).ID) > Convert.ToInt32(((DropDown)txt_ChainageE.SelectedItem).ID))
                            {
                                Form_弹出内容 popup = new Form_弹出内容("错误提示", "时间里程设置有误，开始值大于结果值!", 300, 130, System.Windows.Forms.HorizontalAlignment.Center);
                                popup.ShowDialog();
                                return;
                            }
                        }
                    }
                }
            }

            // Shows the overlay before the task starts. AfterSearch hides it once the grid has
            // been rebuilt.
            command.ShowOpaqueLayer(dgViewMain, 125, true);

            // The Task runs SearchTask on a thread-pool thread. The handler returns at once, and
            // the UI work continues in AfterSearch when the parsing ends.
            Task search = new Task(SearchTask);
            search.Start();
        }

        private void btn_6H_Click(object sender, EventArgs e)
        {
            // Only the slot length and the column visibility change here. The rows in the grid
            // keep their old slot length until the next search or Apply rebuilds them.
            _timeType = 60;
            SetRadioCheck();
        }

        private void btn_12H_Click(object sender, EventArgs e)
        {
            // 30-minute slots, which gives 48 rows per day at the next rebuild.
            _timeType = 30;
            SetRadioCheck();
        }

        private void btn_24H_Click(object sender, EventArgs e)
        {
            // 15-minute slots, which gives 96 rows per day at the next rebuild.
            _timeType = 15;
            SetRadioCheck();
        }


        /// <summary>
        /// Fills or empties the two range boxes to suit the chosen filter type and shows the panel
        /// that holds them.
        /// </summary>
        private void cbx_Select_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of filter type empties the grid, so no rows from the previous filter are
            // left on screen.
            dtNew.Rows.Clear();
            // These three filter types share one setup: editable boxes with no list items.
            if (cbx_Select.Text == "月份" || cbx_Select.Text == "信用代码/编码" || cbx_Select.Text == "信用代码/金额")
            {
                // Clearing the items also drops the hour items that a previous time-range choice
                // added.
                txt_ChainageS.Items.Clear();
                txt_ChainageE.Items.Clear();

                // The month, credit and amount filters take free typed text, so the boxes are editable
                // and start with no items.
                txt_ChainageS.DropDownStyle = ComboBoxStyle.DropDown;
                txt_ChainageE.DropDownStyle = ComboBoxStyle.DropDown;
                ComboBoxPanel.Visible = true;
            }
            else
            {
                // Both branches clear the items first, so switching the filter type never leaves
                // items behind.
                txt_ChainageS.Items.Clear();
                txt_ChainageE.Items.Clear();

                // Hour items carry IDs 1 to 24. Both the range check and CalculationAcme read
                // these IDs, not the labels.
                txt_ChainageS.Items.Add(new DropDown("01AM", "1"));
                txt_ChainageS.Items.Add(new DropDown("02AM", "2"));
                txt_ChainageS.Items.Add(new DropDown("03AM", "3"));
                txt_ChainageS.Items.Add(new DropDown("04AM", "4"));
                txt_ChainageS.Items.Add(new DropDown("05AM", "5"));
                txt_ChainageS.Items.Add(new DropDown("06AM", "6"));
                txt_ChainageS.Items.Add(new DropDown("07AM", "7"));
                txt_ChainageS.Items.Add(new DropDown("08AM", "8"));
                txt_ChainageS.Items.Add(new DropDown("09AM", "9"));
                txt_ChainageS.Items.Add(new DropDown("10AM", "10"));
                txt_ChainageS.Items.Add(new DropDown("11AM", "11"));
                txt_ChainageS.Items.Add(new DropDown("12PM", "12"));
                txt_ChainageS.Items.Add(new DropDown("01PM", "13"));
                txt_ChainageS.Items.Add(new DropDown("02PM", "14"));
                txt_ChainageS.Items.Add(new DropDown("03PM", "15"));
                txt_ChainageS.Items.Add(new DropDown("04PM", "16"));
                txt_ChainageS.Items.Add(new DropDown("05PM", "17"));
                txt_ChainageS.Items.Add(new DropDown("06PM", "18"));
                txt_ChainageS.Items.Add(new DropDown("07PM", "19"));
                txt_ChainageS.Items.Add(new DropDown("08PM", "20"));
                txt_ChainageS.Items.Add(new DropDown("09PM", "21"));
                txt_ChainageS.Items.Add(new DropDown("10PM", "22"));
                txt_ChainageS.Items.Add(new DropDown("11PM", "23"));
                txt_ChainageS.Items.Add(new DropDown("12PM", "24"));

                // The end box gets its own 24 items, built the same way as those of the start box.
                txt_ChainageE.Items.Add(new DropDown("01AM", "1"));
                txt_ChainageE.Items.Add(new DropDown("02AM", "2"));
                txt_ChainageE.Items.Add(new DropDown("03AM", "3"));
                txt_ChainageE.Items.Add(new DropDown("04AM", "4"));
                txt_ChainageE.Items.Add(new DropDown("05AM", "5"));
                txt_ChainageE.Items.Add(new DropDown("06AM", "6"));
                txt_ChainageE.Items.Add(new DropDown("07AM", "7"));
                txt_ChainageE.Items.Add(new DropDown("08AM", "8"));
                txt_ChainageE.Items.Add(new DropDown("09AM", "9"));
                txt_ChainageE.Items.Add(new DropDown("10AM", "10"));
                txt_ChainageE.Items.Add(new DropDown("11AM", "11"));
                txt_ChainageE.Items.Add(new DropDown("12PM", "12"));
                txt_ChainageE.Items.Add(new DropDown("01PM", "13"));
                txt_ChainageE.Items.Add(new DropDown("02PM", "14"));
                txt_ChainageE.Items.Add(new DropDown("03PM", "15"));
                txt_ChainageE.Items.Add(new DropDown("04PM", "16"));
                txt_ChainageE.Items.Add(new DropDown("05PM", "17"));
                txt_ChainageE.Items.Add(new DropDown("06PM", "18"));
                txt_ChainageE.Items.Add(new DropDown("07PM", "19"));
                txt_ChainageE.Items.Add(new DropDown("08PM", "20"));
                txt_ChainageE.Items.Add(new DropDown("09PM", "21"));
                txt_ChainageE.Items.Add(new DropDown("10PM", "22"));
                txt_ChainageE.Items.Add(new DropDown("11PM", "23"));
                txt_ChainageE.Items.Add(new DropDown("12PM", "24"));

                // Both ends start on the first hour, which passes the start-not-greater-than-end
                // check.
                txt_ChainageS.SelectedIndex = 0;
                txt_ChainageE.SelectedIndex = 0;

                // DropDownList forces a pick from the list, so SelectedItem is always a DropDown
                // when the ID is read.
                txt_ChainageS.DropDownStyle = ComboBoxStyle.DropDownList;
                txt_ChainageE.DropDownStyle = ComboBoxStyle.DropDownList;
                ComboBoxPanel.Visible = true;
            }
        }

        /// <summary>
        /// Decides which extra columns appear. Total (index 8) is always shown because _isCurve is
        /// always set to true. The two turnover columns (9 and 10) appear only for 60-minute slots
        /// with the month filter and valid EBookData.
        /// </summary>
        private void SetRadioCheck()
        {
            // No branch sets this to false, so the Total column is shown on every call.
            _isCurve = true;

            // _selectType is only updated in CalculationAcme, which runs after this method. So
            // this test sees the filter type of the previous calculation.
            if (_timeType == 60 && _selectType == "月份" && EBookData.IsValid)
                _isEbook = true;
            else
                _isEbook = false;

            if (_isCurve)
                dgViewMain.Columns[8].Visible = true;
            else
                dgViewMain.Columns[8].Visible = false;

            // Columns 9 and 10 are shown or hidden together.
            if (_isEbook)
            {
                dgViewMain.Columns[9].Visible = true;
                dgViewMain.Columns[10].Visible = true;
            }
            else
            {
                dgViewMain.Columns[9].Visible = false;
                dgViewMain.Columns[10].Visible = false;
            }
        }


        /// <summary>
        /// Rebuilds the slot rows for one day, starting from StartTime (00:00). Example: 60-minute
        /// slots give 24 rows ("00:00-01:00" to "23:00-00:00"), 30-minute slots give 48, and
        /// 15-minute slots give 96.
        /// </summary>
        private void CollectData()
        {
            // Removes the slot rows and any summary rows left from the previous run before the new
            // slots are built.
            dtNew.Rows.Clear();
            // Each pass adds one row and moves the cursor one slot forward. The loop ends when the
            // cursor wraps to midnight, so the slot lengths 60, 30 and 15 divide the 1440 minutes
            // of a day exactly.
            while (true)//一直循环下一天的时间
            {
                // NewRow gives a row with the table's schema but does not add it. The Invoke call
                // below adds it.
                DataRow newRow = dtNew.NewRow();
                // The label is built before the cursor moves, so it names the slot's start and
                // end. RunCalculations later splits this label on '-'.
                newRow["term"] = string.Format("{0}-{1}", StartTime.ToString("HH:mm"), (StartTime.AddMinutes(_timeType)).ToString("HH:mm"));

                // Example with 30-minute slots: 23:30 becomes 00:00 of the next date. The check
                // below then ends the loop, and the cursor is left at midnight for
                // RunCalculations.
                StartTime = StartTime.AddMinutes(_timeType);
                // Rows are added on the UI thread because dtNew is bound to the grid and this
                // method can run off it.
                MForm.Invoke(new MethodInvoker(() => { dtNew.Rows.Add(newRow); }));

                //一天比较大小，由于分钟比较精确所以只要判断小时部分为0并且分钟部分为0的情况下再结束循环
                if (StartTime.Hour == 0 && StartTime.Minute == 0)
                    break;
                else
                    // The view stays unsorted, so the grid shows the rows in the time order built
                    // here.
                    dtNew.DefaultView.Sort = "";
            }
        }

        /// <summary>
        /// The Apply button inside the range panel. It repeats the range checks from the search
        /// button, then rebuilds the grid from the records already loaded, without reading
        /// SearchData again.
        /// </summary>
        private void btnEnterPriseMap_Click(object sender, EventArgs e)
        {
            // The Apply button reuses SourceData as it stands. It does not parse the source table
            // again and does not show the overlay.
            if (SourceData == null && SourceData.Count == 0)
            {
                Form_弹出内容 popup = new Form_弹出内容("操作超时", "您的操作已超时，请重新执行查询后再进行操作!", 422, 150, System.Windows.Forms.HorizontalAlignment.Left);
                popup.ShowDialog();
                return;
            }

            // The same rules as the search button, with larger left-aligned popups.
            if (cbx_Select.Text != "月份" || !decimal.TryParse(txt_ChainageS.Text.Trim(), out _) || !decimal.TryParse(txt_ChainageE.Text.Trim(), out _))
            {
                if (txt_ChainageS.Text.Trim() == "" || txt_ChainageE.Text.Trim() == "")
                {
                    Form_弹出内容 popup = new Form_弹出内容("错误提示", "范围不能为空，请输入范围!", 422, 150, System.Windows.Forms.HorizontalAlignment.Left);
                    popup.ShowDialog();
                    return;
                }
                else
                {
                    if (cbx_Select.Text == "信用代码/编码")
                    {
                        if (!int.TryParse(txt_ChainageS.Text.Trim(), out int creditS) || !int.TryParse(txt_ChainageE.Text.Trim(), out int creditE) || creditS > creditE)
                        {
                            Form_弹出内容 popup = new Form_弹出内容("错误提示", "信用范围设置有误，开始值大于结果值!", 422, 150, System.Windows.Forms.HorizontalAlignment.Left);
                            popup.ShowDialog();
                            return;
                        }
                    }
                    else if (cbx_Select.Text == "信用代码/金额")
                    {
                        if (!decimal.TryParse(txt_ChainageS.Text.Trim(), out decimal priceS) || !decimal.TryParse(txt_ChainageE.Text.Trim(), out decimal priceE) || priceS > priceE)
                        {
                            Form_弹出内容 popup = new Form_弹出内容("错误提示", "金额范围设置有误，开始值大于结果值!", 422, 150, System.Windows.Forms.HorizontalAlignment.Left);
                            popup.ShowDialog();
                            return;
                        }
                    }
                    else if (cbx_Select.Text == "月份")
                    {
                        Form_弹出内容 popup = new Form_弹出内容("错误提示", "月份范围设置有误，请输入数字!", 422, 150, System.Windows.Forms.HorizontalAlignment.Left);
                        popup.ShowDialog();
                        return;
                    }
                    else
                    {
                        if (Convert.ToInt32(((DropDown)txt_ChainageS.SelectedItem).ID) > Convert.ToInt32(((DropDown)txt_ChainageE.SelectedItem).ID))
                        {
                            Form_弹出内容 popup = new Form_弹出内容("错误提示", "时间里程设置有误，开始值大于结果值!", 422, 150, System.Windows.Forms.HorizontalAlignment.Left);
                            popup.ShowDialog();
                            return;
                        }
                    }
                }
            }

            // Same order as AfterSearch: columns first, then the empty slot rows, then the worker
            // that fills them.
            SetRadioCheck();
            CollectData();
            this.CalculationAcme();
        }

        /// <summary>
        /// Takes a snapshot of the filter type and range, then fills the grid on a new thread. It
        /// does nothing when no records are loaded.
        /// </summary>
        public void CalculationAcme()
        {
            // With no records loaded, the controls stay enabled and the grid keeps the empty slot
            // rows that CollectData just built.
            if (SourceData == null || SourceData.Count == 0)
                return;

            // The controls can only be read on the UI thread, so the values are copied here before
            // the worker starts.
            _selectType = cbx_Select.Text;
            _selectText1 = txt_ChainageS.Text.Trim();
            _selectText2 = txt_ChainageE.Text.Trim();

            // Convert.ToInt32 throws a FormatException on text that is not an integer. The click
            // handlers reject such text before this method runs.
            if (_selectType == "信用代码/编码")
            {
                // The credit bounds are the whole numbers typed in the two range boxes.
                _creditS = Convert.ToInt32(_selectText1);
                _creditE = Convert.ToInt32(_selectText2);
            }

            // The filter, search, slot and export controls stay disabled while the worker runs, so
            // StartTime, _timeType and dtNew are left to it. RestoreControls turns them back on.
            cbx_Select.Enabled = false;
            btn_SelectReal.Enabled = false;
            btnExport.Enabled = false;
            btn_Select.Enabled = false;
            rdb_6H.Enabled = false;
            rdb_12H.Enabled = false;
            rdb_24H.Enabled = false;

            // A new list for every run, so time-range entries from an earlier calculation are not
            // carried over.
            BGt = new List<Bgt>();

            // A Thread created this way is a foreground thread, so the process stays alive until
            // RunCalculations returns.
            Thread thread = new Thread(new ParameterizedThreadStart(RunCalculations));
            thread.Start();
        }

        /// <summary>
        /// 窗口恢复
        /// </summary>
        private void RestoreControls()
        {
            // BeginInvoke posts the re-enable to the UI thread without making the worker wait for
            // it.
            MForm.BeginInvoke(new MethodInvoker(EnableControls));
        }

        /// <summary>
        /// Opens the Web_生e经 window as a modal dialog. It does not touch the grid.
        /// </summary>
        private void btn_EMap_Click(object sender, EventArgs e)
        {
            Web_生e经 web = new Web_生e经();
            web.ShowDialog();
        }

        /// <summary>
        /// Writes the grid's table, including the summary rows, to the file the user picks.
        /// </summary>
        private void btn_Excel_Click(object sender, EventArgs e)
        {
            // Export is allowed only when a source table with rows has been handed over, but the file
            // is written from dtNew, the grid's table.
            if (SearchData != null && SearchData.Rows.Count > 0)
            {
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.Filter = "Text Files (*.xls)|*.xls|All Files (*.*)|*.*";
                sfd.FilterIndex = 0;
                sfd.Title = "导出Excel文件到";
                // Nothing is exported or shown if the dialog is cancelled.
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    command.ShowOpaqueLayer(dgViewMain, 125, true);
                    // The path is copied into a local so that the export thread's lambda can
                    // capture it.
                    string xls = sfd.FileName;
                    // The file is written on a separate thread so the UI keeps responding. The
                    // overlay is hidden through BeginInvoke because this thread cannot own the
                    // control.
                    Thread exportThread = new Thread(new ParameterizedThreadStart((object param) =>
                    {
                        // Runs on the export thread. The "2016稀土" and "" arguments are passed to
                        // CVShelper.Export as they stand.
                        MarketAnalyst.Helper.CVShelper.Export(this.dtNew, xls, "2016稀土", "");
                        this.MForm.BeginInvoke(new EventHandler(delegate { this.command.HideOpaqueLayer(); }));//关闭透明窗口
                    }));
                    exportThread.Start();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the handlers: btn_Select to the search, btn_SelectReal to
        /// Apply, btnExport to the export, the three radio buttons to the slot lengths, and
        /// cbx_Select to the range box setup. At start, rdb_6H is checked, the range panel and
        /// btn_SelectReal are hidden, and cbx_Select offers the four filter types with none
        /// selected.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.Search_Panel = new Panel();
            this.label4 = new Label();
            this.rdb_24H = new MRadioButton();
            this.rdb_12H = new MRadioButton();
            this.rdb_6H = new MRadioButton();
            this.label2 = new Label();
            this.btn_EMap = new MButton();
            this.btn_Select = new MButton();
            this.btnExport = new MButton();
            this.ComboBoxPanel = new Panel();
            this.label1 = new Label();
            this.txt_ChainageE = new MComboBox();
            this.label7 = new Label();
            this.txt_ChainageS = new MComboBox();
            this.btn_SelectReal = new MButton();
            this.cbx_Select = new MComboBox();
            this.Grid_Panel = new Panel();
            this.dgViewMain = new DataGridView();
            this.Search_Panel.SuspendLayout();
            this.ComboBoxPanel.SuspendLayout();
            this.Grid_Panel.SuspendLayout();
            ((ISupportInitialize)(this.dgViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // Search_Panel
            // 
            this.Search_Panel.BackColor = Color.FromArgb(244, 244, 244);
            this.Search_Panel.Controls.Add(this.label4);
            this.Search_Panel.Controls.Add(this.rdb_24H);
            this.Search_Panel.Controls.Add(this.rdb_12H);
            this.Search_Panel.Controls.Add(this.rdb_6H);
            this.Search_Panel.Controls.Add(this.label2);
            this.Search_Panel.Controls.Add(this.btn_EMap);
            this.Search_Panel.Controls.Add(this.btn_Select);
            this.Search_Panel.Controls.Add(this.btnExport);
            this.Search_Panel.Controls.Add(this.ComboBoxPanel);
            this.Search_Panel.Controls.Add(this.cbx_Select);
            this.Search_Panel.Dock = DockStyle.Top;
            this.Search_Panel.Location = new Point(0, 0);
            this.Search_Panel.Name = "Search_Panel";
            this.Search_Panel.Size = new Size(917, 107);
            this.Search_Panel.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.FromArgb(255, 128, 0);
            this.label4.Location = new Point(12, 44);
            this.label4.Name = "label4";
            this.label4.Size = new Size(92, 17);
            this.label4.TabIndex = 164;
            this.label4.Text = "";
            // 
            // rdb_24H
            // 
            this.rdb_24H.AutoSize = true;
            this.rdb_24H.BackColor = Color.Transparent;
            this.rdb_24H.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rdb_24H.Location = new Point(243, 9);
            this.rdb_24H.Name = "rdb_24H";
            this.rdb_24H.Size = new Size(64, 21);
            this.rdb_24H.TabIndex = 163;
            this.rdb_24H.Text = "";
            this.rdb_24H.UseVisualStyleBackColor = false;
            this.rdb_24H.Click += new EventHandler(this.btn_24H_Click);
            // 
            // rdb_12H
            // 
            this.rdb_12H.AutoSize = true;
            this.rdb_12H.BackColor = Color.Transparent;
            this.rdb_12H.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rdb_12H.Location = new Point(173, 9);
            this.rdb_12H.Name = "rdb_12H";
            this.rdb_12H.Size = new Size(64, 21);
            this.rdb_12H.TabIndex = 162;
            this.rdb_12H.Text = "";
            this.rdb_12H.UseVisualStyleBackColor = false;
            this.rdb_12H.Click += new EventHandler(this.btn_12H_Click);
            // 
            // rdb_6H
            // 
            this.rdb_6H.AutoSize = true;
            this.rdb_6H.Checked = true;
            this.rdb_6H.BackColor = Color.Transparent;
            this.rdb_6H.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rdb_6H.Location = new Point(110, 9);
            this.rdb_6H.Name = "rdb_6H";
            this.rdb_6H.Size = new Size(57, 21);
            this.rdb_6H.TabIndex = 161;
            this.rdb_6H.Text = "";
            this.rdb_6H.UseVisualStyleBackColor = false;
            this.rdb_6H.Click += new EventHandler(this.btn_6H_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.FromArgb(255, 128, 0);
            this.label2.Location = new Point(12, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(92, 17);
            this.label2.TabIndex = 160;
            this.label2.Text = "";
            // 
            // btn_EMap
            // 
            this.btn_EMap.BackColor = Color.Transparent;
            this.btn_EMap.Font = new Font("宋体", 11F);
            this.btn_EMap.ForeColor = Color.White;
            this.btn_EMap.IsShowBackImage = true;
            this.btn_EMap.Location = new Point(124, 71);
            this.btn_EMap.MoveColor = Color.White;
            this.btn_EMap.MoveFontColor = Color.White;
            this.btn_EMap.MoveImage = MarketAnalyst.Properties.Resources.按钮_浅蓝色;
            this.btn_EMap.Name = "btn_EMap";
            this.btn_EMap.NormalImage = MarketAnalyst.Properties.Resources.按钮_浅蓝色;
            this.btn_EMap.Size = new Size(177, 30);
            this.btn_EMap.TabIndex = 130;
            this.btn_EMap.Text = "";
            this.btn_EMap.UseVisualStyleBackColor = false;
            this.btn_EMap.Click += new EventHandler(this.btn_EMap_Click);
            // 
            // btn_Select
            // 
            this.btn_Select.BackColor = Color.Transparent;
            this.btn_Select.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_Select.ForeColor = Color.White;
            this.btn_Select.IsShowBackImage = true;
            this.btn_Select.Location = new Point(15, 71);
            this.btn_Select.Margin = new Padding(4, 3, 4, 3);
            this.btn_Select.MoveColor = Color.White;
            this.btn_Select.MoveFontColor = Color.White;
            this.btn_Select.MoveImage = MarketAnalyst.Properties.Resources.橙色按钮背景;
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.NormalImage = MarketAnalyst.Properties.Resources.橙色按钮背景;
            this.btn_Select.Size = new Size(102, 30);
            this.btn_Select.TabIndex = 159;
            this.btn_Select.Text = "";
            this.btn_Select.UseVisualStyleBackColor = false;
            this.btn_Select.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = Color.Transparent;
            this.btnExport.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnExport.ForeColor = Color.Red;
            this.btnExport.IsShowBackImage = true;
            this.btnExport.Location = new Point(308, 72);
            this.btnExport.Margin = new Padding(4, 3, 4, 3);
            this.btnExport.MoveColor = Color.White;
            this.btnExport.MoveFontColor = Color.FromArgb(87, 185, 250);
            this.btnExport.MoveImage = MarketAnalyst.Properties.Resources.其他按钮选中;
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalImage = MarketAnalyst.Properties.Resources.其他按钮;
            this.btnExport.Size = new Size(82, 30);
            this.btnExport.TabIndex = 158;
            this.btnExport.Text = "";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new EventHandler(this.btn_Excel_Click);
            // 
            // ComboBoxPanel
            // 
            this.ComboBoxPanel.Controls.Add(this.label1);
            this.ComboBoxPanel.Controls.Add(this.txt_ChainageE);
            this.ComboBoxPanel.Controls.Add(this.label7);
            this.ComboBoxPanel.Controls.Add(this.txt_ChainageS);
            this.ComboBoxPanel.Controls.Add(this.btn_SelectReal);
            this.ComboBoxPanel.Location = new Point(191, 36);
            this.ComboBoxPanel.Name = "ComboBoxPanel";
            this.ComboBoxPanel.Size = new Size(286, 30);
            this.ComboBoxPanel.TabIndex = 156;
            this.ComboBoxPanel.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 9F);
            this.label1.ForeColor = Color.FromArgb(63, 131, 218);
            this.label1.Location = new Point(4, 8);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 17);
            this.label1.TabIndex = 150;
            this.label1.Text = "";
            // 
            // txt_ChainageE
            // 
            this.txt_ChainageE.BackColor = Color.FromArgb(247, 247, 249);
            this.txt_ChainageE.DrawMode = DrawMode.OwnerDrawVariable;
            this.txt_ChainageE.FlatStyle = FlatStyle.Flat;
            this.txt_ChainageE.ForeColor = Color.FromArgb(100, 100, 100);
            this.txt_ChainageE.FormattingEnabled = true;
            this.txt_ChainageE.IsShowItemBackColor = true;
            this.txt_ChainageE.ItemBackColor = Color.FromArgb(247, 247, 249);
            this.txt_ChainageE.ItemForeColor = Color.FromArgb(100, 100, 100);
            this.txt_ChainageE.Location = new Point(158, 6);
            this.txt_ChainageE.MoveImage = MarketAnalyst.Properties.Resources.comboxbg;
            this.txt_ChainageE.Name = "txt_ChainageE";
            this.txt_ChainageE.NormalImage = MarketAnalyst.Properties.Resources.comboxbg;
            this.txt_ChainageE.Size = new Size(75, 22);
            this.txt_ChainageE.TabIndex = 155;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(139, 10);
            this.label7.Name = "label7";
            this.label7.Size = new Size(11, 12);
            this.label7.TabIndex = 149;
            this.label7.Text = "";
            // 
            // txt_ChainageS
            // 
            this.txt_ChainageS.BackColor = Color.FromArgb(247, 247, 249);
            this.txt_ChainageS.DrawMode = DrawMode.OwnerDrawVariable;
            this.txt_ChainageS.FlatStyle = FlatStyle.Flat;
            this.txt_ChainageS.ForeColor = Color.FromArgb(100, 100, 100);
            this.txt_ChainageS.FormattingEnabled = true;
            this.txt_ChainageS.IsShowItemBackColor = true;
            this.txt_ChainageS.ItemBackColor = Color.FromArgb(247, 247, 249);
            this.txt_ChainageS.ItemForeColor = Color.FromArgb(100, 100, 100);
            this.txt_ChainageS.Location = new Point(58, 6);
            this.txt_ChainageS.MoveImage = MarketAnalyst.Properties.Resources.comboxbg;
            this.txt_ChainageS.Name = "txt_ChainageS";
            this.txt_ChainageS.NormalImage = MarketAnalyst.Properties.Resources.comboxbg;
            this.txt_ChainageS.Size = new Size(75, 22);
            this.txt_ChainageS.TabIndex = 154;
            // 
            // btn_SelectReal
            // 
            this.btn_SelectReal.BackColor = Color.Transparent;
            this.btn_SelectReal.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_SelectReal.ForeColor = Color.Black;
            this.btn_SelectReal.IsShowBackImage = true;
            this.btn_SelectReal.Location = new Point(240, 5);
            this.btn_SelectReal.Margin = new Padding(4, 3, 4, 3);
            this.btn_SelectReal.MoveColor = Color.Black;
            this.btn_SelectReal.MoveFontColor = Color.Black;
            this.btn_SelectReal.MoveImage = MarketAnalyst.Properties.Resources.其他按钮选中;
            this.btn_SelectReal.Name = "btn_SelectReal";
            this.btn_SelectReal.NormalImage = MarketAnalyst.Properties.Resources.其他按钮;
            this.btn_SelectReal.Size = new Size(40, 23);
            this.btn_SelectReal.TabIndex = 151;
            this.btn_SelectReal.Text = "";
            this.btn_SelectReal.UseVisualStyleBackColor = false;
            this.btn_SelectReal.Visible = false;
            this.btn_SelectReal.Click += new EventHandler(this.btnEnterPriseMap_Click);
            // 
            // cbx_Select
            // 
            this.cbx_Select.BackColor = Color.FromArgb(230, 230, 230);
            this.cbx_Select.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbx_Select.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbx_Select.FlatStyle = FlatStyle.Flat;
            this.cbx_Select.FormattingEnabled = true;
            this.cbx_Select.IsShowItemBackColor = true;
            this.cbx_Select.ItemBackColor = Color.FromArgb(240, 240, 240);
            this.cbx_Select.ItemForeColor = Color.FromArgb(97, 97, 97);
            this.cbx_Select.Items.AddRange(new object[] {
            "月份",
            "信用代码/编码",
            "信用代码/金额",
            "时间里程"});
            this.cbx_Select.Location = new Point(110, 42);
            this.cbx_Select.MoveImage = MarketAnalyst.Properties.Resources.comboxbg;
            this.cbx_Select.Name = "cbx_Select";
            this.cbx_Select.NormalImage = MarketAnalyst.Properties.Resources.comboxbg;
            this.cbx_Select.Size = new Size(75, 22);
            this.cbx_Select.TabIndex = 146;
            this.cbx_Select.SelectedIndexChanged += new EventHandler(this.cbx_Select_SelectedIndexChanged);
            // 
            // Grid_Panel
            // 
            this.Grid_Panel.Controls.Add(this.dgViewMain);
            this.Grid_Panel.Dock = DockStyle.Fill;
            this.Grid_Panel.Location = new Point(0, 107);
            this.Grid_Panel.Name = "Grid_Panel";
            this.Grid_Panel.Size = new Size(917, 415);
            this.Grid_Panel.TabIndex = 105;
            // 
            // dgViewMain
            // 
            this.dgViewMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(242, 243, 243);
            this.dgViewMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgViewMain.BackgroundColor = Color.White;
            this.dgViewMain.BorderStyle = BorderStyle.None;
            this.dgViewMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(141, 141, 141);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgViewMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgViewMain.ColumnHeadersHeight = 30;
            this.dgViewMain.Dock = DockStyle.Fill;
            this.dgViewMain.EnableHeadersVisualStyles = false;
            this.dgViewMain.GridColor = Color.White;
            this.dgViewMain.Location = new Point(0, 0);
            this.dgViewMain.Name = "dgViewMain";
            this.dgViewMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgViewMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("宋体", 10F);
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            this.dgViewMain.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgViewMain.RowTemplate.Height = 20;
            this.dgViewMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgViewMain.Size = new Size(917, 415);
            this.dgViewMain.TabIndex = 104;
            // 
            // Form_上下架时间分布
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(917, 522);
            this.Controls.Add(this.Grid_Panel);
            this.Controls.Add(this.Search_Panel);
            this.Name = "Form_上下架时间分布";
            this.Text = "";
            this.Search_Panel.ResumeLayout(false);
            this.Search_Panel.PerformLayout();
            this.ComboBoxPanel.ResumeLayout(false);
            this.ComboBoxPanel.PerformLayout();
            this.Grid_Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.dgViewMain)).EndInit();
            this.ResumeLayout(false);
        }

        #region 业务线程
        /// <summary>
        /// Runs on the thread-pool thread started by the search button. It only appends to
        /// SourceData, and no grid work happens until AfterSearch.
        /// </summary>
        private void SearchTask()
        {
            // Rows with an empty m_dDownDate are skipped. Every other row must hold values that
            // parse as a date, integers and a decimal, or the task throws.
            foreach (DataRow dr in SearchData.Rows)
            {
                // A DBNull value turns into an empty string through ToString, so missing dates are
                // skipped like empty ones.
                if (!string.IsNullOrEmpty(dr["m_dDownDate"].ToString()))
                {
                    MineralModel model = new MineralModel();
                    // DateTime.Parse uses the current culture. Only the weekday, hour and minute
                    // of this value are used later.
                    model.DownDateTime = DateTime.Parse(dr["m_dDownDate"].ToString());
                    // MonthNumber is read from the Credit_Code column, and the month filter
                    // compares against it.
                    model.MonthNumber = Convert.ToInt32(dr["Credit_Code"].ToString());
                    model.Price = Convert.ToDecimal(dr["m_dAmount"].ToString());
                    // Credit_Grade values are stored as they are. A value of -1 is the one the
                    // credit filter selects while its bounds are unset.
                    model.Credit = Convert.ToInt32(dr["Credit_Grade"].ToString());
                    SourceData.Add(model);
                }
            }

            // Hands back to the UI thread to build the rows and run the calculation once every
            // record is loaded.
            MForm.BeginInvoke(new MethodInvoker(AfterSearch));
        }

        /// <summary>
        /// Order matters: column visibility first, then the empty slot rows, and only then the
        /// worker that fills those rows by index.
        /// </summary>
        private void AfterSearch()
        {
            // Runs on the UI thread through BeginInvoke, so CollectData here adds rows on the
            // thread that owns the grid.
            SetRadioCheck();
            CollectData();
            this.CalculationAcme();
            // The overlay is hidden as soon as the worker thread starts, before the grid is
            // filled. The disabled controls are what keep the user out until RunCalculations ends.
            this.command.HideOpaqueLayer();
        }

        /// <summary>
        /// Runs on a worker thread. It walks the slot rows in order while moving StartTime forward
        /// in step, so row i matches the slot starting at StartTime. Every write to dtNew goes
        /// through MForm.Invoke.
        /// </summary>
        private void RunCalculations(object param)
        {
            // Per-weekday counts summed over all slots. They feed the "总和" row.
            int mondaySum = 0;
            int tuesdaySum = 0;
            int wednesdaySum = 0;
            int thursdaySum = 0;
            int fridaySum = 0;
            int saturdaySum = 0;
            int sundaySum = 0;

            // Sum of the per-slot counts, which becomes the Total of the "总和" row.
            int numberSum = 0;
            // Only the slot rows exist while this loop runs, because every summary row is added
            // after it ends.
            for (int i = 0; i < dtNew.Rows.Count; i++)//从第一行开始计算
            {
                // One Bgt per slot. The time-range branches fill it and add it to BGt.
                Bgt bgt = new Bgt();
                // The slot's count over all seven days after filtering, which becomes the row's
                // Total.
                int count = 0;
                // Minute of day where the slot starts. Example: with 60-minute slots, the row
                // "01:00-02:00" has total = 60.
                int total = StartTime.Minute + StartTime.Hour * 60;
                // A deferred query over all records. Every Count() on it, or on a query built from
                // it, scans SourceData again.
                var slot = SourceData.Where(x =>
                {
                    var dt = x.DownDateTime;
                    // A slot includes records after its start, up to and including its end.
                    // Example: 60 < minute of day <= 120 for "01:00-02:00". A record at exactly
                    // 00:00 (minute 0) falls into no slot.
                    return dt.Minute + x.DownDateTime.Hour * 60 > total && dt.Minute + x.DownDateTime.Hour * 60 <= total + this._timeType;
                });
                // The slot query is deferred, but it captured the local total, so moving the
                // cursor here does not change which records it selects.
                StartTime = StartTime.AddMinutes(_timeType);
                // Example: "23:00-00:00" splits into s = "23:00" and e = "00:00". The two parts
                // are used only for the Bgt entries.
                string[] strs = dtNew.Rows[i][0].ToString().Split('-');
                string s = strs[0], e = strs[1];

                // Only the weekday of a record matters here. Records from different weeks in the
                // same slot and on the same weekday are counted together.
                var monday = slot.Where(x => x.DownDateTime.DayOfWeek == System.DayOfWeek.Monday);
                // Days with no records in the slot get an empty cell from the else branch below.
                // The filters apply only to days that have records.
                if (monday.Count() > 0)
                {
                    if (_selectType == "月份")
                    {
                        // In month mode, an empty range bound stops the whole run right here. Rows
                        // after this one stay unfilled, and only the controls are re-enabled.
                        if (string.IsNullOrEmpty(_selectText1) || string.IsNullOrEmpty(_selectText2))
                        {
                            RestoreControls();
                            return;
                        }
                        // Inclusive month range. Example: bounds "3" and "5" keep MonthNumber 3, 4
                        // and 5. The bounds are parsed again every time a record is checked.
                        monday = monday.Where(x => x.MonthNumber >= Convert.ToDecimal(_selectText1) && x.MonthNumber <= Convert.ToDecimal(_selectText2));
                        // In month mode the cell is written even when the filtered count is 0, so
                        // it shows 0. The credit and amount branches leave such a cell blank.
                        mondaySum += monday.Count();
                        count += monday.Count();
                        // Invoke is synchronous, so the delegate reads the current i before the
                        // loop moves on. Switching this to BeginInvoke would let it read a later
                        // i.
                        this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Monday"] = monday.Count(); }));
                    }

                    // The four mode tests are separate ifs, not else-ifs, but _selectType can
                    // equal only one of them.
                    if (_selectType == "信用代码/编码")
                    {
                        // When either credit bound is still -1, only records whose own Credit is
                        // -1 are counted.
                        if (_creditS == -1 || _creditE == -1)
                            monday = monday.Where(x => x.Credit == -1);
                        else
                            monday = monday.Where(x => x.Credit > -1 && x.Credit >= _creditS && x.Credit <= _creditE);
                        // Example: with bounds 2 to 4, records with Credit 2, 3 and 4 are counted.
                        // The Credit > -1 test also keeps out the -1 records that the unset-bounds
                        // case selects.
                        mondaySum += monday.Count();
                        count += monday.Count();
                        if (monday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Monday"] = monday.Count(); }));
                    }

                    // Inclusive amount range. Example: bounds 10 and 20 keep Price 10, 15 and 20
                    // and drop 20.01.
                    if (_selectType == "信用代码/金额")
                    {
                        monday = monday.Where(x => x.Price >= Convert.ToDecimal(_selectText1) && x.Price <= Convert.ToDecimal(_selectText2));
                        mondaySum += monday.Count();
                        count += monday.Count();
                        if (monday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Monday"] = monday.Count(); }));
                    }

                    // Time-range mode also records one Bgt entry per day that has data. All the
                    // days of one slot reuse the same bgt object, so the list holds repeated
                    // references to it.
                    if (_selectType == "时间里程")
                    {
                        // In time-range mode the day's records in the slot are counted with no
                        // further filter. The hour range chosen in the boxes is not applied in
                        // this method.
                        mondaySum += monday.Count();
                        count += monday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate
                        {
                            dtNew.Rows[i]["Monday"] = monday.Count();
                            bgt.time_s = s;
                            bgt.time_e = e;
                            bgt.number = monday.Count();
                            BGt.Add(bgt);
                        }));
                    }
                }
                else
                    this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Monday"] = ""; }));

                // The Tuesday to Sunday blocks follow the Monday block's rules, without its early
                // return for empty month bounds.
                var tuesday = slot.Where(x => x.DownDateTime.DayOfWeek == System.DayOfWeek.Tuesday);
                if (tuesday.Count() > 0)
                {
                    if (_selectType == "月份")
                    {
                        tuesday = tuesday.Where(x => x.MonthNumber >= Convert.ToDecimal(_selectText1) && x.MonthNumber <= Convert.ToDecimal(_selectText2));
                        tuesdaySum += tuesday.Count();
                        count += tuesday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Tuesday"] = tuesday.Count(); }));
                    }

                    if (_selectType == "信用代码/编码")
                    {
                        if (_creditS == -1 || _creditE == -1)
                            tuesday = tuesday.Where(x => x.Credit == -1);
                        else
                            tuesday = tuesday.Where(x => x.Credit > -1 && x.Credit >= _creditS && x.Credit <= _creditE);
                        tuesdaySum += tuesday.Count();
                        count += tuesday.Count();
                        if (tuesday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Tuesday"] = tuesday.Count(); }));
                    }

                    if (_selectType == "信用代码/金额")
                    {
                        tuesday = tuesday.Where(x => x.Price >= Convert.ToDecimal(_selectText1) && x.Price <= Convert.ToDecimal(_selectText2));
                        tuesdaySum += tuesday.Count();
                        count += tuesday.Count();
                        if (tuesday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Tuesday"] = tuesday.Count(); }));
                    }

                    if (_selectType == "时间里程")
                    {
                        tuesdaySum += tuesday.Count();
                        count += tuesday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate
                        {
                            dtNew.Rows[i]["Tuesday"] = tuesday.Count();
                            bgt.time_s = s;
                            bgt.time_e = e;
                            bgt.number = tuesday.Count();
                            BGt.Add(bgt);
                        }));
                    }
                }
                else
                    this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Tuesday"] = ""; }));

                // Same pattern for Wednesday.
                var wednesday = slot.Where(x => x.DownDateTime.DayOfWeek == System.DayOfWeek.Wednesday);
                if (wednesday.Count() > 0)
                {
                    if (_selectType == "月份")
                    {
                        wednesday = wednesday.Where(x => x.MonthNumber >= Convert.ToDecimal(_selectText1) && x.MonthNumber <= Convert.ToDecimal(_selectText2));
                        wednesdaySum += wednesday.Count();
                        count += wednesday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Wednesday"] = wednesday.Count(); }));
                    }

                    if (_selectType == "信用代码/编码")
                    {
                        if (_creditS == -1 || _creditE == -1)
                            wednesday = wednesday.Where(x => x.Credit == -1);
                        else
                            wednesday = wednesday.Where(x => x.Credit > -1 && x.Credit >= _creditS && x.Credit <= _creditE);
                        wednesdaySum += wednesday.Count();
                        count += wednesday.Count();
                        if (wednesday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Wednesday"] = wednesday.Count(); }));
                    }

                    if (_selectType == "信用代码/金额")
                    {
                        wednesday = wednesday.Where(x => x.Price >= Convert.ToDecimal(_selectText1) && x.Price <= Convert.ToDecimal(_selectText2));
                        wednesdaySum += wednesday.Count();
                        count += wednesday.Count();
                        if (wednesday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Wednesday"] = wednesday.Count(); }));
                    }

                    if (_selectType == "时间里程")
                    {
                        wednesdaySum += wednesday.Count();
                        count += wednesday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate
                        {
                            dtNew.Rows[i]["Wednesday"] = wednesday.Count();
                            bgt.time_s = s;
                            bgt.time_e = e;
                            bgt.number = wednesday.Count();
                            BGt.Add(bgt);
                        }));
                    }
                }
                else
                    this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Wednesday"] = ""; }));

                // Same pattern for Thursday.
                var thursday = slot.Where(x => x.DownDateTime.DayOfWeek == System.DayOfWeek.Thursday);
                if (thursday.Count() > 0)
                {
                    if (_selectType == "月份")
                    {
                        thursday = thursday.Where(x => x.MonthNumber >= Convert.ToDecimal(_selectText1) && x.MonthNumber <= Convert.ToDecimal(_selectText2));
                        thursdaySum += thursday.Count();
                        count += thursday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Thursday"] = thursday.Count(); }));
                    }

                    if (_selectType == "信用代码/编码")
                    {
                        if (_creditS == -1 || _creditE == -1)
                            thursday = thursday.Where(x => x.Credit == -1);
                        else
                            thursday = thursday.Where(x => x.Credit > -1 && x.Credit >= _creditS && x.Credit <= _creditE);
                        thursdaySum += thursday.Count();
                        count += thursday.Count();
                        if (thursday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Thursday"] = thursday.Count(); }));
                    }

                    if (_selectType == "信用代码/金额")
                    {
                        thursday = thursday.Where(x => x.Price >= Convert.ToDecimal(_selectText1) && x.Price <= Convert.ToDecimal(_selectText2));
                        thursdaySum += thursday.Count();
                        count += thursday.Count();
                        if (thursday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Thursday"] = thursday.Count(); }));
                    }

                    if (_selectType == "时间里程")
                    {
                        thursdaySum += thursday.Count();
                        count += thursday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate
                        {
                            dtNew.Rows[i]["Thursday"] = thursday.Count();
                            bgt.time_s = s;
                            bgt.time_e = e;
                            bgt.number = thursday.Count();
                            BGt.Add(bgt);
                        }));
                    }
                }
                else
                    this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Thursday"] = ""; }));


                // Same pattern for Friday.
                var friday = slot.Where(x => x.DownDateTime.DayOfWeek == System.DayOfWeek.Friday);
                if (friday.Count() > 0)
                {
                    if (_selectType == "月份")
                    {
                        friday = friday.Where(x => x.MonthNumber >= Convert.ToDecimal(_selectText1) && x.MonthNumber <= Convert.ToDecimal(_selectText2));
                        fridaySum += friday.Count();
                        count += friday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Friday"] = friday.Count(); }));
                    }

                    if (_selectType == "信用代码/编码")
                    {
                        if (_creditS == -1 || _creditE == -1)
                            friday = friday.Where(x => x.Credit == -1);
                        else
                            friday = friday.Where(x => x.Credit > -1 && x.Credit >= _creditS && x.Credit <= _creditE);
                        fridaySum += friday.Count();
                        count += friday.Count();
                        if (friday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Friday"] = friday.Count(); }));
                    }

                    if (_selectType == "信用代码/金额")
                    {
                        friday = friday.Where(x => x.Price >= Convert.ToDecimal(_selectText1) && x.Price <= Convert.ToDecimal(_selectText2));
                        fridaySum += friday.Count();
                        count += friday.Count();
                        if (friday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Friday"] = friday.Count(); }));
                    }

                    if (_selectType == "时间里程")
                    {
                        fridaySum += friday.Count();
                        count += friday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate
                        {
                            dtNew.Rows[i]["Friday"] = friday.Count();
                            bgt.time_s = s;
                            bgt.time_e = e;
                            bgt.number = friday.Count();
                            BGt.Add(bgt);
                        }));
                    }
                }
                else
                    this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Friday"] = ""; }));


                // Same pattern for Saturday.
                var saturday = slot.Where(x => x.DownDateTime.DayOfWeek == System.DayOfWeek.Saturday);
                if (saturday.Count() > 0)
                {
                    if (_selectType == "月份")
                    {
                        saturday = saturday.Where(x => x.MonthNumber >= Convert.ToDecimal(_selectText1) && x.MonthNumber <= Convert.ToDecimal(_selectText2));
                        saturdaySum += saturday.Count();
                        count += saturday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Saturday"] = saturday.Count(); }));
                    }

                    if (_selectType == "信用代码/编码")
                    {
                        if (_creditS == -1 || _creditE == -1)
                            saturday = saturday.Where(x => x.Credit == -1);
                        else
                            saturday = saturday.Where(x => x.Credit > -1 && x.Credit >= _creditS && x.Credit <= _creditE);
                        saturdaySum += saturday.Count();
                        count += saturday.Count();
                        if (saturday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Saturday"] = saturday.Count(); }));
                    }

                    if (_selectType == "信用代码/金额")
                    {
                        saturday = saturday.Where(x => x.Price >= Convert.ToDecimal(_selectText1) && x.Price <= Convert.ToDecimal(_selectText2));
                        saturdaySum += saturday.Count();
                        count += saturday.Count();
                        if (saturday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Saturday"] = saturday.Count(); }));
                    }

                    if (_selectType == "时间里程")
                    {
                        saturdaySum += saturday.Count();
                        count += saturday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate
                        {
                            dtNew.Rows[i]["Saturday"] = saturday.Count();
                            bgt.time_s = s;
                            bgt.time_e = e;
                            bgt.number = saturday.Count();
                            BGt.Add(bgt);
                        }));
                    }
                }
                else
                    this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Saturday"] = ""; }));


                // Same pattern for Sunday.
                var sunday = slot.Where(x => x.DownDateTime.DayOfWeek == System.DayOfWeek.Sunday);
                if (sunday.Count() > 0)
                {
                    if (_selectType == "月份")
                    {
                        sunday = sunday.Where(x => x.MonthNumber >= Convert.ToDecimal(_selectText1) && x.MonthNumber <= Convert.ToDecimal(_selectText2));
                        sundaySum += sunday.Count();
                        count += sunday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Sunday"] = sunday.Count(); }));
                    }

                    if (_selectType == "信用代码/编码")
                    {
                        if (_creditS == -1 || _creditE == -1)
                            sunday = sunday.Where(x => x.Credit == -1);
                        else
                            sunday = sunday.Where(x => x.Credit > -1 && x.Credit >= _creditS && x.Credit <= _creditE);
                        sundaySum += sunday.Count();
                        count += sunday.Count();
                        if (sunday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Sunday"] = sunday.Count(); }));
                    }

                    if (_selectType == "信用代码/金额")
                    {
                        sunday = sunday.Where(x => x.Price >= Convert.ToDecimal(_selectText1) && x.Price <= Convert.ToDecimal(_selectText2));
                        sundaySum += sunday.Count();
                        count += sunday.Count();
                        if (sunday.Count() > 0)
                            this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Sunday"] = sunday.Count(); }));
                    }

                    if (_selectType == "时间里程")
                    {
                        sundaySum += sunday.Count();
                        count += sunday.Count();
                        this.MForm.Invoke(new MethodInvoker(delegate
                        {
                            dtNew.Rows[i]["Sunday"] = sunday.Count();
                            bgt.time_s = s;
                            bgt.time_e = e;
                            bgt.number = sunday.Count();
                            BGt.Add(bgt);
                        }));
                    }
                }
                else
                    this.MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Sunday"] = ""; }));

                // count is added into numberSum, and the Total cell is written only when count is
                // positive, so empty slots keep a blank Total.
                if (_isCurve)
                {
                    numberSum += count;
                    if (count > 0)
                        MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Total"] = count; }));
                }

                // EBookData.IsValid is checked again here, because it could have changed since
                // SetRadioCheck set _isEbook.
                if (_isEbook && EBookData.IsValid)
                {
                    // StartTime has already been moved to the end of this slot, so the lookup uses
                    // the slot's end hour. For the last slot this is hour 0.
                    var temp = EBookData.Day.SingleOrDefault(x => x.Date == this.StartTime.Hour);
                    // Guards the division. If either value is zero, the cell shows 0.
                    if (temp.DealSum == 0 || temp.Amount == 0)
                        MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["MonthTurnover"] = 0; }));
                    else
                        MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["MonthTurnover"] = temp.DealSum / temp.Amount; }));

                    // Sales is written even when the average above fell back to 0.
                    MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows[i]["Turnover"] = temp.Sales; }));
                }
            }

            // The summary row takes the day sums collected over all slots. Its Total is left blank
            // when the grand total is zero.
            if (_isCurve)
            {
                // Built on the worker thread, then added through Invoke so that the add happens on
                // the UI thread. A day with no counts shows 0 here, where the slot rows show a
                // blank cell.
                DataRow sumRow = dtNew.NewRow();
                sumRow["term"] = "总和";
                sumRow["Monday"] = mondaySum;
                sumRow["Tuesday"] = tuesdaySum;
                sumRow["Wednesday"] = wednesdaySum;
                sumRow["Thursday"] = thursdaySum;
                sumRow["Friday"] = fridaySum;
                sumRow["Saturday"] = saturdaySum;
                sumRow["Sunday"] = sundaySum;
                // Example: if no slot had a positive count, numberSum stays 0 and the summary
                // Total stays blank.
                if (numberSum > 0)
                {
                    sumRow["Total"] = numberSum;
                }

                // Added after the slot loop, so this row always comes directly below the last
                // slot.
                MForm.Invoke(new MethodInvoker(delegate { dtNew.Rows.Add(sumRow); }));
            }

            // Appends the average and maximum rows from the weekly data. Here Date 1 to 7 maps to
            // Monday through Sunday.
            if (_isEbook && EBookData.IsValid)
            {
                // These two rows follow the "总和" row and appear only when the turnover columns are
                // shown.
                DataRow averageRow = dtNew.NewRow();
                DataRow maxRow = dtNew.NewRow();
                averageRow["term"] = "平均值";
                maxRow["term"] = "最大值";

                // Date 1 is looked up for Monday. Each later block moves up one, ending at 7 for
                // Sunday.
                var temp = EBookData.Week.SingleOrDefault(w => w.Date == 1);
                if (temp.DealSum == 0 || temp.Amount == 0)
                    averageRow["Monday"] = 0;
                else
                    averageRow["Monday"] = temp.DealSum / temp.Amount;
                // The maximum row takes Sales as it is, with no division and no zero check.
                maxRow["Monday"] = temp.Sales;

                temp = EBookData.Week.SingleOrDefault(w => w.Date == 2);
                if (temp.DealSum == 0 || temp.Amount == 0)
                    averageRow["Tuesday"] = 0;
                else
                    averageRow["Tuesday"] = temp.DealSum / temp.Amount;
                maxRow["Tuesday"] = temp.Sales;

                temp = EBookData.Week.SingleOrDefault(w => w.Date == 3);
                if (temp.DealSum == 0 || temp.Amount == 0)
                    averageRow["Wednesday"] = 0;
                else
                    averageRow["Wednesday"] = temp.DealSum / temp.Amount;
                maxRow["Wednesday"] = temp.Sales;

                temp = EBookData.Week.SingleOrDefault(w => w.Date == 4);
                if (temp.DealSum == 0 || temp.Amount == 0)
                    averageRow["Thursday"] = 0;
                else
                    averageRow["Thursday"] = temp.DealSum / temp.Amount;
                maxRow["Thursday"] = temp.Sales;

                temp = EBookData.Week.SingleOrDefault(w => w.Date == 5);
                if (temp.DealSum == 0 || temp.Amount == 0)
                    averageRow["Friday"] = 0;
                else
                    averageRow["Friday"] = temp.DealSum / temp.Amount;
                maxRow["Friday"] = temp.Sales;

                temp = EBookData.Week.SingleOrDefault(w => w.Date == 6);
                if (temp.DealSum == 0 || temp.Amount == 0)
                    averageRow["Saturday"] = 0;
                else
                    averageRow["Saturday"] = temp.DealSum / temp.Amount;
                maxRow["Saturday"] = temp.Sales;

                temp = EBookData.Week.SingleOrDefault(w => w.Date == 7);
                if (temp.DealSum == 0 || temp.Amount == 0)
                    averageRow["Sunday"] = 0;
                else
                    averageRow["Sunday"] = temp.DealSum / temp.Amount;
                maxRow["Sunday"] = temp.Sales;

                // Both rows are added in one Invoke call, so the average row always comes just
                // above the maximum row.
                MForm.Invoke(new MethodInvoker(delegate
                {
                    dtNew.Rows.Add(averageRow);
                    dtNew.Rows.Add(maxRow);
                }));
            }
            // Called on the normal path. The early return in month mode calls it on its own.
            RestoreControls();
        }

        /// <summary>
        /// Re-enables the same seven controls that CalculationAcme disables. A control added to one
        /// list has to be added to the other as well.
        /// </summary>
        private void EnableControls()
        {
            cbx_Select.Enabled = true;
            btn_SelectReal.Enabled = true;
            btnExport.Enabled = true;
            btn_Select.Enabled = true;
            rdb_6H.Enabled = true;
            rdb_12H.Enabled = true;
            rdb_24H.Enabled = true;

            // Tools.ClearMemory runs on the UI thread after the controls are enabled again.
            Tools.ClearMemory();
        }
        #endregion 业务线程
    }
}
