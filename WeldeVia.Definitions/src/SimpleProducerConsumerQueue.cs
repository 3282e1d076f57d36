using System.Collections.Generic;
using System.Threading;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Unbounded queue where consumers block until an item arrives.
    /// </summary>
    public class SimpleProducerConsumerQueue<T>
    {
        private readonly object _syncLock = new object();
        private Queue<T> _prodConsQueue = new Queue<T>();

        /// <summary>
        /// Read without the lock, so the result can be stale by the time it is used.
        /// </summary>
        public bool IsEmpty => _prodConsQueue.Count == 0;

        /// <summary>
        /// Method waits until queue has at least one element or rather waits until waekup.
        /// Removes and returns the Top element of the Queue.
        /// </summary>
        public T ConsumeItem()
        {
            lock (_syncLock)
            {
                // The loop re-checks after each wake-up, since another consumer may have taken the
                // item first.
                while (_prodConsQueue.Count == 0)
                {
                    Monitor.Wait(_syncLock);
                }

                return _prodConsQueue.Dequeue();
            }
        }

        /// <summary>
        /// Enqueues a new element and wake up waiting Thread <see cref="ConsumeItem()" />
        /// </summary>
        /// <param name="item"></param>
        public void ProduceItem(T item)
        {
            lock (_syncLock)
            {
                _prodConsQueue.Enqueue(item);

                // Wakes all waiters; those that find the queue empty go back to waiting.
                Monitor.PulseAll(_syncLock);
            }
        }
    }
}
