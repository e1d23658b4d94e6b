/*
 * Covers a WinForms control with a full-size layer placed in front of its other children, and
 * later hides it again. The layer is built once on the first show and then reused, and any
 * exception in either call is swallowed.
 */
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
        private MyOpaqueLayer _opaqueLayer;
        /// <summary>
        /// 显示不透明层
        /// </summary>
        /// <param name="control">窗体</param>
        /// <param name="alpha">透明度</param>
        public void ShowOpaqueLayer(Control control, int alpha, bool isShowLoadingImage)
        {
            try
            {
                if (_opaqueLayer == null)
                {
                    // Runs only on the first call, so later calls ignore their control, alpha and
                    // isShowLoadingImage arguments.
                    _opaqueLayer = new MyOpaqueLayer(alpha, isShowLoadingImage);
                    control.Controls.Add(_opaqueLayer);
                    _opaqueLayer.Dock = DockStyle.Fill;
                    // Raises the layer above child controls added earlier, so it covers them.
                    _opaqueLayer.BringToFront();
                }
                _opaqueLayer.Enabled = true;
                _opaqueLayer.Visible = true;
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
                if (_opaqueLayer != null)
                {
                    // The layer stays in its parent's Controls, so the next show reuses it.
                    _opaqueLayer.Visible = false;
                    _opaqueLayer.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
