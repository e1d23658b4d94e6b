namespace BKTitle
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 分词结果（每个标题的词依次加入）
        /// </summary>
        private System.Collections.Generic.List<string> _wordList = new System.Collections.Generic.List<string>();
        /// <summary>
        /// 标题表（列 titlename）
        /// </summary>
        private System.Data.DataTable _titleDataTable = new System.Data.DataTable();
        /// <summary>
        /// 词表（词、次数、占比）
        /// </summary>
        private System.Data.DataTable _txtPRModelDataTable = new System.Data.DataTable();
        /// <summary>
        /// 遮罩层
        /// </summary>
        private OpponentSubway.OpaqueCommand _opaqueCommand = new OpponentSubway.OpaqueCommand();
        /// <summary>
        /// 采集回调的锁
        /// </summary>
        private object _collectLock = new object();
        /// <summary>
        /// 采集的取消标记
        /// </summary>
        private System.Threading.CancellationTokenSource _cancellationTokenSource = new System.Threading.CancellationTokenSource();

        public MainForm()
        {
            InitializeComponent();
            _titleDataTable.Columns.Add("titlename", typeof(string));
            _txtPRModelDataTable.Columns.Add("word", typeof(string));
            _txtPRModelDataTable.Columns.Add("count", typeof(int));
            _txtPRModelDataTable.Columns.Add("share", typeof(string));
            dgvTitle.AutoGenerateColumns = false;
            dgvTitle.DataSource = _titleDataTable;
            dgvWord.AutoGenerateColumns = false;
            dgvWord.DataSource = _txtPRModelDataTable;
            cmbSort.SelectedIndex = 0;
        }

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

        private void InitializeComponent()
        {
            this.tabMain = new Yun.WinForm.Metro.MTabControl();
            this.tabTitle = new System.Windows.Forms.TabPage();
            this.dgvTitle = new System.Windows.Forms.DataGridView();
            this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblKeyword = new System.Windows.Forms.Label();
            this.txtKeyword = new Yun.WinForm.Metro.MTextBox();
            this.lblSort = new System.Windows.Forms.Label();
            this.cmbSort = new Yun.WinForm.Metro.MComboBox();
            this.lblPages = new System.Windows.Forms.Label();
            this.numPages = new System.Windows.Forms.NumericUpDown();
            this.btnSearch = new Yun.WinForm.Metro.MButton();
            this.btnStop = new Yun.WinForm.Metro.MButton();
            this.lblItemId = new System.Windows.Forms.Label();
            this.txtItemId = new Yun.WinForm.Metro.MTextBox();
            this.btnTongkuan = new Yun.WinForm.Metro.MButton();
            this.lblLength = new System.Windows.Forms.Label();
            this.numLength = new System.Windows.Forms.NumericUpDown();
            this.chkDigit = new Yun.WinForm.Metro.MCheckBox();
            this.chkLetter = new Yun.WinForm.Metro.MCheckBox();
            this.btnImport = new Yun.WinForm.Metro.MButton();
            this.btnExport = new Yun.WinForm.Metro.MButton();
            this.btnNlpir_Step1 = new Yun.WinForm.Metro.MButton();
            this.tabWord = new System.Windows.Forms.TabPage();
            this.dgvWord = new System.Windows.Forms.DataGridView();
            this.colWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelWord = new System.Windows.Forms.Panel();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.button4 = new Yun.WinForm.Metro.MButton();
            this.lblTimes = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btnReplace = new Yun.WinForm.Metro.MButton();
            this.label2 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabMain.SuspendLayout();
            this.tabTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTitle)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).BeginInit();
            this.tabWord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWord)).BeginInit();
            this.panelWord.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabTitle);
            this.tabMain.Controls.Add(this.tabWord);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.TabIndex = 0;
            // 
            // tabTitle
            // 
            this.tabTitle.Controls.Add(this.dgvTitle);
            this.tabTitle.Controls.Add(this.panelSearch);
            this.tabTitle.Name = "tabTitle";
            this.tabTitle.Text = "标题采集";
            // 
            // dgvTitle
            // 
            this.dgvTitle.AllowUserToAddRows = false;
            this.dgvTitle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTitle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTitle});
            this.dgvTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTitle.Name = "dgvTitle";
            this.dgvTitle.RowHeadersWidth = 30;
            this.dgvTitle.TabIndex = 1;
            // 
            // colTitle
            // 
            this.colTitle.DataPropertyName = "titlename";
            this.colTitle.HeaderText = "标题";
            this.colTitle.Name = "colTitle";
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.lblKeyword);
            this.panelSearch.Controls.Add(this.txtKeyword);
            this.panelSearch.Controls.Add(this.lblSort);
            this.panelSearch.Controls.Add(this.cmbSort);
            this.panelSearch.Controls.Add(this.lblPages);
            this.panelSearch.Controls.Add(this.numPages);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.btnStop);
            this.panelSearch.Controls.Add(this.lblItemId);
            this.panelSearch.Controls.Add(this.txtItemId);
            this.panelSearch.Controls.Add(this.btnTongkuan);
            this.panelSearch.Controls.Add(this.lblLength);
            this.panelSearch.Controls.Add(this.numLength);
            this.panelSearch.Controls.Add(this.chkDigit);
            this.panelSearch.Controls.Add(this.chkLetter);
            this.panelSearch.Controls.Add(this.btnImport);
            this.panelSearch.Controls.Add(this.btnExport);
            this.panelSearch.Controls.Add(this.btnNlpir_Step1);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(880, 104);
            this.panelSearch.TabIndex = 0;
            // 
            // lblKeyword
            // 
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.Location = new System.Drawing.Point(8, 14);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Text = "关键词";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(70, 10);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(180, 21);
            this.txtKeyword.TabIndex = 1;
            // 
            // lblSort
            // 
            this.lblSort.AutoSize = true;
            this.lblSort.Location = new System.Drawing.Point(264, 14);
            this.lblSort.Name = "lblSort";
            this.lblSort.Text = "排序";
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.Items.AddRange(new object[] {
            new Yun.WinForm.Metro.DropDown("综合排序", ""),
            new Yun.WinForm.Metro.DropDown("销量从高到低", "sale-desc"),
            new Yun.WinForm.Metro.DropDown("价格从低到高", "price-asc"),
            new Yun.WinForm.Metro.DropDown("价格从高到低", "price-desc")});
            this.cmbSort.Location = new System.Drawing.Point(304, 10);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(120, 20);
            this.cmbSort.TabIndex = 2;
            // 
            // lblPages
            // 
            this.lblPages.AutoSize = true;
            this.lblPages.Location = new System.Drawing.Point(438, 14);
            this.lblPages.Name = "lblPages";
            this.lblPages.Text = "页数";
            // 
            // numPages
            // 
            this.numPages.Location = new System.Drawing.Point(478, 10);
            this.numPages.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPages.Name = "numPages";
            this.numPages.Size = new System.Drawing.Size(60, 21);
            this.numPages.TabIndex = 3;
            this.numPages.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(556, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 26);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "关键词采集";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(664, 8);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(80, 26);
            this.btnStop.TabIndex = 5;
            this.btnStop.Text = "停止";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblItemId
            // 
            this.lblItemId.AutoSize = true;
            this.lblItemId.Location = new System.Drawing.Point(8, 46);
            this.lblItemId.Name = "lblItemId";
            this.lblItemId.Text = "宝贝ID";
            // 
            // txtItemId
            // 
            this.txtItemId.Location = new System.Drawing.Point(70, 42);
            this.txtItemId.Name = "txtItemId";
            this.txtItemId.Size = new System.Drawing.Size(180, 21);
            this.txtItemId.TabIndex = 6;
            // 
            // btnTongkuan
            // 
            this.btnTongkuan.Location = new System.Drawing.Point(264, 40);
            this.btnTongkuan.Name = "btnTongkuan";
            this.btnTongkuan.Size = new System.Drawing.Size(100, 26);
            this.btnTongkuan.TabIndex = 7;
            this.btnTongkuan.Text = "同款采集";
            this.btnTongkuan.UseVisualStyleBackColor = true;
            this.btnTongkuan.Click += new System.EventHandler(this.btnTongkuan_Click);
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(380, 46);
            this.lblLength.Name = "lblLength";
            this.lblLength.Text = "标题最短";
            // 
            // numLength
            // 
            this.numLength.Location = new System.Drawing.Point(444, 42);
            this.numLength.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numLength.Name = "numLength";
            this.numLength.Size = new System.Drawing.Size(60, 21);
            this.numLength.TabIndex = 8;
            // 
            // chkDigit
            // 
            this.chkDigit.AutoSize = true;
            this.chkDigit.Location = new System.Drawing.Point(520, 44);
            this.chkDigit.Name = "chkDigit";
            this.chkDigit.TabIndex = 9;
            this.chkDigit.Text = "去掉数字";
            // 
            // chkLetter
            // 
            this.chkLetter.AutoSize = true;
            this.chkLetter.Location = new System.Drawing.Point(610, 44);
            this.chkLetter.Name = "chkLetter";
            this.chkLetter.TabIndex = 10;
            this.chkLetter.Text = "去掉字母";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(8, 72);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 26);
            this.btnImport.TabIndex = 11;
            this.btnImport.Text = "导入";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.itemButton_Step1_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(96, 72);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 26);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnNlpir_Step1
            // 
            this.btnNlpir_Step1.Location = new System.Drawing.Point(184, 72);
            this.btnNlpir_Step1.Name = "btnNlpir_Step1";
            this.btnNlpir_Step1.Size = new System.Drawing.Size(100, 26);
            this.btnNlpir_Step1.TabIndex = 13;
            this.btnNlpir_Step1.Text = "分词统计";
            this.btnNlpir_Step1.UseVisualStyleBackColor = true;
            this.btnNlpir_Step1.Click += new System.EventHandler(this.btnNlpir_Step1_Click);
            // 
            // tabWord
            // 
            this.tabWord.Controls.Add(this.dgvWord);
            this.tabWord.Controls.Add(this.panelWord);
            this.tabWord.Name = "tabWord";
            this.tabWord.Text = "分词结果";
            // 
            // dgvWord
            // 
            this.dgvWord.AllowUserToAddRows = false;
            this.dgvWord.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvWord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWord,
            this.colCount,
            this.colShare});
            this.dgvWord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWord.Name = "dgvWord";
            this.dgvWord.RowHeadersWidth = 30;
            this.dgvWord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWord.TabIndex = 1;
            // 
            // colWord
            // 
            this.colWord.DataPropertyName = "word";
            this.colWord.HeaderText = "词";
            this.colWord.Name = "colWord";
            // 
            // colCount
            // 
            this.colCount.DataPropertyName = "count";
            this.colCount.HeaderText = "次数";
            this.colCount.Name = "colCount";
            // 
            // colShare
            // 
            this.colShare.DataPropertyName = "share";
            this.colShare.HeaderText = "占比";
            this.colShare.Name = "colShare";
            // 
            // panelWord
            // 
            this.panelWord.Controls.Add(this.textBox21);
            this.panelWord.Controls.Add(this.button4);
            this.panelWord.Controls.Add(this.lblTimes);
            this.panelWord.Controls.Add(this.textBox2);
            this.panelWord.Controls.Add(this.btnReplace);
            this.panelWord.Controls.Add(this.label2);
            this.panelWord.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWord.Name = "panelWord";
            this.panelWord.Size = new System.Drawing.Size(880, 40);
            this.panelWord.TabIndex = 0;
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(8, 10);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(140, 21);
            this.textBox21.TabIndex = 1;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(156, 8);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 26);
            this.button4.TabIndex = 2;
            this.button4.Text = "添加词";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblTimes
            // 
            this.lblTimes.AutoSize = true;
            this.lblTimes.Location = new System.Drawing.Point(256, 14);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Text = "替换次数";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(320, 10);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(50, 21);
            this.textBox2.TabIndex = 3;
            this.textBox2.Text = "1";
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new System.Drawing.Point(378, 8);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(100, 26);
            this.btnReplace.TabIndex = 4;
            this.btnReplace.Text = "随机替换选中词";
            this.btnReplace.UseVisualStyleBackColor = true;
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(494, 14);
            this.label2.Name = "label2";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "标题文件|*.txt;*.csv;*.xls;*.xlsx";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            this.saveFileDialog1.Filter = "CSV 文件|*.csv";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabMain);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "宝贝标题分词";
            this.tabMain.ResumeLayout(false);
            this.tabTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTitle)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).EndInit();
            this.tabWord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWord)).EndInit();
            this.panelWord.ResumeLayout(false);
            this.panelWord.PerformLayout();
            this.ResumeLayout(false);
        }

        private Yun.WinForm.Metro.MTabControl tabMain;
        private System.Windows.Forms.TabPage tabTitle;
        private System.Windows.Forms.DataGridView dgvTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label lblKeyword;
        private Yun.WinForm.Metro.MTextBox txtKeyword;
        private System.Windows.Forms.Label lblSort;
        private Yun.WinForm.Metro.MComboBox cmbSort;
        private System.Windows.Forms.Label lblPages;
        private System.Windows.Forms.NumericUpDown numPages;
        private Yun.WinForm.Metro.MButton btnSearch;
        private Yun.WinForm.Metro.MButton btnStop;
        private System.Windows.Forms.Label lblItemId;
        private Yun.WinForm.Metro.MTextBox txtItemId;
        private Yun.WinForm.Metro.MButton btnTongkuan;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.NumericUpDown numLength;
        private Yun.WinForm.Metro.MCheckBox chkDigit;
        private Yun.WinForm.Metro.MCheckBox chkLetter;
        private Yun.WinForm.Metro.MButton btnImport;
        private Yun.WinForm.Metro.MButton btnExport;
        private Yun.WinForm.Metro.MButton btnNlpir_Step1;
        private System.Windows.Forms.TabPage tabWord;
        private System.Windows.Forms.DataGridView dgvWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShare;
        private System.Windows.Forms.Panel panelWord;
        private System.Windows.Forms.TextBox textBox21;
        private Yun.WinForm.Metro.MButton button4;
        private System.Windows.Forms.Label lblTimes;
        private System.Windows.Forms.TextBox textBox2;
        private Yun.WinForm.Metro.MButton btnReplace;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
