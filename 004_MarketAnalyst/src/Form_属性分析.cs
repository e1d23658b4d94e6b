/*
 * Builds an attribute breakdown tab: InitDropAttribute groups the listings in Tools.propertyList
 * by attribute key and distinct value, with count, average price, 30-day sales and shares, and
 * fills the dropdown with the keys. Picking a key runs DrawBingCharts, which copies that key's
 * values into the shared table dt behind the grid and draws a pie chart of their counts. The
 * statistics button splits compound values in dt into single pieces, recounts them, and redraws
 * the same table and chart. InitDropAttribute must run before a pick shows anything.
 */
using MarketAnalyst.Helper;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using Property = BKTitle.Helper.Property;
using Tools = Oldcustomers.Tools;


namespace MarketAnalyst
{
    public class Form_属性分析 : TabPageBase
    {
        /// <summary>
        /// Owning window, used as the target of BeginInvoke, so queued grid and chart work runs on
        /// its UI thread.
        /// </summary>
        MainForm mainForm;
        /// <summary>
        /// The one table bound to dgvSelect; both handlers rewrite its rows and DrawDataPieChart
        /// reads it.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// Maps each attribute key to one Property per distinct trimmed value; it stays null until
        /// InitDropAttribute runs with data.
        /// </summary>
        public Dictionary<string, List<Property>> tempPropertyList;

        //初始化属性分析
        public Form_属性分析(Panel panel)
        {
            // Must come first, because InitDgvSelect and the cast below use controls and the
            // parent chain it sets up.
            InitializeComponent();
            // Relies on the panel sitting exactly three parents below MainForm; a different
            // nesting depth makes this cast throw.
            mainForm = (MainForm)panel.Parent.Parent.Parent;
            InitDgvSelect();
            InitTagPage(panel);
        }


        //初始下拉菜单
        public void InitDropAttribute()
        {
            // Cleared even when there is no data, so the dropdown never shows keys from an earlier
            // load.
            this.cmbAttribute.Items.Clear();
            if (Tools.propertyList != null && Tools.propertyList.Count > 0)
            {
                Dictionary<string, List<Property>> dic = new Dictionary<string, List<Property>>();
                List<Property> list;
                Property model;
                foreach (var def in Tools.propertyList)
                {
                    if (def.property != null && def.property.Count > 0)
                    {
                        foreach (var name in def.property.Keys)
                        {
                            list = null;
                            // Creates the bucket the first time a key is seen, so later listings
                            // with the same key add to one shared list.
                            if (dic.Keys.Where(x => x == name).Count() <= 0)
                            {
                                list = new List<Property>();
                                dic.Add(name, list);
                            }
                            // Whether just created or found, the bucket is fetched from the map,
                            // so both paths add to the stored list.
                            list = dic[name];

                            // Name is stored trimmed, so the check compares the trimmed value and a
                            // value with surrounding spaces is added once under the key.
                            if (!list.Exists(x => x.Name == def.property[name].Trim()))
                            {
                                // If any statistic throws, the empty catch leaves this value out
                                // of the bucket and the loop goes on.
                                try
                                {
                                    model = new Property();
                                    model.Name = def.property[name].Trim();
                                    // Counts the listings holding this (trimmed) value under the
                                    // current key only; listings without properties hold none.
                                    var plist = Tools.propertyList.Where(x => x.property != null && x.property.ContainsKey(name) && x.property[name].Trim() == model.Name);
                                    // Rounded to two places; for example discount prices 10, 11
                                    // and 12.5 average 11.1666…, stored as 11.17.
                                    model.AvgPrice = Math.Round(plist.Average(x => x.DiscountPrice), 2);
                                    model.PropertySum = plist.Count();
                                    // Share of all listings, formatted before it is passed on; for
                                    // example 3 of 12 listings gives 0.25, which is formatted as
                                    // "0.25".
                                    model.PropertyPercentage = Hander.SelectInt((Convert.ToDouble(model.PropertySum) / Convert.ToDouble(Tools.propertyList.Count)).ToString("0.00##"));
                                    // Summed only over listings that hold this value, so it feeds
                                    // the DealPercentage share below.
                                    model.DealSum = plist.Sum(x => x.Day30Deal);
                                    // Share of total 30-day sales across all listings. If that
                                    // total is zero the division does not throw in double
                                    // arithmetic, but the result is NaN or infinity.
                                    model.DealPercentage = Hander.SelectInt((Convert.ToDouble(model.DealSum) / Convert.ToDouble(Tools.propertyList.Sum(x => x.Day30Deal))).ToString("0.00##"));
                                    list.Add(model);
                                }
                                catch { }
                            }
                        }
                    }
                }
                // Each item's text is a dictionary key, which DrawBingCharts later uses to look up
                // the bucket.
                foreach (var key in dic.Keys)
                {
                    cmbAttribute.Items.Add(key);
                }
                // This is assigned only after the whole dictionary is built, so DrawBingCharts
                // never sees a half-filled map. If Tools.propertyList is null or empty, the old
                // map is kept while the dropdown is emptied.
                tempPropertyList = dic;
            }
        }

