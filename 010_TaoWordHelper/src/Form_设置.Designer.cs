namespace TaoWordHelper
{
    partial class Form_设置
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
            this.flp_Columns = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.but_OK = new Yun.WinForm.Metro.MButton();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flp_Columns
            // 
            this.flp_Columns.AutoScroll = true;
            this.flp_Columns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Columns.Location = new System.Drawing.Point(0, 0);
            this.flp_Columns.Name = "flp_Columns";
            this.flp_Columns.Padding = new System.Windows.Forms.Padding(8);
            this.flp_Columns.Size = new System.Drawing.Size(617, 307);
            this.flp_Columns.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.but_OK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 307);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(617, 38);
            this.panel2.TabIndex = 1;
            // 
            // but_OK
            // 
            this.but_OK.Location = new System.Drawing.Point(242, 3);
            this.but_OK.Name = "but_OK";
            this.but_OK.Size = new System.Drawing.Size(133, 32);
            this.but_OK.TabIndex = 0;
            this.but_OK.Text = "应用";
            this.but_OK.UseVisualStyleBackColor = true;
            this.but_OK.Click += new System.EventHandler(this.but_OK_Click);
            // 
            // Form_设置
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 345);
            this.Controls.Add(this.flp_Columns);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_设置";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "显示设置";
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flp_Columns;
        private System.Windows.Forms.Panel panel2;
        private Yun.WinForm.Metro.MButton but_OK;
    }
}
