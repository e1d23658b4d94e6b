/*
 * Thread-safe queue whose Dequeue returns default(T) instead of throwing or blocking when empty,
 * so consumers must poll and check the result.
 */
using System.Collections.Concurrent;

namespace HotItems.Service
{
    /// <summary>
    /// 采集线程放入、处理线程取出的队列（线程安全）
    /// </summary>
    public class WorkQueue<T> : ConcurrentQueue<T>
    {
        /// <summary>
        /// 取出队首；队列为空时返回默认值
        /// </summary>
        public T Dequeue()
        {
            T item;
            TryDequeue(out item);
            return item;
        }
    }
}
