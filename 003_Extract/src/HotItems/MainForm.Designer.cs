namespace HotItems
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabSearch = new System.Windows.Forms.TabPage();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.chkProfit = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblSearchState = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.tabAnalyse = new System.Windows.Forms.TabPage();
            this.lblItemId = new System.Windows.Forms.Label();
            this.txtItemId = new System.Windows.Forms.TextBox();
            this.chkIsTb = new System.Windows.Forms.CheckBox();
            this.btnAnalyse = new System.Windows.Forms.Button();
            this.btnAnalyseClear = new System.Windows.Forms.Button();
            this.btnAnalyseExport = new System.Windows.Forms.Button();
            this.lblAnalyseState = new System.Windows.Forms.Label();
            this.tabResult = new System.Windows.Forms.TabControl();
            this.tabTb = new System.Windows.Forms.TabPage();
            this.dgvTb = new System.Windows.Forms.DataGridView();
            this.tabAli = new System.Windows.Forms.TabPage();
            this.dgvAli = new System.Windows.Forms.DataGridView();
            this.tabTitle = new System.Windows.Forms.TabPage();
            this.dgvTitle = new System.Windows.Forms.DataGridView();
            this.tabSale = new System.Windows.Forms.TabPage();
            this.chartSale = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPrice = new System.Windows.Forms.TabPage();
            this.chartPrice = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.saveExcel = new System.Windows.Forms.SaveFileDialog();
            this.tabMain.SuspendLayout();
            this.tabSearch.SuspendLayout();
            this.tabAnalyse.SuspendLayout();
            this.tabResult.SuspendLayout();
            this.tabTb.SuspendLayout();
            this.tabAli.SuspendLayout();
            this.tabTitle.SuspendLayout();
            this.tabSale.SuspendLayout();
            this.tabPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabSearch);
            this.tabMain.Controls.Add(this.tabAnalyse);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(984, 661);
            this.tabMain.TabIndex = 0;
            // 
            // tabSearch
            // 
            this.tabSearch.Controls.Add(this.dgvSearch);
            this.tabSearch.Controls.Add(this.lblSearchState);
            this.tabSearch.Controls.Add(this.btnExport);
            this.tabSearch.Controls.Add(this.btnClear);
            this.tabSearch.Controls.Add(this.btnStop);
            this.tabSearch.Controls.Add(this.btnSearch);
            this.tabSearch.Controls.Add(this.chkProfit);
            this.tabSearch.Controls.Add(this.txtKey);
            this.tabSearch.Controls.Add(this.lblKey);
            this.tabSearch.Location = new System.Drawing.Point(4, 22);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tabSearch.Size = new System.Drawing.Size(976, 635);
            this.tabSearch.TabIndex = 1;
            this.tabSearch.Text = "货源搜索";
            this.tabSearch.UseVisualStyleBackColor = true;
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(8, 14);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(41, 12);
            this.lblKey.TabIndex = 2;
            this.lblKey.Text = "关键词";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(55, 10);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(200, 21);
            this.txtKey.TabIndex = 3;
            // 
            // chkProfit
            // 
            this.chkProfit.AutoSize = true;
            this.chkProfit.Location = new System.Drawing.Point(270, 12);
            this.chkProfit.Name = "chkProfit";
            this.chkProfit.Size = new System.Drawing.Size(84, 16);
            this.chkProfit.TabIndex = 4;
            this.chkProfit.Text = "只看有利润";
            this.chkProfit.UseVisualStyleBackColor = true;
            this.chkProfit.CheckedChanged += new System.EventHandler(this.chkProfit_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(370, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 26);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(451, 7);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 26);
            this.btnStop.TabIndex = 6;
            this.btnStop.Text = "停止";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(532, 7);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 26);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(613, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 26);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblSearchState
            // 
            this.lblSearchState.AutoSize = true;
            this.lblSearchState.Location = new System.Drawing.Point(700, 14);
            this.lblSearchState.Name = "lblSearchState";
            this.lblSearchState.Size = new System.Drawing.Size(0, 12);
            this.lblSearchState.TabIndex = 9;
            // 
            // dgvSearch
            // 
            this.dgvSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSearch.Location = new System.Drawing.Point(6, 40);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.RowTemplate.Height = 40;
            this.dgvSearch.Size = new System.Drawing.Size(964, 589);
            this.dgvSearch.TabIndex = 10;
            this.dgvSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Grid_CellFormatting);
            // 
            // tabAnalyse
            // 
            this.tabAnalyse.Controls.Add(this.tabResult);
            this.tabAnalyse.Controls.Add(this.lblAnalyseState);
            this.tabAnalyse.Controls.Add(this.btnAnalyseExport);
            this.tabAnalyse.Controls.Add(this.btnAnalyseClear);
            this.tabAnalyse.Controls.Add(this.btnAnalyse);
            this.tabAnalyse.Controls.Add(this.chkIsTb);
            this.tabAnalyse.Controls.Add(this.txtItemId);
            this.tabAnalyse.Controls.Add(this.lblItemId);
            this.tabAnalyse.Location = new System.Drawing.Point(4, 22);
            this.tabAnalyse.Name = "tabAnalyse";
            this.tabAnalyse.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnalyse.Size = new System.Drawing.Size(976, 635);
            this.tabAnalyse.TabIndex = 11;
            this.tabAnalyse.Text = "单品分析";
            this.tabAnalyse.UseVisualStyleBackColor = true;
            // 
            // lblItemId
            // 
            this.lblItemId.AutoSize = true;
            this.lblItemId.Location = new System.Drawing.Point(8, 14);
            this.lblItemId.Name = "lblItemId";
            this.lblItemId.Size = new System.Drawing.Size(41, 12);
            this.lblItemId.TabIndex = 12;
            this.lblItemId.Text = "宝贝ID";
            // 
            // txtItemId
            // 
            this.txtItemId.Location = new System.Drawing.Point(55, 10);
            this.txtItemId.Name = "txtItemId";
            this.txtItemId.Size = new System.Drawing.Size(150, 21);
            this.txtItemId.TabIndex = 13;
            // 
            // chkIsTb
            // 
            this.chkIsTb.AutoSize = true;
            this.chkIsTb.Checked = true;
            this.chkIsTb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsTb.Location = new System.Drawing.Point(215, 12);
            this.chkIsTb.Name = "chkIsTb";
            this.chkIsTb.Size = new System.Drawing.Size(144, 16);
            this.chkIsTb.TabIndex = 14;
            this.chkIsTb.Text = "淘宝宝贝（不选为天猫）";
            this.chkIsTb.UseVisualStyleBackColor = true;
            // 
            // btnAnalyse
            // 
            this.btnAnalyse.Location = new System.Drawing.Point(370, 7);
            this.btnAnalyse.Name = "btnAnalyse";
            this.btnAnalyse.Size = new System.Drawing.Size(75, 26);
            this.btnAnalyse.TabIndex = 15;
            this.btnAnalyse.Text = "分析";
            this.btnAnalyse.UseVisualStyleBackColor = true;
            this.btnAnalyse.Click += new System.EventHandler(this.btnAnalyse_Click);
            // 
            // btnAnalyseClear
            // 
            this.btnAnalyseClear.Location = new System.Drawing.Point(451, 7);
            this.btnAnalyseClear.Name = "btnAnalyseClear";
            this.btnAnalyseClear.Size = new System.Drawing.Size(75, 26);
            this.btnAnalyseClear.TabIndex = 16;
            this.btnAnalyseClear.Text = "清空";
            this.btnAnalyseClear.UseVisualStyleBackColor = true;
            this.btnAnalyseClear.Click += new System.EventHandler(this.btnAnalyseClear_Click);
            // 
            // btnAnalyseExport
            // 
            this.btnAnalyseExport.Location = new System.Drawing.Point(532, 7);
            this.btnAnalyseExport.Name = "btnAnalyseExport";
            this.btnAnalyseExport.Size = new System.Drawing.Size(75, 26);
            this.btnAnalyseExport.TabIndex = 17;
            this.btnAnalyseExport.Text = "导出";
            this.btnAnalyseExport.UseVisualStyleBackColor = true;
            this.btnAnalyseExport.Click += new System.EventHandler(this.btnAnalyseExport_Click);
            // 
            // lblAnalyseState
            // 
            this.lblAnalyseState.AutoSize = true;
            this.lblAnalyseState.Location = new System.Drawing.Point(620, 14);
            this.lblAnalyseState.Name = "lblAnalyseState";
            this.lblAnalyseState.Size = new System.Drawing.Size(0, 12);
            this.lblAnalyseState.TabIndex = 18;
            // 
            // tabResult
            // 
            this.tabResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabResult.Controls.Add(this.tabTb);
            this.tabResult.Controls.Add(this.tabAli);
            this.tabResult.Controls.Add(this.tabTitle);
            this.tabResult.Controls.Add(this.tabSale);
            this.tabResult.Controls.Add(this.tabPrice);
            this.tabResult.Location = new System.Drawing.Point(6, 40);
            this.tabResult.Name = "tabResult";
            this.tabResult.SelectedIndex = 0;
            this.tabResult.Size = new System.Drawing.Size(964, 589);
            this.tabResult.TabIndex = 19;
            // 
            // tabTb
            // 
            this.tabTb.Controls.Add(this.dgvTb);
            this.tabTb.Location = new System.Drawing.Point(4, 22);
            this.tabTb.Name = "tabTb";
            this.tabTb.Size = new System.Drawing.Size(956, 563);
            this.tabTb.TabIndex = 20;
            this.tabTb.Text = "淘宝同款";
            this.tabTb.UseVisualStyleBackColor = true;
            // 
            // dgvTb
            // 
            this.dgvTb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTb.Location = new System.Drawing.Point(0, 0);
            this.dgvTb.Name = "dgvTb";
            this.dgvTb.RowTemplate.Height = 40;
            this.dgvTb.Size = new System.Drawing.Size(956, 563);
            this.dgvTb.TabIndex = 21;
            this.dgvTb.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Grid_CellFormatting);
            // 
            // tabAli
            // 
            this.tabAli.Controls.Add(this.dgvAli);
            this.tabAli.Location = new System.Drawing.Point(4, 22);
            this.tabAli.Name = "tabAli";
            this.tabAli.Size = new System.Drawing.Size(956, 563);
            this.tabAli.TabIndex = 22;
            this.tabAli.Text = "1688货源";
            this.tabAli.UseVisualStyleBackColor = true;
            // 
            // dgvAli
            // 
            this.dgvAli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAli.Location = new System.Drawing.Point(0, 0);
            this.dgvAli.Name = "dgvAli";
            this.dgvAli.RowTemplate.Height = 40;
            this.dgvAli.Size = new System.Drawing.Size(956, 563);
            this.dgvAli.TabIndex = 23;
            this.dgvAli.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Grid_CellFormatting);
            // 
            // tabTitle
            // 
            this.tabTitle.Controls.Add(this.dgvTitle);
            this.tabTitle.Location = new System.Drawing.Point(4, 22);
            this.tabTitle.Name = "tabTitle";
            this.tabTitle.Size = new System.Drawing.Size(956, 563);
            this.tabTitle.TabIndex = 24;
            this.tabTitle.Text = "标题分析";
            this.tabTitle.UseVisualStyleBackColor = true;
            // 
            // dgvTitle
            // 
            this.dgvTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTitle.Location = new System.Drawing.Point(0, 0);
            this.dgvTitle.Name = "dgvTitle";
            this.dgvTitle.Size = new System.Drawing.Size(956, 563);
            this.dgvTitle.TabIndex = 25;
            // 
            // tabSale
            // 
            this.tabSale.Controls.Add(this.chartSale);
            this.tabSale.Location = new System.Drawing.Point(4, 22);
            this.tabSale.Name = "tabSale";
            this.tabSale.Size = new System.Drawing.Size(956, 563);
            this.tabSale.TabIndex = 26;
            this.tabSale.Text = "销量趋势";
            this.tabSale.UseVisualStyleBackColor = true;
            // 
            // chartSale
            // 
            this.chartSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartSale.Location = new System.Drawing.Point(0, 0);
            this.chartSale.Name = "chartSale";
            this.chartSale.Size = new System.Drawing.Size(956, 563);
            this.chartSale.TabIndex = 27;
            // 
            // tabPrice
            // 
            this.tabPrice.Controls.Add(this.chartPrice);
            this.tabPrice.Location = new System.Drawing.Point(4, 22);
            this.tabPrice.Name = "tabPrice";
            this.tabPrice.Size = new System.Drawing.Size(956, 563);
            this.tabPrice.TabIndex = 28;
            this.tabPrice.Text = "价格分布";
            this.tabPrice.UseVisualStyleBackColor = true;
            // 
            // chartPrice
            // 
            this.chartPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartPrice.Location = new System.Drawing.Point(0, 0);
            this.chartPrice.Name = "chartPrice";
            this.chartPrice.Size = new System.Drawing.Size(956, 563);
            this.chartPrice.TabIndex = 29;
            // 
            // saveExcel
            // 
            this.saveExcel.Filter = "Excel文件|*.xls";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.tabMain);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "热销宝贝";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabMain.ResumeLayout(false);
            this.tabSearch.ResumeLayout(false);
            this.tabSearch.PerformLayout();
            this.tabAnalyse.ResumeLayout(false);
            this.tabAnalyse.PerformLayout();
            this.tabResult.ResumeLayout(false);
            this.tabTb.ResumeLayout(false);
            this.tabAli.ResumeLayout(false);
            this.tabTitle.ResumeLayout(false);
            this.tabSale.ResumeLayout(false);
            this.tabPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPrice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabSearch;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.CheckBox chkProfit;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lblSearchState;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.TabPage tabAnalyse;
        private System.Windows.Forms.Label lblItemId;
        private System.Windows.Forms.TextBox txtItemId;
        private System.Windows.Forms.CheckBox chkIsTb;
        private System.Windows.Forms.Button btnAnalyse;
        private System.Windows.Forms.Button btnAnalyseClear;
        private System.Windows.Forms.Button btnAnalyseExport;
        private System.Windows.Forms.Label lblAnalyseState;
        private System.Windows.Forms.TabControl tabResult;
        private System.Windows.Forms.TabPage tabTb;
        private System.Windows.Forms.DataGridView dgvTb;
        private System.Windows.Forms.TabPage tabAli;
        private System.Windows.Forms.DataGridView dgvAli;
        private System.Windows.Forms.TabPage tabTitle;
        private System.Windows.Forms.DataGridView dgvTitle;
        private System.Windows.Forms.TabPage tabSale;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartSale;
        private System.Windows.Forms.TabPage tabPrice;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartPrice;
        private System.Windows.Forms.SaveFileDialog saveExcel;
    }
}
