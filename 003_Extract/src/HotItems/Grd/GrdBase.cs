/*
 * Base for grid controllers. The constructor calls a subclass's InitGrid, and Start stores the
 * parameters and runs the subclass's Run on a background thread. Run reports through DoUpdate and
 * DoCompleted, which raise Updated and Completed on the form thread. The clear, filter and export
 * helpers all work on the DataTable bound to the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IXLATO.Collections;
using Tools = Oldcustomers.Tools;

namespace HotItems.Grd
{
    /// <summary>
    /// 表格控制器基类：构造时建表，Start 在后台线程执行 Run；进度和结束经 Updated、Completed 在窗体线程报告
    /// </summary>
    public abstract class GrdBase
    {
        /// <summary>
        /// 结果表
        /// </summary>
        protected DataTable dt;

        /// <summary>
        /// 显示结果的表格
        /// </summary>
        protected DataGridView dgv;

        /// <summary>
        /// 所在窗体（结果经它回到窗体线程）
        /// </summary>
        protected Form Fm;

        /// <summary>
        /// 本次采集的参数
        /// </summary>
        protected HashObject Param = new HashObject();

        /// <summary>
        /// 只要有利润的结果
        /// </summary>
        public bool IsFilterProfit { get; set; }

        /// <summary>
        /// 采集进度
        /// </summary>
        public event Action<HashObject> Updated;

        /// <summary>
        /// 采集结束（未登录时参数为 null）
        /// </summary>
        public event Action<HashObject> Completed;

        protected GrdBase(Form fm, DataGridView _dgv)
        {
            Fm = fm;
            dgv = _dgv;
            // InitGrid runs before the subclass constructor body, so it can rely only on fm, dgv
            // and field initializers, not on anything that constructor assigns.
            InitGrid();
        }

        protected abstract void InitGrid();

        protected abstract void Run();

        protected abstract void AddRow(HashObject ho = null);

        /// <summary>
        /// 按参数在后台开始采集
        /// </summary>
        public void Start(HashObject param)
        {
            Param = param;
            // Param is replaced before the thread starts, so Run sees the new parameters; a
            // background thread does not keep the process alive after the form closes.
            new Thread(Run) { IsBackground = true }.Start();
        }

        public virtual void Stop()
        {
        }

        /// <summary>
        /// 清空表格
        /// </summary>
        public virtual void Clear()
        {
            GridTable.Rows.Clear();
        }

        /// <summary>
        /// 删去利润不大于0的行
        /// </summary>
        public virtual void ClearNoProfit()
        {
            // Select returns an array of rows, so removing them from the table inside this loop
            // does not disturb the iteration.
            foreach (DataRow row in GridTable.Select("[利润] <= 0"))
            {
                GridTable.Rows.Remove(row);
            }
        }

        /// <summary>
        /// 表格的数据（图片列除外）导出为 Excel（.xls），第一行为列名
        /// </summary>
        public virtual void ExportExcel(string filename)
        {
            // The ordinals of the Bitmap columns are passed so the exporter can leave the image
            // columns out.
            int[] images = GridTable.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(Bitmap)).Select(c => c.Ordinal).ToArray();
            Oldcustomers.DataTools.ReadExcel.Export(GridTable, images, filename);
        }

        /// <summary>
        /// 已登录淘宝（有登录时得到的 Cookie）
        /// </summary>
        protected bool CheckCookie()
        {
            return !string.IsNullOrEmpty(Tools.Cookie_smf);
        }

        protected void DoUpdate(HashObject ho)
        {
            Post(() => Updated?.Invoke(ho));
        }

        protected void DoCompleted(HashObject ho)
        {
            Post(() => Completed?.Invoke(ho));
        }

        /// <summary>
        /// 表格绑定的表
        /// </summary>
        DataTable GridTable
        {
            get { return (DataTable)dgv.DataSource; }
        }

        /// <summary>
        /// 在窗体线程执行；窗体未建立或已关闭时不执行
        /// </summary>
        void Post(MethodInvoker action)
        {
            // BeginInvoke needs a created handle, so when the form is not yet created or is
            // already closed, the update or completion is dropped instead of raised.
            if (Fm.Created && !Fm.IsDisposed)
            {
                Fm.BeginInvoke(action);
            }
        }
    }
}
