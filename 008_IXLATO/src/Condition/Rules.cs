namespace IXLATO.Condition
{
    /// <summary>
    /// 规则
    /// </summary>
    public struct Rules
    {
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="compare"> 比较操作 </param>
        /// <param name="value"> 值 </param>
        public Rules(string compare, object value)
        {
            // Each template below holds one {0} for string.Format. Gt with "@age" gives "> @age",
            // and LikeAll with "@name" gives "like '%'+ @name +'%'". The like forms use '+' string
            // concatenation inside the SQL.
            Compare = compare;
            Value = value;
        }

        /// <summary>
        /// 比较操作
        /// </summary>
        public string  Compare;
        /// <summary>
        /// 值
        /// </summary>
        public object  Value;
        /// <summary>
        /// 等于
        /// </summary>
        public static string Equal = "= {0}";
        /// <summary>
        /// 不等于
        /// </summary>
        public static string NoEqual = "<> {0}";
        /// <summary>
        /// 大于
        /// </summary>
        public static string Gt = "> {0}";
        /// <summary>
        /// 小于
        /// </summary>
        public static string Lt = "< {0}";
        /// <summary>
        /// 不小于
        /// </summary>
        public static string GtEqual = ">= {0}";
        /// <summary>
        /// 不大于
        /// </summary>
        public static string LtEqual = "<= {0}";
        /// <summary>
        /// 模糊查询
        /// </summary>
        public static string LikeAll = "like '%'+ {0} +'%'";
        /// <summary>
        /// 左模糊查询
        /// </summary>
        public static string LikeStart = "like '%'+ {0}";
        /// <summary>
        /// 右模糊查询
        /// </summary>
        public static string LikeEnd = "like {0} +'%'";
    }
}
