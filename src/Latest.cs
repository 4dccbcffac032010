using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// A queue for storing most-recent items with a specified maximum length.
    /// The iterator returns the items in last-in-first-out order.
    /// </summary>
    /// <typeparam name="T">Type of item</typeparam>
    public class Latest<T> : IEnumerable<T>
    {
        readonly int _maxItems;
        readonly Queue<T> _queue;
        readonly object _lock = new object();

        public Latest(int maxItems)
        {
            if (maxItems <= 0) throw new ArgumentException("maxItems must be greater than 0", nameof(maxItems));

            _maxItems = maxItems;
            _queue = new Queue<T>();
        }

        public void Add(T item)
        {
            lock (_lock)
            {
                if (_queue.Count >= _maxItems)
                {
                    _queue.Dequeue();
                }
                _queue.Enqueue(item);
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            lock (_lock)
            {
                // Copies the items under the lock and newest first, so enumerating is not affected
                // by later Adds.
                return _queue.Reverse().ToList().GetEnumerator();
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
