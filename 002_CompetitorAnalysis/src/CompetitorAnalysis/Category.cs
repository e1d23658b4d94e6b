/*
 * Draws a pie chart of category shares from history rows fetched for the wangwang key. The
 * constructor builds the chart, moves it into the given panel and loads the rows through
 * SQLiteDBHelper. CreateCategoryChart groups the rows and works out each slice's share on a worker
 * thread. It then posts the result through MainForm's BeginInvoke, so DrawCatehoryChart rebuilds
 * the chart on the thread that owns fm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Threading;


using SQLiteDBHelper = SubwayCastNet.SQLiteDBHelper;
namespace CompetitorAnalysis
{
    public class Category : Form
    {
        private MainForm fm;
        private string wangwang;
        private SQLiteDBHelper helper;
        private System.ComponentModel.IContainer components = null;
        private Chart chartCategory;

        public Category(MainForm _Fm, string _wangwang, Panel panel)
        {
            InitializeComponent();

            helper = new SQLiteDBHelper();
            // The controls are copied to an array first because adding a control to the panel
            // removes it from this form's collection, which would change that collection while it
            // is being read.
            Control[] ctls = new Control[this.Controls.Count];
            this.Controls.CopyTo(ctls, 0);
            panel.Controls.AddRange(ctls);
            fm = _Fm;
            wangwang = _wangwang;
            //使用线程进行绘制
            DataTable dt = helper.QueryHisAnalysisCategory(wangwang);
            CreateCategoryChart(dt);
        }

        private void CreateCategoryChart(DataTable temp)
        {
            Thread th = new Thread(new System.Threading.ParameterizedThreadStart(x =>
            {
                // Rows are grouped by both Result and tag, so one tag can give several slices.
                // Proportion is the group's count over all rows, rounded to four places and then
                // scaled; for example, 3 of 8 rows gives 0.3750 and then 37.5000.
                var q = temp.AsEnumerable().GroupBy(s => new { t1 = s.Field<string>("Result"), t2 = s.Field<string>("tag") })
                .Select(s => new { Category = s.Key.t2, Count = s.Count(), Proportion = decimal.Parse((decimal.Parse(s.Count().ToString()) / decimal.Parse(temp.Rows.Count.ToString())).ToString("0.0000")) * 100 }).ToList();
                // An empty table gives no groups, so nothing is posted and the chart keeps its
                // designer content.
                if (q.Count > 0)
                {
                    // Chart work is queued on the thread that owns fm; errors raised there are
                    // shown in a message box.
                    fm.BeginInvoke((MethodInvoker)delegate()
                    {
                        try
                        {
                            DataTable dt = new DataTable();
                            dt.Columns.Add("Category");
                            dt.Columns.Add("Proportion");
                            dt.Columns.Add("Count", typeof(int));
                            DataRow drr;
                            foreach (var o in q)
                            {
                                drr = dt.NewRow();
                                drr[0] = o.Category;
                                drr[1] = o.Proportion;
                                drr[2] = o.Count;
                                dt.Rows.Add(drr);
                            }

                            DrawCatehoryChart(dt, wangwang);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("绘制饼图发生错误:" + ex.Message);
                        }
                    });
                }
            }));
            th.Start();
        }


        /// <summary>
        /// 绘制饼图
        /// </summary>
        private void DrawCatehoryChart(DataTable temp, string WW)
        {
            //对查询出来的集合进行降序
            var order = temp.AsEnumerable().OrderByDescending(o => o.Field<int>("Count"));

            // Clearing drops the designer's Series1 and Legend1, leaving one series and one
            // legend, both named Category, which are linked further down.
            chartCategory.Series.Clear();
            chartCategory.Legends.Clear();

            chartCategory.Series.Add(new Series("Category"));
            chartCategory.Legends.Add(new Legend("Category"));

            chartCategory.Series["Category"].ChartType = SeriesChartType.Pie;
            chartCategory.Series["Category"]["PieLabelStyle"] = "Outside";
            chartCategory.Series["Category"]["PieLineColor"] = "red";

            chartCategory.Series["Category"].ToolTip = "#VALY%";
            chartCategory.Series["Category"].BackSecondaryColor = System.Drawing.Color.DarkCyan;
            chartCategory.Series["Category"].BorderColor = System.Drawing.Color.DarkOliveGreen;

            //设置标签的背景色为透明
            chartCategory.Series["Category"].LabelBackColor = System.Drawing.Color.Transparent;

            int indexa;

            // CopyToDataTable throws on an empty sequence; this method is only reached once at
            // least one group exists.
            foreach (DataRow dr in order.CopyToDataTable().Rows)
            {
                indexa = chartCategory.Series["Category"].Points.AddY((Convert.ToDouble(dr["Proportion"].ToString())));
                chartCategory.Series["Category"].Points[indexa].LegendText = dr["Category"].ToString() + "-#VALX";//set legend text
                // The label shows the stored percentage followed by the chart's #VALY keyword,
                // which the chart replaces with the point's Y value.
                chartCategory.Series["Category"].Points[indexa].Label = dr["Proportion"].ToString() + "% #VALY";//set chart text
            }

            chartCategory.Series["Category"].Font = new Font("宋体", 8f, FontStyle.Bold);
            chartCategory.Series["Category"].Legend = "Category";//子数据和图例相关联
            chartCategory.Legends["Category"].Alignment = StringAlignment.Center;
            chartCategory.Legends["Category"].HeaderSeparator = LegendSeparatorStyle.ThickLine;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            this.chartCategory = new Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chartCategory)).BeginInit();
            this.SuspendLayout();
            chartArea1.Name = "ChartArea1";
            this.chartCategory.ChartAreas.Add(chartArea1);
            this.chartCategory.Dock = DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chartCategory.Legends.Add(legend1);
            this.chartCategory.Location = new System.Drawing.Point(0, 0);
            this.chartCategory.Name = "chartCategory";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Pie;
            series1.IsValueShownAsLabel = true;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartCategory.Series.Add(series1);
            this.chartCategory.Size = new System.Drawing.Size(717, 528);
            this.chartCategory.TabIndex = 2;
            this.chartCategory.Text = "chart1";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 528);
            this.Controls.Add(this.chartCategory);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Category";
            this.Text = "Category";
            ((System.ComponentModel.ISupportInitialize)(this.chartCategory)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
