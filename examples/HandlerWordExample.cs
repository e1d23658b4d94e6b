using System;
using System.Text;
using OpponentSubway;
using Tools = Oldcustomers.Tools;

namespace Examples
{
    /// <summary>006_OpponentSubway: fetches the PC and the mobile Taobao search page of a keyword and binds their items
    /// with HandlerWord (sales counts and pictures included), printing each MineralModel.</summary>
    static class HandlerWordExample
    {
        public static void Run(string keyword)
        {
            string q = Uri.EscapeDataString(keyword);
            var handler = new HandlerWord();
            Action<MineralModel> print = m => Console.WriteLine("{0} {1} [{2}] {3} 月销{4} 图{5} {6}", m.Page, m.Title, m.Wangwang, m.Price,
                m.MonthNumber, m.Pic == null ? "无" : m.Pic.Width + "x" + m.Pic.Height, m.detail_url);
            handler.SearchTaobaoPageList_PC(Tools.GetWebContentByCookie("https://s.taobao.com/search?q=" + q + "&s=0&layout=layers", "", Encoding.UTF8),
                1, print, Console.WriteLine, keyword);
            handler.SearchTaobaoPageList_Phone(Tools.GetWebContentByCookie("https://s.m.taobao.com/search?q=" + q + "&m=itemlist&n=44&page=1", "", Encoding.UTF8),
                1, print, Console.WriteLine, keyword);
        }
    }
}
