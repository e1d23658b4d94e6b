using System;
using System.Data;
using System.Linq;
using Newtonsoft.Json;

namespace CompetitorAnalysis
{
    /// <summary>
    /// JSON 转换
    /// </summary>
    public static class JsonHelper
    {
        /// <summary>
        /// 表转 JSON 数组：每行一个对象，列名为键，值取文本
        /// </summary>
        public static string DataTableToJson(this DataTable table)
        {
            return JsonConvert.SerializeObject(table.Rows.Cast<DataRow>().Select(row => table.Columns.Cast<DataColumn>().ToDictionary(column => column.ColumnName, column => Convert.ToString(row[column]))));
        }
    }
}
