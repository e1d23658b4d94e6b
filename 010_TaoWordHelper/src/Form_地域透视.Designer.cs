namespace TaoWordHelper
{
    partial class Form_地域透视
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
            this.cmb_Keyword = new System.Windows.Forms.ComboBox();
            this.dgv_Area = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Area)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_Keyword
            // 
            this.cmb_Keyword.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmb_Keyword.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Keyword.Location = new System.Drawing.Point(0, 0);
            this.cmb_Keyword.Name = "cmb_Keyword";
            this.cmb_Keyword.Size = new System.Drawing.Size(700, 20);
            this.cmb_Keyword.TabIndex = 0;
            this.cmb_Keyword.SelectedIndexChanged += new System.EventHandler(this.cmb_Keyword_SelectedIndexChanged);
            // 
            // dgv_Area
            // 
            this.dgv_Area.AllowUserToAddRows = false;
            this.dgv_Area.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Area.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Area.Location = new System.Drawing.Point(0, 20);
            this.dgv_Area.Name = "dgv_Area";
            this.dgv_Area.ReadOnly = true;
            this.dgv_Area.RowTemplate.Height = 23;
            this.dgv_Area.Size = new System.Drawing.Size(700, 380);
            this.dgv_Area.TabIndex = 1;
            // 
            // Form_地域透视
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.dgv_Area);
            this.Controls.Add(this.cmb_Keyword);
            this.Name = "Form_地域透视";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "地域透视";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Area)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmb_Keyword;
        private System.Windows.Forms.DataGridView dgv_Area;
    }
}
