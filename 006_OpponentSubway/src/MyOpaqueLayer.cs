/*
 * A black overlay control whose alpha comes from the constructor, optionally holding a 32×32
 * picture box that OnResize keeps centred.
 */
using System.Drawing;
using System.Windows.Forms;

namespace OpponentSubway
{
    /// <summary>
    /// 半透明遮罩层，可带加载图片
    /// </summary>
    public class MyOpaqueLayer : Control
    {
        /// <summary>
        /// 加载图片（空白占位图）
        /// </summary>
        private PictureBox loadingImage;

        /// <param name="alpha">透明度 0-255</param>
        /// <param name="showLoadingImage">是否显示加载图片</param>
        public MyOpaqueLayer(int alpha, bool showLoadingImage)
        {
            // SupportsTransparentBackColor must be set before the next line, because WinForms
            // rejects a BackColor with alpha below 255 otherwise; an alpha outside 0–255 throws
            // from Color.FromArgb.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.FromArgb(alpha, Color.Black);
            if (showLoadingImage)
            {
                loadingImage = new PictureBox { Size = new Size(32, 32), Image = new Bitmap(32, 32), Anchor = AnchorStyles.None };
                Controls.Add(loadingImage);
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // Centring example: a 400×300 layer puts the image at (184, 134).
            if (loadingImage != null)
                loadingImage.Location = new Point((Width - loadingImage.Width) / 2, (Height - loadingImage.Height) / 2);
        }
    }
}
