/*
 * Thin wrappers over Regex.Matches that pick one group of one match or return all matches.
 */
using System.Text.RegularExpressions;

namespace Oldcustomers.DataTools
{
    /// <summary>正则取值</summary>
    public class Function
    {
        /// <summary>第一个匹配的第一组，无匹配时返回 ""</summary>
        public static string matchSubVal(string input, string pattern)
        {
            return matchSubVal(input, pattern, 0, 1);
        }

        /// <summary>第 index 个匹配的第 group 组，无此匹配时返回 ""</summary>
        public static string matchSubVal(string input, string pattern, int index, int group)
        {
            MatchCollection matches = Regex.Matches(input, pattern);
            // Index and group are zero-based, and group 0 is the whole match. If there is no such
            // match, the result is "".
            return matches.Count > index ? matches[index].Groups[group].Value : "";
        }

        /// <summary>全部匹配</summary>
        public static MatchCollection matchMatchCollection(string input, string pattern)
        {
            return Regex.Matches(input, pattern);
        }
    }
}
