namespace MarketAnalyst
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
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblKeyword = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.dgv_Select = new System.Windows.Forms.DataGridView();
            this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDownDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabData = new System.Windows.Forms.TabPage();
            this.panelData = new System.Windows.Forms.Panel();
            this.tabAttribute = new System.Windows.Forms.TabPage();
            this.panelAttribute = new System.Windows.Forms.Panel();
            this.tabTime = new System.Windows.Forms.TabPage();
            this.panelTime = new System.Windows.Forms.Panel();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Select)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabData.SuspendLayout();
            this.tabAttribute.SuspendLayout();
            this.tabTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblKeyword);
            this.panelTop.Controls.Add(this.txtKeyword);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.btnStop);
            this.panelTop.Controls.Add(this.btnSet);
            this.panelTop.Controls.Add(this.btnHelp);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1030, 40);
            this.panelTop.TabIndex = 0;
            // 
            // lblKeyword
            // 
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.Location = new System.Drawing.Point(12, 13);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new System.Drawing.Size(53, 12);
            this.lblKeyword.TabIndex = 0;
            this.lblKeyword.Text = "关键词：";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(71, 9);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(200, 21);
            this.txtKeyword.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(283, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "采集";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(364, 8);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "停止";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(457, 8);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 4;
            this.btnSet.Text = "显示设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(538, 8);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "帮助";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // dgv_Select
            // 
            this.dgv_Select.AllowUserToAddRows = false;
            this.dgv_Select.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Select.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTitle,
            this.colPrice,
            this.colSales,
            this.colCredit,
            this.colDownDate});
            this.dgv_Select.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_Select.Location = new System.Drawing.Point(0, 40);
            this.dgv_Select.Name = "dgv_Select";
            this.dgv_Select.ReadOnly = true;
            this.dgv_Select.RowHeadersVisible = false;
            this.dgv_Select.RowTemplate.Height = 23;
            this.dgv_Select.Size = new System.Drawing.Size(1030, 120);
            this.dgv_Select.TabIndex = 1;
            // 
            // colTitle
            // 
            this.colTitle.DataPropertyName = "titlename";
            this.colTitle.HeaderText = "标题";
            this.colTitle.Name = "colTitle";
            this.colTitle.Width = 260;
            // 
            // colPrice
            // 
            this.colPrice.DataPropertyName = "m_dAmount";
            this.colPrice.HeaderText = "价格";
            this.colPrice.Name = "colPrice";
            this.colPrice.Width = 70;
            // 
            // colSales
            // 
            this.colSales.DataPropertyName = "Credit_Code";
            this.colSales.HeaderText = "月销量";
            this.colSales.Name = "colSales";
            this.colSales.Width = 70;
            // 
            // colCredit
            // 
            this.colCredit.DataPropertyName = "Credit_Grade";
            this.colCredit.HeaderText = "卖家信誉";
            this.colCredit.Name = "colCredit";
            this.colCredit.Width = 70;
            // 
            // colDownDate
            // 
            this.colDownDate.DataPropertyName = "m_dDownDate";
            this.colDownDate.HeaderText = "下架时间";
            this.colDownDate.Name = "colDownDate";
            this.colDownDate.Width = 130;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabData);
            this.tabMain.Controls.Add(this.tabAttribute);
            this.tabMain.Controls.Add(this.tabTime);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 160);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1030, 580);
            this.tabMain.TabIndex = 2;
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.panelData);
            this.tabData.Location = new System.Drawing.Point(4, 22);
            this.tabData.Name = "tabData";
            this.tabData.Size = new System.Drawing.Size(1022, 554);
            this.tabData.TabIndex = 0;
            this.tabData.Text = "数据分析";
            this.tabData.UseVisualStyleBackColor = true;
            // 
            // panelData
            // 
            this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelData.Location = new System.Drawing.Point(0, 0);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(1022, 554);
            this.panelData.TabIndex = 0;
            // 
            // tabAttribute
            // 
            this.tabAttribute.Controls.Add(this.panelAttribute);
            this.tabAttribute.Location = new System.Drawing.Point(4, 22);
            this.tabAttribute.Name = "tabAttribute";
            this.tabAttribute.Size = new System.Drawing.Size(1022, 554);
            this.tabAttribute.TabIndex = 1;
            this.tabAttribute.Text = "属性分析";
            this.tabAttribute.UseVisualStyleBackColor = true;
            // 
            // panelAttribute
            // 
            this.panelAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAttribute.Location = new System.Drawing.Point(0, 0);
            this.panelAttribute.Name = "panelAttribute";
            this.panelAttribute.Size = new System.Drawing.Size(1022, 554);
            this.panelAttribute.TabIndex = 0;
            // 
            // tabTime
            // 
            this.tabTime.Controls.Add(this.panelTime);
            this.tabTime.Location = new System.Drawing.Point(4, 22);
            this.tabTime.Name = "tabTime";
            this.tabTime.Size = new System.Drawing.Size(1022, 554);
            this.tabTime.TabIndex = 2;
            this.tabTime.Text = "上下架时间分布";
            this.tabTime.UseVisualStyleBackColor = true;
            // 
            // panelTime
            // 
            this.panelTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTime.Location = new System.Drawing.Point(0, 0);
            this.panelTime.Name = "panelTime";
            this.panelTime.Size = new System.Drawing.Size(1022, 554);
            this.panelTime.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 740);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.dgv_Select);
            this.Controls.Add(this.panelTop);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "市场分析";
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Select)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.tabAttribute.ResumeLayout(false);
            this.tabTime.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblKeyword;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.DataGridView dgv_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSales;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDownDate;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabData;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.TabPage tabAttribute;
        private System.Windows.Forms.Panel panelAttribute;
        private System.Windows.Forms.TabPage tabTime;
        private System.Windows.Forms.Panel panelTime;
    }
}
