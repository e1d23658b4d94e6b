namespace CompetitorAnalysis
{
    partial class NewItemsForm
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
            this.gridNewItems = new System.Windows.Forms.DataGridView();
            this.lblCount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridNewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // gridNewItems
            // 
            this.gridNewItems.AllowUserToAddRows = false;
            this.gridNewItems.AllowUserToDeleteRows = false;
            this.gridNewItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridNewItems.BackgroundColor = System.Drawing.Color.White;
            this.gridNewItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNewItems.Location = new System.Drawing.Point(0, 24);
            this.gridNewItems.Name = "gridNewItems";
            this.gridNewItems.ReadOnly = true;
            this.gridNewItems.Size = new System.Drawing.Size(922, 573);
            this.gridNewItems.TabIndex = 1;
            // 
            // lblCount
            // 
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
            this.lblCount.Location = new System.Drawing.Point(0, 0);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(922, 24);
            this.lblCount.TabIndex = 0;
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NewItemsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 597);
            this.Controls.Add(this.gridNewItems);
            this.Controls.Add(this.lblCount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NewItemsForm";
            this.Text = "NewItemsForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridNewItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gridNewItems;
        private System.Windows.Forms.Label lblCount;
    }
}
