using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System;
using System.Windows.Forms.DataVisualization;
using Yun.WinForm.Metro;
using SQLiteDBHelper = SubwayCastNet.SQLiteDBHelper;
namespace CompetitorAnalysis
{
    public partial class UdDistForm : Form
    {
        #region ========UdDistForm (-) Window Designer Code========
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
            this.components = new System.ComponentModel.Container();
            this.mPanViewImg = new System.Windows.Forms.Panel();
            this.mPicBoxViewImg = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.keyword = new Yun.WinForm.Metro.MTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.yearNum = new Yun.WinForm.Metro.MTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.onpage = new Yun.WinForm.Metro.MTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.weijianshu = new Yun.WinForm.Metro.MTextBox();
            this.jgpx = new Yun.WinForm.Metro.MTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Mine = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Monday = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Tuesday = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Wednesday = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Thursday = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Friday = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Saturday = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.Sunday = new System.Windows.Forms.Label();
            this.mTimerControlRemain = new System.Windows.Forms.Timer(this.components);
            this.mPanViewImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPicBoxViewImg)).BeginInit();
            this.SuspendLayout();
            // 
            // mPanViewImg
            // 
            this.mPanViewImg.Controls.Add(this.mPicBoxViewImg);
            this.mPanViewImg.Dock = System.Windows.Forms.DockStyle.Top;
            this.mPanViewImg.Location = new System.Drawing.Point(0, 0);
            this.mPanViewImg.Name = "mPanViewImg";
            this.mPanViewImg.Size = new System.Drawing.Size(922, 334);
            this.mPanViewImg.TabIndex = 1;
            this.mPanViewImg.Paint += new System.Windows.Forms.PaintEventHandler(this.mPanViewImg_Paint);
            this.mPanViewImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mPanViewImg_MouseMove);
            // 
            // mPicBoxViewImg
            // 
            this.mPicBoxViewImg.Location = new System.Drawing.Point(450, 48);
            this.mPicBoxViewImg.Name = "mPicBoxViewImg";
            this.mPicBoxViewImg.Padding = new System.Windows.Forms.Padding(1);
            this.mPicBoxViewImg.Size = new System.Drawing.Size(200, 200);
            this.mPicBoxViewImg.TabIndex = 0;
            this.mPicBoxViewImg.TabStop = false;
            this.mPicBoxViewImg.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label2.Location = new System.Drawing.Point(505, 354);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "关键词：";
            // 
            // keyword
            // 
            this.keyword.BackColor = System.Drawing.Color.Transparent;
            this.keyword.BackgroundImage = global::CompetitorAnalysis.Properties.Resources.textbg;
            this.keyword.Icon = null;
            this.keyword.IconRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.keyword.IsPasswordChat = '\0';
            this.keyword.IsSystemPasswordChar = false;
            this.keyword.Lines = new string[0];
            this.keyword.Location = new System.Drawing.Point(557, 344);
            this.keyword.MaxLength = 32767;
            this.keyword.MinimumSize = new System.Drawing.Size(20, 24);
            this.keyword.Multiline = false;
            this.keyword.Name = "keyword";
            this.keyword.OffsetSize = new System.Drawing.Size(0, 0);
            this.keyword.ReadOnly = false;
            this.keyword.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.keyword.Size = new System.Drawing.Size(85, 26);
            this.keyword.TabIndex = 3;
            this.keyword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.keyword.WordWrap = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label4.Location = new System.Drawing.Point(650, 354);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "销量";
            // 
            // yearNum
            // 
            this.yearNum.BackColor = System.Drawing.Color.Transparent;
            this.yearNum.BackgroundImage = global::CompetitorAnalysis.Properties.Resources.textbg;
            this.yearNum.Icon = null;
            this.yearNum.IconRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.yearNum.IsPasswordChat = '\0';
            this.yearNum.IsSystemPasswordChar = false;
            this.yearNum.Lines = new string[0];
            this.yearNum.Location = new System.Drawing.Point(678, 344);
            this.yearNum.MaxLength = 32767;
            this.yearNum.MinimumSize = new System.Drawing.Size(20, 24);
            this.yearNum.Multiline = false;
            this.yearNum.Name = "yearNum";
            this.yearNum.OffsetSize = new System.Drawing.Size(0, 0);
            this.yearNum.ReadOnly = false;
            this.yearNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.yearNum.Size = new System.Drawing.Size(59, 26);
            this.yearNum.TabIndex = 5;
            this.yearNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.yearNum.WordWrap = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label1.Location = new System.Drawing.Point(745, 354);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "卖家";
            // 
            // onpage
            // 
            this.onpage.BackColor = System.Drawing.Color.Transparent;
            this.onpage.BackgroundImage = global::CompetitorAnalysis.Properties.Resources.textbg;
            this.onpage.Icon = null;
            this.onpage.IconRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.onpage.IsPasswordChat = '\0';
            this.onpage.IsSystemPasswordChar = false;
            this.onpage.Lines = new string[0];
            this.onpage.Location = new System.Drawing.Point(775, 344);
            this.onpage.MaxLength = 32767;
            this.onpage.MinimumSize = new System.Drawing.Size(20, 24);
            this.onpage.Multiline = false;
            this.onpage.Name = "onpage";
            this.onpage.OffsetSize = new System.Drawing.Size(0, 0);
            this.onpage.ReadOnly = false;
            this.onpage.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.onpage.Size = new System.Drawing.Size(56, 26);
            this.onpage.TabIndex = 7;
            this.onpage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.onpage.WordWrap = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label5.Location = new System.Drawing.Point(841, 354);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "价格";
            // 
            // weijianshu
            // 
            this.weijianshu.BackColor = System.Drawing.Color.Transparent;
            this.weijianshu.BackgroundImage = global::CompetitorAnalysis.Properties.Resources.textbg;
            this.weijianshu.Icon = null;
            this.weijianshu.IconRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.weijianshu.IsPasswordChat = '\0';
            this.weijianshu.IsSystemPasswordChar = false;
            this.weijianshu.Lines = new string[0];
            this.weijianshu.Location = new System.Drawing.Point(872, 344);
            this.weijianshu.MaxLength = 32767;
            this.weijianshu.MinimumSize = new System.Drawing.Size(20, 24);
            this.weijianshu.Multiline = false;
            this.weijianshu.Name = "weijianshu";
            this.weijianshu.OffsetSize = new System.Drawing.Size(0, 0);
            this.weijianshu.ReadOnly = false;
            this.weijianshu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.weijianshu.Size = new System.Drawing.Size(56, 26);
            this.weijianshu.TabIndex = 9;
            this.weijianshu.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.weijianshu.WordWrap = true;
            // 
            // jgpx
            // 
            this.jgpx.BackColor = System.Drawing.Color.Transparent;
            this.jgpx.BackgroundImage = global::CompetitorAnalysis.Properties.Resources.textbg;
            this.jgpx.Icon = null;
            this.jgpx.IconRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.jgpx.IsPasswordChat = '\0';
            this.jgpx.IsSystemPasswordChar = false;
            this.jgpx.Lines = new string[0];
            this.jgpx.Location = new System.Drawing.Point(54, 344);
            this.jgpx.MaxLength = 32767;
            this.jgpx.MinimumSize = new System.Drawing.Size(20, 24);
            this.jgpx.Multiline = false;
            this.jgpx.Name = "jgpx";
            this.jgpx.OffsetSize = new System.Drawing.Size(0, 0);
            this.jgpx.ReadOnly = false;
            this.jgpx.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.jgpx.Size = new System.Drawing.Size(435, 26);
            this.jgpx.TabIndex = 10;
            this.jgpx.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.jgpx.WordWrap = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label3.Location = new System.Drawing.Point(1, 354);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "价格排序：";
            // 
            // Mine
            // 
            this.Mine.AutoSize = true;
            this.Mine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.Mine.Location = new System.Drawing.Point(1, 387);
            this.Mine.Name = "Mine";
            this.Mine.Size = new System.Drawing.Size(77, 12);
            this.Mine.TabIndex = 12;
            this.Mine.Text = "我连续登录天数：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label9.Location = new System.Drawing.Point(102, 387);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "周一：";
            // 
            // Monday
            // 
            this.Monday.AutoSize = true;
            this.Monday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.Monday.Location = new System.Drawing.Point(148, 387);
            this.Monday.Name = "Monday";
            this.Monday.Size = new System.Drawing.Size(11, 12);
            this.Monday.TabIndex = 14;
            this.Monday.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label12.Location = new System.Drawing.Point(193, 387);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 15;
            this.label12.Text = "周二：";
            // 
            // Tuesday
            // 
            this.Tuesday.AutoSize = true;
            this.Tuesday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.Tuesday.Location = new System.Drawing.Point(239, 387);
            this.Tuesday.Name = "Tuesday";
            this.Tuesday.Size = new System.Drawing.Size(11, 12);
            this.Tuesday.TabIndex = 16;
            this.Tuesday.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label8.Location = new System.Drawing.Point(281, 387);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "周三：";
            // 
            // Wednesday
            // 
            this.Wednesday.AutoSize = true;
            this.Wednesday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.Wednesday.Location = new System.Drawing.Point(327, 387);
            this.Wednesday.Name = "Wednesday";
            this.Wednesday.Size = new System.Drawing.Size(11, 12);
            this.Wednesday.TabIndex = 18;
            this.Wednesday.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label10.Location = new System.Drawing.Point(369, 387);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 19;
            this.label10.Text = "周四：";
            // 
            // Thursday
            // 
            this.Thursday.AutoSize = true;
            this.Thursday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.Thursday.Location = new System.Drawing.Point(415, 387);
            this.Thursday.Name = "Thursday";
            this.Thursday.Size = new System.Drawing.Size(11, 12);
            this.Thursday.TabIndex = 20;
            this.Thursday.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label14.Location = new System.Drawing.Point(465, 387);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "周五：";
            // 
            // Friday
            // 
            this.Friday.AutoSize = true;
            this.Friday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.Friday.Location = new System.Drawing.Point(511, 387);
            this.Friday.Name = "Friday";
            this.Friday.Size = new System.Drawing.Size(11, 12);
            this.Friday.TabIndex = 22;
            this.Friday.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label11.Location = new System.Drawing.Point(555, 387);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "周六：";
            // 
            // Saturday
            // 
            this.Saturday.AutoSize = true;
            this.Saturday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.Saturday.Location = new System.Drawing.Point(601, 387);
            this.Saturday.Name = "Saturday";
            this.Saturday.Size = new System.Drawing.Size(11, 12);
            this.Saturday.TabIndex = 24;
            this.Saturday.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.label20.Location = new System.Drawing.Point(650, 387);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 25;
            this.label20.Text = "周日：";
            // 
            // Sunday
            // 
            this.Sunday.AutoSize = true;
            this.Sunday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.Sunday.Location = new System.Drawing.Point(696, 387);
            this.Sunday.Name = "Sunday";
            this.Sunday.Size = new System.Drawing.Size(11, 12);
            this.Sunday.TabIndex = 26;
            this.Sunday.Text = "0";
            // 
            // mTimerControlRemain
            // 
            this.mTimerControlRemain.Interval = 200;
            this.mTimerControlRemain.Tick += new System.EventHandler(this.mTimerControlRemain_Tick);
            // 
            // UdDistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 597);
            this.Controls.Add(this.Sunday);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.Saturday);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Friday);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Thursday);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Wednesday);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Tuesday);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Monday);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Mine);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.jgpx);
            this.Controls.Add(this.weijianshu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.onpage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.yearNum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.keyword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mPanViewImg);
            this.Name = "UdDistForm";
            this.Text = "ppppp";
            this.mPanViewImg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPicBoxViewImg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
        #endregion
        #region ========UdDistForm (-) Property========
        private SQLiteDBHelper sqlHelper;
        private DataTable dtSourceData;//显示源数据
        private Hashtable pointHt;
        private int[] weekdayCounts;
        private bool countsShown = false;
        private MainForm mWForm; //WForm MainForm
        private string wangwang;

        #endregion
        #region ========UdDistForm (-) Controls========
        private Panel mPanViewImg;
        private Label label2;
        private MTextBox keyword;
        private Label label4;
        private MTextBox yearNum;
        private Label label1;
        private MTextBox onpage;
        private Label label5;
        private MTextBox weijianshu;
        private MTextBox jgpx;
        private Label label3;
        private Label Mine;
        private Label label9;
        private Label Monday;
        private Label label12;
        private Label Tuesday;
        private Label label8;
        private Label Wednesday;
        private Label label10;
        private Label Thursday;
        private Label label14;
        private Label Friday;
        private Label label11;
        private Label Saturday;
        private Label label20;
        private Label Sunday;
        private System.Windows.Forms.Timer mTimerControlRemain;
        private PictureBox mPicBoxViewImg;
        #endregion

    }
}
