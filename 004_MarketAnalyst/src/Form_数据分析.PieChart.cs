/*
 * Builds the pie chart on TypeChart from a DataTable, replacing whatever series and legend were
 * there before, and also holds the form's Dispose override. ShowPieChart sorts the rows, sets up
 * one pie series and one legend, adds a point per row with its legend text and label, then styles
 * the chart and calls Tools.ClearMemory.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Loader.Native;
using Tools = Oldcustomers.Tools;

namespace MarketAnalyst
{
	public partial class Form_数据分析 : TabPageBase
	{
		#region 常规函数
		
		
		/// <summary>
		/// Rebuilds the pie from scratch on each call. Rows are taken in descending order of
		/// GetIntColumn, so slices and legend entries follow that order. An empty table leaves the
		/// series without points.
		/// </summary>
		private void ShowPieChart(DataTable table, string name)
		{
			// Linq排序，并输出所有数据
			var data = table.AsEnumerable().OrderByDescending(GetIntColumn);
			// 添加分析图形
			this.TypeChart.Series.Clear();
			this.TypeChart.Legends.Clear();
			// Clearing Series and Legends first means each call starts empty instead of stacking a
			// second series or legend onto the last one.
			this.TypeChart.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series(NativeInterop.DecryptString(8218)));
			this.TypeChart.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend(NativeInterop.DecryptString(8230)));

			this.TypeChart.Series[NativeInterop.DecryptString(8246)].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
			// The string indexer on a Series sets a named custom property to a string value, which
			// the chart interprets per chart type.
			this.TypeChart.Series[NativeInterop.DecryptString(8258)][NativeInterop.DecryptString(8270)] = NativeInterop.DecryptString(8300);
			this.TypeChart.Series[NativeInterop.DecryptString(8316)][NativeInterop.DecryptString(8328)] = NativeInterop.DecryptString(8356);
			this.TypeChart.Series[NativeInterop.DecryptString(8370)].ToolTip = NativeInterop.DecryptString(8382);
			this.TypeChart.Series[NativeInterop.DecryptString(8404)].BackSecondaryColor = System.Drawing.Color.DarkCyan;
			this.TypeChart.Series[NativeInterop.DecryptString(8416)].BorderColor = System.Drawing.Color.DarkOliveGreen;
			this.TypeChart.Series[NativeInterop.DecryptString(8428)].LabelBackColor = System.Drawing.Color.Transparent; //设置标签背景色为透明
			
			// 添加相应的数据
			foreach (DataRow row in data) {
				int index = this.TypeChart.Series[NativeInterop.DecryptString(8440)].Points.AddY(System.Convert.ToDouble(row[NativeInterop.DecryptString(8452)].ToString()));
				System.Windows.Forms.DataVisualization.Charting.DataPoint item = this.TypeChart.Series[NativeInterop.DecryptString(8460)].Points[index];
				// The legend text and the slice label each join a column value with a fixed
				// suffix.
				item.LegendText = row[NativeInterop.DecryptString(8472)].ToString() + NativeInterop.DecryptString(8482);
				item.Label = row[NativeInterop.DecryptString(8512)].ToString() + NativeInterop.DecryptString(8522);
			}
			
			this.TypeChart.Series[NativeInterop.DecryptString(8552)].Font = new Font(NativeInterop.DecryptString(8564), 8, System.Drawing.FontStyle.Bold);
			this.TypeChart.Series[NativeInterop.DecryptString(8584)].Legend = NativeInterop.DecryptString(8596);
			this.TypeChart.Legends[NativeInterop.DecryptString(8612)].Alignment = System.Drawing.StringAlignment.Center;
			this.TypeChart.Legends[NativeInterop.DecryptString(8628)].HeaderSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.ThickLine;
			Tools.ClearMemory();
		}
		#region Code - Dispose
		protected override void Dispose(bool disposing)
		{
			// Components are released only when disposing is true, but base.Dispose is called in
			// both cases.
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#endregion
	}
}
