/*
 * Counts how many rows of the owner's selected data table match each category, adds one row per
 * category to the owner's type list table with that count, the total row count and a percentage,
 * then passes the table to the pie chart. Categories without matches still get a row, holding
 * zeros.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Yun.WinForm;
using System.Data;
using Loader.Native;

namespace MarketAnalyst
{
    public partial class Form_数据分析 : TabPageBase
    {
        private sealed partial class AnalysisWorker
        {
            private sealed partial class RangeCategoryContext
            {
                public void FillTypeStatistics()
                {
                    for (int index = 0; index < Categories.Count; index++)
                    {
                        // The filter expression places the category between two decrypted
                        // fragments, and Select returns the rows that match it.
                        DataRow[] matches = Builder.Owner.SelectedDataTable.Select(string.Concat(NativeInterop.DecryptString(45834), Categories[index], NativeInterop.DecryptString(45862)));
                        bool hasMatches = matches != null && matches.Length > 0;
                        if (hasMatches)
                        {
                            DataRow row = Builder.Owner.dt_TypeList.NewRow();
                            row[0] = Categories[index];
                            row[1] = matches.Count();
                            row[2] = Builder.Owner.SelectedDataTable.Rows.Count;
                            // The share is count divided by total, formatted and parsed back, then
                            // scaled to a percent; 3 of 12 gives 0.25, then 25.
                            row[3] = decimal.Parse((Convert.ToInt32(row[1].ToString()) / decimal.Parse(row[2].ToString())).ToString(NativeInterop.DecryptString(45870))) * 100m;
                            Builder.Owner.dt_TypeList.Rows.Add(row);
                        }
                        else
                        {
                            // An empty selected table always lands here, so the division above
                            // never sees a zero total.
                            DataRow row = Builder.Owner.dt_TypeList.NewRow();
                            row[0] = Categories[index];
                            row[1] = 0;
                            row[2] = Builder.Owner.SelectedDataTable.Rows.Count;
                            row[3] = 0;
                            Builder.Owner.dt_TypeList.Rows.Add(row);
                        }
                    }
                    Builder.Owner.ShowPieChart(Builder.Owner.dt_TypeList, NativeInterop.DecryptString(45882));
                }
            }
        }
    }
}
