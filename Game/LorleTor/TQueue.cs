using System.Collections.Generic;

namespace LorleTor
{
    /// <summary>
    /// Thread safe queue.
    /// </summary>
    public class TQueue<T> {
        Queue<T> _queue;
        /// <summary>
        /// Every access to _queue must hold this lock.
        /// </summary>
        object _sync = new object();

        public TQueue() {
            _queue = new Queue<T>();
        }

        public TQueue(int capacity) {
            _queue = new Queue<T>(capacity);
        }

        /// <summary>
        /// Number of elements in the queue.
        /// </summary>
        public int Count {
            get {
                lock (_sync) {
                    // The value can be stale as soon as the lock is released.
                    return _queue.Count;
                }
            }
        }

        /// <summary>
        /// Add an item to the end of the queue.
        /// </summary>
        /// <param name="item">The item being added.</param>
        public void Enqueue(T item) {
            lock (_sync) {
                _queue.Enqueue(item);
            }
        }

        /// <summary>
        /// Remove an item from the front of the queue.
        /// </summary>
        /// <returns>The item being removed.</returns>
        public T Dequeue() {
            lock (_sync) {
                // Throws InvalidOperationException when the queue is empty; use TryDequeue when
                // that can happen.
                return _queue.Dequeue();
            }
        }

        /// <summary>
        /// Clears all items in the queue.
        /// </summary>
        public void Clear() {
            lock (_sync) {
                _queue.Clear();
            }
        }

        /// <summary>
        /// Remove an item from the queue.
        /// </summary>
        /// <param name="result">The item being removed.</param>
        /// <returns>True if an item was available, otherwise false.</returns>
        public bool TryDequeue(out T result)
        {
            lock (_sync)
            {
                // Checking and removing under one lock keeps another thread from taking the last
                // item in between, which a separate Count then Dequeue could not prevent.
                if (_queue.Count > 0)
                {
                    result = _queue.Dequeue();
                    return true;
                }

                // For reference types this is null.
                result = default(T);
                return false;
            }
        }
    }

}
