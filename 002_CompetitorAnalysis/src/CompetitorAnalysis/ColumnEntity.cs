using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System.Web.UI;

namespace CompetitorAnalysis
{
    /// <summary>
    /// Describes one exported spreadsheet column: the source column name, its header in the sheet,
    /// and its width and styling.
    /// </summary>
    public class ColumnEntity
    {
        /// <summary>
        /// 列名
        /// </summary>
        public string Column { get; set; }
        /// <summary>
        /// Excel列名
        /// </summary>
        public string ExcelColumn { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// 前景色
        /// </summary>
        public System.Drawing.Color ForeColor { get; set; }
        /// <summary>
        /// 背景色
        /// </summary>
        public System.Drawing.Color Background { get; set; }
        /// <summary>
        /// 字体
        /// </summary>
        public string Font { get; set; }
        /// <summary>
        /// 字体大小
        /// </summary>
        public short Point { get; set; }
        /// <summary>
        /// 文字对齐方式
        /// </summary>
        public string Alignment { get; set; }
    }
}
