/*
 * A form that shows the login page in its browser and waits for a page whose path is the index
 * path to load. It then stores that page's cookie in the shared Tools field, loads the deal data
 * and closes. LoadEBookData can also be called on its own once the cookie is set.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BKTitle;
using Newtonsoft.Json.Linq;
using Tools = Oldcustomers.Tools;

namespace MarketAnalyst
{
    /// <summary>
    /// 生e经登录：登录后取按小时、按星期的成交数据（EBookData）
    /// </summary>
    public partial class Web_生e经 : Form
    {
        /// <summary>
        /// 登录页，登录后转到首页
        /// </summary>
        const string LoginUrl = "http://sejing.service.example/login";
        /// <summary>
        /// This is compared with the loaded URL's AbsolutePath, so neither host nor query string
        /// affects the match.
        /// </summary>
        const string IndexPath = "/index";

        /// <summary>
        /// 成交分布：day 为 0-23 时，week 为星期一至星期日（1-7）
        /// </summary>
        const string DealUrl = "http://sejing.service.example/data/deal";

        public Web_生e经()
        {
            InitializeComponent();
            webBrowser1.Navigate(LoginUrl);
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser1.Url.AbsolutePath == IndexPath)
            {
                // The cookie must be stored before LoadEBookData runs, because that method reads
                // it from this field.
                Tools.cookie_sejing = webBrowser1.Document.Cookie;
                LoadEBookData();
                Close();
            }
        }

        /// <summary>
        /// 以生e经的 Cookies 取成交分布，填入 EBookData.Day、Week；未登录时 IsValid 为 false
        /// </summary>
        public static void LoadEBookData()
        {
            JObject data = JObject.Parse(Tools.GetWebContentByCookie(DealUrl, Tools.cookie_sejing, Encoding.UTF8));
            EBookData.Day = data["day"].ToObject<List<EBookData>>();
            EBookData.Week = data["week"].ToObject<List<EBookData>>();
            EBookData.IsValid = (bool)data["success"];
        }
    }
}
