/*
 * Pulls an item page's title and main image address out of its HTML with one regex, returning them
 * in a HashObject, or null when the layout does not match.
 */
using System.Text.RegularExpressions;

namespace HotItems.Extract
{
    /// <summary>
    /// 淘宝天猫宝贝页解析
    /// </summary>
    public class TbTmItemPage
    {
        /// <summary>
        /// 宝贝页html文本解析
        /// </summary>
        /// <param name="html">htmml静态代码</param>
        /// <returns>宝贝页信息</returns>
        public static IXLATO.Collections.HashObject Analytic(string html)
        {
            // 初始化正则表达式
            Regex reg = new Regex("<title>(?<title>[\\S\\s]*?)-[\\S\\s]*?</title>[\\S\\s]*?=\"J_ImgBooth[\\S\\s]*?c=\"(?<pic>[\\S\\s]*?)\"");
            // 输出结果
            IXLATO.Collections.HashObject ret = new IXLATO.Collections.HashObject();
            if (reg.IsMatch(html))
            {
                // 取得匹配结果
                Match match = reg.Match(html);
                // The title stops at the first hyphen inside the title tag, so "<title>Red
                // Shoe-Shop</title>" gives "Red Shoe".
                ret["title"] = match.Groups["title"].Value;
                // The image address is the quoted value after the first c=" that follows
                // J_ImgBooth; for example, src="a.jpg" gives a.jpg.
                ret["pic"] = match.Groups["pic"].Value;

                return ret;
            }
            return null;
        }
    }
}
