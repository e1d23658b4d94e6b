/*
 * Wraps a value as a key whose equality and hash code come from T's default comparer, so two keys
 * holding equal values match in dictionaries and groupings.
 */
using System.Collections.Generic;

namespace MarketAnalyst
{
    /// <summary>
    /// 分组键：按 Name 的值相等
    /// </summary>
    public sealed class GroupKey<T>
    {
        public GroupKey(T name)
        {
            Name = name;
        }

        public T Name { get; }

        public override bool Equals(object obj)
        {
            return obj is GroupKey<T> other && EqualityComparer<T>.Default.Equals(Name, other.Name);
        }

        public override int GetHashCode()
        {
            return EqualityComparer<T>.Default.GetHashCode(Name);
        }
    }
}
