// Web stand-in: the keyword suggestions of Taobao and Tmall: the search-box drop-down (suggest.taobao.com/sug,
// plain, area=b2c for Tmall, area=wireless for mobile), the "您是不是想找" box of the Taobao (s.taobao.com/list,
// utf-8) and Tmall (list.tmall.com/search_shopitem.htm, gbk) pages, and the 爱淘宝 suggest
// (ai.taobao.com/search/getSuggest.htm, query in gbk). Each list is computed from the "keywords" section of
// data.json: the keywords that contain the asked word (the word itself left out), most searched first, ten at most.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Web.Sites
{
    public sealed class Suggest : Site
    {
        sealed class Keyword
        {
            public string Word;
            public long Count;
        }

        static List<Keyword> Find(string q) =>
            Data.Get<List<Keyword>>("keywords")
                .Where(k => q != null && k.Word != q && k.Word.Contains(q))
                .OrderByDescending(k => k.Count).Take(10).ToList();

        public override Response Handle(Request req)
        {
            if (req.HostIs("suggest.taobao.com") && req.Path == "/sug")
                return Response.Json(new { result = Find(req["q"]).Select(k => new[] { k.Word, k.Count.ToString() }) });
            if (req.HostIs("s.taobao.com") && req.Path == "/list")
                return Response.Text(IsFindPage(req["q"]));
            if (req.HostIs("list.tmall.com") && req.Path == "/search_shopitem.htm")
                return Response.Text(IsFindPage(req.QueryIn(Encoding.GetEncoding("gbk"))["q"]), "text/html", "gbk");
            if (req.HostIs("ai.taobao.com") && req.Path == "/search/getSuggest.htm")
                return Response.Json(new { result = Find(req.QueryIn(Encoding.GetEncoding("gbk"))["q"]).Select(k => new { word = k.Word, count = k.Count }) });
            return null;
        }

        /// <summary>A search page whose "您是不是想找" box links the found keywords.</summary>
        static string IsFindPage(string q)
        {
            var html = new StringBuilder("<!DOCTYPE html><html><head><title>" + Html(q) + " - 搜索</title></head><body>\n");
            html.Append("<div class=\"related\"><span>您是不是想找：</span>");
            foreach (Keyword k in Find(q))
                html.Append("<a href=\"/search?q=" + Uri.EscapeDataString(k.Word) + "\">" + Html(k.Word) + "</a>");
            return html.Append("</div>\n<div class=\"items\"></div></body></html>").ToString();
        }

        static string Html(string text) => (text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
    }
}
