/*
 * Static state and helpers shared across the program: session values, cookies and tokens live in
 * public static fields, and HTTP GET and POST helpers send an optional cookie and return the
 * response body as text, or error text on failure. JSON helpers parse a response into a Hashtable
 * and re-parse one nested value into a list of Hashtables. GetMember_Details fetches a page
 * through the GET helper with Cookie_smf and pulls fields out with regular expressions, including
 * a level from GetShopLevel. That level uses the same 0–15 scale as the bitmap, text and order
 * lookups. Several overloads only reorder arguments and forward to the main GET and POST methods.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace Oldcustomers
{
    public class Tools
    {
        /// <summary>VIP等级</summary>
        public static int VIP = 0;

        /// <summary>用户ID</summary>
        public static int Uid = 0;

        /// <summary>登录账号</summary>
        public static String LoginName = "";

        /// <summary>优惠券编号</summary>
        public static int CouponID = 0;

        /// <summary>旺旺</summary>
        public static String Wangwang = "";

        public static Oldcustomers.LayerForm lf = null;

        /// <summary>获取的Cookies</summary>
        public static String Cookie_smf = "";

        public static String token = "";

        /// <summary>获取的UserAgent</summary>
        public static String UserAgent = "";

        public static string data_name = "";

        public static string data_link = "";

        public static string data_url = "";

        public static Hashtable City;

        /// <summary>
        /// Passing -1 for both sizes asks Windows to trim the process's working set; ClearMemory
        /// uses it after a collection.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>释放内存</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ClearMemory()
        {
            // Finalizers run only after a collection, so waiting for them lets the memory they
            // release be counted before the working set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The kernel32 call is only attempted on NT-based Windows, where that entry point
            // exists; elsewhere only the collection runs.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>获取网页内容</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String GetWebContentByCookie(String url, String cookie, Encoding encode, String referer = null)
        {
            // Replaced by the body on success; the catch returns exception text instead, so the
            // method never throws to the caller.
            String strResult = "";
            try
            {
                HttpWebRequest myReq = (HttpWebRequest)HttpWebRequest.Create(url);
                myReq = (HttpWebRequest)HttpWebRequest.Create(url);
                // Timeout (100 s) bounds connecting and GetResponse; ReadWriteTimeout (3 s) bounds
                // each read from the response stream.
                myReq.Timeout = 100000;
                myReq.Method = "GET";
                myReq.ServicePoint.Expect100Continue = true;
                myReq.KeepAlive = true;
                myReq.ReadWriteTimeout = 3000;
                myReq.Accept = "*/*";
                myReq.ContentType = "application/x-www-form-urlencoded";
                myReq.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.1.4322; alibuy_security)";
                myReq.Credentials = CredentialCache.DefaultCredentials;
                myReq.AllowAutoRedirect = true;
                // With the default null referer no Referer header is sent.
                myReq.Referer = referer;
                // The ServicePoint is shared by all requests to the same host, so this limit
                // applies beyond this one request.
                myReq.ServicePoint.ConnectionLimit = 1024;
                // A null or empty cookie sends no Cookie header; otherwise the string goes out
                // unchanged, such as Cookie_smf.
                if (!string.IsNullOrEmpty(cookie))
                {
                    myReq.Headers[HttpRequestHeader.Cookie] = cookie;
                }
                // Redirects are followed here, and an error status such as 404 or 500 raises a
                // WebException that the catch below turns into text.
                HttpWebResponse HttpWResp = (HttpWebResponse)myReq.GetResponse();
                Stream myStream = HttpWResp.GetResponseStream();
                // The whole body is buffered so the same bytes can be decoded again if the page
                // declares another charset.
                MemoryStream body = new MemoryStream();
                myStream.CopyTo(body);
                StreamReader sr = new StreamReader(new MemoryStream(body.ToArray()), encode);
                strResult = sr.ReadToEnd();

                sr.Dispose();
                myStream.Dispose();
                HttpWResp.Close();
                // If the page declares the other charset (charset=UTF-8 or charset="GB2312"),
                // the same bytes are read again in it; a mere mention of a charset changes nothing.
                if (Regex.IsMatch(strResult, @"charset=[""']?UTF-8") && encode != Encoding.GetEncoding("UTF-8"))
                {
                    encode = Encoding.GetEncoding("UTF-8");
                    strResult = encode.GetString(body.ToArray());
                }
                // This check runs on the text left by the UTF-8 step, so a page declaring both
                // charsets ends up decoded as GB2312, whichever encoding the caller passed.
                if (Regex.IsMatch(strResult, @"charset=[""']?GB2312") && encode != Encoding.GetEncoding("GB2312"))
                {
                    encode = Encoding.GetEncoding("GB2312");
                    strResult = encode.GetString(body.ToArray());
                }

                sr.Dispose();
                myStream.Dispose();
                HttpWResp.Close();
            }
            catch (Exception e)
            {
                // The full ToString is returned: type, message and stack trace in place of page
                // text.
                return e.ToString();
            }
            return strResult;
        }

        /// <summary>HttpWebRequest Post方式提交</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String PostWebContentByCookie(String Url, String Context, String cookie, Encoding encode, String referer = null)
        {
            string ret = string.Empty;
            // Created before the try, so a malformed or null Url throws to the caller instead of
            // coming back as text.
            Uri httpURL = new Uri(Url);
            // The body is always encoded as ASCII, whatever encode is, so Context must already be
            // URL-encoded (for example by UrlEncode); any non-ASCII character would be sent as
            // '?'.
            byte[] bs = Encoding.ASCII.GetBytes(Context);
            try
            {
                HttpWebRequest webReq = (HttpWebRequest)HttpWebRequest.Create(httpURL);
                if (!string.IsNullOrEmpty(cookie))
                {
                    webReq.Headers[HttpRequestHeader.Cookie] = cookie;
                }
                webReq.Method = "POST";
                webReq.Referer = referer;
                webReq.ContentType = "application/x-www-form-urlencoded";
                // Must equal the number of bytes written next, or the request fails.
                webReq.ContentLength = bs.Length;
                Stream reqStream = webReq.GetRequestStream();
                reqStream.Write(bs, 0, bs.Length);
                reqStream.Close();
                HttpWebResponse wr = (HttpWebResponse)webReq.GetResponse();
                Stream stream = wr.GetResponseStream();
                // Decoded once with encode; unlike the GET helper, no declared charset is checked.
                StreamReader sr = new StreamReader(stream, encode);
                ret += sr.ReadToEnd();
                stream.Close();
                sr.Close();
            }
            catch (System.Exception msg)
            {
                // Only the message is appended, not the stack trace that the GET helper returns.
                ret += msg.Message;
            }
            return ret;
        }

        /// <summary>中文UrlEncode编码</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String UrlEncode(String str, String encod)
        {
            // Every byte is escaped, ASCII letters included, always as two hex digits:
            // "A" in GB2312 gives "%41", byte 0x0A gives "%0a".
            StringBuilder sb = new StringBuilder();
            // encod is an encoding name such as "GB2312" or "UTF-8"; an unknown name makes
            // GetEncoding throw. A Chinese character that is two bytes in GB2312 becomes six
            // characters, %xx%xx.
            byte[] byStr = System.Text.Encoding.GetEncoding(encod).GetBytes(str);
            for (int i = 0; i < byStr.Length; i++)
            {
                sb.Append(@"%" + Convert.ToString(byStr[i], 16).PadLeft(2, '0'));
            }
            return (sb.ToString());
        }

        /// <summary>等级位图</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Drawing.Bitmap GetTaobaoVipBelive(int belive)
        {
            // Levels 1–15 map to bitmaps x1–x15; 0, negatives and anything above 15 give x0.
            switch (belive)
            {
                case 1: return Properties.Resources.x1;
                case 2: return Properties.Resources.x2;
                case 3: return Properties.Resources.x3;
                case 4: return Properties.Resources.x4;
                case 5: return Properties.Resources.x5;
                case 6: return Properties.Resources.x6;
                case 7: return Properties.Resources.x7;
                case 8: return Properties.Resources.x8;
                case 9: return Properties.Resources.x9;
                case 10: return Properties.Resources.x10;
                case 11: return Properties.Resources.x11;
                case 12: return Properties.Resources.x12;
                case 13: return Properties.Resources.x13;
                case 14: return Properties.Resources.x14;
                case 15: return Properties.Resources.x15;
                default: return Properties.Resources.x0;
            }
        }

        /// <summary>等级优先级</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetTaobaoVipBeliveOrder(string belive)
        {
            // Matching is exact and case-sensitive: "V" gives 1 and "Sa" through "Sn" give 2–15 in
            // letter order; null, "" or any other code gives 0, which fits the 0–15 range the
            // other lookups accept.
            if (belive!=null)
            {
                switch (belive)
                {
                    case "V": return 1;
                    case "Sa": return 2;
                    case "Sb": return 3;
                    case "Sc": return 4;
                    case "Sd": return 5;
                    case "Se": return 6;
                    case "Sf": return 7;
                    case "Sg": return 8;
                    case "Sh": return 9;
                    case "Si": return 10;
                    case "Sj": return 11;
                    case "Sk": return 12;
                    case "Sl": return 13;
                    case "Sm": return 14;
                    case "Sn": return 15;
                }
            }
            return 0;
        }

        /// <summary>等级文字</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String GetTaobaoVipVeliveText(int xy)
        {
            // Five steps per tier: 1–5 count 心, 6–10 count 钻, 11–15 count 皇, so 7 gives 两钻;
            // anything outside 1–15 gives "".
            switch (xy)
            {
                case 1: return "一心";
                case 2: return "两心";
                case 3: return "三心";
                case 4: return "四心";
                case 5: return "五心";
                case 6: return "一钻";
                case 7: return "两钻";
                case 8: return "三钻";
                case 9: return "四钻";
                case 10: return "五钻";
                case 11: return "一皇";
                case 12: return "两皇";
                case 13: return "三皇";
                case 14: return "四皇";
                case 15: return "五皇";
            }
            return "";
        }

        //获取成员
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Hashtable> GetMember_list(string json)
        {
            // Tabs are stripped first; the subMemberList value is turned back into JSON text by
            // ToString and parsed a second time as a list. A missing or null key, or invalid JSON,
            // throws, and nothing here catches it.
            Hashtable HT = JsonConvert.DeserializeObject<Hashtable>(json.Replace("\t", ""));
            string html = HT["subMemberList"].ToString();
            return JsonConvert.DeserializeObject<List<Hashtable>>(html);
        }

        //获取成员详情
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Hashtable GetMember_Details(string detailsurl)
        {
            // Fetched as GB2312 with the shared Cookie_smf; if the page declares UTF-8 the GET
            // helper re-decodes it, and a failed request returns error text that is then matched
            // like any other page.
            string html = GetWebContentByCookie(detailsurl, Cookie_smf, Encoding.GetEncoding("GB2312"));
            Hashtable HT = new Hashtable();
            HT.Add("title", DataTools.Function.matchSubVal(html, @"title=""(.*?)"""));  //状态名
            HT.Add("num", DataTools.Function.matchSubVal(html, @"class=""c-num"">+(.*?)</span>"));   //状态次数
            // Stored under timeDate, the value is the int level from GetShopLevel (0–15), not a
            // date.
            HT.Add("timeDate", GetShopLevel(html));  //信用等级
            // The title pattern is matched again here; name keeps only the part before the first
            // space.
            HT.Add("name", DataTools.Function.matchSubVal(html, @"title=""(.*?)""").Split(' ')[0]); //姓名
            // The level text runs from nofollow"> up to the first "(", and only the part before
            // its first space is kept.
            HT.Add("jx", DataTools.Function.matchSubVal(html, @"nofollow"">(.*?)\(").Split(' ')[0]);     //级别
            HT.Add("rng", DataTools.Function.matchSubVal(html, @"data-region=""(.*?)"""));  //地区编码
            return HT;
        }

        /// <summary>获取掌柜等级</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static int GetShopLevel(string html)
        {
            //设置初始化验证等级
            int VIP = 0;
            // The local VIP hides the static Tools.VIP, which this method never changes. Any
            // exception inside the try, such as a missing number segment or a non-numeric count,
            // makes the result 0.
            try
            {
                // Start and length both come from the level marker, so the text runs from it to the
                // end of the page.
                string newstr = html.Substring(html.IndexOf(@"<span class=""shopdsr-skin-lvorg""></span>") + 8, html.Length - (html.IndexOf(@"<span class=""shopdsr-skin-lvorg""></span>") + 8));
                // Without an icon-asi span after the marker, the level is 0.
                if (newstr.IndexOf(@"icon-asi""></span>") == -1)
                {
                    VIP = 0;
                }
                else
                {
                    // Only the text between the marker and the first icon-asi span is split on
                    // '_', and segment 0 is skipped.
                    newstr = newstr.Substring(0, newstr.IndexOf(@"icon-asi""></span>"));
                    string[] list = newstr.Split('_');
                    // Worked example: segments "qgs" then "3" give 3 + 5 = 8. "hs n" gives n and
                    // "wgs n" gives n + 10 and stops the loop, so without a wgs segment the last
                    // hs or qgs wins. The segment after a keyword must parse as a whole integer,
                    // or the catch returns 0.
                    for (int i = 1; i < list.Length; i++)
                    {
                        string str = list[i].ToString();
                        if (str == "hs")
                        {
                            string num = list[i + 1].ToString();
                            VIP = int.Parse(num);
                        }
                        if (str == "qgs")
                        {
                            string num = list[i + 1].ToString();
                            VIP = int.Parse(num) + 5;
                        }
                        if (str == "wgs")
                        {
                            string num = list[i + 1].ToString();
                            VIP = int.Parse(num) + 10;
                            break;
                        }
                    }
                }
            }
            catch
            {
                VIP = 0;
            }
            return VIP;
        }

        /// <summary>获取优惠券</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Hashtable> GetCoupon(string json)
        {
            // Same two-step parse as GetMember_list, reading valueList instead.
            Hashtable HT = JsonConvert.DeserializeObject<Hashtable>(json.Replace("\t", ""));
            string html = HT["valueList"].ToString();
            return JsonConvert.DeserializeObject<List<Hashtable>>(html);
        }

        /// <summary>群发状态</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetSendResult(string json)
        {
            // A missing or null failureMessage makes ToString throw; nothing here catches it.
            Hashtable HT = JsonConvert.DeserializeObject<Hashtable>(json.Replace("\t", ""));
            return HT["failureMessage"].ToString();
        }

        /// <summary>淘宝Cookies（关键词拓展）</summary>
        public static string cookie_tabao = "";

        /// <summary>直通车Cookies（淘词助手，由 Web_直通车 登录窗口取得）</summary>
        public static string cookie_subway = "";

        /// <summary>直通车token（淘词助手，随 cookie_subway 一起取得）</summary>
        public static string subway_token = "";

        /// <summary>HttpWebRequest Post方式提交（带来源页）</summary>
        public static String PostWebContentByCookie(String Url, String Context, String cookie, String referer, Encoding encode)
        {
            // Only reorders arguments: here referer comes before encode and must be given.
            return PostWebContentByCookie(Url, Context, cookie, encode, referer);
        }

        private static TaoWordHelper.Form_设置 formSet;

        /// <summary>列设置窗口（淘词助手两个表格共用，首次使用时创建）</summary>
        public static TaoWordHelper.Form_设置 FormSet
        {
            // A new Form_设置 is created on first access and again after the previous one is
            // disposed, as happens when a form shown with Show is closed; anything kept on the old
            // instance is not carried over.
            get
            {
                if (formSet == null || formSet.IsDisposed)
                {
                    formSet = new TaoWordHelper.Form_设置();
                }
                return formSet;
            }
        }

        /// <summary>获取网页内容（编码在 Cookie 前）</summary>
        public static String GetWebContentByCookie(String url, Encoding encode, String cookie)
        {
            // Only reorders arguments; no referer is sent.
            return GetWebContentByCookie(url, cookie, encode);
        }

        /// <summary>市场分析：显示设置里选中的列名，以 | 分隔</summary>
        public static string HeadStr = "";

        /// <summary>市场分析：采集到的宝贝</summary>
        public static List<BKTitle.Helper.ItemBaseProperty> propertyList;

        /// <summary>生e经 Cookies</summary>
        public static string cookie_sejing = "";

        /// <summary>当前时间戳（毫秒）</summary>
        public static long DateTimeToStamp()
        {
            // Milliseconds since the Unix epoch, taken from UtcNow; the long cast drops any
            // fraction.
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
        }

        /// <summary>获取网页内容（编码在前，带 Cookie 与来源页；现有 GET 总是跟随跳转）</summary>
        public static String GetWebContentByCookie(String url, Encoding encode, String cookie, String referer, bool allowAutoRedirect)
        {
            // Forwards to the main GET with the referer passed through; that GET sets
            // AllowAutoRedirect to true.
            return GetWebContentByCookie(url, cookie, encode, referer);
        }
    }
}
