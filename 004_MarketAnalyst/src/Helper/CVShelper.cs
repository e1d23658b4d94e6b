/*
 * Writes a DataTable to a CSV file and reads one back into a copy of a table's schema. Export
 * quotes fields through Field, and Import splits lines through Split, which undoes that quoting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace MarketAnalyst.Helper
{
    /// <summary>
    /// CSV 导入导出
    /// </summary>
    public class CVShelper
    {
        /// <summary>
        /// 导出：标题行（不为空时）、列名行，再逐行写出；UTF-8 带 BOM
        /// </summary>
        public static void Export(DataTable table, string path, string title)
        {
            // An empty subtitle means the subtitle line is left out.
            Export(table, path, title, "");
        }

        /// <summary>
        /// 导出：标题、副标题（不为空时各占一行）、列名行，再逐行写出（图片格留空）；UTF-8 带 BOM
        /// </summary>
        public static void Export(DataTable table, string path, string title, string subtitle)
        {
            // Resolving the full path first gives a folder even for a bare file name.
            // CreateDirectory does nothing if that folder already exists.
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(folder);
            // Passing false overwrites any existing file, and UTF8Encoding(true) writes the BOM.
            using (var writer = new StreamWriter(path, false, new UTF8Encoding(true)))
            {
                if (title != "") writer.WriteLine(Field(title));
                if (subtitle != "") writer.WriteLine(Field(subtitle));
                writer.WriteLine(string.Join(",", table.Columns.Cast<DataColumn>().Select(c => Field(c.ColumnName))));
                foreach (DataRow row in table.Rows)
                {
                    // Rows marked Deleted are skipped, because reading their ItemArray would
                    // throw.
                    if (row.RowState == DataRowState.Deleted) continue;
                    // Image cells become empty fields. Other values go through Convert.ToString,
                    // so DBNull also becomes an empty field.
                    writer.WriteLine(string.Join(",", row.ItemArray.Select(v => Field(v is System.Drawing.Image ? "" : Convert.ToString(v)))));
                }
            }
        }

        /// <summary>
        /// 导入：读取前 columns 列到 table 结构的新表，hasHeader 为真时跳过首行
        /// </summary>
        public static DataTable Import(string path, int columns, DataTable table, bool hasHeader)
        {
            // Clone copies the columns and constraints but no rows, so the result starts empty
            // with the same schema.
            DataTable result = table.Clone();
            bool header = hasHeader;
            foreach (string line in File.ReadAllLines(path))
            {
                // Only the first line is dropped as a header, even if that line is blank.
                if (header) { header = false; continue; }
                if (line.Trim() == "") continue;
                List<string> fields = Split(line);
                DataRow dr = result.NewRow();
                // Copying stops at the smallest of columns, the number of fields found and the
                // table's column count. Cells beyond a short line keep the column default.
                for (int c = 0; c < columns && c < fields.Count && c < result.Columns.Count; c++)
                    dr[c] = fields[c];
                result.Rows.Add(dr);
            }
            return result;
        }

        /// <summary>含逗号、引号或换行的字段加引号</summary>
        private static string Field(string value)
        {
            // For example, say "hi", ok becomes "say ""hi"", ok" with outer quotes added, while
            // plain values pass through unchanged.
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>按逗号拆分一行，支持引号字段</summary>
        private static List<string> Split(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                // A doubled quote inside a quoted field stands for one literal quote, and i++
                // skips its partner.
                if (quoted && ch == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                else if (ch == '"') quoted = !quoted;
                else if (ch == ',' && !quoted) { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(ch);
            }
            // The last field is added after the loop. An empty line therefore gives one empty
            // field, and a trailing comma gives an empty final field.
            fields.Add(field.ToString());
            return fields;
        }
    }
}
