using System.Text;
using System.Windows.Forms;
using Oldcustomers.DataTools;
using Tools = Oldcustomers.Tools;

namespace TaoWordHelper
{
    /// <summary>
    /// 直通车登录：登录后回到直通车页面时取得 Tools.cookie_subway 与 Tools.subway_token
    /// </summary>
    public partial class Web_直通车 : Form
    {
        public Web_直通车()
        {
            InitializeComponent();
            webBrowser1.Navigate("https://subway.simba.taobao.com/");
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string cookie = webBrowser1.Document == null ? "" : webBrowser1.Document.Cookie;
            if (e.Url.Host != "subway.simba.taobao.com" || string.IsNullOrEmpty(cookie))
            {
                return;
            }
            string token = Function.matchSubVal(Tools.PostWebContentByCookie("https://subway.simba.taobao.com/bpenv/getLoginUserInfo.htm", "", cookie, Encoding.UTF8), "\"token\":\"(\\w+)\"");
            if (token != "")
            {
                Tools.cookie_subway = cookie;
                Tools.subway_token = token;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
