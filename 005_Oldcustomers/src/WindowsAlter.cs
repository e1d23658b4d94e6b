/*
 * A borderless prompt window: the constructor writes the title into both the caption and the top
 * label, the message into the fill label, and the OK button closes it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Oldcustomers
{
    /// <summary>
    /// 提示框：标题、消息和确定按钮（经 LayerForm 遮罩显示）
    /// </summary>
    public partial class WindowsAlter : Form
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public WindowsAlter(string title, string message, int width, int height)
        {
            InitializeComponent();
            Text = title;
            labelTitle.Text = title;
            labelMessage.Text = message;
            // Set after InitializeComponent so it replaces the designer's 360×200; the docked
            // panels and fill label follow the new size.
            ClientSize = new System.Drawing.Size(width, height);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
