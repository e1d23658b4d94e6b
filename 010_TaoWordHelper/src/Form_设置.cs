/*
 * Lets the user choose which columns of two grids are visible. InitForm must run before the dialog
 * is used: it stores both grids and adds one checkbox for each column of the first grid, skipping
 * column 0. Apply copies each box's state to the column of the same name in both grids.
 */
using System;
using System.Windows.Forms;

namespace TaoWordHelper
{
    /// <summary>
    /// 列设置：勾选要显示的列，应用到查询列表和标题列表两个表格
    /// </summary>
    public partial class Form_设置 : Form
    {
        private DataGridView dgv_Select;
        private DataGridView dgv_Title;

        public Form_设置()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按查询列表的列（关键词列除外）列出勾选框，勾选状态为列当前是否显示
        /// </summary>
        public void InitForm(MainForm _Fm, DataGridView _dgv_Select, DataGridView _dgv_Title)
        {
            dgv_Select = _dgv_Select;
            dgv_Title = _dgv_Title;
            // Clearing first lets the same form be initialized again without duplicate boxes.
            flp_Columns.Controls.Clear();
            for (int i = 1; i < dgv_Select.Columns.Count; i++)
            {
                CheckBox box = new CheckBox();
                box.AutoSize = true;
                box.Name = dgv_Select.Columns[i].Name;
                box.Text = dgv_Select.Columns[i].Name;
                box.Checked = dgv_Select.Columns[i].Visible;
                flp_Columns.Controls.Add(box);
            }
        }

        private void but_OK_Click(object sender, EventArgs e)
        {
            foreach (CheckBox box in flp_Columns.Controls)
            {
                dgv_Select.Columns[box.Name].Visible = box.Checked;
                // The second grid may lack some of these columns; a missing name returns null and
                // is skipped.
                if (dgv_Title.Columns[box.Name] != null)
                {
                    dgv_Title.Columns[box.Name].Visible = box.Checked;
                }
            }
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
