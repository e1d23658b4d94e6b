/*
 * A string-keyed dictionary holding parsed JSON; GetIntValue, GetLongValue, GetBooleanValue and
 * RuleValue all go through GetValue and Convert<T>, so a missing key, null or blank string gives
 * the type's default, while GetStringValue uses ToString directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXLATO.Collections
{
    /// <summary>
    /// 键值对象：JSON 对象读成 HashObject，数组读成 HashObject[]
    /// </summary>
    public class HashObject : Dictionary<string, object>
    {
        /// <summary>
        /// 取字符串值，无此键或为空时返回 ""
        /// </summary>
        public string GetStringValue(string key)
        {
            object value;
            // Unlike GetValue<string>, which returns null for a null value, this returns "".
            return TryGetValue(key, out value) && value != null ? value.ToString() : "";
        }

        /// <summary>
        /// 取整数值，无此键或为空时返回 0
        /// </summary>
        public int GetIntValue(string key)
        {
            return GetValue<int>(key);
        }

        /// <summary>
        /// 取长整数值，无此键或为空时返回 0
        /// </summary>
        public long GetLongValue(string key)
        {
            return GetValue<long>(key);
        }

        /// <summary>
        /// 取布尔值，无此键或为空时返回 false
        /// </summary>
        public bool GetBooleanValue(string key)
        {
            return GetValue<bool>(key);
        }

        /// <summary>
        /// 按类型取值，无此键或为空时返回默认值
        /// </summary>
        public T GetValue<T>(string key)
        {
            object value;
            return TryGetValue(key, out value) ? Convert<T>(value) : default(T);
        }

        /// <summary>
        /// 第 index 个键
        /// </summary>
        public string GetKey(int index)
        {
            // ElementAt walks the keys in the dictionary's enumeration order; an index outside
            // 0..Count-1 throws ArgumentOutOfRangeException.
            return Keys.ElementAt(index);
        }

        /// <summary>
        /// 按路径取值，路径各级以 '>' 分隔，如 "tradePrice>offerPrice>value>integer"
        /// </summary>
        public T RuleValue<T>(string rule)
        {
            // For "a>b>c" the loop descends into a, then b, and reads c from b; a missing or null
            // step returns default(T), and a one-segment rule reads straight from this object.
            string[] keys = rule.Split('>');
            HashObject current = this;
            for (int i = 0; i < keys.Length - 1; i++)
            {
                current = current.GetValue<HashObject>(keys[i]);
                if (current == null) return default(T);
            }
            return current.GetValue<T>(keys[keys.Length - 1]);
        }

        private static T Convert<T>(object value)
        {
            // Checks run in order: exact type, string via ToString, HashObject[] to
            // List<HashObject>, blank string to default, then ChangeType; a JSON number arriving
            // as long reaches ChangeType for GetIntValue and throws OverflowException above
            // int.MaxValue, and "abc" as int throws FormatException.
            if (value == null) return default(T);
            if (value is T) return (T)value;
            if (typeof(T) == typeof(string)) return (T)(object)value.ToString();
            if (typeof(T) == typeof(List<HashObject>) && value is HashObject[]) return (T)(object)((HashObject[])value).ToList();
            if (value is string && string.IsNullOrWhiteSpace((string)value)) return default(T);
            return (T)System.Convert.ChangeType(value, typeof(T));
        }
    }
}
