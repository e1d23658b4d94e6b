/*
 * Static selectors that each take one ItemBaseProperty and return a single value from it: a
 * discount price, 30‑day deal count, collection size, one of three scores, a deal count times
 * price, or whether ShopType equals 0, 1 or 2. GetIntColumn reads an int column from a DataRow by
 * a name resolved at run time. The nested AnalysisWorker pairs a type name with the owning form
 * and keeps static delegates that map a DataRow to a GroupKey of string, double or int.
 */
using MarketAnalyst.Helper;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Data;
using System.Windows.Forms;
using ItemBaseProperty = BKTitle.Helper.ItemBaseProperty;
using System.Windows.Forms.DataVisualization.Charting;

namespace MarketAnalyst
{
    public partial class Form_数据分析 : TabPageBase
    {
        /// <summary>
        /// Get, Read and FetchDiscountPrice return the same property, so any of the three can
        /// replace another; the same holds for each of the five trios below.
        /// </summary>
        private static decimal GetDiscountPrice(ItemBaseProperty e)
        {
            return e.DiscountPrice;
        }

        private static decimal ReadDiscountPrice(ItemBaseProperty e)
        {
            return e.DiscountPrice;
        }

        private static decimal FetchDiscountPrice(ItemBaseProperty e)
        {
            return e.DiscountPrice;
        }

        private static int GetDay30Deal(ItemBaseProperty e)
        {
            return e.Day30Deal;
        }

        private static int ReadDay30Deal(ItemBaseProperty e)
        {
            return e.Day30Deal;
        }

        private static int FetchDay30Deal(ItemBaseProperty e)
        {
            return e.Day30Deal;
        }

        private static int GetCollectionSize(ItemBaseProperty e)
        {
            return e.CollectionSize;
        }

        private static int ReadCollectionSize(ItemBaseProperty e)
        {
            return e.CollectionSize;
        }

        private static int FetchCollectionSize(ItemBaseProperty e)
        {
            return e.CollectionSize;
        }

        private static decimal GetDescriptionScore(ItemBaseProperty e)
        {
            return e.DescriptionScore;
        }

        private static decimal ReadDescriptionScore(ItemBaseProperty e)
        {
            return e.DescriptionScore;
        }

        private static decimal FetchDescriptionScore(ItemBaseProperty e)
        {
            return e.DescriptionScore;
        }

        private static decimal GetServiceScore(ItemBaseProperty e)
        {
            return e.ServiceScore;
        }

        private static decimal ReadServiceScore(ItemBaseProperty e)
        {
            return e.ServiceScore;
        }

        private static decimal FetchServiceScore(ItemBaseProperty e)
        {
            return e.ServiceScore;
        }

        private static decimal GetDeliverScore(ItemBaseProperty e)
        {
            return e.DeliverScore;
        }

        private static decimal ReadDeliverScore(ItemBaseProperty e)
        {
            return e.DeliverScore;
        }

        private static decimal FetchDeliverScore(ItemBaseProperty e)
        {
            return e.DeliverScore;
        }

        /// <summary>
        /// Returns Day30Deal just as GetDay30Deal and its two twins do.
        /// </summary>
        private static int GetDay30DealCount(ItemBaseProperty e)
        {
            return e.Day30Deal;
        }

        /// <summary>
        /// The int is promoted to decimal before multiplying, so there is no int overflow; e.g. 30
        /// deals at 12.50 give 375.00.
        /// </summary>
        private static decimal GetDay30DealValue(ItemBaseProperty e)
        {
            return e.Day30Deal * e.DiscountPrice;
        }

        /// <summary>
        /// Each ShopType check is an exact equality, so a ShopType outside 0, 1 and 2 matches none
        /// of these three predicates.
        /// </summary>
        private static bool IsShopTypeZero(ItemBaseProperty e)
        {
            return e.ShopType == 0;
        }

        private static bool IsShopTypeTwo(ItemBaseProperty e)
        {
            return e.ShopType == 2;
        }

        private static bool IsShopTypeOne(ItemBaseProperty e)
        {
            return e.ShopType == 1;
        }

        /// <summary>
        /// Field&lt;int&gt; throws InvalidCastException when the cell holds DBNull, so the column
        /// must be filled on every row read.
        /// </summary>
        private static int GetIntColumn(DataRow e)
        {
            return e.Field<int>(Loader.Native.NativeInterop.DecryptString(12620));
        }

        private sealed partial class AnalysisWorker
        {
            public string typename;
            /// <summary>
            /// A nested class can reach the form's private members through this reference.
            /// </summary>
            public Form_数据分析 Owner;
            /// <summary>
            /// These static delegates are shared by every AnalysisWorker and stay null until
            /// assigned.
            /// </summary>
            private static Func<DataRow, GroupKey<string>> trimmedNameKey;
            private static Func<DataRow, GroupKey<string>> nameKey;
            private static Func<DataRow, GroupKey<string>> categoryKey;
            private static Func<DataRow, GroupKey<double>> doubleKey;
            private static Func<DataRow, GroupKey<double>> rangeKey;
            private static Func<DataRow, GroupKey<int>> countKey;
        }
    }
}
