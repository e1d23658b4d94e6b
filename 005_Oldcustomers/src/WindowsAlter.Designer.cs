using System.Drawing;
using System.Windows.Forms;
using Yun.WinForm.Metro;

namespace Oldcustomers
{
    partial class WindowsAlter
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.BtnOK = new MButton();
            this.labelMessage = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(0, 169, 198);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 40);
            this.panel1.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("微软雅黑", 12F);
            this.labelTitle.ForeColor = Color.White;
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(42, 22);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "提示";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.BtnOK);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 150);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(360, 50);
            this.panelBottom.TabIndex = 2;
            // 
            // BtnOK
            // 
            this.BtnOK.Anchor = AnchorStyles.None;
            this.BtnOK.BackColor = Color.FromArgb(0, 169, 198);
            this.BtnOK.FlatAppearance.BorderSize = 0;
            this.BtnOK.FlatStyle = FlatStyle.Flat;
            this.BtnOK.Font = new Font("微软雅黑", 11F);
            this.BtnOK.ForeColor = Color.White;
            this.BtnOK.Location = new System.Drawing.Point(130, 8);
            this.BtnOK.MoveColor = Color.FromArgb(0, 140, 170);
            this.BtnOK.MoveFontColor = Color.White;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(100, 34);
            this.BtnOK.TabIndex = 0;
            this.BtnOK.Text = "确定";
            this.BtnOK.UseVisualStyleBackColor = false;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.Dock = DockStyle.Fill;
            this.labelMessage.Font = new Font("微软雅黑", 10F);
            this.labelMessage.Location = new System.Drawing.Point(0, 40);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Padding = new Padding(16, 12, 16, 0);
            this.labelMessage.Size = new System.Drawing.Size(360, 110);
            this.labelMessage.TabIndex = 1;
            // 
            // WindowsAlter
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new System.Drawing.Size(360, 200);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "WindowsAlter";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "提示";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private Label labelTitle;
        private Panel panelBottom;
        private MButton BtnOK;
        private Label labelMessage;
    }
}