        //初始DataGridView
        public void InitDgvSelect()
        {
            // Column order matters: the display code writes cells by index 0 to 3 and the chart
            // reads 属性名 and 款数 by name.
            dt = new DataTable();
            dt.Columns.Add("属性名");
            dt.Columns.Add("款数", typeof(int));
            dt.Columns.Add("款数占比", typeof(double));
            dt.Columns.Add("销量", typeof(int));

            // Binding makes the grid create its columns from dt, so the indexed width settings
            // below need this line first.
            dgvSelect.DataSource = dt;

            dgvSelect.Columns[0].Width = 100;
            dgvSelect.Columns[1].Width = 50;
            dgvSelect.Columns[2].Width = 50;
            dgvSelect.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dgvSelect.ReadOnly = true;
            dgvSelect.AllowUserToAddRows = false;
            // Runs after InitializeComponent, so this height replaces the designer's 30.
            dgvSelect.ColumnHeadersHeight = 40;
            dgvSelect.RowHeadersWidth = 5;

            dgvSelect.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            dgvSelect.RowsDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
        }

        //选择属性
        private void cmbAttribute_SelectedIndexChanged(object sender, EventArgs e)
        {
            DrawBingCharts();
        }

        private void DrawBingCharts()
        {
            // Picking a new attribute shows its raw values again, so re-splitting is allowed
            // again.
            btnStatistics.Enabled = true;
            // Read here on the UI thread, before any work is queued, so the lookup uses the key
            // shown at pick time.
            string typename = cmbAttribute.Text.Trim();
            // Rows are cleared at once, so the grid stays empty until the queued fill runs.
            if (dt != null)
                dt.Rows.Clear();
            // With no map loaded, nothing is queued and the cleared table stays empty.
            if (tempPropertyList != null)
            {
                var thread = new Thread(delegate()
                    {
                        // The thread only queues this delegate back onto the form's UI thread, so
                        // the table and chart are filled on the UI thread, and typename is read
                        // before the thread starts.
                        mainForm.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                // A key not in the map, such as an empty selection, throws
                                // KeyNotFoundException and ends in the error message below.
                                var plist = tempPropertyList[typename];
                                foreach (var mpro in plist)
                                {
                                    var row = dt.NewRow();
                                    row[0] = mpro.Name;
                                    row[1] = mpro.PropertySum;
                                    row[2] = mpro.PropertyPercentage;
                                    row[3] = mpro.DealSum;
                                    dt.Rows.Add(row);
                                }
                                // Rows are added in bucket order; the chart sorts them by count
                                // itself.
                                DrawDataPieChart(dt, "属性统计");
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("初始属性分析时发生错误");
                            }
                        });
                    });
                thread.Start();
            }
        }
   
        //属性统计
        private void btnStatistics_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to split, and the button stays enabled.
            if (dt.Rows.Count > 0)
            {
                // Stays disabled until another attribute is picked, so repeated clicks cannot
                // split values that were already split.
                btnStatistics.Enabled = false;
                // Same pattern as DrawBingCharts: the thread only queues the split onto the UI
                // thread, so the click handler returns before dt is read.
                var thread = new Thread(delegate()
                    {
                        mainForm.BeginInvoke((MethodInvoker)delegate
                        {
                            //首先拆分所有属性包括文字属性
                            string[] pstr;
                            Property pmodel;
                            // Holds one entry per piece per row, so a piece shared by several rows
                            // appears once for each of them.
                            List<Property> plist = new List<Property>();
                            foreach (DataRow row in dt.Rows)
                            {
                                // A compound value is split on spaces first; only a value without
                                // spaces goes on to the comma branch.
                                pstr = row["属性名"].ToString().Split(' ');
                                // For example "红 蓝" splits on the space into two pieces, while
                                // "红,蓝" yields one piece there and is then split on the comma. "红,
                                // 蓝" splits on the space and keeps "红," as one piece.
                                if (pstr.Length < 2)
                                {
                                    pstr = row["属性名"].ToString().Split(',');
                                }

                                foreach (string str in pstr)
                                {
                                    // Skips empty pieces that come from doubled or trailing
                                    // separators.
                                    if (!string.IsNullOrEmpty(str))
                                    {
                                        pmodel = new Property();
                                        pmodel.Name = str;
                                        plist.Add(pmodel);
                                    }
                                }
                            }

                            // If every row gave only empty pieces, the old rows and chart stay and
                            // the button stays disabled. Otherwise pieces are grouped by exact
                            // name, and each count equals the group size.
                            if (plist.Count > 0)
                            {
                                //重新统计属性
                                var pclist = plist.GroupBy(x => x.Name).Select(g => new
                                {
                                    Name = g.Key,
                                    PropertySum = plist.Where(x => x.Name == g.Key).ToList().Count()
                                });

                                // Cleared only after all pieces are collected, because the loop
                                // above reads these rows.
                                dt.Rows.Clear();

                                // The grouping query is lazy and first runs here, after the clear;
                                // this works because it reads plist, not dt.
                                foreach (var item in pclist)
                                {
                                    var nrow = dt.NewRow();
                                    nrow[0] = item.Name;
                                    // Counts how many rows hold the piece, not how many listings.
                                    // For example rows "红 蓝" and "红" give 红 = 2 and 蓝 = 1 out of 3
                                    // pieces, with shares "0.67" and "0.33".
                                    nrow[1] = item.PropertySum;
                                    // Share is measured against the number of split pieces, not
                                    // the number of listings, so these shares add up to about 1
                                    // over the pieces.
                                    nrow[2] = Hander.SelectInt((Convert.ToDouble(item.PropertySum) / Convert.ToDouble(plist.Count)).ToString("0.00"));
                                    // The sales column is left empty here, because sales cannot be
                                    // split across single values.
                                    dt.Rows.Add(nrow);
                                }

                                // Only the chart title changes; the same table and drawing code
                                // are reused.
                                DrawDataPieChart(dt, "属性分布情况");
                            }


                        });
                    });
                thread.Start();
            }

        }

        //绘制款式分布图
        private void DrawDataPieChart(DataTable dt, string name)
        {
            // Largest counts come first, so the pie slices run from biggest to smallest. A null
            // count in the int column would make Field<int> throw.
            var query = from d in dt.AsEnumerable() orderby d.Field<int>("款数") descending select d;
            // Rebuilding the series and legend on every draw replaces the designer's Series1 and
            // keeps earlier points from piling up.
            chart1.Series.Clear();
            // The legend is removed too, because a Legend1 is added again below and the names must
            // stay unique.
            chart1.Legends.Clear();

            // The series name is the key used by every setting below, so renaming it means
            // changing each lookup.
            chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("属性统计"));//创建一个新的数据对象
            chart1.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1"));
            chart1.Series["属性统计"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;//指定数据表示的类型 这里指定的是饼图
            chart1.Series["属性统计"]["PieLabelStyle"] = "Outside";//将文本显示在外部
            chart1.Series["属性统计"]["PieLineColor"] = "Black";//设置指示线的颜色
            // #LEGENDTEXT and #VAL are chart keywords that are replaced per point with its legend
            // text and Y value.
            chart1.Series["属性统计"].ToolTip = "属性名 #LEGENDTEXT : 款数 #VAL ()";
            chart1.Series["属性统计"].BackSecondaryColor = System.Drawing.Color.DarkCyan;//线性渐变
            chart1.Series["属性统计"].BorderColor = System.Drawing.Color.DarkOliveGreen;//图表边界线颜色
            chart1.Series["属性统计"].LabelBackColor = Color.Transparent;//标注的背景颜色
            // An empty selection leaves the new series without points.
            foreach (DataRow r in query)//将行数据添加到Y列[]
            {
                // AddY returns the new point's index, which is used to reach that point for its
                // label and legend text.
                int i = chart1.Series["属性统计"].Points.AddY(Convert.ToDouble(r["款数"].ToString()));
                DataPoint point = chart1.Series["属性统计"].Points[i];
                // The legend text stays set even though the designer's Legend1 was disabled; the
                // new Legend1 added above is what shows it.
                point.LegendText = r["属性名"].ToString() + ";";
                // The label shows the count from the row, for example "5 款", while the slice size
                // comes from the same value.
                point.Label = r["款数"].ToString() + " 款";
            }
            // Set after the points are added, and it applies to the series' text.
            chart1.Series["属性统计"].Font = new System.Drawing.Font("微软雅黑", 8, System.Drawing.FontStyle.Bold);//设置的图标文本显示的字体及大小
            //设置数据对象使用的 图例模型
            chart1.Series["属性统计"].Legend = "Legend1";
            //整体布局图例居中
            chart1.Legends["Legend1"].Alignment = System.Drawing.StringAlignment.Center;
            // Links the series to the Legend1 just created; the name must match the Add call
            // above.
            chart1.Legends["Legend1"].HeaderSeparator = LegendSeparatorStyle.ThickLine;//图例标题分隔线为粗线
        }


        #region Designer

        /// <summary>
        /// InitializeComponent never assigns this, so Dispose only passes through to the base
        /// class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a left panel 313 wide, with a 102-high top bar for the dropdown, button and
        /// hint above the grid, and a chart filling the rest. Panel15 and panel16 are added before
        /// their docked siblings, so they are docked last and take the remaining space. The
        /// designer's Series1 and its disabled Legend1 last only until DrawDataPieChart first
        /// clears them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            panel11 = new System.Windows.Forms.Panel();
            panel15 = new System.Windows.Forms.Panel();
            chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            panel14 = new System.Windows.Forms.Panel();
            panel16 = new System.Windows.Forms.Panel();
            dgvSelect = new System.Windows.Forms.DataGridView();
            panel17 = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            cmbAttribute = new Yun.WinForm.Metro.MComboBox();
            label1 = new System.Windows.Forms.Label();
            btnStatistics = new Yun.WinForm.Metro.MButton();
            label3 = new System.Windows.Forms.Label();
            panel11.SuspendLayout();
            panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chart1)).BeginInit();
            panel14.SuspendLayout();
            panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvSelect)).BeginInit();
            panel17.SuspendLayout();
            SuspendLayout();
            // 
            // panel11
            // 
            panel11.Controls.Add(panel15);
            panel11.Controls.Add(panel14);
            panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            panel11.Location = new System.Drawing.Point(0, 0);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(972, 636);
            panel11.TabIndex = 5;
            // 
            // panel15
            // 
            panel15.Controls.Add(chart1);
            panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            panel15.Location = new System.Drawing.Point(313, 0);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(659, 636);
            panel15.TabIndex = 1;
            // 
            // chart1
            // 
            chart1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            chartArea2.Name = "ChartArea1";
            chart1.ChartAreas.Add(chartArea2);
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            chart1.Legends.Add(legend2);
            chart1.Location = new System.Drawing.Point(6, 3);
            chart1.Name = "chart1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series2.IsValueShownAsLabel = true;
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            chart1.Series.Add(series2);
            chart1.Size = new System.Drawing.Size(650, 630);
            chart1.TabIndex = 2;
            chart1.Text = "chart1";
            // 
            // panel14
            // 
            panel14.Controls.Add(panel16);
            panel14.Controls.Add(panel17);
            panel14.Dock = System.Windows.Forms.DockStyle.Left;
            panel14.Location = new System.Drawing.Point(0, 0);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(313, 636);
            panel14.TabIndex = 0;
            // 
            // panel16
            // 
            panel16.Controls.Add(dgvSelect);
            panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            panel16.Location = new System.Drawing.Point(0, 102);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(313, 534);
            panel16.TabIndex = 1;
            // 
            // dgvSelect
            // 
            dgvSelect.AllowUserToAddRows = false;
            dgvSelect.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(242, 243, 243);
            dgvSelect.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dgvSelect.BackgroundColor = System.Drawing.Color.White;
            dgvSelect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvSelect.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(141, 141, 141);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvSelect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dgvSelect.ColumnHeadersHeight = 30;
            dgvSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvSelect.EnableHeadersVisualStyles = false;
            dgvSelect.GridColor = System.Drawing.Color.White;
            dgvSelect.Location = new System.Drawing.Point(0, 0);
            dgvSelect.Name = "dgvSelect";
            dgvSelect.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvSelect.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dgvSelect.RowsDefaultCellStyle = dataGridViewCellStyle8;
            dgvSelect.RowTemplate.Height = 28;
            dgvSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSelect.Size = new System.Drawing.Size(313, 534);
            dgvSelect.TabIndex = 102;
            // 
            // panel17
            // 
            panel17.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            panel17.Controls.Add(label3);
            panel17.Controls.Add(btnStatistics);
            panel17.Controls.Add(label1);
            panel17.Controls.Add(label2);
            panel17.Controls.Add(cmbAttribute);
            panel17.Dock = System.Windows.Forms.DockStyle.Top;
            panel17.Location = new System.Drawing.Point(0, 0);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(313, 102);
            panel17.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("微软雅黑", 9F);
            label2.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            label2.Location = new System.Drawing.Point(12, 18);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(80, 17);
            label2.TabIndex = 185;
            label2.Text = "设置属性值 :";
            // 
            // cmbAttribute
            // 
            cmbAttribute.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            cmbAttribute.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cmbAttribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAttribute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbAttribute.FormattingEnabled = true;
            cmbAttribute.IsShowItemBackColor = true;
            cmbAttribute.ItemBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            cmbAttribute.ItemForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
            cmbAttribute.Location = new System.Drawing.Point(99, 15);
            cmbAttribute.MoveImage = global::MarketAnalyst.Properties.Resources.comboxbg250x23;
            cmbAttribute.Name = "cmbAttribute";
            cmbAttribute.NormalImage = global::MarketAnalyst.Properties.Resources.comboxbg250x23;
            cmbAttribute.Size = new System.Drawing.Size(178, 22);
            cmbAttribute.TabIndex = 147;
            cmbAttribute.SelectedIndexChanged += new System.EventHandler(cmbAttribute_SelectedIndexChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            label1.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            label1.Location = new System.Drawing.Point(36, 47);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(56, 17);
            label1.TabIndex = 186;
            label1.Text = "属性值 :";
            // 
            // btnStatistics
            // 
            btnStatistics.BackColor = System.Drawing.Color.Transparent;
            btnStatistics.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnStatistics.ForeColor = System.Drawing.Color.Red;
            btnStatistics.IsShowBackImage = true;
            btnStatistics.Location = new System.Drawing.Point(99, 44);
            btnStatistics.MoveColor = System.Drawing.Color.FromArgb(63, 103, 191);
            btnStatistics.MoveFontColor = System.Drawing.Color.FromArgb(63, 103, 191);
            btnStatistics.MoveImage = global::MarketAnalyst.Properties.Resources.其他按钮选中;
            btnStatistics.Name = "btnStatistics";
            btnStatistics.NormalImage = global::MarketAnalyst.Properties.Resources.其他按钮;
            btnStatistics.Size = new System.Drawing.Size(64, 24);
            btnStatistics.TabIndex = 187;
            btnStatistics.Text = "属性统计";
            btnStatistics.UseVisualStyleBackColor = false;
            btnStatistics.Click += new System.EventHandler(btnStatistics_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("微软雅黑", 9F);
            label3.ForeColor = System.Drawing.Color.Red;
            label3.Location = new System.Drawing.Point(36, 74);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(191, 17);
            label3.TabIndex = 188;
            label3.Text = "点击属性统计按钮计算属性分布";
            // 
            // Form_属性分析
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(972, 636);
            Controls.Add(panel11);
            Name = "Form_属性分析";
            Text = "属性分析";
            panel11.ResumeLayout(false);
            panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chart1)).EndInit();
            panel14.ResumeLayout(false);
            panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvSelect)).EndInit();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; only chart1, dgvSelect, cmbAttribute and btnStatistics are
        /// used outside InitializeComponent.
        /// </summary>
        private Panel panel11;
        private Panel panel15;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private Panel panel14;
        private Panel panel16;
        private DataGridView dgvSelect;
        private Panel panel17;
        private Label label2;
        /// <summary>
        /// Its SelectedIndexChanged event is wired to DrawBingCharts through
        /// cmbAttribute_SelectedIndexChanged.
        /// </summary>
        private Yun.WinForm.Metro.MComboBox cmbAttribute;
        private Label label1;
        /// <summary>
        /// Enabled by each new pick and disabled once the split is queued.
        /// </summary>
        private Yun.WinForm.Metro.MButton btnStatistics;
        private Label label3;


        #endregion
    }
}
