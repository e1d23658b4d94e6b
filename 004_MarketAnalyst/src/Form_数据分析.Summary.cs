/*
 * Shows summary statistics for a list of mined items and, when a metric is chosen, starts a
 * background analysis that refills a rule table. The constructor fills the metric combo box,
 * builds dt_TypeList and binds it to TypeGrid, then registers the page with its host panel. Sum
 * stores the selection table, selects the second metric, and writes maximum, minimum, rounded
 * average, totals and shop-type counts into labels. Once Sum has supplied a non-empty table, each
 * selection change clears dt_TypeList and hands the trimmed metric name to an AnalysisWorker on a
 * new thread. ParseRange turns range strings into a pair of numeric bounds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Yun.WinForm.Metro;
using System.Threading;
using MarketAnalyst.Helper;
using System.Linq;
using ItemBaseProperty = BKTitle.Helper.ItemBaseProperty;
namespace MarketAnalyst
{
    public partial class Form_数据分析 : TabPageBase
    {
        #region 初始化


        /// <summary>
        /// Found in the constructor by walking three Parent levels up from the host panel. The cast
        /// throws if that ancestor is not a MainForm.
        /// </summary>
        private MainForm OwnerMainForm;
        /// <summary>
        /// Bound as TypeGrid's DataSource. Each load clears its rows instead of replacing the
        /// table, so the grid binding set up once in InitDgvSelect stays valid.
        /// </summary>
        public DataTable dt_TypeList;
        /// <summary>
        /// Set only by Sum. Until it holds at least one row, selection changes start no analysis.
        /// </summary>
        System.Data.DataTable SelectedDataTable;

        private IContainer components;
        private Panel ToolbarPanel;
        private Panel ContentPanel;
        private Panel StatsPanel;
        private Label TotalCountLabel;
        private Label SumDecimalLabel;
        private Label SumIntLabel;
        private Label InfoLabel01;
        private Label InfoLabel02;
        private Label InfoLabel03;
        private Label AverageDecimalLabel3;
        private Label MinDecimalLabel3;
        private Label MaxDecimalLabel3;
        private Label InfoLabel04;
        private Label InfoLabel05;
        private Label InfoLabel06;
        private Label AverageDecimalLabel4;
        private Label MinDecimalLabel4;
        private Label MaxDecimalLabel4;
        private Label InfoLabel07;
        private Label InfoLabel08;
        private Label InfoLabel09;
        private Label AverageDecimalLabel2;
        private Label MinDecimalLabel2;
        private Label MaxDecimalLabel2;
        private Label AverageIntLabel2;
        private Label MinIntLabel2;
        private Label MaxIntLabel2;
        private Label InfoLabel10;
        private Label InfoLabel11;
        private Label InfoLabel12;
        private Label AverageIntLabel1;
        private Label MinIntLabel1;
        private Label MaxIntLabel1;
        private Label AverageDecimalLabel1;
        private Label MinDecimalLabel1;
        private Label MaxDecimalLabel1;
        private Label InfoLabel13;
        private Label InfoLabel14;
        private Label InfoLabel15;
        private Label InfoLabel16;
        private Label InfoLabel17;
        private Label InfoLabel18;
        private Label InfoLabel19;
        private Label InfoLabel20;
        private Label InfoLabel21;
        private Label InfoLabel22;
        private Label InfoLabel23;
        private Label InfoLabel24;
        private Label InfoLabel25;
        private Label InfoLabel26;
        private Label InfoLabel27;
        private Label InfoLabel28;
        private Label InfoLabel29;
        private Label InfoLabel30;
        private Label InfoLabel31;
        private Label InfoLabel32;
        private Label InfoLabel33;
        private Label InfoLabel34;
        private Label InfoLabel35;
        private Label InfoLabel36;
        private Label InfoLabel37;
        private Label InfoLabel38;
        private Label InfoLabel39;
        private Label InfoLabel40;
        private Label InfoLabel41;
        private Label InfoLabel42;
        private Label InfoLabel43;
        private Label InfoLabel44;
        private Label InfoLabel45;
        private Label InfoLabel46;
        private Label InfoLabel47;
        private Label InfoLabel48;
        private Label InfoLabel49;
        private Label InfoLabel50;
        private Label InfoLabel51;
        private Label InfoLabel52;
        private Label InfoLabel53;
        private Label InfoLabel54;
        private Label InfoLabel55;
        private Label InfoLabel56;
        private Label InfoLabel57;
        /// <summary>
        /// Filled by Sum: label 1 counts items passing IsShopTypeZero, label 2 IsShopTypeTwo and
        /// label 3 IsShopTypeOne.
        /// </summary>
        private Label MatchCountLabel3;
        private Label MatchCountLabel2;
        private Label MatchCountLabel1;
        private Label InfoLabel58;
        private Label InfoLabel59;
        private Label InfoLabel60;
        private Panel ChartPanel;
        private Panel SidePanel;
        private Panel GridPanel;
        private Panel TypeSelectPanel;
        private MComboBox TypeComboBox;
        private Label CaptionLabel;
        private DataGridView TypeGrid;
        private Chart TypeChart;

        //构造参数
        public Form_数据分析(Panel panel)
        {
            InitializeComponent();
            // The panel must sit exactly three containers below the MainForm, or this cast or a
            // null Parent fails.
            this.OwnerMainForm = (MainForm)panel.Parent.Parent.Parent;
            // The order of these items fixes their indexes. Sum selects index 1, so inserting or
            // moving entries changes which metric is chosen by default.
            this.TypeComboBox.Items.Add("浏览次数");
            this.TypeComboBox.Items.Add("好评次数");
            this.TypeComboBox.Items.Add("收藏次数");
            this.TypeComboBox.Items.Add("点赞次数");
            this.TypeComboBox.Items.Add("被买次数");
            this.TypeComboBox.Items.Add("转发次数");
            this.TypeComboBox.Items.Add("热度");
            this.TypeComboBox.Items.Add("被买金额");
            this.TypeComboBox.Items.Add("留言条数");


            // Must run after InitializeComponent, because it configures TypeGrid.
            InitDgvSelect();
            this.InitTagPage(panel);
        }





        /// <summary>
        /// 初始化规则选择表格
        /// </summary>
        public void InitDgvSelect()
        {
            dt_TypeList = new DataTable();
            dt_TypeList.Columns.Add("规则");
            dt_TypeList.Columns.Add("占比(%)", typeof(System.Int32));
            dt_TypeList.Columns.Add("累计(%)", typeof(System.Int32));
            dt_TypeList.Columns.Add("平均分(份)", typeof(System.Double));
            // The four columns are added before binding, so the grid generates four columns. The
            // width settings below index Columns[0] to Columns[3] and depend on that count.
            this.TypeGrid.DataSource = dt_TypeList;

            this.TypeGrid.Columns[0].Width = 100;
            this.TypeGrid.Columns[1].Width = 40;
            this.TypeGrid.Columns[2].Width = 40;
            this.TypeGrid.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The grid only displays rows produced by the analysis, so editing and the blank
            // new-row line are turned off.
            this.TypeGrid.ReadOnly = true;

            this.TypeGrid.AllowUserToAddRows = false;
            this.TypeGrid.ColumnHeadersHeight = 40;
            this.TypeGrid.RowHeadersWidth = 5;
            this.TypeGrid.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TypeGrid.RowsDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));


        }

        /// <summary>
        /// 展示总体运行情况
        /// </summary>
        /// <param name="MiningData"></param>
        /// <param name="_dt_Select"></param>
        public void Sum(List<ItemBaseProperty> MiningData, DataTable _dt_Select)
        {
            SelectedDataTable = _dt_Select;
            // Assigned after SelectedDataTable, so if this index change runs
            // OnTypeSelectionChanged, its guard already sees the new table.
            this.TypeComboBox.SelectedIndex = 1;
            // A null or empty list leaves every label with whatever text it showed before.
            if (MiningData != null && MiningData.Count() > 0)
            {
                this.MaxDecimalLabel1.Text = MiningData.Max(t => GetDiscountPrice(t)).ToString();
                this.MinDecimalLabel1.Text = MiningData.Min(t => ReadDiscountPrice(t)).ToString();
                // Averages are rounded to two decimals: for example, values 1, 2 and 2 average
                // 1.666…, shown as 1.67. Maximum and minimum are shown unrounded.
                this.AverageDecimalLabel1.Text = Math.Round(MiningData.Average(t => FetchDiscountPrice(t)), 2).ToString();

                this.MaxIntLabel1.Text = MiningData.Max(t => GetDay30Deal(t)).ToString();
                this.MinIntLabel1.Text = MiningData.Min(t => ReadDay30Deal(t)).ToString();
                this.AverageIntLabel1.Text = Math.Round(MiningData.Average(t => FetchDay30Deal(t)), 2).ToString();

                this.MaxIntLabel2.Text = MiningData.Max(t => GetCollectionSize(t)).ToString();
                this.MinIntLabel2.Text = MiningData.Min(t => ReadCollectionSize(t)).ToString();
                this.AverageIntLabel2.Text = Math.Round(MiningData.Average(t => FetchCollectionSize(t)), 2).ToString();

                this.MaxDecimalLabel2.Text = MiningData.Max(t => GetDescriptionScore(t)).ToString();
                this.MinDecimalLabel2.Text = MiningData.Min(t => ReadDescriptionScore(t)).ToString();
                this.AverageDecimalLabel2.Text = Math.Round(MiningData.Average(t => FetchDescriptionScore(t)), 2).ToString();

                this.MaxDecimalLabel3.Text = MiningData.Max(t => GetServiceScore(t)).ToString();
                this.MinDecimalLabel3.Text = MiningData.Min(t => ReadServiceScore(t)).ToString();
                this.AverageDecimalLabel3.Text = Math.Round(MiningData.Average(t => FetchServiceScore(t)), 2).ToString();

                this.MaxDecimalLabel4.Text = MiningData.Max(t => GetDeliverScore(t)).ToString();
                this.MinDecimalLabel4.Text = MiningData.Min(t => ReadDeliverScore(t)).ToString();
                this.AverageDecimalLabel4.Text = Math.Round(MiningData.Average(t => FetchDeliverScore(t)), 2).ToString();


                // These two totals are summed over every item. TotalCountLabel shows the list
                // length, which is the base for the three shop-type counts below.
                this.SumIntLabel.Text = MiningData.Sum(t => GetDay30DealCount(t)).ToString();
                this.SumDecimalLabel.Text = MiningData.Sum(t => GetDay30DealValue(t)).ToString();
                this.TotalCountLabel.Text = MiningData.Count.ToString();
                this.MatchCountLabel1.Text = MiningData.Count(t => IsShopTypeZero(t)).ToString();
                this.MatchCountLabel2.Text = MiningData.Count(t => IsShopTypeTwo(t)).ToString();
                this.MatchCountLabel3.Text = MiningData.Count(t => IsShopTypeOne(t)).ToString();
            }
        }



        #endregion

        #region 公共方法

        
       



        #region 事件
        private void OnTypeSelectionChanged(object sender, EventArgs e)
        {
            // Without rows from Sum there is nothing to analyse, so a selection change, including
            // one made during startup, does nothing.
            if (SelectedDataTable == null || SelectedDataTable.Rows.Count == 0)
                return;
            StartTypeListLoad();
        }



        #endregion

        private void StartTypeListLoad()
        {
            // The selection stays disabled until the worker has finished (RunAnalysis turns it back
            // on), so only one worker at a time fills dt_TypeList, and it does so on the UI thread.
            this.TypeComboBox.Enabled = false;
            AnalysisWorker worker = new AnalysisWorker();
            worker.Owner = this;
            // The worker receives the displayed metric name, not its index, so it depends on the
            // exact strings added in the constructor.
            worker.typename = this.TypeComboBox.Text.Trim();
            // Old results are removed here on the UI thread before the thread starts, so rows from
            // two different metrics never mix in the grid.
            if (dt_TypeList != null)
                dt_TypeList.Rows.Clear();

            Thread _t = new Thread(new ParameterizedThreadStart(worker.RunAnalysis));
            // Start is called without an argument, so RunAnalysis receives null as its parameter.
            // The thread is a foreground thread by default and keeps the process alive until it
            // finishes.
            _t.Start();
        }

        /// <summary>
        /// Returns [lower, upper]. For example, "10-20" gives [10, 20], and "100以上" gives [100, 0],
        /// where an upper bound of 0 marks a range with no upper limit.
        /// </summary>
        private double[] ParseRange(string str)
        {
            double[] result = new double[2];
            if (str.Contains("以上"))
            {
                // Whatever is left after removing the suffix must be an integer. "1.5以上" makes
                // Convert.ToInt32 throw a FormatException.
                result[0] = Convert.ToInt32(str.Replace("以上", ""));
                result[1] = 0;
                return result;
            }
            // Only the first two parts of the split are read. A string without '-' fails on index
            // 1, and non-integer parts throw, even though the result array holds doubles.
            result[0] = Convert.ToInt32(str.Split('-')[0]);
            result[1] = Convert.ToInt32(str.Split('-')[1]);
            return result;
        }


        #endregion
    }
}
