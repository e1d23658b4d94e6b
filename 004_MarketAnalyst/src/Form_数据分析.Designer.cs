using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


using Loader.Native;

using MarketAnalyst.Properties;

using Yun.WinForm.Metro;
using System.Windows.Forms.DataVisualization.Charting;

namespace MarketAnalyst
{
    public partial class Form_数据分析 : TabPageBase
    {
        /// <summary>
        /// Designer layout for the screen: StatsPanel sits inside ToolbarPanel (both docked Top),
        /// and the chart panel fills beside the left grid panel; layout is suspended until every
        /// child is added, then resumed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ToolbarPanel = new System.Windows.Forms.Panel();
            this.StatsPanel = new System.Windows.Forms.Panel();
            this.MatchCountLabel3 = new System.Windows.Forms.Label();
            this.MatchCountLabel2 = new System.Windows.Forms.Label();
            this.MatchCountLabel1 = new System.Windows.Forms.Label();
            this.InfoLabel58 = new System.Windows.Forms.Label();
            this.InfoLabel59 = new System.Windows.Forms.Label();
            this.InfoLabel60 = new System.Windows.Forms.Label();
            this.TotalCountLabel = new System.Windows.Forms.Label();
            this.SumDecimalLabel = new System.Windows.Forms.Label();
            this.SumIntLabel = new System.Windows.Forms.Label();
            this.InfoLabel01 = new System.Windows.Forms.Label();
            this.InfoLabel02 = new System.Windows.Forms.Label();
            this.InfoLabel03 = new System.Windows.Forms.Label();
            this.AverageDecimalLabel3 = new System.Windows.Forms.Label();
            this.MinDecimalLabel3 = new System.Windows.Forms.Label();
            this.MaxDecimalLabel3 = new System.Windows.Forms.Label();
            this.InfoLabel04 = new System.Windows.Forms.Label();
            this.InfoLabel05 = new System.Windows.Forms.Label();
            this.InfoLabel06 = new System.Windows.Forms.Label();
            this.AverageDecimalLabel4 = new System.Windows.Forms.Label();
            this.MinDecimalLabel4 = new System.Windows.Forms.Label();
            this.MaxDecimalLabel4 = new System.Windows.Forms.Label();
            this.InfoLabel07 = new System.Windows.Forms.Label();
            this.InfoLabel08 = new System.Windows.Forms.Label();
            this.InfoLabel09 = new System.Windows.Forms.Label();
            this.AverageDecimalLabel2 = new System.Windows.Forms.Label();
            this.MinDecimalLabel2 = new System.Windows.Forms.Label();
            this.MaxDecimalLabel2 = new System.Windows.Forms.Label();
            this.AverageIntLabel2 = new System.Windows.Forms.Label();
            this.MinIntLabel2 = new System.Windows.Forms.Label();
            this.MaxIntLabel2 = new System.Windows.Forms.Label();
            this.InfoLabel10 = new System.Windows.Forms.Label();
            this.InfoLabel11 = new System.Windows.Forms.Label();
            this.InfoLabel12 = new System.Windows.Forms.Label();
            this.AverageIntLabel1 = new System.Windows.Forms.Label();
            this.MinIntLabel1 = new System.Windows.Forms.Label();
            this.MaxIntLabel1 = new System.Windows.Forms.Label();
            this.AverageDecimalLabel1 = new System.Windows.Forms.Label();
            this.MinDecimalLabel1 = new System.Windows.Forms.Label();
            this.MaxDecimalLabel1 = new System.Windows.Forms.Label();
            this.InfoLabel13 = new System.Windows.Forms.Label();
            this.InfoLabel14 = new System.Windows.Forms.Label();
            this.InfoLabel15 = new System.Windows.Forms.Label();
            this.InfoLabel16 = new System.Windows.Forms.Label();
            this.InfoLabel17 = new System.Windows.Forms.Label();
            this.InfoLabel18 = new System.Windows.Forms.Label();
            this.InfoLabel19 = new System.Windows.Forms.Label();
            this.InfoLabel20 = new System.Windows.Forms.Label();
            this.InfoLabel21 = new System.Windows.Forms.Label();
            this.InfoLabel22 = new System.Windows.Forms.Label();
            this.InfoLabel23 = new System.Windows.Forms.Label();
            this.InfoLabel24 = new System.Windows.Forms.Label();
            this.InfoLabel25 = new System.Windows.Forms.Label();
            this.InfoLabel26 = new System.Windows.Forms.Label();
            this.InfoLabel27 = new System.Windows.Forms.Label();
            this.InfoLabel28 = new System.Windows.Forms.Label();
            this.InfoLabel29 = new System.Windows.Forms.Label();
            this.InfoLabel30 = new System.Windows.Forms.Label();
            this.InfoLabel31 = new System.Windows.Forms.Label();
            this.InfoLabel32 = new System.Windows.Forms.Label();
            this.InfoLabel33 = new System.Windows.Forms.Label();
            this.InfoLabel34 = new System.Windows.Forms.Label();
            this.InfoLabel35 = new System.Windows.Forms.Label();
            this.InfoLabel36 = new System.Windows.Forms.Label();
            this.InfoLabel37 = new System.Windows.Forms.Label();
            this.InfoLabel38 = new System.Windows.Forms.Label();
            this.InfoLabel39 = new System.Windows.Forms.Label();
            this.InfoLabel40 = new System.Windows.Forms.Label();
            this.InfoLabel41 = new System.Windows.Forms.Label();
            this.InfoLabel42 = new System.Windows.Forms.Label();
            this.InfoLabel43 = new System.Windows.Forms.Label();
            this.InfoLabel44 = new System.Windows.Forms.Label();
            this.InfoLabel45 = new System.Windows.Forms.Label();
            this.InfoLabel46 = new System.Windows.Forms.Label();
            this.InfoLabel47 = new System.Windows.Forms.Label();
            this.InfoLabel48 = new System.Windows.Forms.Label();
            this.InfoLabel49 = new System.Windows.Forms.Label();
            this.InfoLabel50 = new System.Windows.Forms.Label();
            this.InfoLabel51 = new System.Windows.Forms.Label();
            this.InfoLabel52 = new System.Windows.Forms.Label();
            this.InfoLabel53 = new System.Windows.Forms.Label();
            this.InfoLabel54 = new System.Windows.Forms.Label();
            this.InfoLabel55 = new System.Windows.Forms.Label();
            this.InfoLabel56 = new System.Windows.Forms.Label();
            this.InfoLabel57 = new System.Windows.Forms.Label();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.ChartPanel = new System.Windows.Forms.Panel();
            this.TypeChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.SidePanel = new System.Windows.Forms.Panel();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.TypeGrid = new System.Windows.Forms.DataGridView();
            this.TypeSelectPanel = new System.Windows.Forms.Panel();
            this.CaptionLabel = new System.Windows.Forms.Label();
            this.TypeComboBox = new Yun.WinForm.Metro.MComboBox();
            this.ToolbarPanel.SuspendLayout();
            this.StatsPanel.SuspendLayout();
            this.ContentPanel.SuspendLayout();
            this.ChartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TypeChart)).BeginInit();
            this.SidePanel.SuspendLayout();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TypeGrid)).BeginInit();
            this.TypeSelectPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolbarPanel
            // 
            this.ToolbarPanel.Controls.Add(this.StatsPanel);
            this.ToolbarPanel.Controls.Add(this.InfoLabel22);
            this.ToolbarPanel.Controls.Add(this.InfoLabel23);
            this.ToolbarPanel.Controls.Add(this.InfoLabel24);
            this.ToolbarPanel.Controls.Add(this.InfoLabel25);
            this.ToolbarPanel.Controls.Add(this.InfoLabel26);
            this.ToolbarPanel.Controls.Add(this.InfoLabel27);
            this.ToolbarPanel.Controls.Add(this.InfoLabel28);
            this.ToolbarPanel.Controls.Add(this.InfoLabel29);
            this.ToolbarPanel.Controls.Add(this.InfoLabel30);
            this.ToolbarPanel.Controls.Add(this.InfoLabel31);
            this.ToolbarPanel.Controls.Add(this.InfoLabel32);
            this.ToolbarPanel.Controls.Add(this.InfoLabel33);
            this.ToolbarPanel.Controls.Add(this.InfoLabel34);
            this.ToolbarPanel.Controls.Add(this.InfoLabel35);
            this.ToolbarPanel.Controls.Add(this.InfoLabel36);
            this.ToolbarPanel.Controls.Add(this.InfoLabel37);
            this.ToolbarPanel.Controls.Add(this.InfoLabel38);
            this.ToolbarPanel.Controls.Add(this.InfoLabel39);
            this.ToolbarPanel.Controls.Add(this.InfoLabel40);
            this.ToolbarPanel.Controls.Add(this.InfoLabel41);
            this.ToolbarPanel.Controls.Add(this.InfoLabel42);
            this.ToolbarPanel.Controls.Add(this.InfoLabel43);
            this.ToolbarPanel.Controls.Add(this.InfoLabel44);
            this.ToolbarPanel.Controls.Add(this.InfoLabel45);
            this.ToolbarPanel.Controls.Add(this.InfoLabel46);
            this.ToolbarPanel.Controls.Add(this.InfoLabel47);
            this.ToolbarPanel.Controls.Add(this.InfoLabel48);
            this.ToolbarPanel.Controls.Add(this.InfoLabel49);
            this.ToolbarPanel.Controls.Add(this.InfoLabel50);
            this.ToolbarPanel.Controls.Add(this.InfoLabel51);
            this.ToolbarPanel.Controls.Add(this.InfoLabel52);
            this.ToolbarPanel.Controls.Add(this.InfoLabel53);
            this.ToolbarPanel.Controls.Add(this.InfoLabel54);
            this.ToolbarPanel.Controls.Add(this.InfoLabel55);
            this.ToolbarPanel.Controls.Add(this.InfoLabel56);
            this.ToolbarPanel.Controls.Add(this.InfoLabel57);
            this.ToolbarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolbarPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolbarPanel.Name = "panel_Top";
            this.ToolbarPanel.Size = new System.Drawing.Size(1008, 129);
            this.ToolbarPanel.TabIndex = 0;
            // 
            // StatsPanel
            // 
            this.StatsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.StatsPanel.Controls.Add(this.MatchCountLabel3);
            this.StatsPanel.Controls.Add(this.MatchCountLabel2);
            this.StatsPanel.Controls.Add(this.MatchCountLabel1);
            this.StatsPanel.Controls.Add(this.InfoLabel58);
            this.StatsPanel.Controls.Add(this.InfoLabel59);
            this.StatsPanel.Controls.Add(this.InfoLabel60);
            this.StatsPanel.Controls.Add(this.TotalCountLabel);
            this.StatsPanel.Controls.Add(this.SumDecimalLabel);
            this.StatsPanel.Controls.Add(this.SumIntLabel);
            this.StatsPanel.Controls.Add(this.InfoLabel01);
            this.StatsPanel.Controls.Add(this.InfoLabel02);
            this.StatsPanel.Controls.Add(this.InfoLabel03);
            this.StatsPanel.Controls.Add(this.AverageDecimalLabel3);
            this.StatsPanel.Controls.Add(this.MinDecimalLabel3);
            this.StatsPanel.Controls.Add(this.MaxDecimalLabel3);
            this.StatsPanel.Controls.Add(this.InfoLabel04);
            this.StatsPanel.Controls.Add(this.InfoLabel05);
            this.StatsPanel.Controls.Add(this.InfoLabel06);
            this.StatsPanel.Controls.Add(this.AverageDecimalLabel4);
            this.StatsPanel.Controls.Add(this.MinDecimalLabel4);
            this.StatsPanel.Controls.Add(this.MaxDecimalLabel4);
            this.StatsPanel.Controls.Add(this.InfoLabel07);
            this.StatsPanel.Controls.Add(this.InfoLabel08);
            this.StatsPanel.Controls.Add(this.InfoLabel09);
            this.StatsPanel.Controls.Add(this.AverageDecimalLabel2);
            this.StatsPanel.Controls.Add(this.MinDecimalLabel2);
            this.StatsPanel.Controls.Add(this.MaxDecimalLabel2);
            this.StatsPanel.Controls.Add(this.AverageIntLabel2);
            this.StatsPanel.Controls.Add(this.MinIntLabel2);
            this.StatsPanel.Controls.Add(this.MaxIntLabel2);
            this.StatsPanel.Controls.Add(this.InfoLabel10);
            this.StatsPanel.Controls.Add(this.InfoLabel11);
            this.StatsPanel.Controls.Add(this.InfoLabel12);
            this.StatsPanel.Controls.Add(this.AverageIntLabel1);
            this.StatsPanel.Controls.Add(this.MinIntLabel1);
            this.StatsPanel.Controls.Add(this.MaxIntLabel1);
            this.StatsPanel.Controls.Add(this.AverageDecimalLabel1);
            this.StatsPanel.Controls.Add(this.MinDecimalLabel1);
            this.StatsPanel.Controls.Add(this.MaxDecimalLabel1);
            this.StatsPanel.Controls.Add(this.InfoLabel13);
            this.StatsPanel.Controls.Add(this.InfoLabel14);
            this.StatsPanel.Controls.Add(this.InfoLabel15);
            this.StatsPanel.Controls.Add(this.InfoLabel16);
            this.StatsPanel.Controls.Add(this.InfoLabel17);
            this.StatsPanel.Controls.Add(this.InfoLabel18);
            this.StatsPanel.Controls.Add(this.InfoLabel19);
            this.StatsPanel.Controls.Add(this.InfoLabel20);
            this.StatsPanel.Controls.Add(this.InfoLabel21);
            this.StatsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.StatsPanel.Location = new System.Drawing.Point(0, 0);
            this.StatsPanel.Name = "panel1";
            this.StatsPanel.Size = new System.Drawing.Size(1008, 126);
            this.StatsPanel.TabIndex = 178;
            // 
            // MatchCountLabel3
            // 
            this.MatchCountLabel3.AutoSize = true;
            this.MatchCountLabel3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MatchCountLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MatchCountLabel3.Location = new System.Drawing.Point(321, 98);
            this.MatchCountLabel3.Name = "label24";
            this.MatchCountLabel3.Size = new System.Drawing.Size(44, 17);
            this.MatchCountLabel3.TabIndex = 189;
            this.MatchCountLabel3.Text = "总价受益";
            // 
            // MatchCountLabel2
            // 
            this.MatchCountLabel2.AutoSize = true;
            this.MatchCountLabel2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MatchCountLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MatchCountLabel2.Location = new System.Drawing.Point(198, 98);
            this.MatchCountLabel2.Name = "label25";
            this.MatchCountLabel2.Size = new System.Drawing.Size(44, 17);
            this.MatchCountLabel2.TabIndex = 188;
            this.MatchCountLabel2.Text = "同上月";
            // 
            // MatchCountLabel1
            // 
            this.MatchCountLabel1.AutoSize = true;
            this.MatchCountLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MatchCountLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MatchCountLabel1.Location = new System.Drawing.Point(74, 98);
            this.MatchCountLabel1.Name = "label26";
            this.MatchCountLabel1.Size = new System.Drawing.Size(44, 17);
            this.MatchCountLabel1.TabIndex = 187;
            this.MatchCountLabel1.Text = "全年累";
            // 
            // InfoLabel58
            // 
            this.InfoLabel58.AutoSize = true;
            this.InfoLabel58.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel58.Location = new System.Drawing.Point(259, 98);
            this.InfoLabel58.Name = "label27";
            this.InfoLabel58.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel58.TabIndex = 186;
            this.InfoLabel58.Text = "（元/㎡）";
            // 
            // InfoLabel59
            // 
            this.InfoLabel59.AutoSize = true;
            this.InfoLabel59.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel59.Location = new System.Drawing.Point(136, 98);
            this.InfoLabel59.Name = "label28";
            this.InfoLabel59.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel59.TabIndex = 185;
            this.InfoLabel59.Text = "（户）";
            // 
            // InfoLabel60
            // 
            this.InfoLabel60.AutoSize = true;
            this.InfoLabel60.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel60.Location = new System.Drawing.Point(16, 98);
            this.InfoLabel60.Name = "label29";
            this.InfoLabel60.Size = new System.Drawing.Size(52, 17);
            this.InfoLabel60.TabIndex = 184;
            this.InfoLabel60.Text = "XXXIN";
            // 
            // TotalCountLabel
            // 
            this.TotalCountLabel.AutoSize = true;
            this.TotalCountLabel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TotalCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.TotalCountLabel.Location = new System.Drawing.Point(817, 71);
            this.TotalCountLabel.Name = "label30";
            this.TotalCountLabel.Size = new System.Drawing.Size(44, 17);
            this.TotalCountLabel.TabIndex = 183;
            this.TotalCountLabel.Text = "工程款";
            // 
            // SumDecimalLabel
            // 
            this.SumDecimalLabel.AutoSize = true;
            this.SumDecimalLabel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.SumDecimalLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.SumDecimalLabel.Location = new System.Drawing.Point(817, 41);
            this.SumDecimalLabel.Name = "label31";
            this.SumDecimalLabel.Size = new System.Drawing.Size(44, 17);
            this.SumDecimalLabel.TabIndex = 182;
            this.SumDecimalLabel.Text = "其他款";
            // 
            // SumIntLabel
            // 
            this.SumIntLabel.AutoSize = true;
            this.SumIntLabel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.SumIntLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.SumIntLabel.Location = new System.Drawing.Point(817, 12);
            this.SumIntLabel.Name = "label32";
            this.SumIntLabel.Size = new System.Drawing.Size(44, 17);
            this.SumIntLabel.TabIndex = 181;
            this.SumIntLabel.Text = "委贷款";
            // 
            // InfoLabel01
            // 
            this.InfoLabel01.AutoSize = true;
            this.InfoLabel01.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel01.Location = new System.Drawing.Point(755, 71);
            this.InfoLabel01.Name = "label33";
            this.InfoLabel01.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel01.TabIndex = 180;
            this.InfoLabel01.Text = "XXXXXXX";
            // 
            // InfoLabel02
            // 
            this.InfoLabel02.AutoSize = true;
            this.InfoLabel02.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel02.Location = new System.Drawing.Point(755, 41);
            this.InfoLabel02.Name = "label40";
            this.InfoLabel02.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel02.TabIndex = 179;
            this.InfoLabel02.Text = "XXXXXXX";
            // 
            // InfoLabel03
            // 
            this.InfoLabel03.AutoSize = true;
            this.InfoLabel03.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel03.Location = new System.Drawing.Point(755, 12);
            this.InfoLabel03.Name = "label41";
            this.InfoLabel03.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel03.TabIndex = 178;
            this.InfoLabel03.Text = "XXXXXXX";
            // 
            // AverageDecimalLabel3
            // 
            this.AverageDecimalLabel3.AutoSize = true;
            this.AverageDecimalLabel3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.AverageDecimalLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.AverageDecimalLabel3.Location = new System.Drawing.Point(693, 71);
            this.AverageDecimalLabel3.Name = "label42";
            this.AverageDecimalLabel3.Size = new System.Drawing.Size(44, 17);
            this.AverageDecimalLabel3.TabIndex = 177;
            this.AverageDecimalLabel3.Text = "備注二";
            // 
            // MinDecimalLabel3
            // 
            this.MinDecimalLabel3.AutoSize = true;
            this.MinDecimalLabel3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MinDecimalLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MinDecimalLabel3.Location = new System.Drawing.Point(693, 41);
            this.MinDecimalLabel3.Name = "label43";
            this.MinDecimalLabel3.Size = new System.Drawing.Size(44, 17);
            this.MinDecimalLabel3.TabIndex = 176;
            this.MinDecimalLabel3.Text = "備注一";
            // 
            // MaxDecimalLabel3
            // 
            this.MaxDecimalLabel3.AutoSize = true;
            this.MaxDecimalLabel3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MaxDecimalLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MaxDecimalLabel3.Location = new System.Drawing.Point(693, 12);
            this.MaxDecimalLabel3.Name = "label45";
            this.MaxDecimalLabel3.Size = new System.Drawing.Size(44, 17);
            this.MaxDecimalLabel3.TabIndex = 175;
            this.MaxDecimalLabel3.Text = "合计";
            // 
            // InfoLabel04
            // 
            this.InfoLabel04.AutoSize = true;
            this.InfoLabel04.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel04.Location = new System.Drawing.Point(631, 71);
            this.InfoLabel04.Name = "label46";
            this.InfoLabel04.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel04.TabIndex = 174;
            this.InfoLabel04.Text = "XXXXXXX";
            // 
            // InfoLabel05
            // 
            this.InfoLabel05.AutoSize = true;
            this.InfoLabel05.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel05.Location = new System.Drawing.Point(631, 41);
            this.InfoLabel05.Name = "label47";
            this.InfoLabel05.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel05.TabIndex = 173;
            this.InfoLabel05.Text = "XXXXXXX";
            // 
            // InfoLabel06
            // 
            this.InfoLabel06.AutoSize = true;
            this.InfoLabel06.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel06.Location = new System.Drawing.Point(631, 12);
            this.InfoLabel06.Name = "label48";
            this.InfoLabel06.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel06.TabIndex = 172;
            this.InfoLabel06.Text = "XXXXXXX";
            // 
            // AverageDecimalLabel4
            // 
            this.AverageDecimalLabel4.AutoSize = true;
            this.AverageDecimalLabel4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.AverageDecimalLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.AverageDecimalLabel4.Location = new System.Drawing.Point(568, 71);
            this.AverageDecimalLabel4.Name = "label49";
            this.AverageDecimalLabel4.Size = new System.Drawing.Size(44, 17);
            this.AverageDecimalLabel4.TabIndex = 171;
            this.AverageDecimalLabel4.Text = "BBBBB";
            // 
            // MinDecimalLabel4
            // 
            this.MinDecimalLabel4.AutoSize = true;
            this.MinDecimalLabel4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MinDecimalLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MinDecimalLabel4.Location = new System.Drawing.Point(568, 41);
            this.MinDecimalLabel4.Name = "label50";
            this.MinDecimalLabel4.Size = new System.Drawing.Size(44, 17);
            this.MinDecimalLabel4.TabIndex = 170;
            this.MinDecimalLabel4.Text = "AAAAA";
            // 
            // MaxDecimalLabel4
            // 
            this.MaxDecimalLabel4.AutoSize = true;
            this.MaxDecimalLabel4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MaxDecimalLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MaxDecimalLabel4.Location = new System.Drawing.Point(568, 12);
            this.MaxDecimalLabel4.Name = "label52";
            this.MaxDecimalLabel4.Size = new System.Drawing.Size(44, 17);
            this.MaxDecimalLabel4.TabIndex = 169;
            this.MaxDecimalLabel4.Text = "指標一";
            // 
            // InfoLabel07
            // 
            this.InfoLabel07.AutoSize = true;
            this.InfoLabel07.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel07.Location = new System.Drawing.Point(506, 71);
            this.InfoLabel07.Name = "label54";
            this.InfoLabel07.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel07.TabIndex = 168;
            this.InfoLabel07.Text = "XXXXXXX";
            // 
            // InfoLabel08
            // 
            this.InfoLabel08.AutoSize = true;
            this.InfoLabel08.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel08.Location = new System.Drawing.Point(506, 41);
            this.InfoLabel08.Name = "label56";
            this.InfoLabel08.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel08.TabIndex = 167;
            this.InfoLabel08.Text = "XXXXXXX";
            // 
            // InfoLabel09
            // 
            this.InfoLabel09.AutoSize = true;
            this.InfoLabel09.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel09.Location = new System.Drawing.Point(506, 12);
            this.InfoLabel09.Name = "label58";
            this.InfoLabel09.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel09.TabIndex = 166;
            this.InfoLabel09.Text = "XXXXXXX";
            // 
            // AverageDecimalLabel2
            // 
            this.AverageDecimalLabel2.AutoSize = true;
            this.AverageDecimalLabel2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.AverageDecimalLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.AverageDecimalLabel2.Location = new System.Drawing.Point(444, 70);
            this.AverageDecimalLabel2.Name = "label66";
            this.AverageDecimalLabel2.Size = new System.Drawing.Size(44, 17);
            this.AverageDecimalLabel2.TabIndex = 165;
            this.AverageDecimalLabel2.Text = "台账款";
            // 
            // MinDecimalLabel2
            // 
            this.MinDecimalLabel2.AutoSize = true;
            this.MinDecimalLabel2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MinDecimalLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MinDecimalLabel2.Location = new System.Drawing.Point(444, 41);
            this.MinDecimalLabel2.Name = "label68";
            this.MinDecimalLabel2.Size = new System.Drawing.Size(44, 17);
            this.MinDecimalLabel2.TabIndex = 164;
            this.MinDecimalLabel2.Text = "保證金";
            // 
            // MaxDecimalLabel2
            // 
            this.MaxDecimalLabel2.AutoSize = true;
            this.MaxDecimalLabel2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MaxDecimalLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MaxDecimalLabel2.Location = new System.Drawing.Point(444, 11);
            this.MaxDecimalLabel2.Name = "label72";
            this.MaxDecimalLabel2.Size = new System.Drawing.Size(44, 17);
            this.MaxDecimalLabel2.TabIndex = 163;
            this.MaxDecimalLabel2.Text = "備用金";
            // 
            // AverageIntLabel2
            // 
            this.AverageIntLabel2.AutoSize = true;
            this.AverageIntLabel2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.AverageIntLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.AverageIntLabel2.Location = new System.Drawing.Point(321, 70);
            this.AverageIntLabel2.Name = "label51";
            this.AverageIntLabel2.Size = new System.Drawing.Size(44, 17);
            this.AverageIntLabel2.TabIndex = 162;
            this.AverageIntLabel2.Text = "借支款";
            // 
            // MinIntLabel2
            // 
            this.MinIntLabel2.AutoSize = true;
            this.MinIntLabel2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MinIntLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MinIntLabel2.Location = new System.Drawing.Point(321, 40);
            this.MinIntLabel2.Name = "label59";
            this.MinIntLabel2.Size = new System.Drawing.Size(44, 17);
            this.MinIntLabel2.TabIndex = 161;
            this.MinIntLabel2.Text = "管理費";
            // 
            // MaxIntLabel2
            // 
            this.MaxIntLabel2.AutoSize = true;
            this.MaxIntLabel2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MaxIntLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MaxIntLabel2.Location = new System.Drawing.Point(321, 10);
            this.MaxIntLabel2.Name = "label61";
            this.MaxIntLabel2.Size = new System.Drawing.Size(44, 17);
            this.MaxIntLabel2.TabIndex = 160;
            this.MaxIntLabel2.Text = "新盘款";
            // 
            // InfoLabel10
            // 
            this.InfoLabel10.AutoSize = true;
            this.InfoLabel10.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel10.Location = new System.Drawing.Point(259, 40);
            this.InfoLabel10.Name = "label63";
            this.InfoLabel10.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel10.TabIndex = 159;
            this.InfoLabel10.Text = "XXXXXXX";
            // 
            // InfoLabel11
            // 
            this.InfoLabel11.AutoSize = true;
            this.InfoLabel11.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel11.Location = new System.Drawing.Point(259, 10);
            this.InfoLabel11.Name = "label65";
            this.InfoLabel11.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel11.TabIndex = 158;
            this.InfoLabel11.Text = "XXXXXXX";
            // 
            // InfoLabel12
            // 
            this.InfoLabel12.AutoSize = true;
            this.InfoLabel12.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel12.Location = new System.Drawing.Point(259, 70);
            this.InfoLabel12.Name = "label69";
            this.InfoLabel12.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel12.TabIndex = 157;
            this.InfoLabel12.Text = "XXXXXXX";
            // 
            // AverageIntLabel1
            // 
            this.AverageIntLabel1.AutoSize = true;
            this.AverageIntLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.AverageIntLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.AverageIntLabel1.Location = new System.Drawing.Point(198, 69);
            this.AverageIntLabel1.Name = "label73";
            this.AverageIntLabel1.Size = new System.Drawing.Size(44, 17);
            this.AverageIntLabel1.TabIndex = 156;
            this.AverageIntLabel1.Text = "按揭户";
            // 
            // MinIntLabel1
            // 
            this.MinIntLabel1.AutoSize = true;
            this.MinIntLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MinIntLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MinIntLabel1.Location = new System.Drawing.Point(198, 39);
            this.MinIntLabel1.Name = "label37";
            this.MinIntLabel1.Size = new System.Drawing.Size(44, 17);
            this.MinIntLabel1.TabIndex = 155;
            this.MinIntLabel1.Text = "成交量";
            // 
            // MaxIntLabel1
            // 
            this.MaxIntLabel1.AutoSize = true;
            this.MaxIntLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MaxIntLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MaxIntLabel1.Location = new System.Drawing.Point(198, 9);
            this.MaxIntLabel1.Name = "label11";
            this.MaxIntLabel1.Size = new System.Drawing.Size(44, 17);
            this.MaxIntLabel1.TabIndex = 154;
            this.MaxIntLabel1.Text = "面積量";
            // 
            // AverageDecimalLabel1
            // 
            this.AverageDecimalLabel1.AutoSize = true;
            this.AverageDecimalLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.AverageDecimalLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.AverageDecimalLabel1.Location = new System.Drawing.Point(74, 68);
            this.AverageDecimalLabel1.Name = "label9";
            this.AverageDecimalLabel1.Size = new System.Drawing.Size(44, 17);
            this.AverageDecimalLabel1.TabIndex = 143;
            this.AverageDecimalLabel1.Text = "可售戶";
            // 
            // MinDecimalLabel1
            // 
            this.MinDecimalLabel1.AutoSize = true;
            this.MinDecimalLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MinDecimalLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MinDecimalLabel1.Location = new System.Drawing.Point(74, 38);
            this.MinDecimalLabel1.Name = "label7";
            this.MinDecimalLabel1.Size = new System.Drawing.Size(44, 17);
            this.MinDecimalLabel1.TabIndex = 140;
            this.MinDecimalLabel1.Text = "可售量";
            // 
            // MaxDecimalLabel1
            // 
            this.MaxDecimalLabel1.AutoSize = true;
            this.MaxDecimalLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MaxDecimalLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.MaxDecimalLabel1.Location = new System.Drawing.Point(74, 9);
            this.MaxDecimalLabel1.Name = "label5";
            this.MaxDecimalLabel1.Size = new System.Drawing.Size(44, 17);
            this.MaxDecimalLabel1.TabIndex = 137;
            this.MaxDecimalLabel1.Text = "应售戶";
            // 
            // InfoLabel13
            // 
            this.InfoLabel13.AutoSize = true;
            this.InfoLabel13.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel13.Location = new System.Drawing.Point(136, 39);
            this.InfoLabel13.Name = "label20";
            this.InfoLabel13.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel13.TabIndex = 133;
            this.InfoLabel13.Text = "（㎡）";
            // 
            // InfoLabel14
            // 
            this.InfoLabel14.AutoSize = true;
            this.InfoLabel14.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel14.Location = new System.Drawing.Point(136, 9);
            this.InfoLabel14.Name = "label21";
            this.InfoLabel14.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel14.TabIndex = 130;
            this.InfoLabel14.Text = "（㎡）";
            // 
            // InfoLabel15
            // 
            this.InfoLabel15.AutoSize = true;
            this.InfoLabel15.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel15.Location = new System.Drawing.Point(382, 70);
            this.InfoLabel15.Name = "label22";
            this.InfoLabel15.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel15.TabIndex = 128;
            this.InfoLabel15.Text = "(元/㎡）";
            // 
            // InfoLabel16
            // 
            this.InfoLabel16.AutoSize = true;
            this.InfoLabel16.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel16.Location = new System.Drawing.Point(12, 68);
            this.InfoLabel16.Name = "label19";
            this.InfoLabel16.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel16.TabIndex = 127;
            this.InfoLabel16.Text = "XXXXXXX";
            // 
            // InfoLabel17
            // 
            this.InfoLabel17.AutoSize = true;
            this.InfoLabel17.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel17.Location = new System.Drawing.Point(382, 40);
            this.InfoLabel17.Name = "label17";
            this.InfoLabel17.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel17.TabIndex = 125;
            this.InfoLabel17.Text = "XXXXXXX";
            // 
            // InfoLabel18
            // 
            this.InfoLabel18.AutoSize = true;
            this.InfoLabel18.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel18.Location = new System.Drawing.Point(12, 38);
            this.InfoLabel18.Name = "label15";
            this.InfoLabel18.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel18.TabIndex = 124;
            this.InfoLabel18.Text = "XXXXXXX";
            // 
            // InfoLabel19
            // 
            this.InfoLabel19.AutoSize = true;
            this.InfoLabel19.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel19.Location = new System.Drawing.Point(382, 11);
            this.InfoLabel19.Name = "label13";
            this.InfoLabel19.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel19.TabIndex = 122;
            this.InfoLabel19.Text = "(XXXX)";
            // 
            // InfoLabel20
            // 
            this.InfoLabel20.AutoSize = true;
            this.InfoLabel20.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel20.Location = new System.Drawing.Point(12, 9);
            this.InfoLabel20.Name = "label12";
            this.InfoLabel20.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel20.TabIndex = 121;
            this.InfoLabel20.Text = "XXXXXXX";
            // 
            // InfoLabel21
            // 
            this.InfoLabel21.AutoSize = true;
            this.InfoLabel21.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.InfoLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel21.Location = new System.Drawing.Point(136, 69);
            this.InfoLabel21.Name = "label10";
            this.InfoLabel21.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel21.TabIndex = 118;
            this.InfoLabel21.Text = "（元/㎡）";
            // 
            // InfoLabel22
            // 
            this.InfoLabel22.AutoSize = true;
            this.InfoLabel22.Font = new System.Drawing.Font(NativeInterop.DecryptString(10624), 9F);
            this.InfoLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel22.Location = new System.Drawing.Point(693, 72);
            this.InfoLabel22.Name = NativeInterop.DecryptString(10636);
            this.InfoLabel22.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel22.TabIndex = 177;
            this.InfoLabel22.Text = NativeInterop.DecryptString(10654);
            // 
            // InfoLabel23
            // 
            this.InfoLabel23.AutoSize = true;
            this.InfoLabel23.Font = new System.Drawing.Font(NativeInterop.DecryptString(10664), 9F);
            this.InfoLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel23.Location = new System.Drawing.Point(693, 42);
            this.InfoLabel23.Name = NativeInterop.DecryptString(10676);
            this.InfoLabel23.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel23.TabIndex = 176;
            this.InfoLabel23.Text = NativeInterop.DecryptString(10694);
            // 
            // InfoLabel24
            // 
            this.InfoLabel24.AutoSize = true;
            this.InfoLabel24.Font = new System.Drawing.Font(NativeInterop.DecryptString(10704), 9F);
            this.InfoLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel24.Location = new System.Drawing.Point(693, 12);
            this.InfoLabel24.Name = NativeInterop.DecryptString(10716);
            this.InfoLabel24.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel24.TabIndex = 175;
            this.InfoLabel24.Text = NativeInterop.DecryptString(10734);
            // 
            // InfoLabel25
            // 
            this.InfoLabel25.AutoSize = true;
            this.InfoLabel25.Font = new System.Drawing.Font(NativeInterop.DecryptString(10744), 9F);
            this.InfoLabel25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel25.Location = new System.Drawing.Point(631, 71);
            this.InfoLabel25.Name = NativeInterop.DecryptString(10756);
            this.InfoLabel25.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel25.TabIndex = 174;
            this.InfoLabel25.Text = NativeInterop.DecryptString(10774);
            // 
            // InfoLabel26
            // 
            this.InfoLabel26.AutoSize = true;
            this.InfoLabel26.Font = new System.Drawing.Font(NativeInterop.DecryptString(10786), 9F);
            this.InfoLabel26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel26.Location = new System.Drawing.Point(631, 41);
            this.InfoLabel26.Name = NativeInterop.DecryptString(10798);
            this.InfoLabel26.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel26.TabIndex = 173;
            this.InfoLabel26.Text = NativeInterop.DecryptString(10816);
            // 
            // InfoLabel27
            // 
            this.InfoLabel27.AutoSize = true;
            this.InfoLabel27.Font = new System.Drawing.Font(NativeInterop.DecryptString(10828), 9F);
            this.InfoLabel27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel27.Location = new System.Drawing.Point(631, 12);
            this.InfoLabel27.Name = NativeInterop.DecryptString(10840);
            this.InfoLabel27.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel27.TabIndex = 172;
            this.InfoLabel27.Text = NativeInterop.DecryptString(10858);
            // 
            // InfoLabel28
            // 
            this.InfoLabel28.AutoSize = true;
            this.InfoLabel28.Font = new System.Drawing.Font(NativeInterop.DecryptString(10870), 9F);
            this.InfoLabel28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel28.Location = new System.Drawing.Point(568, 72);
            this.InfoLabel28.Name = NativeInterop.DecryptString(10882);
            this.InfoLabel28.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel28.TabIndex = 171;
            this.InfoLabel28.Text = NativeInterop.DecryptString(10900);
            // 
            // InfoLabel29
            // 
            this.InfoLabel29.AutoSize = true;
            this.InfoLabel29.Font = new System.Drawing.Font(NativeInterop.DecryptString(10910), 9F);
            this.InfoLabel29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel29.Location = new System.Drawing.Point(568, 42);
            this.InfoLabel29.Name = NativeInterop.DecryptString(10922);
            this.InfoLabel29.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel29.TabIndex = 170;
            this.InfoLabel29.Text = NativeInterop.DecryptString(10940);
            // 
            // InfoLabel30
            // 
            this.InfoLabel30.AutoSize = true;
            this.InfoLabel30.Font = new System.Drawing.Font(NativeInterop.DecryptString(10950), 9F);
            this.InfoLabel30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel30.Location = new System.Drawing.Point(568, 12);
            this.InfoLabel30.Name = NativeInterop.DecryptString(10962);
            this.InfoLabel30.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel30.TabIndex = 169;
            this.InfoLabel30.Text = NativeInterop.DecryptString(10980);
            // 
            // InfoLabel31
            // 
            this.InfoLabel31.AutoSize = true;
            this.InfoLabel31.Font = new System.Drawing.Font(NativeInterop.DecryptString(10990), 9F);
            this.InfoLabel31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel31.Location = new System.Drawing.Point(506, 71);
            this.InfoLabel31.Name = NativeInterop.DecryptString(11002);
            this.InfoLabel31.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel31.TabIndex = 168;
            this.InfoLabel31.Text = NativeInterop.DecryptString(11020);
            // 
            // InfoLabel32
            // 
            this.InfoLabel32.AutoSize = true;
            this.InfoLabel32.Font = new System.Drawing.Font(NativeInterop.DecryptString(11032), 9F);
            this.InfoLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel32.Location = new System.Drawing.Point(506, 41);
            this.InfoLabel32.Name = NativeInterop.DecryptString(11044);
            this.InfoLabel32.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel32.TabIndex = 167;
            this.InfoLabel32.Text = NativeInterop.DecryptString(11062);
            // 
            // InfoLabel33
            // 
            this.InfoLabel33.AutoSize = true;
            this.InfoLabel33.Font = new System.Drawing.Font(NativeInterop.DecryptString(11074), 9F);
            this.InfoLabel33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel33.Location = new System.Drawing.Point(506, 12);
            this.InfoLabel33.Name = NativeInterop.DecryptString(11086);
            this.InfoLabel33.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel33.TabIndex = 166;
            this.InfoLabel33.Text = NativeInterop.DecryptString(11104);
            // 
            // InfoLabel34
            // 
            this.InfoLabel34.AutoSize = true;
            this.InfoLabel34.Font = new System.Drawing.Font(NativeInterop.DecryptString(11116), 9F);
            this.InfoLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel34.Location = new System.Drawing.Point(444, 71);
            this.InfoLabel34.Name = NativeInterop.DecryptString(11128);
            this.InfoLabel34.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel34.TabIndex = 165;
            this.InfoLabel34.Text = NativeInterop.DecryptString(11144);
            // 
            // InfoLabel35
            // 
            this.InfoLabel35.AutoSize = true;
            this.InfoLabel35.Font = new System.Drawing.Font(NativeInterop.DecryptString(11154), 9F);
            this.InfoLabel35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel35.Location = new System.Drawing.Point(444, 41);
            this.InfoLabel35.Name = NativeInterop.DecryptString(11166);
            this.InfoLabel35.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel35.TabIndex = 164;
            this.InfoLabel35.Text = NativeInterop.DecryptString(11182);
            // 
            // InfoLabel36
            // 
            this.InfoLabel36.AutoSize = true;
            this.InfoLabel36.Font = new System.Drawing.Font(NativeInterop.DecryptString(11192), 9F);
            this.InfoLabel36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel36.Location = new System.Drawing.Point(444, 11);
            this.InfoLabel36.Name = NativeInterop.DecryptString(11204);
            this.InfoLabel36.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel36.TabIndex = 163;
            this.InfoLabel36.Text = NativeInterop.DecryptString(11220);
            // 
            // InfoLabel37
            // 
            this.InfoLabel37.AutoSize = true;
            this.InfoLabel37.Font = new System.Drawing.Font(NativeInterop.DecryptString(11230), 9F);
            this.InfoLabel37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel37.Location = new System.Drawing.Point(321, 70);
            this.InfoLabel37.Name = NativeInterop.DecryptString(11242);
            this.InfoLabel37.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel37.TabIndex = 162;
            this.InfoLabel37.Text = NativeInterop.DecryptString(11258);
            // 
            // InfoLabel38
            // 
            this.InfoLabel38.AutoSize = true;
            this.InfoLabel38.Font = new System.Drawing.Font(NativeInterop.DecryptString(11268), 9F);
            this.InfoLabel38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel38.Location = new System.Drawing.Point(321, 40);
            this.InfoLabel38.Name = NativeInterop.DecryptString(11280);
            this.InfoLabel38.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel38.TabIndex = 161;
            this.InfoLabel38.Text = NativeInterop.DecryptString(11296);
            // 
            // InfoLabel39
            // 
            this.InfoLabel39.AutoSize = true;
            this.InfoLabel39.Font = new System.Drawing.Font(NativeInterop.DecryptString(11306), 9F);
            this.InfoLabel39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel39.Location = new System.Drawing.Point(321, 10);
            this.InfoLabel39.Name = NativeInterop.DecryptString(11318);
            this.InfoLabel39.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel39.TabIndex = 160;
            this.InfoLabel39.Text = NativeInterop.DecryptString(11334);
            // 
            // InfoLabel40
            // 
            this.InfoLabel40.AutoSize = true;
            this.InfoLabel40.Font = new System.Drawing.Font(NativeInterop.DecryptString(11344), 9F);
            this.InfoLabel40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel40.Location = new System.Drawing.Point(259, 40);
            this.InfoLabel40.Name = NativeInterop.DecryptString(11356);
            this.InfoLabel40.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel40.TabIndex = 159;
            this.InfoLabel40.Text = NativeInterop.DecryptString(11372);
            // 
            // InfoLabel41
            // 
            this.InfoLabel41.AutoSize = true;
            this.InfoLabel41.Font = new System.Drawing.Font(NativeInterop.DecryptString(11384), 9F);
            this.InfoLabel41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel41.Location = new System.Drawing.Point(259, 10);
            this.InfoLabel41.Name = NativeInterop.DecryptString(11396);
            this.InfoLabel41.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel41.TabIndex = 158;
            this.InfoLabel41.Text = NativeInterop.DecryptString(11412);
            // 
            // InfoLabel42
            // 
            this.InfoLabel42.AutoSize = true;
            this.InfoLabel42.Font = new System.Drawing.Font(NativeInterop.DecryptString(11424), 9F);
            this.InfoLabel42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel42.Location = new System.Drawing.Point(259, 70);
            this.InfoLabel42.Name = NativeInterop.DecryptString(11436);
            this.InfoLabel42.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel42.TabIndex = 157;
            this.InfoLabel42.Text = NativeInterop.DecryptString(11452);
            // 
            // InfoLabel43
            // 
            this.InfoLabel43.AutoSize = true;
            this.InfoLabel43.Font = new System.Drawing.Font(NativeInterop.DecryptString(11464), 9F);
            this.InfoLabel43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel43.Location = new System.Drawing.Point(198, 69);
            this.InfoLabel43.Name = NativeInterop.DecryptString(11476);
            this.InfoLabel43.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel43.TabIndex = 156;
            this.InfoLabel43.Text = NativeInterop.DecryptString(11496);
            // 
            // InfoLabel44
            // 
            this.InfoLabel44.AutoSize = true;
            this.InfoLabel44.Font = new System.Drawing.Font(NativeInterop.DecryptString(11506), 9F);
            this.InfoLabel44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel44.Location = new System.Drawing.Point(198, 39);
            this.InfoLabel44.Name = NativeInterop.DecryptString(11518);
            this.InfoLabel44.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel44.TabIndex = 155;
            this.InfoLabel44.Text = NativeInterop.DecryptString(11538);
            // 
            // InfoLabel45
            // 
            this.InfoLabel45.AutoSize = true;
            this.InfoLabel45.Font = new System.Drawing.Font(NativeInterop.DecryptString(11548), 9F);
            this.InfoLabel45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel45.Location = new System.Drawing.Point(198, 9);
            this.InfoLabel45.Name = NativeInterop.DecryptString(11560);
            this.InfoLabel45.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel45.TabIndex = 154;
            this.InfoLabel45.Text = NativeInterop.DecryptString(11580);
            // 
            // InfoLabel46
            // 
            this.InfoLabel46.AutoSize = true;
            this.InfoLabel46.Font = new System.Drawing.Font(NativeInterop.DecryptString(11590), 9F);
            this.InfoLabel46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel46.Location = new System.Drawing.Point(74, 68);
            this.InfoLabel46.Name = NativeInterop.DecryptString(11602);
            this.InfoLabel46.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel46.TabIndex = 143;
            this.InfoLabel46.Text = NativeInterop.DecryptString(11622);
            // 
            // InfoLabel47
            // 
            this.InfoLabel47.AutoSize = true;
            this.InfoLabel47.Font = new System.Drawing.Font(NativeInterop.DecryptString(11632), 9F);
            this.InfoLabel47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel47.Location = new System.Drawing.Point(74, 38);
            this.InfoLabel47.Name = NativeInterop.DecryptString(11644);
            this.InfoLabel47.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel47.TabIndex = 140;
            this.InfoLabel47.Text = NativeInterop.DecryptString(11664);
            // 
            // InfoLabel48
            // 
            this.InfoLabel48.AutoSize = true;
            this.InfoLabel48.Font = new System.Drawing.Font(NativeInterop.DecryptString(11674), 9F);
            this.InfoLabel48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(0)))));
            this.InfoLabel48.Location = new System.Drawing.Point(74, 9);
            this.InfoLabel48.Name = NativeInterop.DecryptString(11686);
            this.InfoLabel48.Size = new System.Drawing.Size(44, 17);
            this.InfoLabel48.TabIndex = 137;
            this.InfoLabel48.Text = NativeInterop.DecryptString(11706);
            // 
            // InfoLabel49
            // 
            this.InfoLabel49.AutoSize = true;
            this.InfoLabel49.Font = new System.Drawing.Font(NativeInterop.DecryptString(11716), 9F);
            this.InfoLabel49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel49.Location = new System.Drawing.Point(136, 39);
            this.InfoLabel49.Name = NativeInterop.DecryptString(11728);
            this.InfoLabel49.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel49.TabIndex = 133;
            this.InfoLabel49.Text = NativeInterop.DecryptString(11772);
            // 
            // InfoLabel50
            // 
            this.InfoLabel50.AutoSize = true;
            this.InfoLabel50.Font = new System.Drawing.Font(NativeInterop.DecryptString(11784), 9F);
            this.InfoLabel50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel50.Location = new System.Drawing.Point(136, 9);
            this.InfoLabel50.Name = NativeInterop.DecryptString(11796);
            this.InfoLabel50.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel50.TabIndex = 130;
            this.InfoLabel50.Text = NativeInterop.DecryptString(11826);
            // 
            // InfoLabel51
            // 
            this.InfoLabel51.AutoSize = true;
            this.InfoLabel51.Font = new System.Drawing.Font(NativeInterop.DecryptString(11838), 9F);
            this.InfoLabel51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel51.Location = new System.Drawing.Point(382, 70);
            this.InfoLabel51.Name = NativeInterop.DecryptString(11850);
            this.InfoLabel51.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel51.TabIndex = 128;
            this.InfoLabel51.Text = NativeInterop.DecryptString(11880);
            // 
            // InfoLabel52
            // 
            this.InfoLabel52.AutoSize = true;
            this.InfoLabel52.Font = new System.Drawing.Font(NativeInterop.DecryptString(11892), 9F);
            this.InfoLabel52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel52.Location = new System.Drawing.Point(12, 68);
            this.InfoLabel52.Name = NativeInterop.DecryptString(11904);
            this.InfoLabel52.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel52.TabIndex = 127;
            this.InfoLabel52.Text = NativeInterop.DecryptString(11934);
            // 
            // InfoLabel53
            // 
            this.InfoLabel53.AutoSize = true;
            this.InfoLabel53.Font = new System.Drawing.Font(NativeInterop.DecryptString(11946), 9F);
            this.InfoLabel53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel53.Location = new System.Drawing.Point(382, 40);
            this.InfoLabel53.Name = NativeInterop.DecryptString(11958);
            this.InfoLabel53.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel53.TabIndex = 125;
            this.InfoLabel53.Text = NativeInterop.DecryptString(11996);
            // 
            // InfoLabel54
            // 
            this.InfoLabel54.AutoSize = true;
            this.InfoLabel54.Font = new System.Drawing.Font(NativeInterop.DecryptString(12008), 9F);
            this.InfoLabel54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel54.Location = new System.Drawing.Point(12, 38);
            this.InfoLabel54.Name = NativeInterop.DecryptString(12020);
            this.InfoLabel54.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel54.TabIndex = 124;
            this.InfoLabel54.Text = NativeInterop.DecryptString(12058);
            // 
            // InfoLabel55
            // 
            this.InfoLabel55.AutoSize = true;
            this.InfoLabel55.Font = new System.Drawing.Font(NativeInterop.DecryptString(12070), 9F);
            this.InfoLabel55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel55.Location = new System.Drawing.Point(382, 11);
            this.InfoLabel55.Name = NativeInterop.DecryptString(12082);
            this.InfoLabel55.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel55.TabIndex = 122;
            this.InfoLabel55.Text = NativeInterop.DecryptString(12114);
            // 
            // InfoLabel56
            // 
            this.InfoLabel56.AutoSize = true;
            this.InfoLabel56.Font = new System.Drawing.Font(NativeInterop.DecryptString(12126), 9F);
            this.InfoLabel56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel56.Location = new System.Drawing.Point(12, 9);
            this.InfoLabel56.Name = NativeInterop.DecryptString(12138);
            this.InfoLabel56.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel56.TabIndex = 121;
            this.InfoLabel56.Text = NativeInterop.DecryptString(12170);
            // 
            // InfoLabel57
            // 
            this.InfoLabel57.AutoSize = true;
            this.InfoLabel57.Font = new System.Drawing.Font(NativeInterop.DecryptString(12182), 9F);
            this.InfoLabel57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.InfoLabel57.Location = new System.Drawing.Point(136, 69);
            this.InfoLabel57.Name = NativeInterop.DecryptString(12194);
            this.InfoLabel57.Size = new System.Drawing.Size(56, 17);
            this.InfoLabel57.TabIndex = 118;
            this.InfoLabel57.Text = NativeInterop.DecryptString(12220);
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.ChartPanel);
            this.ContentPanel.Controls.Add(this.SidePanel);
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentPanel.Location = new System.Drawing.Point(0, 129);
            this.ContentPanel.Name = "panel2";
            this.ContentPanel.Size = new System.Drawing.Size(1008, 439);
            this.ContentPanel.TabIndex = 2;
            // 
            // ChartPanel
            // 
            this.ChartPanel.Controls.Add(this.TypeChart);
            this.ChartPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartPanel.Location = new System.Drawing.Point(286, 0);
            this.ChartPanel.Name = "panel5";
            this.ChartPanel.Size = new System.Drawing.Size(722, 439);
            this.ChartPanel.TabIndex = 1;
            // 
            // TypeChart
            // 
            this.TypeChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.TypeChart.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.TypeChart.Legends.Add(legend1);
            this.TypeChart.Location = new System.Drawing.Point(6, 3);
            this.TypeChart.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series1.IsValueShownAsLabel = true;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.TypeChart.Series.Add(series1);
            this.TypeChart.Size = new System.Drawing.Size(713, 433);
            this.TypeChart.TabIndex = 2;
            this.TypeChart.Text = "chart1";
            // 
            // SidePanel
            // 
            this.SidePanel.Controls.Add(this.GridPanel);
            this.SidePanel.Controls.Add(this.TypeSelectPanel);
            this.SidePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.SidePanel.Location = new System.Drawing.Point(0, 0);
            this.SidePanel.Name = "panel3";
            this.SidePanel.Size = new System.Drawing.Size(286, 439);
            this.SidePanel.TabIndex = 0;
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.TypeGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 47);
            this.GridPanel.Name = "panel6";
            this.GridPanel.Size = new System.Drawing.Size(286, 392);
            this.GridPanel.TabIndex = 1;
            // 
            // TypeGrid
            // 
            this.TypeGrid.AllowUserToAddRows = false;
            this.TypeGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.TypeGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.TypeGrid.BackgroundColor = System.Drawing.Color.White;
            this.TypeGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TypeGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TypeGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.TypeGrid.ColumnHeadersHeight = 30;
            this.TypeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TypeGrid.EnableHeadersVisualStyles = false;
            this.TypeGrid.GridColor = System.Drawing.Color.White;
            this.TypeGrid.Location = new System.Drawing.Point(0, 0);
            this.TypeGrid.Name = "dataGridView1";
            this.TypeGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TypeGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.TypeGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.TypeGrid.RowTemplate.Height = 28;
            this.TypeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TypeGrid.Size = new System.Drawing.Size(286, 392);
            this.TypeGrid.TabIndex = 102;
            // 
            // TypeSelectPanel
            // 
            this.TypeSelectPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.TypeSelectPanel.Controls.Add(this.CaptionLabel);
            this.TypeSelectPanel.Controls.Add(this.TypeComboBox);
            this.TypeSelectPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TypeSelectPanel.Location = new System.Drawing.Point(0, 0);
            this.TypeSelectPanel.Name = "panel4";
            this.TypeSelectPanel.Size = new System.Drawing.Size(286, 47);
            this.TypeSelectPanel.TabIndex = 0;
            // 
            // CaptionLabel
            // 
            this.CaptionLabel.AutoSize = true;
            this.CaptionLabel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.CaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.CaptionLabel.Location = new System.Drawing.Point(12, 17);
            this.CaptionLabel.Name = "label3";
            this.CaptionLabel.Size = new System.Drawing.Size(80, 17);
            this.CaptionLabel.TabIndex = 185;
            this.CaptionLabel.Text = "项目选择：";
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.TypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.IsShowItemBackColor = true;
            this.TypeComboBox.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.TypeComboBox.ItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.TypeComboBox.Location = new System.Drawing.Point(102, 14);
            this.TypeComboBox.MoveImage = global::MarketAnalyst.Properties.Resources.comboxbg250x23;
            this.TypeComboBox.Name = "metroComboBox1";
            this.TypeComboBox.NormalImage = global::MarketAnalyst.Properties.Resources.comboxbg250x23;
            this.TypeComboBox.Size = new System.Drawing.Size(170, 22);
            this.TypeComboBox.TabIndex = 147;
            this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnTypeSelectionChanged);
            // 
            // Form_数据分析
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 568);
            this.Controls.Add(this.ContentPanel);
            this.Controls.Add(this.ToolbarPanel);
            this.Name = "Form_数据分析";
            this.Text = "数据分析";
            this.ToolbarPanel.ResumeLayout(false);
            this.ToolbarPanel.PerformLayout();
            this.StatsPanel.ResumeLayout(false);
            this.StatsPanel.PerformLayout();
            this.ContentPanel.ResumeLayout(false);
            this.ChartPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TypeChart)).EndInit();
            this.SidePanel.ResumeLayout(false);
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TypeGrid)).EndInit();
            this.TypeSelectPanel.ResumeLayout(false);
            this.TypeSelectPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
