/*
 * Drives SubwayCastNet end to end. Each expansion test empties four keyword tables through
 * SQLiteDBHelper, inserts its own rows, then fills MainForm's keyword box and depth, clicks start,
 * and pumps events until the state label reads 完成. The result tree is flattened into (label,
 * words) pairs, so assertions can gather words by source label and depth. Two tests call
 * Txt.ImportTxtToDataTable directly on temp files in several encodings. The last runs
 * ThreadBrowser over three items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SubwayCastNet;
using Xunit;

namespace Tests
{
    public class SubwayCastNetTests
    {
        /// <summary>
        /// The ten words, in order, that each first-level source is expected to yield for 连衣裙; the
        /// same array is expected from 淘宝您是不是想找.
        /// </summary>
        static readonly string[] Top10 = { "连衣裙女", "连衣裙夏", "连衣裙女夏", "连衣裙长款", "连衣裙夏季新款", "连衣裙女春秋", "碎花连衣裙", "连衣裙法式", "连衣裙小个子", "连衣裙气质" };

        /// <summary>Empties the keyword tables, lets the test insert rows, runs the form and returns each result node as (label, words).</summary>
        static List<(string Label, string[] Words)> Expand(string keywords, int depth, Action<SQLiteDBHelper> insert)
        {
            var db = new SQLiteDBHelper();
            // The deletes run before the caller's insert, so rows left by an earlier test can't
            // change counts such as the 1000 and 1 split asserted below.
            foreach (string table in new[] { "TaobaoTop20W", "ZTC_PC", "ZTC_PH", "ZTC_Index" })
                db.ExecuteNonQuery("delete from " + table);
            insert(db);
            // The form is disposed on return, so the tree is copied into tuples inside the using
            // block.
            using (var form = new MainForm())
            {
                form.Show();
                // Searches nested controls and takes the first match; a missing name throws rather
                // than returning null.
                T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                Find<TextBox>("txtKeywords").Text = keywords;
                Find<NumericUpDown>("numDepth").Value = depth;
                Find<Button>("btnStart").PerformClick();
                Ui.WaitFor(() => Find<Label>("lblState").Text == "完成", 60000, "the expansion to end");
                // Only two levels are read: top nodes give the labels, and their direct children
                // give the words.
                return Find<TreeView>("tvResult").Nodes.Cast<TreeNode>()
                    .Select(n => (n.Text, n.Nodes.Cast<TreeNode>().Select(w => w.Text).ToArray())).ToList();
            }
        }

        [Fact]
        public void Start_expands_a_keyword_to_depth_two_and_pages_the_keyword_tables()
        {
            var nodes = Expand("连衣裙", 2, db =>
            {
                // The recursive CTE yields 连衣裙款1 through 连衣裙款1001 (@p0 is the prefix, @p1 the
                // count); 1001 rows come back as two TOP20万词 nodes of 1000 and 1 words.
                db.ExecuteNonQuery("insert into TaobaoTop20W(关键词) with recursive n(i) as (select 1 union all select i + 1 from n where i < @p1) select @p0 || i from n", "连衣裙款", 1001);
                db.ExecuteNonQuery("insert into ZTC_Index(关键词) values (@p0)", "碎花连衣裙女");
            });
            // Joins the words of every node with that label, so the ten depth-2 nodes of one
            // source merge into a single array.
            string[] Words(string label) => nodes.Where(n => n.Label == label).SelectMany(n => n.Words).ToArray();

            Assert.Equal(new[] { "连衣裙" }, Words("查询词"));
            foreach (string from in new[] { "淘宝下拉搜索框", "天猫下拉搜索框", "手机下拉搜索框", "爱淘宝" })
            {
                Assert.Equal(Top10, Words(from + "(深度1)"));
                // One depth-2 node per depth-1 word, hence ten per source.
                Assert.Equal(10, nodes.Count(n => n.Label == from + "(深度2)"));
                // Deeper words rank below the first ten of the seed and turn up only one level down.
                Assert.Contains("连衣裙女夏季新款", Words(from + "(深度2)"));
            }
            Assert.Equal(Top10, Words("淘宝您是不是想找"));
            // Depth 2 was asked for, so no third level may appear.
            Assert.DoesNotContain(nodes, n => n.Label.Contains("深度3"));

            Assert.Equal(new[] { 1000, 1 }, nodes.Where(n => n.Label == "TOP20万词").Select(n => n.Words.Length));
            Assert.Equal(new[] { "碎花连衣裙女" }, Words("淘宝首页热搜词"));
            // The 直通车 tables were left empty, and an empty table yields no node at all.
            Assert.DoesNotContain(nodes, n => n.Label.StartsWith("直通车"));
        }

        [Fact]
        public void Depth_one_stops_after_the_first_level_and_a_quote_in_a_keyword_is_escaped_in_the_count_query()
        {
            // Two seeds separated by CRLF; the second holds an apostrophe.
            var nodes = Expand("手机壳\r\nit's手机壳", 1, db => db.ExecuteNonQuery("insert into ZTC_PH(关键词) values (@p0)", "it's手机壳防摔"));

            // One depth-1 node per seed line.
            Assert.Equal(2, nodes.Count(n => n.Label == "淘宝下拉搜索框(深度1)"));
            Assert.DoesNotContain(nodes, n => n.Label.Contains("深度2"));
            // Both seeds reach the local tables: the quote neither breaks the query nor stops the run.
            Assert.Equal(new[] { "it's手机壳防摔", "it's手机壳防摔" }, nodes.Where(n => n.Label == "直通车潜在词无线端").SelectMany(n => n.Words));
        }

        [Fact]
        public void Import_reads_keywords_from_utf8_and_gb2312_text_files()
        {
            foreach (string encoding in new[] { "utf-8", "gb2312" })
            {
                string file = Path.Combine(Path.GetTempPath(), "subway-" + encoding + ".txt");
                // The blank line and the spaces around 手机壳防摔 must be dropped and trimmed on
                // import.
                File.WriteAllBytes(file, Encoding.GetEncoding(encoding).GetBytes("连衣裙\r\n\r\n 手机壳防摔 \r\n"));
                var table = new DataTable();
                table.Columns.Add("关键词");

                DataTable result = Txt.ImportTxtToDataTable(table, file);

                Assert.Equal(new[] { "连衣裙", "手机壳防摔" }, result.Rows.Cast<DataRow>().Select(r => (string)r["关键词"]));
                File.Delete(file);
            }
        }

        [Fact]
        public void Import_reads_utf16_files_a_lone_bom_and_a_file_another_reader_holds_open()
        {
            string file = Path.Combine(Path.GetTempPath(), "subway-utf16.txt");
            var table = new DataTable();
            table.Columns.Add("关键词");
            // The same table is passed on every call, yet each assertion expects only the current
            // file's rows.
            string[] Import() => Txt.ImportTxtToDataTable(table, file).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
            foreach (Encoding encoding in new[] { Encoding.Unicode, Encoding.BigEndianUnicode })
            {
                File.WriteAllBytes(file, encoding.GetPreamble().Concat(encoding.GetBytes("连衣裙\r\n手机壳防摔\r\n")).ToArray());
                Assert.Equal(new[] { "连衣裙", "手机壳防摔" }, Import());
                // Txt.GetType has to recognise the byte-order mark written above.
                Assert.Equal(encoding, Txt.GetType(file));
                // A file that holds nothing but the mark must import no rows.
                File.WriteAllBytes(file, encoding.GetPreamble());
                Assert.Empty(Import());
            }
            File.WriteAllText(file, "连衣裙\r\n");
            // Another stream holds the file open with FileShare.Read, so the import has to open it
            // in a way that allows that share.
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.Equal(new[] { "连衣裙" }, Import());
            File.Delete(file);
        }

        [Fact]
        public void Thread_browser_keeps_a_sleeping_worker_and_calls_back_without_waiting_when_asked()
        {
            var done = new System.Collections.Concurrent.ConcurrentBag<object>();
            bool calledBack = false;
            // Each item sleeps one second; the assertions run straight after the call, so it must
            // return only once all three items are done.
            new ThreadBrowser(2, false).StartDownData(new List<string> { "连衣裙", "手机壳", "T恤" }, item => { Thread.Sleep(1000); done.Add(item); }, _ => calledBack = true);
            // ConcurrentBag has no fixed order, so the items are sorted ordinally before
            // comparing.
            Assert.Equal(new[] { "T恤", "手机壳", "连衣裙" }, done.Cast<string>().OrderBy(w => w, StringComparer.Ordinal));
            Assert.True(calledBack);
        }
    }
}
