/*
 * Expands query keywords into related terms and shows them as a tree, with one node per source.
 * The start button hands the trimmed, non-blank lines, the depth and the page parsers to
 * DataController, which reports results through ShowList, ShowTable and Finish. Stop only sets the
 * controller's isstop flag. Each parser turns one response body into a word list and returns null
 * where the expected format does not match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace SubwayCastNet
{
    /// <summary>
    /// 关键词拓展：查询词经淘宝、天猫、手机下拉框，您是不是想找，爱淘宝和本地词库拓展
    /// </summary>
    public partial class MainForm : TabPageBase
    {
        DataController controller;

        public MainForm()
        {
            InitializeComponent();
            controller = new DataController(this);
        }

        /// <summary>
        /// 导入TXT查询词
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "文本文件|*.txt";
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            DataTable dt = new DataTable();
            dt.Columns.Add("关键词");
            // Only the first column of each imported row is appended, one keyword per line, after
            // any text already in the box.
            foreach (DataRow dr in Txt.ImportTxtToDataTable(dt, dialog.FileName).Rows)
                txtKeywords.AppendText(dr[0] + Environment.NewLine);
        }

        /// <summary>
        /// 开始拓展
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Blank and whitespace-only lines are dropped, e.g. "  a ", "", "b" gives ["a", "b"].
            List<string> list = txtKeywords.Lines.Select(l => l.Trim()).Where(l => l != "").ToList();
            tvResult.Nodes.Clear();
            btnStart.Enabled = false;
            lblState.Text = "查询中...";
            // IsFindWords is passed twice, so both of those parameter slots share the same parser.
            controller.DownWordForWeb2(list, (int)numDepth.Value, DropDownWords, IsFindWords, IsFindWords, AiTaobaoWords, ShowList, ShowTable, Finish);
        }

        /// <summary>
        /// 停止
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            controller.isstop = true;
        }

        void ShowList(List<string> list, string from)
        {
            AddNode(from, list);
        }

        void ShowTable(DataTable dt, string from)
        {
            // Only the first column of each row becomes a word under the source node.
            AddNode(from, dt.Rows.Cast<DataRow>().Select(dr => dr[0].ToString()));
        }

        /// <summary>
        /// 一个来源节点，其下为该次得到的词
        /// </summary>
        void AddNode(string from, IEnumerable<string> words)
        {
            TreeNode node = tvResult.Nodes.Add(from);
            foreach (string word in words)
                node.Nodes.Add(word);
        }

        void Finish(int cishu)
        {
            btnStart.Enabled = true;
            lblState.Text = "完成";
        }

        /// <summary>
        /// 下拉框：{"result":[["词","次数"],...]}，不是该格式时返回 null
        /// </summary>
        static List<string> DropDownWords(string html)
        {
            try
            {
                // Any failure, such as invalid JSON or a missing result key, is caught and yields
                // null; for example {"result":[["abc","12"]]} gives ["abc"].
                return JObject.Parse(html)["result"].Select(r => (string)r[0]).ToList();
            }
            catch { return null; }
        }

        /// <summary>
        /// 您是不是想找：该栏中链接的文字，页面没有该栏时返回 null
        /// </summary>
        static List<string> IsFindWords(string html)
        {
            int start = html.IndexOf("您是不是想找");
            if (start < 0)
                return null;
            // The block runs from the phrase to the first following </div>, so only links before
            // that closing tag are read.
            string block = html.Substring(start, html.IndexOf("</div>", start) - start);
            // Each link's inner text is HTML-decoded, e.g. "a&amp;b" becomes "a&b"; tags nested
            // inside a link are kept as text.
            return Regex.Matches(block, "<a[^>]*>(.*?)</a>").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();
        }

        /// <summary>
        /// 爱淘宝：{"result":[{"word":"词","count":次数},...]}，不是该格式时返回 null
        /// </summary>
        static List<string> AiTaobaoWords(string html)
        {
            try
            {
                return JObject.Parse(html)["result"].Select(r => (string)r["word"]).ToList();
            }
            catch { return null; }
        }
    }
}
