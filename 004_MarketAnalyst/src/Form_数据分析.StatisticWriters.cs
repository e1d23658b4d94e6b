/*
 * Turns groups of rows from the owner's selected table into per-category statistics, then writes
 * them into the owner's dt_TypeList table and shows a pie chart of it. The key methods read one
 * typed column from a row so the rows can be grouped. The Create…Statistic methods turn each group
 * into a name, a count, the table's total row count and a percentage. Each writer class holds the
 * worker, the statistics and, where needed, a category or bound list. Each appends one row per
 * entry or bucket to dt_TypeList in the column order name, count, total, percentage, and then
 * calls ShowPieChart. The small matcher classes carry the current index or bounds so that a filter
 * can be passed to Where as a method delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Yun.WinForm;
using System.Data;
using Loader.Native;

namespace MarketAnalyst
{

    public partial class Form_数据分析 : TabPageBase
    {
        private sealed partial class AnalysisWorker
        {
            /// <summary>
            /// Builds a statistic for one text group. The count is the group size and the total is
            /// the selected table's row count. The percentage is the quotient count/total,
            /// formatted with a format string, parsed back to decimal and then multiplied by 100,
            /// so the format sets the rounding before scaling. For example, 3 rows out of 8 give
            /// 0.375, which is stored as 37.5 if the format keeps all three digits. If the table
            /// has no rows, the decimal division throws.
            /// </summary>
            private CategoryStatistic<string, int, int, decimal> CreateTextStatistic(IGrouping<GroupKey<string>, DataRow> s)
            {
                return new CategoryStatistic<string, int, int, decimal>(s.Key.Name, s.Count(), Owner.SelectedDataTable.Rows.Count, decimal.Parse(((decimal)s.Count() / decimal.Parse(Owner.SelectedDataTable.Rows.Count.ToString())).ToString(NativeInterop.DecryptString(45646))) * 100);
            }

            /// <summary>
            /// Reads one double column of the row as its grouping key, so that column must hold
            /// non-null doubles or Field&lt;double&gt; throws.
            /// </summary>
            private static GroupKey<double> GetDoubleKey(DataRow t)
            {
                return new GroupKey<double>(t.Field<double>(NativeInterop.DecryptString(45658)));
            }

            /// <summary>
            /// Makes the same count, total and percentage as CreateTextStatistic, but for groups
            /// keyed by a double.
            /// </summary>
            private CategoryStatistic<double, int, int, decimal> CreateDoubleStatistic(IGrouping<GroupKey<double>, DataRow> s)
            {
                return new CategoryStatistic<double, int, int, decimal>(s.Key.Name, s.Count(), Owner.SelectedDataTable.Rows.Count, decimal.Parse(((decimal)s.Count() / decimal.Parse(Owner.SelectedDataTable.Rows.Count.ToString())).ToString(NativeInterop.DecryptString(45666))) * 100);
            }

            /// <summary>
            /// Like GetDoubleKey, but it reads the column named by a different decrypted string, so
            /// the two keys may group on different columns.
            /// </summary>
            private static GroupKey<double> GetRangeKey(DataRow t)
            {
                return new GroupKey<double>(t.Field<double>(NativeInterop.DecryptString(45678)));
            }

            /// <summary>
            /// Makes the same count, total and percentage as CreateTextStatistic, for groups made
            /// by GetRangeKey.
            /// </summary>
            private CategoryStatistic<double, int, int, decimal> CreateRangeStatistic(IGrouping<GroupKey<double>, DataRow> s)
            {
                return new CategoryStatistic<double, int, int, decimal>(s.Key.Name, s.Count(), Owner.SelectedDataTable.Rows.Count, decimal.Parse(((decimal)s.Count() / decimal.Parse(Owner.SelectedDataTable.Rows.Count.ToString())).ToString(NativeInterop.DecryptString(45686))) * 100);
            }

            /// <summary>
            /// Reads an int column as the grouping key. A null or non-int value makes
            /// Field&lt;int&gt; throw.
            /// </summary>
            private static GroupKey<int> GetIntegerKey(DataRow t)
            {
                return new GroupKey<int>(t.Field<int>(NativeInterop.DecryptString(45698)));
            }

            /// <summary>
            /// Makes the same count, total and percentage as CreateTextStatistic, for groups keyed
            /// by an int.
            /// </summary>
            private CategoryStatistic<int, int, int, decimal> CreateIntegerStatistic(IGrouping<GroupKey<int>, DataRow> s)
            {
                return new CategoryStatistic<int, int, int, decimal>(s.Key.Name, s.Count(), Owner.SelectedDataTable.Rows.Count, decimal.Parse(((decimal)s.Count() / decimal.Parse(Owner.SelectedDataTable.Rows.Count.ToString())).ToString(NativeInterop.DecryptString(45712))) * 100);
            }

            /// <summary>
            /// Holds the worker and the text statistics for one write, so WriteEntries can run
            /// later without parameters.
            /// </summary>
            private sealed class NameSummaryState
            {
                public AnalysisWorker Builder;
                public IEnumerable<CategoryStatistic<string, int, int, decimal>> Entries;

                /// <summary>
                /// Appends one dt_TypeList row per statistic, in the order Entries gives, then
                /// charts the table. Rows are added to whatever the table already holds, because
                /// nothing here clears it first.
                /// </summary>
                public void WriteEntries()
                {
                    foreach (var X in Entries)
                    {
                        // A group with a null or empty name gets no row and no slice in the chart.
                        if (String.IsNullOrEmpty(X.Name)) continue;
                        DataRow Dr = Builder.Owner.dt_TypeList.NewRow();
                        Dr[0] = X.Name;
                        Dr[1] = X.Count;
                        Dr[2] = X.SCount;
                        Dr[3] = X.Proportion;
                        Builder.Owner.dt_TypeList.Rows.Add(Dr);
                    }
                    // Charts all of dt_TypeList, including any rows that were there before this
                    // call.
                    Builder.Owner.ShowPieChart(Builder.Owner.dt_TypeList, NativeInterop.DecryptString(45724));
                }
            }

            /// <summary>
            /// Has the same shape as NameSummaryState. It differs only in the chart string passed
            /// to ShowPieChart.
            /// </summary>
            private sealed class CodeSummaryState
            {
                public AnalysisWorker Builder;
                public IEnumerable<CategoryStatistic<string, int, int, decimal>> Entries;

                /// <summary>
                /// Appends one row per statistic with a non-empty name, with columns name, count,
                /// total and percentage, then charts the table.
                /// </summary>
                public void WriteEntryRows()
                {
                    foreach (var X in Entries)
                    {
                        if (String.IsNullOrEmpty(X.Name)) continue;
                        DataRow Dr = Builder.Owner.dt_TypeList.NewRow();
                        Dr[0] = X.Name;
                        Dr[1] = X.Count;
                        Dr[2] = X.SCount;
                        Dr[3] = X.Proportion;
                        Builder.Owner.dt_TypeList.Rows.Add(Dr);
                    }
                    Builder.Owner.ShowPieChart(Builder.Owner.dt_TypeList, NativeInterop.DecryptString(45736));
                }
            }

            /// <summary>
            /// Writes exactly one row for each entry of Categories, in list order, whether or not
            /// any statistic carries that name. Statistics whose names are not in Categories are
            /// left out.
            /// </summary>
            private sealed class CategoryMatchWriter
            {
                public AnalysisWorker Builder;
                public List<string> Categories;
                public IEnumerable<CategoryStatistic<string, int, int, decimal>> Statistics;

                /// <summary>
                /// Looks up each category by exact name. A category with no matching statistic
                /// still gets a row, with zero count and zero percentage. If two statistics share a
                /// name, only the first one Where yields is used.
                /// </summary>
                public void WriteCategories()
                {
                    // The delegate is created once and reused. It reads matcher.Index, so it
                    // always tests against the category of the current loop pass.
                    Func<CategoryStatistic<string, int, int, decimal>, bool> matches = null;
                    CategoryNameMatcher matcher = new CategoryNameMatcher();
                    matcher.Writer = this;
                    matcher.Builder = Builder;
                    for (matcher.Index = 0; matcher.Index < Categories.Count; matcher.Index++)
                    {
                        if (matches == null)
                        {
                            matches = matcher.MatchesCategory;
                        }
                        // FirstOrDefault runs the filter at once, while matcher.Index still points
                        // at this category.
                        CategoryStatistic<string, int, int, decimal> X = Statistics.Where(matches).FirstOrDefault();
                        if (X != null)
                        {
                            DataRow Dr = Builder.Owner.dt_TypeList.NewRow();
                            Dr[0] = Categories[matcher.Index];
                            Dr[1] = X.Count;
                            // The total is read from the selected table directly, not from the
                            // statistic's SCount. Matched and unmatched rows therefore show the
                            // same total.
                            Dr[2] = Builder.Owner.SelectedDataTable.Rows.Count;
                            Dr[3] = X.Proportion;
                            Builder.Owner.dt_TypeList.Rows.Add(Dr);
                        }
                        else
                        {
                            // A category with no data still takes a row, so the chart shows it
                            // even though it has a zero count.
                            DataRow Dr = Builder.Owner.dt_TypeList.NewRow();
                            Dr[0] = Categories[matcher.Index];
                            Dr[1] = 0;
                            Dr[2] = Builder.Owner.SelectedDataTable.Rows.Count;
                            Dr[3] = 0;
                            Builder.Owner.dt_TypeList.Rows.Add(Dr);
                        }
                    }
                    Builder.Owner.ShowPieChart(Builder.Owner.dt_TypeList, NativeInterop.DecryptString(45752));
                }

                /// <summary>
                /// Compares names against the category at Index. The writer advances Index before
                /// each lookup.
                /// </summary>
                private sealed class CategoryNameMatcher
                {
                    public CategoryMatchWriter Writer;
                    public AnalysisWorker Builder;
                    public int Index;

                    /// <summary>
                    /// Uses ordinal string equality, so case and whitespace must match exactly.
                    /// </summary>
                    public bool MatchesCategory(CategoryStatistic<string, int, int, decimal> x)
                    {
                        return x.Name == Writer.Categories[Index];
                    }
                }
            }

            /// <summary>
            /// Bounds are expected in ascending order. Each index but the last takes values in the
            /// half-open range from Bounds[i] up to, but not including, Bounds[i+1]. The last index
            /// takes values from its bound up to, but not including, 1.
            /// </summary>
            private sealed class RangeBucketWriter
            {
                public AnalysisWorker Builder;
                /// <summary>
                /// Lower bounds of the buckets. For example, {0, 0.5} gives the buckets [0, 0.5)
                /// and [0.5, 1).
                /// </summary>
                public List<double> Bounds;
                public IEnumerable<CategoryStatistic<double, int, int, decimal>> Statistics;
                /// <summary>
                /// The cached selector delegates are static, so they are built on the first call
                /// and shared by every instance.
                /// </summary>
                private static Func<CategoryStatistic<double, int, int, decimal>, int> countSelector;
                private static Func<CategoryStatistic<double, int, int, decimal>, decimal> proportionSelector;

                public void WriteBuckets()
                {
                    RangeMatcher matcher = new RangeMatcher();
                    matcher.Writer = this;
                    matcher.Builder = Builder;
                    // inRange is lazy, and its filters read matcher.Index. Both Sum calls must run
                    // inside this iteration, before the index advances.
                    for (matcher.Index = 0; matcher.Index < Bounds.Count; matcher.Index++)
                    {
                        // Whichever branch below runs, it replaces this filter, so only the range
                        // filters decide what is summed.
                        IEnumerable<CategoryStatistic<double, int, int, decimal>> inRange = Statistics.Where(matcher.MatchesLabel);
                        // The last check comes first. When Bounds has one element, index 0 is also
                        // the last, so it uses the open range rather than the half-open one.
                        if (matcher.Index == Bounds.Count - 1)
                        {
                            inRange = Statistics.Where(matcher.MatchesOpenRange);
                        }
                        else
                        {
                            inRange = Statistics.Where(matcher.MatchesHalfOpenRange);
                        }
                        DataRow Dr = Builder.Owner.dt_TypeList.NewRow();
                        // The label for a bound of 0 is a fixed string. Any other bound is
                        // multiplied by 10 and joined to a suffix string. For example, 0.5 becomes
                        // "5" followed by the suffix.
                        Dr[0] = (Bounds[matcher.Index] == 0 ? NativeInterop.DecryptString(45770) : Bounds[matcher.Index] * 10 + NativeInterop.DecryptString(45764));
                        if (countSelector == null)
                        {
                            countSelector = SelectCount;
                        }
                        // Sums the group counts that fall in the bucket. An empty bucket sums to 0
                        // and still gets a row.
                        Dr[1] = inRange.Sum(countSelector);
                        Dr[2] = Builder.Owner.SelectedDataTable.Rows.Count;
                        if (proportionSelector == null)
                        {
                            proportionSelector = SelectProportion;
                        }
                        // Sums the groups' percentages, so the bucket's share is the total of its
                        // members' rounded shares.
                        Dr[3] = inRange.Sum(proportionSelector);
                        Builder.Owner.dt_TypeList.Rows.Add(Dr);
                    }
                    // Charts every row in dt_TypeList, one slice per bound.
                    Builder.Owner.ShowPieChart(Builder.Owner.dt_TypeList, NativeInterop.DecryptString(45796));
                }

                private static int SelectCount(CategoryStatistic<double, int, int, decimal> t)
                {
                    return t.Count;
                }

                private static decimal SelectProportion(CategoryStatistic<double, int, int, decimal> t)
                {
                    return t.Proportion;
                }

                private sealed class RangeMatcher
                {
                    public RangeBucketWriter Writer;
                    public AnalysisWorker Builder;
                    public int Index;

                    public bool MatchesLabel(CategoryStatistic<double, int, int, decimal> x)
                    {
                        return x.Name == Writer.Bounds[Index];
                    }

                    public bool MatchesOpenRange(CategoryStatistic<double, int, int, decimal> x)
                    {
                        // The lower end is inclusive, like the other buckets, and the upper limit is
                        // the constant 1. A value at or above 1 falls in no bucket.
                        return x.Name >= Writer.Bounds[Index] && x.Name < 1;
                    }

                    public bool MatchesHalfOpenRange(CategoryStatistic<double, int, int, decimal> x)
                    {
                        // This index is never the last one, so Index + 1 always exists. The upper
                        // bound is exclusive, which keeps neighbouring buckets from overlapping.
                        return x.Name >= Writer.Bounds[Index] && x.Name < Writer.Bounds[Index + 1];
                    }
                }
            }

            /// <summary>
            /// Buckets double-keyed statistics by ranges parsed from the category strings, with one
            /// row per category, in list order.
            /// </summary>
            private sealed class LabelSummaryState
            {
                public AnalysisWorker Builder;
                public List<string> Categories;
                public IEnumerable<CategoryStatistic<double, int, int, decimal>> Statistics;
                private static Func<CategoryStatistic<double, int, int, decimal>, int> countSelector;
                private static Func<CategoryStatistic<double, int, int, decimal>, decimal> proportionSelector;

                /// <summary>
                /// Each category except the last covers a closed range from Bounds[0] to Bounds[1].
                /// The last is open-ended and takes every value at or above its lower bound. If one
                /// range's upper end equals the next range's lower end, a value at that point is
                /// counted in both rows.
                /// </summary>
                public void WriteValueBuckets()
                {
                    for (int ii = 0; ii < Categories.Count; ii++)
                    {
                        ValueRangeMatcher matcher = new ValueRangeMatcher();
                        matcher.Writer = this;
                        matcher.Builder = Builder;
                        // A new matcher is made for each category, so each filter keeps its own
                        // bounds, even though inRange is lazy.
                        matcher.Bounds = Builder.Owner.ParseRange(Categories[ii]);
                        // For the last category this filter is replaced below, so the last range
                        // string only needs to yield Bounds[0].
                        IEnumerable<CategoryStatistic<double, int, int, decimal>> inRange = Statistics.Where(matcher.MatchesRange);
                        // The last category drops its upper bound, so values above the listed
                        // ranges still land in a row.
                        if (ii == Categories.Count - 1)
                        {
                            inRange = Statistics.Where(matcher.MatchesFromLowerBound);
                        }
                        DataRow Dr = Builder.Owner.dt_TypeList.NewRow();
                        Dr[0] = Categories[ii];
                        if (countSelector == null)
                        {
                            countSelector = SelectCount;
                        }
                        // Totals the group counts in this range. A range with no values gets a row
                        // with 0.
                        Dr[1] = inRange.Sum(countSelector);
                        Dr[2] = Builder.Owner.SelectedDataTable.Rows.Count;
                        if (proportionSelector == null)
                        {
                            proportionSelector = SelectProportion;
                        }
                        // Sums the percentages already rounded per group, so it may differ
                        // slightly from this row's count divided by the total.
                        Dr[3] = inRange.Sum(proportionSelector);
                        Builder.Owner.dt_TypeList.Rows.Add(Dr);
                    }
                    // Charts the table, one slice per category.
                    Builder.Owner.ShowPieChart(Builder.Owner.dt_TypeList, NativeInterop.DecryptString(45808));
                }

                private static int SelectCount(CategoryStatistic<double, int, int, decimal> t)
                {
                    return t.Count;
                }

                private static decimal SelectProportion(CategoryStatistic<double, int, int, decimal> t)
                {
                    return t.Proportion;
                }

                /// <summary>
                /// Holds the parsed bounds of one category. Bounds[0] is the lower end and
                /// Bounds[1] the upper end.
                /// </summary>
                private sealed class ValueRangeMatcher
                {
                    public LabelSummaryState Writer;
                    public AnalysisWorker Builder;
                    public double[] Bounds;

                    /// <summary>
                    /// Both ends are inclusive.
                    /// </summary>
                    public bool MatchesRange(CategoryStatistic<double, int, int, decimal> x)
                    {
                        return x.Name >= Bounds[0] && x.Name <= Bounds[1];
                    }

                    /// <summary>
                    /// Has no upper limit. It is used only for the last category.
                    /// </summary>
                    public bool MatchesFromLowerBound(CategoryStatistic<double, int, int, decimal> x)
                    {
                        return x.Name >= Bounds[0];
                    }
                }
            }

            /// <summary>
            /// Works like LabelSummaryState, but for int-keyed statistics. Ranges are still parsed
            /// as doubles.
            /// </summary>
            private sealed class CountSummaryState
            {
                public AnalysisWorker Builder;
                public List<string> Categories;
                public IEnumerable<CategoryStatistic<int, int, int, decimal>> Statistics;
                private static Func<CategoryStatistic<int, int, int, decimal>, int> countSelector;
                private static Func<CategoryStatistic<int, int, int, decimal>, decimal> proportionSelector;

                public void WriteIntegerBuckets()
                {
                    // Uses a new matcher for each category, so each lazy filter keeps its own
                    // bounds until its Sum runs.
                    for (int ii = 0; ii < Categories.Count; ii++)
                    {
                        IntegerRangeMatcher matcher = new IntegerRangeMatcher();
                        matcher.Writer = this;
                        matcher.Builder = Builder;
                        matcher.Bounds = Builder.Owner.ParseRange(Categories[ii]);
                        // The filter for the last category is replaced below, so that category
                        // only needs a lower bound.
                        IEnumerable<CategoryStatistic<int, int, int, decimal>> inRange = Statistics.Where(matcher.MatchesRange);
                        if (ii == Categories.Count - 1)
                        {
                            // The last category keeps every value at or above its lower bound,
                            // with no upper limit.
                            inRange = Statistics.Where(matcher.MatchesFromLowerBound);
                        }
                        DataRow Dr = Builder.Owner.dt_TypeList.NewRow();
                        Dr[0] = Categories[ii];
                        if (countSelector == null)
                        {
                            countSelector = SelectCount;
                        }
                        // Sums the group sizes in this range. A range with no values gets 0.
                        Dr[1] = inRange.Sum(countSelector);
                        Dr[2] = Builder.Owner.SelectedDataTable.Rows.Count;
                        if (proportionSelector == null)
                        {
                            proportionSelector = SelectProportion;
                        }
                        // Adds up the per-group percentages for the range.
                        Dr[3] = inRange.Sum(proportionSelector);
                        Builder.Owner.dt_TypeList.Rows.Add(Dr);
                    }
                    Builder.Owner.ShowPieChart(Builder.Owner.dt_TypeList, NativeInterop.DecryptString(45820));
                }

                private static int SelectCount(CategoryStatistic<int, int, int, decimal> t)
                {
                    return t.Count;
                }

                private static decimal SelectProportion(CategoryStatistic<int, int, int, decimal> t)
                {
                    return t.Proportion;
                }

                private sealed class IntegerRangeMatcher
                {
                    public CountSummaryState Writer;
                    public AnalysisWorker Builder;
                    public double[] Bounds;

                    /// <summary>
                    /// The int key is widened to double for the comparison, and both ends are
                    /// inclusive. For example, bounds {1, 3} take 1, 2 and 3.
                    /// </summary>
                    public bool MatchesRange(CategoryStatistic<int, int, int, decimal> x)
                    {
                        return x.Name >= Bounds[0] && x.Name <= Bounds[1];
                    }

                    /// <summary>
                    /// Takes every key at or above the lower bound. It is used only for the last
                    /// category.
                    /// </summary>
                    public bool MatchesFromLowerBound(CategoryStatistic<int, int, int, decimal> x)
                    {
                        return x.Name >= Bounds[0];
                    }
                }
            }

            private sealed partial class RangeCategoryContext
            {
                /// <summary>
                /// Pairs the worker with a list of category strings.
                /// </summary>
                public AnalysisWorker Builder;
                public List<string> Categories;
            }
        }
    }
}
