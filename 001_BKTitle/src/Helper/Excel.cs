/*
 * Reads one worksheet of an .xls or .xlsx file into a new DataTable that has the given table's
 * columns; each cell is matched by column position and stored as its displayed text.
 */
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace BKTitle.Helper
{
    /// <summary>
    /// Excel (.xls/.xlsx) 导入
    /// </summary>
    public class Excel
    {
        /// <summary>
        /// 读取第 sheetIndex 个工作表从第 startRow 行起的各行，按列序放入 table 结构的新表
        /// </summary>
        public static DataTable ImportExcelToDataTable(DataTable table, string path, int sheetIndex, int startRow)
        {
            // Clone copies the columns but no rows, so the caller's table is left unchanged.
            DataTable result = table.Clone();
            using (FileStream stream = File.OpenRead(path))
            {
                ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(sheetIndex);
                DataFormatter formatter = new DataFormatter();
                // startRow is zero-based and LastRowNum is inclusive; for example, startRow 1 on a
                // sheet with rows 0 to 3 reads rows 1, 2 and 3.
                for (int r = startRow; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    // Rows never written in the sheet come back null and are skipped, not added as
                    // empty rows.
                    if (row == null) continue;
                    DataRow dr = result.NewRow();
                    for (int c = 0; c < result.Columns.Count; c++)
                        dr[c] = formatter.FormatCellValue(row.GetCell(c));
                    result.Rows.Add(dr);
                }
            }
            return result;
        }
    }
}
