/*
 * Expands each seed word into related search terms on a thread-pool thread, sending every batch of
 * results to the form through BeginInvoke so the callbacks run on the UI thread. For each word,
 * DownWordForWeb2 first reports the word itself. It then runs the recursive searches in a fixed
 * order; each fetches a page with Tools.GetWebContentByCookie, turns the HTML into words with a
 * handler passed in by the caller, and feeds those words back in as the next level's input. Next
 * it counts matches in four SQLite tables and passes the page count to NCloseRepeat, which sends
 * matching rows in 1000-row pages. The public isstop flag is shared by all these methods and is
 * checked between steps to end a run early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Newtonsoft;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Formula;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.Data;
using Tools = Oldcustomers.Tools;
using HandlerWord = Oldcustomers.Tools;
using DBHelper = SubwayCastNet.SQLiteDBHelper;

namespace SubwayCastNet
{
    public class DataController
    {

        /// <summary>
        /// Owner of the UI thread; every callback goes through its BeginInvoke because all
        /// searching runs on a pool thread.
        /// </summary>
        Form form;
        /// <summary>
        /// Read by every search step and reset when a run starts; set to true by the caller or by a
        /// failed database step, and only checked between steps, so a request already in progress
        /// finishes first.
        /// </summary>
        public bool isstop = false;
        public DataController(Form form)
        {
            this.form = form;
            // SetMaxThreads is process-wide, so this caps worker and completion-port threads for
            // the whole application, not only for this controller.
            ThreadPool.SetMaxThreads(10, 10);
        }

        /// <summary>
        /// Returns at once after queuing the work. type is used as the recursion depth for the
        /// drop-down and SearchAiTaobao searches, while SearchTaobaoIsFind always goes one level.
        /// Result is invoked on the UI thread once the word loop ends, whether it finished or was
        /// stopped.
        /// </summary>
        public void DownWordForWeb2(List<string> list, int type, Func<string, List<string>> dropDownHandler, Func<string, List<string>> isFindHandler, Func<string, List<string>> tmallIsFindHandler, Func<string, List<string>> aiTaobaoHandler, Action<List<string>, string> callback, Action<DataTable, string> tableCallback, Action<int> Result)
        {
            // Reset here so a stop left over from a previous run does not end this one
            // immediately.
            isstop = false;
            ThreadPool.QueueUserWorkItem(w =>
            {
                ThreadBrowser tb = new ThreadBrowser(10, true);
                int cishu = 0;
                foreach (var item in list)
                {
                    // A fresh one-element list per word, so each queued callback keeps its own
                    // list; it is also the level-0 input of each recursive search.
                    var listw = new List<string>();
                    listw.Add(item);
                    form.BeginInvoke(new EventHandler((object sender, EventArgs e) => callback.Invoke(listw, "查询词")));

                    if (isstop)
                        break;
                    // Each search runs to completion before the next starts, and isstop is checked
                    // before each one, so a stop skips all searches still to come for this word.
                    SearchTaobaoDropDown(0, type, listw, dropDownHandler, callback, "淘宝下拉搜索框");

                    if (isstop)
                        break;
                    SearchTmallDropDown(0, type, listw, dropDownHandler, callback, "天猫下拉搜索框");

                    if (isstop)
                        break;
                    SearchPhoneDropDown(0, type, listw, dropDownHandler, callback, "手机下拉搜索框");

                    if (isstop)
                        break;
                    // Fixed at levelMax 1: only the suggestions for the seed word itself are
                    // fetched, not suggestions of those suggestions.
                    SearchTaobaoIsFind(0, 1, listw, isFindHandler, callback, "淘宝您是不是想找");


                    if (isstop)
                        break;
                    SearchAiTaobao(0, type, listw, aiTaobaoHandler, callback, "爱淘宝");

                    // Each of the four table steps counts rows whose keyword column contains the
                    // seed word. Any exception, such as a database error, sets isstop and ends the
                    // whole word loop, not just this step.
                    try
                    {
                        if (isstop)
                            break;

                        // Single quotes are doubled so a word like a'b stays inside the SQL string
                        // literal of the LIKE pattern.
                        int count = int.Parse(new SQLiteDBHelper().ExecuteDataTable("select count(关键词) as 总条数 from TaobaoTop20W where 关键词 like '%" + item.Replace("'", "''") + "%'").Rows[0][0].ToString());
                        if (count != 0)
                        {
                            // Number of 1000-row pages, rounded up: 2500 matches give 2.5, so 3
                            // pages, and NCloseRepeat then fetches pages 0, 1 and 2.
                            double page = Math.Ceiling((count / double.Parse("1000")));
                            NCloseRepeat(0, int.Parse(page.ToString()), item, "TaobaoTop20W", "TOP20万词", tableCallback);
                        }
                    }
                    catch { isstop = true; break; }



                    try
                    {
                        if (isstop)
                            break;
                        int count = int.Parse(new SQLiteDBHelper().ExecuteDataTable("select count(关键词) as 总条数 from ZTC_PC where 关键词 like '%" + item.Replace("'", "''") + "%'").Rows[0][0].ToString());
                        if (count != 0)
                        {
                            double page = Math.Ceiling((count / double.Parse("1000")));
                            NCloseRepeat(0, int.Parse(page.ToString()), item, "ZTC_PC", "直通车潜在词PC端", tableCallback);
                        }
                    }
                    catch { isstop = true; break; }

                    try
                    {
                        if (isstop)
                            break;
                        int count = int.Parse(new SQLiteDBHelper().ExecuteDataTable("select count(关键词) as 总条数 from ZTC_PH where 关键词 like '%" + item.Replace("'", "''") + "%'").Rows[0][0].ToString());
                        if (count != 0)
                        {
                            double page = Math.Ceiling((count / double.Parse("1000")));
                            NCloseRepeat(0, int.Parse(page.ToString()), item, "ZTC_PH", "直通车潜在词无线端", tableCallback);
                        }
                    }
                    catch { isstop = true; break; }

                    try
                    {
                        if (isstop)
                            break;
                        int count = int.Parse(new SQLiteDBHelper().ExecuteDataTable("select count(关键词) as 总条数 from ZTC_Index where 关键词 like '%" + item.Replace("'", "''") + "%'").Rows[0][0].ToString());
                        if (count != 0)
                        {
                            double page = Math.Ceiling((count / double.Parse("1000")));
                            NCloseRepeat(0, int.Parse(page.ToString()), item, "ZTC_Index", "淘宝首页热搜词", tableCallback);
                        }
                    }
                    catch { isstop = true; break; }


                }

                // Polls once per second, blocking the pool thread, while cishu is non-zero; cishu
                // is also the value passed to Result.
                while (cishu != 0)
                {
                    Thread.Sleep(1000);
                }
                tb.Cancel();
                form.BeginInvoke(new EventHandler((object sender, EventArgs e) => Result.Invoke(cishu)));
            });
        }


        /// <summary>
        /// Depth-first: each word's suggestions are reported and recursed into before the next word
        /// is fetched. level starts at 0 and the method returns when it equals levelMax, so
        /// levelMax 2 reports the seed's suggestions as depth 1 and theirs as depth 2. A null
        /// handler result skips the word. isstop is only checked after a non-null result, and break
        /// leaves only this level's loop, so enclosing levels keep fetching until each gets a
        /// non-null result.
        /// </summary>
        void SearchTaobaoDropDown(int level, int levelMax, List<string> listword, Func<string, List<string>> handler, Action<List<string>, string> callback, string from)
        {
            string for_log = from;
            if (levelMax == level)
                return;


            foreach (var item in listword)
            {
                {
                    // The word goes into the URL template as is, without URL-encoding, unlike in
                    // SearchAiTaobao.
                    string url = string.Format(URIEnum._Taobao_DropDown, item);
                    string html = Tools.GetWebContentByCookie(url, Tools.cookie_tabao, Encoding.UTF8);
                    List<string> wordlist = handler.Invoke(html);

                    if (wordlist != null)
                    {
                        if (isstop)
                            break;
                        // The label gets level + 1 appended, so the first results are tagged depth
                        // 1.
                        form.BeginInvoke(new EventHandler((object sender, EventArgs e) => callback.Invoke(wordlist, for_log + "(深度" + (level + 1) + ")")));
                        SearchTaobaoDropDown(level + 1, levelMax, wordlist, handler, callback, for_log);
                    }
                }
            }
        }

        /// <summary>
        /// Same depth-first scheme as SearchTaobaoDropDown, using the _Tmall_DropDown template and
        /// the same cookie.
        /// </summary>
        void SearchTmallDropDown(int level, int levelMax, List<string> listword, Func<string, List<string>> handler, Action<List<string>, string> callback, string from)
        {
            string for_log = from;
            if (levelMax == level)
                return;


            foreach (var item in listword)
            {
                {
                    string url = string.Format(URIEnum._Tmall_DropDown, item);
                    string html = Tools.GetWebContentByCookie(url, Tools.cookie_tabao, Encoding.UTF8);
                    List<string> wordlist = handler.Invoke(html);

                    if (wordlist != null)
                    {
                        if (isstop)
                            break;
                        form.BeginInvoke(new EventHandler((object sender, EventArgs e) => callback.Invoke(wordlist, for_log + "(深度" + (level + 1) + ")")));
                        SearchTmallDropDown(level + 1, levelMax, wordlist, handler, callback, for_log);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme again, for the _Phone_DropDown template.
        /// </summary>
        void SearchPhoneDropDown(int level, int levelMax, List<string> listword, Func<string, List<string>> handler, Action<List<string>, string> callback, string from)
        {
            string for_log = from;
            if (levelMax == level)
                return;


            foreach (var item in listword)
            {
                {
                    string url = string.Format(URIEnum._Phone_DropDown, item);
                    string html = Tools.GetWebContentByCookie(url, Tools.cookie_tabao, Encoding.UTF8);
                    List<string> wordlist = handler.Invoke(html);

                    if (wordlist != null)
                    {
                        if (isstop)
                            break;

                        form.BeginInvoke(new EventHandler((object sender, EventArgs e) => callback.Invoke(wordlist, for_log + "(深度" + (level + 1) + ")")));
                        SearchPhoneDropDown(level + 1, levelMax, wordlist, handler, callback, for_log);
                    }
                }
            }
        }

        //"您是不是想找"
        void SearchTaobaoIsFind(int level, int levelMax, List<string> listword, Func<string, List<string>> handler, Action<List<string>, string> callback, string from)
        {
            // Same recursion as the drop-down searches, but results are reported under the plain
            // label with no depth suffix.
            string for_log = from;
            if (levelMax == level)
                return;


            foreach (var item in listword)
            {
                {
                    string url = string.Format(URIEnum._Taobao_IsFind, item);
                    string html = Tools.GetWebContentByCookie(url, Tools.cookie_tabao, Encoding.GetEncoding("UTF-8"));
                    List<string> wordlist = handler.Invoke(html);

                    if (wordlist != null)
                    {
                        if (isstop)
                            break;
                        form.BeginInvoke(new EventHandler((object sender, EventArgs e) => callback.Invoke(wordlist, for_log)));
                        SearchTaobaoIsFind(level + 1, levelMax, wordlist, handler, callback, for_log);
                    }
                }
            }
        }

        //"您是不是想找"
        void SearchTmallIsFind(int level, int levelMax, List<string> listword, Func<string, List<string>> handler, Action<List<string>, string> callback, string from)
        {
            string for_log = from;
            if (levelMax == level)
                return;


            foreach (var item in listword)
            {
                {
                    string url = string.Format(URIEnum._Tmall_IsFind, item);
                    // Decoded as GBK, where the other searches decode UTF-8.
                    string html = Tools.GetWebContentByCookie(url, Tools.cookie_tabao, Encoding.GetEncoding("gbk"));
                    List<string> wordlist = handler.Invoke(html);

                    if (wordlist != null)
                    {
                        if (isstop)
                            break;
                        form.BeginInvoke(new EventHandler((object sender, EventArgs e) => callback.Invoke(wordlist, for_log)));
                        SearchTmallIsFind(level + 1, levelMax, wordlist, handler, callback, for_log);
                    }
                }
            }
        }

        void SearchAiTaobao(int level, int levelMax, List<string> listword, Func<string, List<string>> handler, Action<List<string>, string> callback, string from)
        {
            string for_log = from;
            if (levelMax == level)
                return;


            foreach (var item in listword)
            {
                {
                    // The word is URL-encoded as GB2312 before being put in the template, while
                    // the response below is decoded as UTF-8.
                    string url = string.Format(URIEnum._AiTaobao, HandlerWord.UrlEncode(item, "gb2312"));
                    string html = Tools.GetWebContentByCookie(url, Tools.cookie_tabao, Encoding.GetEncoding("utf-8"));
                    List<string> wordlist = handler.Invoke(html);

                    if (wordlist != null)
                    {
                        if (isstop)
                            break;
                        form.BeginInvoke(new EventHandler((object sender, EventArgs e) => callback.Invoke(wordlist, for_log + "(深度" + (level + 1) + ")")));
                        SearchAiTaobao(level + 1, levelMax, wordlist, handler, callback, for_log);
                    }
                }
            }
        }


        /// <summary>
        /// Sends one 1000-row page per call, recursing with page + 1 until page equals levelMax, so
        /// pages 0 through levelMax - 1 are sent; a set isstop ends it before the next page. The
        /// page index and size 1000 are passed to SelList along with the keyword.
        /// </summary>
        private void NCloseRepeat(int page, int levelMax, string KeyWord, string DBName, string From, Action<DataTable, string> callback)
        {

            string for_log = From;
            if (page == levelMax)
                return;

            if (isstop)
                return;

            DataTable dt_order = new DBHelper().SelList("select 关键词 from " + DBName, "关键词", KeyWord, page, 1000);

            // Queued without waiting, so the next page is read while the UI may still be handling
            // this one.
            form.BeginInvoke(new EventHandler((object sender, EventArgs e) => callback.Invoke(dt_order, for_log)));

            NCloseRepeat(page + 1, levelMax, KeyWord, DBName, for_log, callback);
        }
    }
}
