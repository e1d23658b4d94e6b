using System;
using System.Windows.Forms;

namespace OpponentSubway
{
    /// <summary>
    /// 实现WinForm的窗口的不透明效果
    /// 使用 new OpaqueCommand().ShowOpaqueLayer(this, 200, true);
    /// </summary>
    public class OpaqueCommand
    {
        private MyOpaqueLayer _opaqueLayer1;
        /// <summary>
        /// 显示不透明层
        /// </summary>
        /// <param name="control">窗体</param>
        /// <param name="alpha">透明度</param>
        public void ShowOpaqueLayer(Control control, int alpha, bool isShowLoadingImage)
        {
            try
            {
                if (_opaqueLayer1 == null)
                {
                    // The layer is created and added only on the first call; later calls reuse it,
                    // so alpha, the loading image flag and the control passed later are ignored.
                    _opaqueLayer1 = new MyOpaqueLayer(alpha, isShowLoadingImage);
                    control.Controls.Add(_opaqueLayer1);
                    _opaqueLayer1.Dock = DockStyle.Fill;
                    _opaqueLayer1.BringToFront();
                }
                // Enabling the layer lets it take mouse input, so clicks do not reach the controls
                // underneath while it is shown.
                _opaqueLayer1.Enabled = true;
                _opaqueLayer1.Visible = true;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 隐藏不透明层
        /// </summary>
        public void HideOpaqueLayer()
        {
            try
            {
                if (_opaqueLayer1 != null)
                {
                    // The layer is only hidden, never removed or disposed, so the next show call
                    // is cheap.
                    _opaqueLayer1.Visible = false;
                    _opaqueLayer1.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
