/*
 * Writes a DataTable to an .xls workbook through NPOI. The workbook has one sheet with a header
 * row of column names, then each row's values as text, leaving out any column whose ordinal is
 * listed in skip.
 */
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Oldcustomers.DataTools
{
    /// <summary>导出 Excel</summary>
    public class ReadExcel
    {
        /// <summary>
        /// 把表格写成 .xls（第一行为列名），skip 中的列序号不导出（如图片列）
        /// </summary>
        public static void Export(DataTable table, int[] skip, string path)
        {
            // Kept columns are packed to the left, so with skip {1} the table's columns 0, 2 and 3
            // land in cells 0, 1 and 2.
            DataColumn[] columns = table.Columns.Cast<DataColumn>().Where(c => !skip.Contains(c.Ordinal)).ToArray();
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            IRow head = sheet.CreateRow(0);
            for (int i = 0; i < columns.Length; i++)
            {
                head.CreateCell(i).SetCellValue(columns[i].ColumnName);
            }
            for (int r = 0; r < table.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < columns.Length; i++)
                {
                    // ToString turns DBNull into an empty string and stores every value, numbers
                    // included, as text.
                    row.CreateCell(i).SetCellValue(table.Rows[r][columns[i]].ToString());
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }
    }
}
