/*
 * Shows a fixed-size dialog centred on its parent, with the caller's title, a read-only body text
 * and its alignment; the OK button closes it with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BKTitle
{
    /// <summary>
    /// 弹出内容窗口：标题、正文和确定按钮
    /// </summary>
    public partial class Form_弹出内容 : Form
    {
        /// <param name="title">标题</param>
        /// <param name="text">正文</param>
        /// <param name="width">窗口宽度</param>
        /// <param name="height">窗口高度</param>
        /// <param name="alignment">正文对齐方式</param>
        public Form_弹出内容(string title, string text, int width, int height, HorizontalAlignment alignment)
        {
            InitializeComponent();
            this.Text = title;
            // ClientSize sets only the inner area, so the outer window is larger by the border and
            // caption.
            this.ClientSize = new Size(width, height);
            this.txtContent.Text = text;
            this.txtContent.TextAlign = alignment;
        }
    }
}
