/*
 * Builds per-category statistics from the rows of Owner.SelectedDataTable for the analysis type
 * held in typename, then writes them into the form's tables and charts. RunAnalysis picks one
 * branch by comparing typename. It sets up a state or writer object with a back reference to this
 * worker, a category or bound list, and a LINQ grouping of the rows. It then runs that object's
 * write method on the UI thread through OwnerMainForm.Invoke. The small methods at the end are the
 * key selectors and projections fed to GroupBy and Select, and the finally block re-enables
 * Owner.TypeComboBox whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json;
using System.Linq;
using IXLATO;
using System.Data.OleDb;
using System.Security.Cryptography;
using static MarketAnalyst.Global;
using System.Reflection;
using Loader.Native;
namespace MarketAnalyst
{
    public partial class Form_数据分析 : TabPageBase
    {
        private sealed partial class AnalysisWorker
        {
            /// <summary>
            /// obj is never read; only typename chooses the branch, and an unmatched typename does
            /// nothing but re-enable the combo box. Each Invoke blocks this thread until its UI
            /// delegate returns, so a branch's UI work has finished before the finally block queues
            /// its own.
            /// </summary>
            public void RunAnalysis(object obj)
            {
                try
                {
                    if (typename.Equals("CheckResult"))
                    {
                        NameSummaryState nameState = new NameSummaryState();
                        nameState.Builder = this;
                        // Entries is a deferred LINQ query, not a list. The ToList on the next
                        // line runs the grouping once just to test for emptiness, and the grouping
                        // runs again when WriteEntries enumerates Entries on the UI thread, so
                        // SelectedDataTable must not change in between.
                        nameState.Entries = Owner.SelectedDataTable.AsEnumerable().GroupBy(SelectTrimmedName).Select(SummarizeByName);
                        // An empty table gives no groups, so nothing is written and
                        // SummarizeByName is never called.
                        if (nameState.Entries.ToList().Count > 0)
                        {
                            Owner.OwnerMainForm.Invoke(new MethodInvoker(nameState.WriteEntries));
                        }
                    }
                    else if (typename.Equals("MakerCheckResult"))
                    {
                        CodeSummaryState codeState = new CodeSummaryState();
                        codeState.Builder = this;
                        // Whatever the names say, rows are grouped by the 质检人 column through
                        // SelectName (untrimmed) and each group is projected by SummarizeByCode.
                        codeState.Entries = Owner.SelectedDataTable.AsEnumerable().GroupBy(SelectName).Select(SummarizeByCode);
                        if (codeState.Entries.ToList().Count > 0)
                        {
                            Owner.OwnerMainForm.Invoke(new MethodInvoker(codeState.WriteEntryRows));
                        }
                    }
                    else if (typename.Equals("QXSJ"))
                    {
                        // This branch fills dt_TypeList without a state object, on the UI thread
                        // like the others. It adds two rows: defect rows (质检结果=0) and defect-free
                        // rows (质检结果=1). Column 0 is the label, 1 the count, 2 the total row count
                        // and 3 the percentage.
                        Owner.OwnerMainForm.Invoke(new MethodInvoker(delegate
                        {
                            // NewRow only creates a row with dt_TypeList's schema; the row joins
                            // the table at Rows.Add, and this branch appends to dt_TypeList
                            // without clearing it.
                            DataRow dr = Owner.dt_TypeList.NewRow();
                            dr[0] = "有缺陷数据";
                            // This is a DataTable filter expression. Rows whose 质检结果 is neither 0
                            // nor 1, or is null, fall into neither row, so the two percentages
                            // need not add up to 100.
                            dr[1] = Owner.SelectedDataTable.Select("质检结果=0").Count();
                            dr[2] = Owner.SelectedDataTable.Rows.Count;
                            // Dividing the int count by a decimal gives decimal division, so 3/8
                            // becomes 0.375 instead of truncating to 0. Formatting with "0.00"
                            // rounds it to "0.38", parsing gives 0.38, and multiplying by 100
                            // gives 38.00, which makes the percentage a whole number.
                            dr[3] = decimal.Parse((Convert.ToInt32(dr[1]) / decimal.Parse(dr[2].ToString())).ToString("0.00")) * 100;
                            Owner.dt_TypeList.Rows.Add(dr);

                            dr = Owner.dt_TypeList.NewRow();
                            dr[0] = "无缺陷数据";
                            dr[1] = Owner.SelectedDataTable.Select("质检结果=1").Count();
                            dr[2] = Owner.SelectedDataTable.Rows.Count;
                            dr[3] = decimal.Parse((Convert.ToInt32(dr[1]) / decimal.Parse(dr[2].ToString())).ToString("0.00")) * 100;
                            Owner.dt_TypeList.Rows.Add(dr);
                        }));

                        // Kept as a second Invoke after the one that adds the rows. Because Invoke
                        // waits, both rows are already in dt_TypeList when ShowPieChart reads it.
                        Owner.OwnerMainForm.Invoke(new MethodInvoker(RefreshTypeList));
                    }
                    else if (typename.Equals("FaultTypeSHOW"))
                    {
                        CategoryMatchWriter categoryWriter = new CategoryMatchWriter();
                        categoryWriter.Builder = this;
                        // The fault labels keep the order in which they are added. The last two
                        // entries come from NativeInterop.DecryptString at run time.
                        categoryWriter.Categories = new List<string>();
                        categoryWriter.Categories.Add("不测试");
                        categoryWriter.Categories.Add("不涂胶");
                        categoryWriter.Categories.Add("刻字缺陷");
                        categoryWriter.Categories.Add("喷码质量不良");
                        categoryWriter.Categories.Add("喷码覆盖（缺序号）");
                        categoryWriter.Categories.Add("孔小");
                        categoryWriter.Categories.Add("孔大");
                        categoryWriter.Categories.Add("密封面缺陷");
                        categoryWriter.Categories.Add("尺寸不合格");
                        categoryWriter.Categories.Add("密封面漏包");
                        categoryWriter.Categories.Add("上下孔中心涂胶不居中");
                        categoryWriter.Categories.Add("油漆起泡脱落");
                        categoryWriter.Categories.Add("油漆缺失");
                        categoryWriter.Categories.Add("密封面漏公差");
                        categoryWriter.Categories.Add("撕裂大");
                        categoryWriter.Categories.Add("撕裂断续");
                        categoryWriter.Categories.Add("密封面压痕明显");
                        categoryWriter.Categories.Add("气泡");
                        categoryWriter.Categories.Add("孔周围缺胶");
                        categoryWriter.Categories.Add("漏包");
                        categoryWriter.Categories.Add(NativeInterop.DecryptString(44668));
                        categoryWriter.Categories.Add(NativeInterop.DecryptString(44678));

                        // SelectCategory keys on the raw 质检结果 text, without the trimming used in
                        // the CheckResult branch, and CreateTextStatistic builds each group's
                        // statistic; both Categories and Statistics go to the writer.
                        categoryWriter.Statistics = Owner.SelectedDataTable.AsEnumerable().GroupBy(SelectCategory).Select(CreateTextStatistic);
                        if (categoryWriter.Statistics.ToList().Count > 0)
                        {
                            Owner.OwnerMainForm.Invoke(new MethodInvoker(categoryWriter.WriteCategories));
                        }
                    }
                    else if (typename.Equals("GasTypeSHOW"))
                    {
                        RangeBucketWriter bucketWriter = new RangeBucketWriter();
                        bucketWriter.Builder = this;
                        // Twenty lower bounds, from 0 to 0.95 in steps of 0.05, added in ascending
                        // order.
                        bucketWriter.Bounds = new List<double>();
                        bucketWriter.Bounds.Add(0);
                        bucketWriter.Bounds.Add(0.05);
                        bucketWriter.Bounds.Add(0.1);
                        bucketWriter.Bounds.Add(0.15);
                        bucketWriter.Bounds.Add(0.2);
                        bucketWriter.Bounds.Add(0.25);
                        bucketWriter.Bounds.Add(0.3);
                        bucketWriter.Bounds.Add(0.35);
                        bucketWriter.Bounds.Add(0.4);
                        bucketWriter.Bounds.Add(0.45);
                        bucketWriter.Bounds.Add(0.5);
                        bucketWriter.Bounds.Add(0.55);
                        bucketWriter.Bounds.Add(0.6);
                        bucketWriter.Bounds.Add(0.65);
                        bucketWriter.Bounds.Add(0.7);
                        bucketWriter.Bounds.Add(0.75);
                        bucketWriter.Bounds.Add(0.8);
                        bucketWriter.Bounds.Add(0.85);
                        bucketWriter.Bounds.Add(0.9);
                        bucketWriter.Bounds.Add(0.95);

                        // Rows are grouped by GetDoubleKey and projected by CreateDoubleStatistic.
                        // The same emptiness test as the other branches decides whether
                        // WriteBuckets runs.
                        bucketWriter.Statistics = Owner.SelectedDataTable.AsEnumerable().GroupBy(GetDoubleKey).Select(CreateDoubleStatistic);
                        if (bucketWriter.Statistics.ToList().Count > 0)
                        {
                            Owner.OwnerMainForm.Invoke(new MethodInvoker(bucketWriter.WriteBuckets));
                        }

                    }
                    else if (typename.Equals("CheckPosition"))
                    {
                        LabelSummaryState labelState = new LabelSummaryState();
                        labelState.Builder = this;
                        // Each fixed entry is a label, a full-width colon and comma-separated
                        // number pairs, with several pairs split by ';'. There are 22 entries, and
                        // the last one comes from NativeInterop.DecryptString.
                        labelState.Categories = new List<string>();
                        labelState.Categories.Add("后内：13.5,-4");
                        labelState.Categories.Add("前内：45.5,54");
                        labelState.Categories.Add("左侧：33,57.5;68,42.5");
                        labelState.Categories.Add("热电偶：135.5,-4");
                        labelState.Categories.Add("标记位：967.5,36.5");
                        labelState.Categories.Add("（涂布面标记起始位置）：1015,-4");
                        labelState.Categories.Add("前外：967.5,-4");
                        labelState.Categories.Add("（0位）：1015,75");
                        labelState.Categories.Add("后外：1025.5,52");
                        labelState.Categories.Add("右侧：993.5,37.8;957.5,53.4");
                        labelState.Categories.Add("标记位1：1007.5,(40.2,50.6)");
                        labelState.Categories.Add("编码位：985,75");
                        labelState.Categories.Add("卷径：47,0.785;1077,0.785");
                        labelState.Categories.Add("2层外号1：39.5,70;1075,70");
                        labelState.Categories.Add("2层内号2：39.5,65;1075,65");
                        labelState.Categories.Add("3层外号1：36.5,64.6;1072,64.6");
                        labelState.Categories.Add("3层内号2：36.5,65.5;1072,65.5");
                        labelState.Categories.Add("4层外号1：33.5,54.5;1069,54.5");
                        labelState.Categories.Add("4层内号2：33.5,54.3;1069,54.3");
                        labelState.Categories.Add("5层外号1：30.5,42.8;1066,42.8");
                        labelState.Categories.Add("5层内号2：30.5,43.4;1066,43.4");
                        labelState.Categories.Add(NativeInterop.DecryptString(45094));

                        // Rows are grouped by GetRangeKey and projected by CreateRangeStatistic,
                        // then WriteValueBuckets receives both lists.
                        labelState.Statistics = Owner.SelectedDataTable.AsEnumerable().GroupBy(GetRangeKey).Select(CreateRangeStatistic);
                        if (labelState.Statistics.ToList().Count > 0)
                        {
                            Owner.OwnerMainForm.Invoke(new MethodInvoker(labelState.WriteValueBuckets));
                        }
                    }
                    else if (typename.Equals(NativeInterop.DecryptString(45112)))
                    {
                        CountSummaryState countState = new CountSummaryState();
                        countState.Builder = this;
                        countState.Categories = new List<string>();
                        countState.Categories.Add(NativeInterop.DecryptString(45122));
                        countState.Categories.Add(NativeInterop.DecryptString(45134));
                        countState.Categories.Add(NativeInterop.DecryptString(45148));
                        countState.Categories.Add(NativeInterop.DecryptString(45162));
                        countState.Categories.Add(NativeInterop.DecryptString(45178));
                        countState.Categories.Add(NativeInterop.DecryptString(45196));
                        countState.Categories.Add(NativeInterop.DecryptString(45214));
                        countState.Categories.Add(NativeInterop.DecryptString(45232));
                        countState.Categories.Add(NativeInterop.DecryptString(45250));
                        countState.Categories.Add(NativeInterop.DecryptString(45268));
                        countState.Categories.Add(NativeInterop.DecryptString(45286));
                        countState.Categories.Add(NativeInterop.DecryptString(45304));
                        countState.Categories.Add(NativeInterop.DecryptString(45322));
                        countState.Categories.Add(NativeInterop.DecryptString(45342));
                        countState.Categories.Add(NativeInterop.DecryptString(45364));
                        countState.Categories.Add(NativeInterop.DecryptString(45386));
                        countState.Categories.Add(NativeInterop.DecryptString(45408));
                        countState.Categories.Add(NativeInterop.DecryptString(45430));
                        countState.Categories.Add(NativeInterop.DecryptString(45452));
                        countState.Categories.Add(NativeInterop.DecryptString(45474));
                        countState.Categories.Add(NativeInterop.DecryptString(45496));
                        countState.Categories.Add(NativeInterop.DecryptString(45522));

                        // Rows are grouped by GetIntegerKey and projected by
                        // CreateIntegerStatistic, and WriteIntegerBuckets is skipped when there
                        // are no groups.
                        countState.Statistics = Owner.SelectedDataTable.AsEnumerable().GroupBy(GetIntegerKey).Select(CreateIntegerStatistic);
                        if (countState.Statistics.ToList().Count > 0)
                        {
                            Owner.OwnerMainForm.Invoke(new MethodInvoker(countState.WriteIntegerBuckets));
                        }
                    }
                    else if (typename.Equals(NativeInterop.DecryptString(45540)))
                    {
                        RangeCategoryContext context = new RangeCategoryContext();
                        context.Builder = this;
                        // Categories come from the data instead of a fixed list: the distinct
                        // non-empty '|'-separated tokens of each row's 标签, in first-seen order.
                        // For example, rows "A|B" and "B||C" give A, B, C.
                        context.Categories = new List<string>();
                        foreach (DataRow item in Owner.SelectedDataTable.Rows)
                        {
                            // A DBNull label turns into an empty string through ToString, so those
                            // rows are skipped here.
                            if (!string.IsNullOrEmpty(item["标签"].ToString()))
                            {
                                foreach (string i in item["标签"].ToString().Split('|').ToList())
                                {
                                    // List.Contains compares strings ordinally without trimming,
                                    // so "A", "a" and " A" become three separate categories. The
                                    // empty-token check drops the blanks that "||" or a trailing
                                    // '|' produce.
                                    if (!context.Categories.Contains(i) && !string.IsNullOrEmpty(i))
                                    {
                                        context.Categories.Add(i);
                                    }
                                }
                            }
                        }
                        // Unlike the other branches, there is no emptiness check, so
                        // FillTypeStatistics runs even when no labels were found.
                        Owner.OwnerMainForm.Invoke(new MethodInvoker(context.FillTypeStatistics));
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown on the UI thread instead of being dropped.
                    Owner.OwnerMainForm.BeginInvoke(new MethodInvoker(delegate { MessageBox.Show(ex.Message); }));
                }
                finally
                {
                    // Another project can be chosen once this worker is done.
                    Owner.OwnerMainForm.BeginInvoke(new MethodInvoker(delegate { Owner.TypeComboBox.Enabled = true; }));
                }
            }

            /// <summary>
            /// Field&lt;string&gt; returns null for DBNull, and the ?. keeps that null instead of
            /// throwing. Trimming makes "A " and "A" give the same key text.
            /// </summary>
            private static GroupKey<string> SelectTrimmedName(DataRow t)
            {
                return new GroupKey<string>(t.Field<string>("质检结果")?.Trim());
            }

            /// <summary>
            /// Yields the group's name, its row count, the table's total row count and a percentage
            /// rounded to a whole number, as in the QXSJ branch. For example, 2 of 3 rows gives
            /// 0.6667, which becomes "0.67", then 0.67, then 67.00.
            /// </summary>
            private CategoryStatistic<string, int, int, decimal> SummarizeByName(IGrouping<GroupKey<string>, DataRow> s)
            {
                return new CategoryStatistic<string, int, int, decimal>(s.Key.Name, s.Count(), Owner.SelectedDataTable.Rows.Count, decimal.Parse((s.Count() / decimal.Parse(Owner.SelectedDataTable.Rows.Count.ToString())).ToString("0.00")) * 100);
            }

            /// <summary>
            /// Keys on the untrimmed 质检人 value, which is null for DBNull cells.
            /// </summary>
            private static GroupKey<string> SelectName(DataRow t)
            {
                return new GroupKey<string>(t.Field<string>("质检人"));
            }

            /// <summary>
            /// The body is the same as SummarizeByName; the two differ only in the grouping they
            /// are applied to.
            /// </summary>
            private CategoryStatistic<string, int, int, decimal> SummarizeByCode(IGrouping<GroupKey<string>, DataRow> s)
            {
                return new CategoryStatistic<string, int, int, decimal>(s.Key.Name, s.Count(), Owner.SelectedDataTable.Rows.Count, decimal.Parse((s.Count() / decimal.Parse(Owner.SelectedDataTable.Rows.Count.ToString())).ToString("0.00")) * 100);
            }

            /// <summary>
            /// Used as a MethodInvoker target, so it runs on the UI thread. It must run after the
            /// QXSJ rows are in dt_TypeList, since it hands that table with the "QXSJ" tag to
            /// ShowPieChart.
            /// </summary>
            private void RefreshTypeList()
            {
                Owner.ShowPieChart(Owner.dt_TypeList, "QXSJ");
            }

            /// <summary>
            /// Unlike SelectTrimmedName, the value is not trimmed, so text differing only in
            /// trailing spaces gives different key text.
            /// </summary>
            private static GroupKey<string> SelectCategory(DataRow t)
            {
                return new GroupKey<string>(t.Field<string>("质检结果"));
            }
        }
    }
}
