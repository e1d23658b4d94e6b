/*
 * A dialog of check boxes that decides which columns of a caller's DataGridView are visible and
 * stores a "|"-separated list of the ticked labels in Tools.HeadStr. InitForm hands in the grid,
 * and Apply depends on it. The select-all and keydiff boxes tick or untick fixed index ranges of
 * boxes named "STK"+n, which they find by control name. Apply walks the same names, uses each
 * label as a column name to show or hide that column, and collects the ticked labels. Tick states
 * persist between showings because Apply hides the dialog rather than closing it.
 */
namespace MarketAnalyst
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Yun.WinForm.Metro;
    using Tools = Oldcustomers.Tools;

    /// <summary>
    /// Column-visibility dialog. Most boxes are reached by the names "STK"+n rather than through
    /// their fields.
    /// </summary>
    public class Form_显示设置 : Form
    {
        private MainForm mainForm;
        /// <summary>
        /// The grid whose columns Apply toggles; it stays null until InitForm runs, and then Apply
        /// fails at its first column lookup.
        /// </summary>
        private DataGridView dgv_Select;
        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private Panel panel3;
        private MCheckBox addSTK;
        private MCheckBox industry;
        private MCheckBox limitdown;
        private MCheckBox attention;
        private MCheckBox concept;
        private MCheckBox ymSTK;
        private MCheckBox limitup;
        private MButton but_OK;
        private Panel panel4;
        private MCheckBox zjwpSTK;
        private MCheckBox ipoSTK;
        private MCheckBox dlslSTK;
        private MCheckBox ma250STK;
        private MCheckBox ma100STK;
        private MCheckBox ma50STK;
        private MCheckBox ma20STK;
        private MCheckBox vol10d;
        private MCheckBox vol5d;
        private MCheckBox vol3d;
        private MCheckBox vol;
        private MCheckBox marketvalue;
        private MCheckBox zf3;
        private MCheckBox zf1;
        private MCheckBox lxdflzSTK;
        private MCheckBox dldjSTK;
        private MCheckBox drztSTK;
        private MCheckBox zf7d;
        private MCheckBox scjySTK;
        private MCheckBox djjcSTK;
        private MCheckBox atrSTK;
        private MCheckBox obvSTK;
        private MCheckBox crSTK;
        private MCheckBox vrSTK;
        private MCheckBox manSTK;
        private MCheckBox ma5STK;
        private MCheckBox ma3STK;
        private MCheckBox zdjSTK;
        private MCheckBox keydiff;
        private MCheckBox selectall;
        private MCheckBox sumSTK;
        private MCheckBox stockg;
        private MCheckBox wwpSTK;
        private MCheckBox ktsSTK;
        private MCheckBox ljzyzgSTK;
        private MCheckBox lszyzgSTK;
        private MCheckBox asxssSTK;
        private MCheckBox jrdfSTK;

        /// <summary>
        /// All boxes, including select-all and keydiff, start ticked, so the first Apply shows
        /// every column it visits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Form_显示设置()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowForm_显示设置_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both references are stored as given, without checks; call this before the dialog's Apply
        /// button is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitForm(MainForm _Fm, DataGridView _dgv_Select)
        {
            this.mainForm = _Fm;
            this.dgv_Select = _dgv_Select;
        }

        /// <summary>
        /// Click fires after the box has toggled, so Checked already holds the new state. STK1 to
        /// STK4 and the keydiff group STK28 to STK39 are left as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void selectall_Click(object sender, EventArgs e)
        {
            int i;

            if (this.selectall.Checked)
            {
                // Covers boxes STK5 through STK27 (0x1b), leaving out STK7 to STK10, which this
                // toggle never changes.
                for (i = 0x5; i <= 0x1b; i++)
                {
                    if (((i != 0x7) && (i != 0x8)) && ((i != 0x9) && (i != 0xa)))
                    {
                        // Controls.Find searches nested panels too, so boxes inside panel3 are
                        // found; if no control named "STK"+i exists, the [0] index throws.
                        CheckBox box = (CheckBox) this.Controls.Find("STK" + i, true)[0];
                        box.Checked = true;
                    }
                }
                // These named boxes are not in the numbered range, so they are set one by one to
                // match the select-all state.
                this.ljzyzgSTK.Checked = true;
                this.lszyzgSTK.Checked = true;
                this.asxssSTK.Checked = true;
                this.sumSTK.Checked = true;
                this.stockg.Checked = true;
                this.wwpSTK.Checked = true;
                this.ktsSTK.Checked = true;
                this.jrdfSTK.Checked = true;
            }
            else
            {
                // Uses the same range and exclusions as the checked branch, so unticking clears
                // exactly the boxes that ticking set.
                for (i = 0x5; i <= 0x1b; i++)
                {
                    if (((i != 0x7) && (i != 0x8)) && ((i != 9) && (i != 10)))
                    {
                        CheckBox box = (CheckBox) this.Controls.Find("STK" + i, true)[0];
                        box.Checked = false;
                    }
                }
                this.ljzyzgSTK.Checked = false;
                this.lszyzgSTK.Checked = false;
                this.asxssSTK.Checked = false;
                this.sumSTK.Checked = false;
                this.stockg.Checked = false;
                this.wwpSTK.Checked = false;
                this.ktsSTK.Checked = false;
                this.jrdfSTK.Checked = false;
            }
        }

        /// <summary>
        /// Unticking a single member box later does not untick keydiff itself; it only pushes its
        /// own state onto the group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void keydiff_Click(object sender, EventArgs e)
        {
            int i;

            if (this.keydiff.Checked)
            {
                // Covers STK28 (0x1c) through STK39 (0x27), the group this box controls, with no
                // exclusions.
                for (i = 0x1c; i <= 0x27; i++)
                {
                    CheckBox box = (CheckBox) this.Controls.Find("STK" + i, true)[0];
                    box.Checked = true;
                }
            }
            else
            {
                for (i = 0x1c; i <= 0x27; i++)
                {
                    CheckBox box = (CheckBox) this.Controls.Find("STK" + i, true)[0];
                    box.Checked = false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void but_OK_Click(object sender, EventArgs e)
        {
            try
            {
                string items = "";

                // Walks STK1 to STK47 (0x2f) but skips 7 to 10 and 42 (0x2a); each other index
                // must have both a box and a grid column named after its label.
                for (int i = 1; i <= 0x2f; i++)
                {
                    // InitializeComponent creates no box named STK7 to STK10, so these indexes
                    // must stay skipped or Find would throw. Skipping STK42 means the 外盘 column is
                    // never changed here and never enters the list, though select-all still ticks
                    // its box.
                    if ((((i != 7) && (i != 8)) && ((i != 9) && (i != 10))) && (i != 0x2a))
                    {
                        CheckBox box = (CheckBox) this.Controls.Find("STK" + i, true)[0];
                        // The label, minus any check-mark glyph, is used as the grid column name;
                        // Columns[name] gives null for an unknown name, so the Visible assignment
                        // throws.
                        string columnName = box.Text.Replace("✓", "");
                        if (box.Checked)
                        {
                            this.dgv_Select.Columns[columnName].Visible = true;
                            // The column is shown under its label, but the saved header list gets
                            // a different spelling for these two labels. The renames happen after
                            // Visible is set, so the lookup still uses the label.
                            if (columnName == "周转率")
                            {
                                columnName = "周转_____";
                            }
                            if (columnName == "战斗机机")
                            {
                                columnName = "战斗机战斗机";
                            }
                            // Every kept name ends with "|", so two ticked columns give "A|B|". If
                            // nothing is ticked, the list is empty.
                            items = items + columnName + "|";
                        }
                        else
                        {
                            this.dgv_Select.Columns[columnName].Visible = false;
                        }
                    }
                }
                Tools.ClearMemory();
                // Example: with only 行业 (STK1) and 战斗机机 (STK39) ticked, items is "行业|战斗机战斗机|", and
                // the grid shows the columns 行业 and 战斗机机.
                Tools.HeadStr = items;
                // The dialog is hidden rather than closed, so it and its tick states can be shown
                // again. Callers get Cancel even after Apply.
                this.DialogResult = DialogResult.Cancel;
                base.Hide();
            }
            catch (Exception exception)
            {
                // When a lookup fails, columns already visited keep their new visibility, HeadStr
                // is left as it was, and the dialog stays open.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Releases the designer container only when disposing from code and when it is set, then
        /// lets Form release the controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each box's Name ("STK"+n) is the key the handlers look up, and its Text is the grid
        /// column name Apply uses, so renaming either changes which column a box controls.
        /// select-all and keydiff have non-STK names, so no loop reaches them. panel3 is added
        /// before the Top spacer panel4 and the Bottom button panel2, so it fills the space they
        /// leave.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_显示设置));
            this.panel2 = new System.Windows.Forms.Panel();
            this.but_OK = new Yun.WinForm.Metro.MButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.wwpSTK = new Yun.WinForm.Metro.MCheckBox();
            this.stockg = new Yun.WinForm.Metro.MCheckBox();
            this.sumSTK = new Yun.WinForm.Metro.MCheckBox();
            this.keydiff = new Yun.WinForm.Metro.MCheckBox();
            this.selectall = new Yun.WinForm.Metro.MCheckBox();
            this.zdjSTK = new Yun.WinForm.Metro.MCheckBox();
            this.atrSTK = new Yun.WinForm.Metro.MCheckBox();
            this.obvSTK = new Yun.WinForm.Metro.MCheckBox();
            this.crSTK = new Yun.WinForm.Metro.MCheckBox();
            this.vrSTK = new Yun.WinForm.Metro.MCheckBox();
            this.manSTK = new Yun.WinForm.Metro.MCheckBox();
            this.ma5STK = new Yun.WinForm.Metro.MCheckBox();
            this.ma3STK = new Yun.WinForm.Metro.MCheckBox();
            this.ma250STK = new Yun.WinForm.Metro.MCheckBox();
            this.ma100STK = new Yun.WinForm.Metro.MCheckBox();
            this.ma50STK = new Yun.WinForm.Metro.MCheckBox();
            this.ma20STK = new Yun.WinForm.Metro.MCheckBox();
            this.vol10d = new Yun.WinForm.Metro.MCheckBox();
            this.vol5d = new Yun.WinForm.Metro.MCheckBox();
            this.vol3d = new Yun.WinForm.Metro.MCheckBox();
            this.vol = new Yun.WinForm.Metro.MCheckBox();
            this.marketvalue = new Yun.WinForm.Metro.MCheckBox();
            this.zf3 = new Yun.WinForm.Metro.MCheckBox();
            this.zf1 = new Yun.WinForm.Metro.MCheckBox();
            this.lxdflzSTK = new Yun.WinForm.Metro.MCheckBox();
            this.dldjSTK = new Yun.WinForm.Metro.MCheckBox();
            this.drztSTK = new Yun.WinForm.Metro.MCheckBox();
            this.zf7d = new Yun.WinForm.Metro.MCheckBox();
            this.scjySTK = new Yun.WinForm.Metro.MCheckBox();
            this.djjcSTK = new Yun.WinForm.Metro.MCheckBox();
            this.dlslSTK = new Yun.WinForm.Metro.MCheckBox();
            this.zjwpSTK = new Yun.WinForm.Metro.MCheckBox();
            this.ipoSTK = new Yun.WinForm.Metro.MCheckBox();
            this.addSTK = new Yun.WinForm.Metro.MCheckBox();
            this.industry = new Yun.WinForm.Metro.MCheckBox();
            this.limitdown = new Yun.WinForm.Metro.MCheckBox();
            this.attention = new Yun.WinForm.Metro.MCheckBox();
            this.concept = new Yun.WinForm.Metro.MCheckBox();
            this.ymSTK = new Yun.WinForm.Metro.MCheckBox();
            this.limitup = new Yun.WinForm.Metro.MCheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.asxssSTK = new Yun.WinForm.Metro.MCheckBox();
            this.lszyzgSTK = new Yun.WinForm.Metro.MCheckBox();
            this.ljzyzgSTK = new Yun.WinForm.Metro.MCheckBox();
            this.ktsSTK = new Yun.WinForm.Metro.MCheckBox();
            this.jrdfSTK = new Yun.WinForm.Metro.MCheckBox();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.but_OK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 307);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(617, 38);
            this.panel2.TabIndex = 157;
            // 
            // but_OK
            // 
            this.but_OK.BackColor = System.Drawing.Color.Transparent;
            this.but_OK.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.but_OK.ForeColor = System.Drawing.Color.White;
            this.but_OK.IsShowBackImage = true;
            this.but_OK.Location = new System.Drawing.Point(234, 3);
            this.but_OK.MoveColor = System.Drawing.Color.White;
            this.but_OK.MoveFontColor = System.Drawing.Color.White;
            this.but_OK.MoveImage = global::MarketAnalyst.Properties.Resources.登陆直通车直通车;
            this.but_OK.Name = "but_OK";
            this.but_OK.NormalImage = global::MarketAnalyst.Properties.Resources.登陆直通车直通车;
            this.but_OK.Size = new System.Drawing.Size(133, 32);
            this.but_OK.TabIndex = 153;
            this.but_OK.Text = "应用";
            this.but_OK.UseVisualStyleBackColor = false;
            this.but_OK.Click += new System.EventHandler(this.but_OK_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.jrdfSTK);
            this.panel3.Controls.Add(this.ktsSTK);
            this.panel3.Controls.Add(this.ljzyzgSTK);
            this.panel3.Controls.Add(this.lszyzgSTK);
            this.panel3.Controls.Add(this.asxssSTK);
            this.panel3.Controls.Add(this.wwpSTK);
            this.panel3.Controls.Add(this.stockg);
            this.panel3.Controls.Add(this.sumSTK);
            this.panel3.Controls.Add(this.keydiff);
            this.panel3.Controls.Add(this.selectall);
            this.panel3.Controls.Add(this.zdjSTK);
            this.panel3.Controls.Add(this.atrSTK);
            this.panel3.Controls.Add(this.obvSTK);
            this.panel3.Controls.Add(this.crSTK);
            this.panel3.Controls.Add(this.vrSTK);
            this.panel3.Controls.Add(this.manSTK);
            this.panel3.Controls.Add(this.ma5STK);
            this.panel3.Controls.Add(this.ma3STK);
            this.panel3.Controls.Add(this.ma250STK);
            this.panel3.Controls.Add(this.ma100STK);
            this.panel3.Controls.Add(this.ma50STK);
            this.panel3.Controls.Add(this.ma20STK);
            this.panel3.Controls.Add(this.vol10d);
            this.panel3.Controls.Add(this.vol5d);
            this.panel3.Controls.Add(this.vol3d);
            this.panel3.Controls.Add(this.vol);
            this.panel3.Controls.Add(this.marketvalue);
            this.panel3.Controls.Add(this.zf3);
            this.panel3.Controls.Add(this.zf1);
            this.panel3.Controls.Add(this.lxdflzSTK);
            this.panel3.Controls.Add(this.dldjSTK);
            this.panel3.Controls.Add(this.drztSTK);
            this.panel3.Controls.Add(this.zf7d);
            this.panel3.Controls.Add(this.scjySTK);
            this.panel3.Controls.Add(this.djjcSTK);
            this.panel3.Controls.Add(this.dlslSTK);
            this.panel3.Controls.Add(this.zjwpSTK);
            this.panel3.Controls.Add(this.ipoSTK);
            this.panel3.Controls.Add(this.addSTK);
            this.panel3.Controls.Add(this.industry);
            this.panel3.Controls.Add(this.limitdown);
            this.panel3.Controls.Add(this.attention);
            this.panel3.Controls.Add(this.concept);
            this.panel3.Controls.Add(this.ymSTK);
            this.panel3.Controls.Add(this.limitup);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(617, 297);
            this.panel3.TabIndex = 159;
            // 
            // wwpSTK
            // 
            this.wwpSTK.AutoSize = true;
            this.wwpSTK.BackColor = System.Drawing.Color.Transparent;
            this.wwpSTK.Checked = true;
            this.wwpSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wwpSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wwpSTK.Location = new System.Drawing.Point(12, 118);
            this.wwpSTK.Name = "STK42";
            this.wwpSTK.Size = new System.Drawing.Size(89, 21);
            this.wwpSTK.TabIndex = 238;
            this.wwpSTK.Text = "外盘______";
            this.wwpSTK.UseVisualStyleBackColor = false;
            // 
            // stockg
            // 
            this.stockg.AutoSize = true;
            this.stockg.BackColor = System.Drawing.Color.Transparent;
            this.stockg.Checked = true;
            this.stockg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stockg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stockg.Location = new System.Drawing.Point(455, 91);
            this.stockg.Name = "STK40";
            this.stockg.Size = new System.Drawing.Size(75, 21);
            this.stockg.TabIndex = 237;
            this.stockg.Text = "股市：";
            this.stockg.UseVisualStyleBackColor = false;
            // 
            // sumSTK
            // 
            this.sumSTK.AutoSize = true;
            this.sumSTK.BackColor = System.Drawing.Color.Transparent;
            this.sumSTK.Checked = true;
            this.sumSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sumSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sumSTK.Location = new System.Drawing.Point(536, 91);
            this.sumSTK.Name = "STK41";
            this.sumSTK.Size = new System.Drawing.Size(75, 21);
            this.sumSTK.TabIndex = 236;
            this.sumSTK.Text = "综合：";
            this.sumSTK.UseVisualStyleBackColor = false;
            // 
            // keydiff
            // 
            this.keydiff.AutoSize = true;
            this.keydiff.BackColor = System.Drawing.Color.Transparent;
            this.keydiff.Checked = true;
            this.keydiff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.keydiff.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keydiff.ForeColor = System.Drawing.Color.Red;
            this.keydiff.Location = new System.Drawing.Point(12, 200);
            this.keydiff.Name = "keydiff";
            this.keydiff.Size = new System.Drawing.Size(80, 23);
            this.keydiff.TabIndex = 235;
            this.keydiff.Text = "快差：";
            this.keydiff.UseVisualStyleBackColor = false;
            this.keydiff.Click += new System.EventHandler(this.keydiff_Click);
            // 
            // selectall
            // 
            this.selectall.AutoSize = true;
            this.selectall.BackColor = System.Drawing.Color.Transparent;
            this.selectall.Checked = true;
            this.selectall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.selectall.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectall.ForeColor = System.Drawing.Color.Red;
            this.selectall.Location = new System.Drawing.Point(12, 35);
            this.selectall.Name = "selectall";
            this.selectall.Size = new System.Drawing.Size(80, 23);
            this.selectall.TabIndex = 234;
            this.selectall.Text = "全选：";
            this.selectall.UseVisualStyleBackColor = false;
            this.selectall.Click += new System.EventHandler(this.selectall_Click);
            // 
            // zdjSTK
            // 
            this.zdjSTK.AutoSize = true;
            this.zdjSTK.BackColor = System.Drawing.Color.Transparent;
            this.zdjSTK.Checked = true;
            this.zdjSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.zdjSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zdjSTK.Location = new System.Drawing.Point(336, 256);
            this.zdjSTK.Name = "STK39";
            this.zdjSTK.Size = new System.Drawing.Size(75, 21);
            this.zdjSTK.TabIndex = 233;
            this.zdjSTK.Text = "战斗机机";
            this.zdjSTK.UseVisualStyleBackColor = false;
            // 
            // atrSTK
            // 
            this.atrSTK.AutoSize = true;
            this.atrSTK.BackColor = System.Drawing.Color.Transparent;
            this.atrSTK.Checked = true;
            this.atrSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.atrSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.atrSTK.Location = new System.Drawing.Point(255, 256);
            this.atrSTK.Name = "STK38";
            this.atrSTK.Size = new System.Drawing.Size(75, 21);
            this.atrSTK.TabIndex = 232;
            this.atrSTK.Text = "ATR：";
            this.atrSTK.UseVisualStyleBackColor = false;
            // 
            // obvSTK
            // 
            this.obvSTK.AutoSize = true;
            this.obvSTK.BackColor = System.Drawing.Color.Transparent;
            this.obvSTK.Checked = true;
            this.obvSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.obvSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.obvSTK.Location = new System.Drawing.Point(93, 256);
            this.obvSTK.Name = "STK36";
            this.obvSTK.Size = new System.Drawing.Size(63, 21);
            this.obvSTK.TabIndex = 231;
            this.obvSTK.Text = "OBV：";
            this.obvSTK.UseVisualStyleBackColor = false;
            // 
            // crSTK
            // 
            this.crSTK.AutoSize = true;
            this.crSTK.BackColor = System.Drawing.Color.Transparent;
            this.crSTK.Checked = true;
            this.crSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.crSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crSTK.Location = new System.Drawing.Point(174, 256);
            this.crSTK.Name = "STK37";
            this.crSTK.Size = new System.Drawing.Size(63, 21);
            this.crSTK.TabIndex = 230;
            this.crSTK.Text = "CR：";
            this.crSTK.UseVisualStyleBackColor = false;
            // 
            // vrSTK
            // 
            this.vrSTK.AutoSize = true;
            this.vrSTK.BackColor = System.Drawing.Color.Transparent;
            this.vrSTK.Checked = true;
            this.vrSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vrSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vrSTK.Location = new System.Drawing.Point(12, 256);
            this.vrSTK.Name = "STK35";
            this.vrSTK.Size = new System.Drawing.Size(63, 21);
            this.vrSTK.TabIndex = 229;
            this.vrSTK.Text = "VR：";
            this.vrSTK.UseVisualStyleBackColor = false;
            // 
            // manSTK
            // 
            this.manSTK.AutoSize = true;
            this.manSTK.BackColor = System.Drawing.Color.Transparent;
            this.manSTK.Checked = true;
            this.manSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.manSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.manSTK.Location = new System.Drawing.Point(474, 229);
            this.manSTK.Name = "STK34";
            this.manSTK.Size = new System.Drawing.Size(51, 21);
            this.manSTK.TabIndex = 228;
            this.manSTK.Text = "MAn";
            this.manSTK.UseVisualStyleBackColor = false;
            // 
            // ma5STK
            // 
            this.ma5STK.AutoSize = true;
            this.ma5STK.BackColor = System.Drawing.Color.Transparent;
            this.ma5STK.Checked = true;
            this.ma5STK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ma5STK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ma5STK.Location = new System.Drawing.Point(405, 229);
            this.ma5STK.Name = "STK33";
            this.ma5STK.Size = new System.Drawing.Size(63, 21);
            this.ma5STK.TabIndex = 227;
            this.ma5STK.Text = "MA5";
            this.ma5STK.UseVisualStyleBackColor = false;
            // 
            // ma3STK
            // 
            this.ma3STK.AutoSize = true;
            this.ma3STK.BackColor = System.Drawing.Color.Transparent;
            this.ma3STK.Checked = true;
            this.ma3STK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ma3STK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ma3STK.Location = new System.Drawing.Point(336, 229);
            this.ma3STK.Name = "STK32";
            this.ma3STK.Size = new System.Drawing.Size(63, 21);
            this.ma3STK.TabIndex = 226;
            this.ma3STK.Text = "MA3";
            this.ma3STK.UseVisualStyleBackColor = false;
            // 
            // ma250STK
            // 
            this.ma250STK.AutoSize = true;
            this.ma250STK.BackColor = System.Drawing.Color.Transparent;
            this.ma250STK.Checked = true;
            this.ma250STK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ma250STK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ma250STK.Location = new System.Drawing.Point(255, 229);
            this.ma250STK.Name = "STK31";
            this.ma250STK.Size = new System.Drawing.Size(75, 21);
            this.ma250STK.TabIndex = 225;
            this.ma250STK.Text = "MA250";
            this.ma250STK.UseVisualStyleBackColor = false;
            // 
            // ma100STK
            // 
            this.ma100STK.AutoSize = true;
            this.ma100STK.BackColor = System.Drawing.Color.Transparent;
            this.ma100STK.Checked = true;
            this.ma100STK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ma100STK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ma100STK.Location = new System.Drawing.Point(174, 229);
            this.ma100STK.Name = "STK30";
            this.ma100STK.Size = new System.Drawing.Size(75, 21);
            this.ma100STK.TabIndex = 224;
            this.ma100STK.Text = "MA100";
            this.ma100STK.UseVisualStyleBackColor = false;
            // 
            // ma50STK
            // 
            this.ma50STK.AutoSize = true;
            this.ma50STK.BackColor = System.Drawing.Color.Transparent;
            this.ma50STK.Checked = true;
            this.ma50STK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ma50STK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ma50STK.Location = new System.Drawing.Point(93, 229);
            this.ma50STK.Name = "STK29";
            this.ma50STK.Size = new System.Drawing.Size(75, 21);
            this.ma50STK.TabIndex = 223;
            this.ma50STK.Text = "MA50";
            this.ma50STK.UseVisualStyleBackColor = false;
            // 
            // ma20STK
            // 
            this.ma20STK.AutoSize = true;
            this.ma20STK.BackColor = System.Drawing.Color.Transparent;
            this.ma20STK.Checked = true;
            this.ma20STK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ma20STK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ma20STK.Location = new System.Drawing.Point(12, 229);
            this.ma20STK.Name = "STK28";
            this.ma20STK.Size = new System.Drawing.Size(75, 21);
            this.ma20STK.TabIndex = 222;
            this.ma20STK.Text = "MA20";
            this.ma20STK.UseVisualStyleBackColor = false;
            // 
            // vol10d
            // 
            this.vol10d.AutoSize = true;
            this.vol10d.BackColor = System.Drawing.Color.Transparent;
            this.vol10d.Checked = true;
            this.vol10d.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vol10d.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vol10d.Location = new System.Drawing.Point(282, 145);
            this.vol10d.Name = "STK27";
            this.vol10d.Size = new System.Drawing.Size(75, 21);
            this.vol10d.TabIndex = 221;
            this.vol10d.Text = "VOL10D";
            this.vol10d.UseVisualStyleBackColor = false;
            // 
            // vol5d
            // 
            this.vol5d.AutoSize = true;
            this.vol5d.BackColor = System.Drawing.Color.Transparent;
            this.vol5d.Checked = true;
            this.vol5d.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vol5d.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vol5d.Location = new System.Drawing.Point(192, 145);
            this.vol5d.Name = "STK26";
            this.vol5d.Size = new System.Drawing.Size(75, 21);
            this.vol5d.TabIndex = 220;
            this.vol5d.Text = "VOL5D";
            this.vol5d.UseVisualStyleBackColor = false;
            // 
            // vol3d
            // 
            this.vol3d.AutoSize = true;
            this.vol3d.BackColor = System.Drawing.Color.Transparent;
            this.vol3d.Checked = true;
            this.vol3d.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vol3d.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vol3d.Location = new System.Drawing.Point(111, 145);
            this.vol3d.Name = "STK25";
            this.vol3d.Size = new System.Drawing.Size(71, 21);
            this.vol3d.TabIndex = 219;
            this.vol3d.Text = "VOL3D";
            this.vol3d.UseVisualStyleBackColor = false;
            // 
            // vol
            // 
            this.vol.AutoSize = true;
            this.vol.BackColor = System.Drawing.Color.Transparent;
            this.vol.Checked = true;
            this.vol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vol.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vol.Location = new System.Drawing.Point(12, 145);
            this.vol.Name = "STK24";
            this.vol.Size = new System.Drawing.Size(51, 21);
            this.vol.TabIndex = 218;
            this.vol.Text = "VOL";
            this.vol.UseVisualStyleBackColor = false;
            // 
            // marketvalue
            // 
            this.marketvalue.AutoSize = true;
            this.marketvalue.BackColor = System.Drawing.Color.Transparent;
            this.marketvalue.Checked = true;
            this.marketvalue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.marketvalue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.marketvalue.Location = new System.Drawing.Point(536, 118);
            this.marketvalue.Name = "STK23";
            this.marketvalue.Size = new System.Drawing.Size(51, 21);
            this.marketvalue.TabIndex = 217;
            this.marketvalue.Text = "市值(亿)";
            this.marketvalue.UseVisualStyleBackColor = false;
            // 
            // zf3
            // 
            this.zf3.AutoSize = true;
            this.zf3.BackColor = System.Drawing.Color.Transparent;
            this.zf3.Checked = true;
            this.zf3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.zf3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zf3.Location = new System.Drawing.Point(455, 118);
            this.zf3.Name = "STK22";
            this.zf3.Size = new System.Drawing.Size(51, 21);
            this.zf3.TabIndex = 216;
            this.zf3.Text = "ZF3";
            this.zf3.UseVisualStyleBackColor = false;
            // 
            // zf1
            // 
            this.zf1.AutoSize = true;
            this.zf1.BackColor = System.Drawing.Color.Transparent;
            this.zf1.Checked = true;
            this.zf1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.zf1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zf1.Location = new System.Drawing.Point(386, 118);
            this.zf1.Name = "STK21";
            this.zf1.Size = new System.Drawing.Size(51, 21);
            this.zf1.TabIndex = 215;
            this.zf1.Text = "ZF1";
            this.zf1.UseVisualStyleBackColor = false;
            // 
            // lxdflzSTK
            // 
            this.lxdflzSTK.AutoSize = true;
            this.lxdflzSTK.BackColor = System.Drawing.Color.Transparent;
            this.lxdflzSTK.Checked = true;
            this.lxdflzSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lxdflzSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lxdflzSTK.Location = new System.Drawing.Point(282, 118);
            this.lxdflzSTK.Name = "STK20";
            this.lxdflzSTK.Size = new System.Drawing.Size(63, 21);
            this.lxdflzSTK.TabIndex = 214;
            this.lxdflzSTK.Text = "连续大幅拉涨";
            this.lxdflzSTK.UseVisualStyleBackColor = false;
            // 
            // dldjSTK
            // 
            this.dldjSTK.AutoSize = true;
            this.dldjSTK.BackColor = System.Drawing.Color.Transparent;
            this.dldjSTK.Checked = true;
            this.dldjSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dldjSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dldjSTK.Location = new System.Drawing.Point(192, 118);
            this.dldjSTK.Name = "STK19";
            this.dldjSTK.Size = new System.Drawing.Size(63, 21);
            this.dldjSTK.TabIndex = 213;
            this.dldjSTK.Text = "地量地价";
            this.dldjSTK.UseVisualStyleBackColor = false;
            // 
            // drztSTK
            // 
            this.drztSTK.AutoSize = true;
            this.drztSTK.BackColor = System.Drawing.Color.Transparent;
            this.drztSTK.Checked = true;
            this.drztSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.drztSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.drztSTK.Location = new System.Drawing.Point(111, 118);
            this.drztSTK.Name = "STK18";
            this.drztSTK.Size = new System.Drawing.Size(77, 21);
            this.drztSTK.TabIndex = 212;
            this.drztSTK.Text = "单日涨停";
            this.drztSTK.UseVisualStyleBackColor = false;
            // 
            // zf7d
            // 
            this.zf7d.AutoSize = true;
            this.zf7d.BackColor = System.Drawing.Color.Transparent;
            this.zf7d.Checked = true;
            this.zf7d.CheckState = System.Windows.Forms.CheckState.Checked;
            this.zf7d.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zf7d.Location = new System.Drawing.Point(386, 91);
            this.zf7d.Name = "STK17";
            this.zf7d.Size = new System.Drawing.Size(63, 21);
            this.zf7d.TabIndex = 211;
            this.zf7d.Text = "7日共涨幅";
            this.zf7d.UseVisualStyleBackColor = false;
            // 
            // scjySTK
            // 
            this.scjySTK.AutoSize = true;
            this.scjySTK.BackColor = System.Drawing.Color.Transparent;
            this.scjySTK.Checked = true;
            this.scjySTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scjySTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.scjySTK.Location = new System.Drawing.Point(281, 91);
            this.scjySTK.Name = "STK16";
            this.scjySTK.Size = new System.Drawing.Size(99, 21);
            this.scjySTK.TabIndex = 210;
            this.scjySTK.Text = "首次交易时间";
            this.scjySTK.UseVisualStyleBackColor = false;
            // 
            // djjcSTK
            // 
            this.djjcSTK.AutoSize = true;
            this.djjcSTK.BackColor = System.Drawing.Color.Transparent;
            this.djjcSTK.Checked = true;
            this.djjcSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.djjcSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.djjcSTK.Location = new System.Drawing.Point(191, 91);
            this.djjcSTK.Name = "STK15";
            this.djjcSTK.Size = new System.Drawing.Size(75, 21);
            this.djjcSTK.TabIndex = 209;
            this.djjcSTK.Text = "地价建仓";
            this.djjcSTK.UseVisualStyleBackColor = false;
            // 
            // dlslSTK
            // 
            this.dlslSTK.AutoSize = true;
            this.dlslSTK.BackColor = System.Drawing.Color.Transparent;
            this.dlslSTK.Checked = true;
            this.dlslSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dlslSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dlslSTK.Location = new System.Drawing.Point(111, 91);
            this.dlslSTK.Name = "STK14";
            this.dlslSTK.Size = new System.Drawing.Size(75, 21);
            this.dlslSTK.TabIndex = 208;
            this.dlslSTK.Text = "地量梭量";
            this.dlslSTK.UseVisualStyleBackColor = false;
            // 
            // zjwpSTK
            // 
            this.zjwpSTK.AutoSize = true;
            this.zjwpSTK.BackColor = System.Drawing.Color.Transparent;
            this.zjwpSTK.Checked = true;
            this.zjwpSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.zjwpSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zjwpSTK.Location = new System.Drawing.Point(12, 91);
            this.zjwpSTK.Name = "STK13";
            this.zjwpSTK.Size = new System.Drawing.Size(75, 21);
            this.zjwpSTK.TabIndex = 207;
            this.zjwpSTK.Text = "最近外盘";
            this.zjwpSTK.UseVisualStyleBackColor = false;
            // 
            // ipoSTK
            // 
            this.ipoSTK.AutoSize = true;
            this.ipoSTK.BackColor = System.Drawing.Color.Transparent;
            this.ipoSTK.Checked = true;
            this.ipoSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ipoSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ipoSTK.Location = new System.Drawing.Point(282, 64);
            this.ipoSTK.Name = "STK12";
            this.ipoSTK.Size = new System.Drawing.Size(51, 21);
            this.ipoSTK.TabIndex = 206;
            this.ipoSTK.Text = "IPO：";
            this.ipoSTK.UseVisualStyleBackColor = false;
            // 
            // addSTK
            // 
            this.addSTK.AutoSize = true;
            this.addSTK.BackColor = System.Drawing.Color.Transparent;
            this.addSTK.Checked = true;
            this.addSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.addSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.addSTK.Location = new System.Drawing.Point(192, 64);
            this.addSTK.Name = "STK11";
            this.addSTK.Size = new System.Drawing.Size(75, 21);
            this.addSTK.TabIndex = 205;
            this.addSTK.Text = "ADD：";
            this.addSTK.UseVisualStyleBackColor = false;
            // 
            // industry
            // 
            this.industry.AutoSize = true;
            this.industry.BackColor = System.Drawing.Color.Transparent;
            this.industry.Checked = true;
            this.industry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.industry.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.industry.Location = new System.Drawing.Point(12, 8);
            this.industry.Name = "STK1";
            this.industry.Size = new System.Drawing.Size(51, 21);
            this.industry.TabIndex = 165;
            this.industry.Text = "行业";
            this.industry.UseVisualStyleBackColor = false;
            // 
            // limitdown
            // 
            this.limitdown.AutoSize = true;
            this.limitdown.BackColor = System.Drawing.Color.Transparent;
            this.limitdown.Checked = true;
            this.limitdown.CheckState = System.Windows.Forms.CheckState.Checked;
            this.limitdown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.limitdown.Location = new System.Drawing.Point(111, 64);
            this.limitdown.Name = "STK6";
            this.limitdown.Size = new System.Drawing.Size(46, 21);
            this.limitdown.TabIndex = 163;
            this.limitdown.Text = "跌停";
            this.limitdown.UseVisualStyleBackColor = false;
            // 
            // attention
            // 
            this.attention.AutoSize = true;
            this.attention.BackColor = System.Drawing.Color.Transparent;
            this.attention.Checked = true;
            this.attention.CheckState = System.Windows.Forms.CheckState.Checked;
            this.attention.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.attention.Location = new System.Drawing.Point(126, 8);
            this.attention.Name = "STK3";
            this.attention.Size = new System.Drawing.Size(51, 21);
            this.attention.TabIndex = 160;
            this.attention.Text = "关注";
            this.attention.UseVisualStyleBackColor = false;
            // 
            // concept
            // 
            this.concept.AutoSize = true;
            this.concept.BackColor = System.Drawing.Color.Transparent;
            this.concept.Checked = true;
            this.concept.CheckState = System.Windows.Forms.CheckState.Checked;
            this.concept.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.concept.Location = new System.Drawing.Point(183, 8);
            this.concept.Name = "STK4";
            this.concept.Size = new System.Drawing.Size(63, 21);
            this.concept.TabIndex = 159;
            this.concept.Text = "概念";
            this.concept.UseVisualStyleBackColor = false;
            // 
            // ymSTK
            // 
            this.ymSTK.AutoSize = true;
            this.ymSTK.BackColor = System.Drawing.Color.Transparent;
            this.ymSTK.Checked = true;
            this.ymSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ymSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ymSTK.Location = new System.Drawing.Point(12, 64);
            this.ymSTK.Name = "STK5";
            this.ymSTK.Size = new System.Drawing.Size(64, 21);
            this.ymSTK.TabIndex = 158;
            this.ymSTK.Text = "YM：";
            this.ymSTK.UseVisualStyleBackColor = false;
            // 
            // limitup
            // 
            this.limitup.AutoSize = true;
            this.limitup.BackColor = System.Drawing.Color.Transparent;
            this.limitup.Checked = true;
            this.limitup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.limitup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.limitup.Location = new System.Drawing.Point(69, 8);
            this.limitup.Name = "STK2";
            this.limitup.Size = new System.Drawing.Size(51, 21);
            this.limitup.TabIndex = 157;
            this.limitup.Text = "涨停";
            this.limitup.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(617, 10);
            this.panel4.TabIndex = 158;
            // 
            // asxssSTK
            // 
            this.asxssSTK.AutoSize = true;
            this.asxssSTK.BackColor = System.Drawing.Color.Transparent;
            this.asxssSTK.Checked = true;
            this.asxssSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.asxssSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.asxssSTK.Location = new System.Drawing.Point(386, 145);
            this.asxssSTK.Name = "STK43";
            this.asxssSTK.Size = new System.Drawing.Size(51, 21);
            this.asxssSTK.TabIndex = 239;
            this.asxssSTK.Text = "";
            this.asxssSTK.UseVisualStyleBackColor = false;
            // 
            // lszyzgSTK
            // 
            this.lszyzgSTK.AutoSize = true;
            this.lszyzgSTK.BackColor = System.Drawing.Color.Transparent;
            this.lszyzgSTK.Checked = true;
            this.lszyzgSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lszyzgSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lszyzgSTK.Location = new System.Drawing.Point(455, 145);
            this.lszyzgSTK.Name = "STK44";
            this.lszyzgSTK.Size = new System.Drawing.Size(51, 21);
            this.lszyzgSTK.TabIndex = 240;
            this.lszyzgSTK.Text = "";
            this.lszyzgSTK.UseVisualStyleBackColor = false;
            // 
            // ljzyzgSTK
            // 
            this.ljzyzgSTK.AutoSize = true;
            this.ljzyzgSTK.BackColor = System.Drawing.Color.Transparent;
            this.ljzyzgSTK.Checked = true;
            this.ljzyzgSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ljzyzgSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ljzyzgSTK.Location = new System.Drawing.Point(536, 145);
            this.ljzyzgSTK.Name = "STK45";
            this.ljzyzgSTK.Size = new System.Drawing.Size(51, 21);
            this.ljzyzgSTK.TabIndex = 241;
            this.ljzyzgSTK.Text = "";
            this.ljzyzgSTK.UseVisualStyleBackColor = false;
            // 
            // ktsSTK
            // 
            this.ktsSTK.AutoSize = true;
            this.ktsSTK.BackColor = System.Drawing.Color.Transparent;
            this.ktsSTK.Checked = true;
            this.ktsSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ktsSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ktsSTK.Location = new System.Drawing.Point(12, 172);
            this.ktsSTK.Name = "STK46";
            this.ktsSTK.Size = new System.Drawing.Size(51, 21);
            this.ktsSTK.TabIndex = 242;
            this.ktsSTK.Text = "";
            this.ktsSTK.UseVisualStyleBackColor = false;
            // 
            // jrdfSTK
            // 
            this.jrdfSTK.AutoSize = true;
            this.jrdfSTK.BackColor = System.Drawing.Color.Transparent;
            this.jrdfSTK.Checked = true;
            this.jrdfSTK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.jrdfSTK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jrdfSTK.Location = new System.Drawing.Point(111, 172);
            this.jrdfSTK.Name = "STK47";
            this.jrdfSTK.Size = new System.Drawing.Size(51, 21);
            this.jrdfSTK.TabIndex = 243;
            this.jrdfSTK.Text = "";
            this.jrdfSTK.UseVisualStyleBackColor = false;
            // 
            // Form_显示设置
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(617, 345);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_显示设置";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "显示设置";
            this.Load += new System.EventHandler(this.ShowForm_显示设置_Load);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
