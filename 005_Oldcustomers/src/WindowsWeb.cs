/*
 * Embedded-browser login window: Load navigates to url with the extra headers, DocumentCompleted
 * fires for every finished page, and only a page whose host is domain ends the flow by storing the
 * cookie string and token in static Tools fields and closing with OK.
 */
using System;
using System.Windows.Forms;
using Oldcustomers.DataTools;

namespace Oldcustomers
{
    /// <summary>
    /// 淘宝登录窗口：打开登录页，登录后跳到 domain 时取下该域的 Cookie 和 _tb_token_
    /// </summary>
    public partial class WindowsWeb : Form
    {
        private string url;      //登录地址
        private string domain;   //登录成功后到达的域名
        private string headers;  //附加请求头

        /// <summary>
        /// 初始化
        /// </summary>
        public WindowsWeb(Form owner, string url, string domain, string headers)
        {
            InitializeComponent();
            this.url = url;
            this.domain = domain;
            this.headers = headers;
            // Matches the owner's client area, overriding the designer's 1024×690.
            ClientSize = owner.ClientSize;
        }

        private void WindowsWeb_Load(object sender, EventArgs e)
        {
            webBrowser1.Navigate(url, null, null, headers);
        }

        /// <summary>
        /// 登录完成：保存 Cookie 与 _tb_token_ 并以 OK 关闭
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Exact string comparison, so intermediate pages and other subdomains keep the window
            // open.
            if (e.Url.Host != domain)
            {
                return;
            }
            Tools.Cookie_smf = webBrowser1.Document.Cookie;
            // The token is parsed from the cookie string stored just above, so these two lines
            // must stay in this order.
            Tools.token = Function.matchSubVal(Tools.Cookie_smf, "_tb_token_=([^;]*)");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
