/*
 * Cuts the page-config JSON object out of a search page's HTML and parses it into a HashObject, or
 * returns null if none is found.
 */
using System.Text.RegularExpressions;

namespace HotItems.Extract
{
    public class SearchPage
    {
        public static IXLATO.Collections.HashObject Analytic(string html)
        {
            // 初始化正则表达式
            Regex reg_json = new Regex("g_page_config[\\s\\S]*g_srp_loadCss");
            // 取得json文本
            html = reg_json.Match(html).Value;
            // This greedy pattern spans from the first brace to the last one. If the first regex
            // found nothing, html is now empty and json stays empty.
            reg_json = new Regex("{[\\s\\S]*}");
            string json = reg_json.Match(html).Value;
            if (string.IsNullOrEmpty(json))
            {
                return null; 
            }
            // 解析json文本为Dict对象
            return IXLATO.Json.JsonIxlato.ToHashObject(json);
        }
    }
}
