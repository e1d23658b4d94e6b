/*
 * Shows a borderless dialog that lists packages scraped from a subscription page and lets the user
 * tick one. The constructor builds the grid, then starts a background thread. That thread
 * downloads the page with the stored cookie, parses each package with regular expressions and adds
 * rows through the main form's Invoke. Confirming copies the ticked row's name, link and auth URL
 * into static fields on Tools, and closes with OK only when the link is non-empty. Dragging the
 * title panel moves the window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Oldcustomers.DataTools;
using Yun.WinForm.Metro;

namespace Oldcustomers
{
	public class WindowCoupon : Form
	{
		/// <summary>
		/// Bound to dgvCoupon, and changed only on the UI thread through form.Invoke.
		/// </summary>
		private DataTable dtCoupon;

		private MainForm form;

		/// <summary>
		/// The negative of the cursor position inside panel1 at mouse-down; adding it to the screen
		/// cursor position gives the form location.
		/// </summary>
		private Point DragOffset;

		private bool IsDragging;

		private IContainer components;

		private Panel panelBody;

		private Panel panelBottom;

		private Panel panelMain;

		private Panel panel1;

		private Label labelTitle;

		private DataGridView dgvCoupon;

		private MButton BtnChoose;

		private MButton BtnCancel;

		public WindowCoupon(MainForm _Fm)
		{
			this.InitializeComponent();
			this.DragOffset = new Point(0, 0);
			this.form = _Fm;
			// tableInit must run before the clear and the thread start, because both use dtCoupon.
			this.tableInit();
			this.dtCoupon.Rows.Clear();
			this.startUpdate();
		}

		private void tableInit()
		{
			DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
			dataGridViewCheckBoxColumn.HeaderText = "";
			// The unbound checkbox is added before binding, so it stays grid column 0 and the five
			// table columns become grid columns 1 to 5; the indexes below depend on this order.
			this.dgvCoupon.Columns.Add(dataGridViewCheckBoxColumn);
			this.dtCoupon = new DataTable();
			this.dtCoupon.Columns.Add("套餐名称");
			this.dtCoupon.Columns.Add("连接");
			this.dtCoupon.Columns.Add("连接/auth=true");
			this.dtCoupon.Columns.Add("到期时间");
			this.dtCoupon.Columns.Add("是否有效");
			this.dgvCoupon.DataSource = this.dtCoupon;
			this.dgvCoupon.Columns[0].Width = 40;
			this.dgvCoupon.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			for (int i = 1; i < this.dtCoupon.Columns.Count; i++)
			{
				this.dtCoupon.Columns[i].ReadOnly = true;
			}
			// Grid columns 2 and 3 are the two link columns, which are hidden but still read when
			// the user confirms.
			this.dgvCoupon.Columns[2].Visible = false;
			this.dgvCoupon.Columns[3].Visible = false;
			this.dgvCoupon.AllowUserToAddRows = false;
			this.dgvCoupon.RowHeadersVisible = false;
			this.dgvCoupon.RowHeadersWidth = 45;
			this.dgvCoupon.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dgvCoupon.RowsDefaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
		}

		private void startUpdate()
		{
			Thread thread = new Thread(new ParameterizedThreadStart(this.update));
			thread.Start();
		}

		private void BtnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void BtnChoose_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.dgvCoupon.Rows.Count; i++)
			{
				// Only the first ticked row is used; a boolean cell's FormattedValue prints as
				// "True" or "False".
				if (this.dgvCoupon.Rows[i].Cells[0].FormattedValue.ToString() == "True")
				{
					Tools.data_name = this.dgvCoupon.Rows[i].Cells["套餐名称"].Value.ToString();
					Tools.data_link = this.dgvCoupon.Rows[i].Cells["连接"].Value.ToString();
					Tools.data_url = this.dgvCoupon.Rows[i].Cells["连接/auth=true"].Value.ToString();
					break;
				}
			}
			// The Tools fields are overwritten only when a row is ticked, so with no tick this
			// tests whatever value they held before.
			if (Tools.data_name == "")
			{
				Tools.lf = new LayerForm(this, new WindowsAlter("提示", "请先选择一个套餐！", 300, 200));
				Tools.lf.ShowDialog();
				return;
			}
			if (!string.IsNullOrEmpty(Tools.data_link))
			{
				Tools.lf = new LayerForm(this, new WindowsAlter("成功", "套餐服务获取成功！", 300, 200));
				Tools.lf.ShowDialog();
				base.DialogResult = DialogResult.OK;
				base.Close();
				return;
			}
			// A row was chosen but its link is empty, so the dialog stays open and another row can
			// be picked.
			Tools.lf = new LayerForm(this, new WindowsAlter("失败", "不是支付带角标的VMess项目，请使用订阅服务者", 300, 200));
			Tools.lf.ShowDialog();
		}

		private void panel1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.IsDragging = true;
				// Example: pressing at (30,10) in panel1 with the cursor at screen (500,300) later
				// places the form at (470,290). Panel1 sits at the client origin of a borderless
				// form, so this keeps the grab point under the cursor.
				this.DragOffset.X = -e.X;
				this.DragOffset.Y = -e.Y;
			}
		}

		private void panel1_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.IsDragging)
			{
				Point mousePosition = Control.MousePosition;
				mousePosition.Offset(this.DragOffset);
				base.Location = mousePosition;
			}
		}

		private void panel1_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.IsDragging = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WindowCoupon));
			this.panelBody = new Panel();
			this.dgvCoupon = new DataGridView();
			this.panelBottom = new Panel();
			this.BtnChoose = new MButton();
			this.panelMain = new Panel();
			this.panel1 = new Panel();
			this.BtnCancel = new MButton();
			this.labelTitle = new Label();
			this.panelBody.SuspendLayout();
			((ISupportInitialize)this.dgvCoupon).BeginInit();
			this.panelBottom.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.panelBody.Controls.Add(this.dgvCoupon);
			this.panelBody.Dock = DockStyle.Fill;
			this.panelBody.Location = new Point(0, 54);
			this.panelBody.Name = "panelBody";
			this.panelBody.Size = new Size(623, 258);
			this.panelBody.TabIndex = 2;
			alternatingStyle.BackColor = Color.FromArgb(242, 243, 243);
			this.dgvCoupon.AlternatingRowsDefaultCellStyle = alternatingStyle;
			this.dgvCoupon.BackgroundColor = Color.White;
			this.dgvCoupon.BorderStyle = BorderStyle.None;
			this.dgvCoupon.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			columnHeaderStyle.BackColor = Color.FromArgb(141, 141, 141);
			columnHeaderStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			columnHeaderStyle.ForeColor = Color.White;
			columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
			columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
			columnHeaderStyle.WrapMode = DataGridViewTriState.True;
			this.dgvCoupon.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
			this.dgvCoupon.ColumnHeadersHeight = 30;
			this.dgvCoupon.Dock = DockStyle.Fill;
			this.dgvCoupon.EnableHeadersVisualStyles = false;
			this.dgvCoupon.GridColor = Color.White;
			this.dgvCoupon.Location = new Point(0, 0);
			this.dgvCoupon.Name = "dgvCoupon";
			this.dgvCoupon.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			rowHeaderStyle.BackColor = Color.FromArgb(236, 236, 236);
			rowHeaderStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			rowHeaderStyle.ForeColor = SystemColors.WindowText;
			rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
			rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
			rowHeaderStyle.WrapMode = DataGridViewTriState.True;
			this.dgvCoupon.RowHeadersDefaultCellStyle = rowHeaderStyle;
			this.dgvCoupon.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			rowsStyle.BackColor = Color.FromArgb(251, 251, 251);
			rowsStyle.Font = new Font("微软雅黑", 10f);
			rowsStyle.ForeColor = Color.Black;
			rowsStyle.SelectionBackColor = SystemColors.Highlight;
			rowsStyle.SelectionForeColor = Color.Black;
			this.dgvCoupon.RowsDefaultCellStyle = rowsStyle;
			this.dgvCoupon.RowTemplate.Height = 28;
			this.dgvCoupon.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvCoupon.Size = new Size(623, 258);
			this.dgvCoupon.TabIndex = 102;
			this.panelBottom.BackgroundImageLayout = ImageLayout.None;
			this.panelBottom.Controls.Add(this.BtnChoose);
			this.panelBottom.Dock = DockStyle.Bottom;
			this.panelBottom.Location = new Point(0, 312);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.RightToLeft = RightToLeft.No;
			this.panelBottom.Size = new Size(623, 50);
			this.panelBottom.TabIndex = 1;
			this.BtnChoose.Anchor = AnchorStyles.None;
			this.BtnChoose.BackColor = Color.Transparent;
			this.BtnChoose.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.BtnChoose.ForeColor = Color.White;
			this.BtnChoose.IsShowBackImage = true;
			this.BtnChoose.Location = new Point(250, 6);
			this.BtnChoose.MoveColor = Color.White;
			this.BtnChoose.MoveFontColor = Color.White;
			this.BtnChoose.MoveImage = Oldcustomers.Properties.Resources.按钮_蓝色;
			this.BtnChoose.Name = "BtnChoose";
			this.BtnChoose.NormalImage = Oldcustomers.Properties.Resources.按钮_蓝色;
			this.BtnChoose.Size = new Size(113, 38);
			this.BtnChoose.TabIndex = 1;
			this.BtnChoose.Text = "确定";
			this.BtnChoose.UseVisualStyleBackColor = false;
			this.BtnChoose.Click += new EventHandler(this.BtnChoose_Click);
			this.panelMain.BackColor = Color.White;
			this.panelMain.Controls.Add(this.panelBody);
			this.panelMain.Controls.Add(this.panelBottom);
			this.panelMain.Controls.Add(this.panel1);
			this.panelMain.Dock = DockStyle.Fill;
			this.panelMain.Location = new Point(0, 0);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new Size(623, 362);
			this.panelMain.TabIndex = 5;
			this.panel1.BackColor = Color.FromArgb(0, 169, 198);
			this.panel1.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
			this.panel1.BackgroundImageLayout = ImageLayout.None;
			this.panel1.Controls.Add(this.BtnCancel);
			this.panel1.Controls.Add(this.labelTitle);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(623, 54);
			this.panel1.TabIndex = 0;
			this.panel1.MouseDown += new MouseEventHandler(this.panel1_MouseDown);
			this.panel1.MouseMove += new MouseEventHandler(this.panel1_MouseMove);
			this.panel1.MouseUp += new MouseEventHandler(this.panel1_MouseUp);
			this.BtnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.BtnCancel.BackColor = Color.Transparent;
			this.BtnCancel.IsShowBackImage = true;
			this.BtnCancel.Location = new Point(579, 11);
			this.BtnCancel.MoveColor = Color.White;
			this.BtnCancel.MoveFontColor = Color.White;
			this.BtnCancel.MoveImage = Oldcustomers.Properties.Resources.关闭;
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.NormalImage = Oldcustomers.Properties.Resources.关闭;
			this.BtnCancel.Size = new Size(32, 32);
			this.BtnCancel.TabIndex = 5;
			this.BtnCancel.UseVisualStyleBackColor = false;
			this.BtnCancel.Click += new EventHandler(this.BtnCancel_Click);
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new Font("微软雅黑", 13f);
			this.labelTitle.ForeColor = Color.White;
			this.labelTitle.Location = new Point(60, 14);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new Size(100, 24);
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "选择套餐";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(623, 362);
			base.Controls.Add(this.panelMain);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "WindowCoupon";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "选择套餐";
			this.panelBody.ResumeLayout(false);
			((ISupportInitialize)this.dgvCoupon).EndInit();
			this.panelBottom.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}

		private void update(object ee)
		{
			string funAllProxy = "http://sub." + Tools.token + "/?page=fun&auth=true";
			string webContentByCookie = Tools.GetWebContentByCookie(funAllProxy, Tools.Cookie_smf, Encoding.GetEncoding("UTF-8"));
			// A failed or empty fetch adds no rows, and the grid stays empty.
			if (!string.IsNullOrEmpty(webContentByCookie))
			{
				string str = Function.matchSubVal(webContentByCookie, "<!-- start panel -->");
				// Each match's first group is the block from which every field below is parsed.
				MatchCollection matchCollection = Function.matchMatchCollection(str, "(?si)73人在用</b></td>(?:\\n|.*?)<br>(?:\\n|.*?)<b>(.*?)</b>(?:\\n|.*?)</b>(.*?)</p>(?:\\n|.*?)</b>(?:\\n|.*?)(?:\\n|.*?)auth=(?:\\n|.*?)title(.*?)\">链接</a></i>(?:\\n|.*?)<span(.*?)<b>(?:\\n|.*?)<b>(.*?)</b>");
				if (matchCollection.Count > 0)
				{
					for (int i = 0; i < matchCollection.Count; i++)
					{
						string packageName = Function.matchSubVal(matchCollection[i].Groups[1].Value, "(.+)（");
						string price = Function.matchSubVal(matchCollection[i].Groups[1].Value, "（￥<b>(.+)</b>/月");
						DataRow dataRow = this.dtCoupon.NewRow();
						dataRow[0] = packageName;
						dataRow[1] = price;
						dataRow[2] = "http://sub." + Function.matchSubVal(matchCollection[i].Groups[1].Value, "sub\\.(.+)(?:(?:.|\\n)+?)link/(?:(?:.|\\n)+?)/auth=true");
						MatchCollection boldMatches = Function.matchMatchCollection(matchCollection[i].Groups[1].Value, "<b>((?:.|\\n)*?)</b>");
						// Expiry and validity are the fifth and sixth bold segments; with fewer
						// than six, both cells stay empty.
						if (boldMatches.Count > 5)
						{
							dataRow[3] = boldMatches[4].Groups[1].Value;
							dataRow[4] = boldMatches[5].Groups[1].Value;
						}
						// Invoke blocks this worker until the UI thread has added the row, since
						// the bound table must not change from another thread. dataRow is declared
						// inside the loop, so each delegate adds its own row.
						this.form.Invoke(new MethodInvoker(delegate()
						{
							this.dtCoupon.Rows.Add(dataRow);
						}));
					}
				}
			}
		}
	}
}
