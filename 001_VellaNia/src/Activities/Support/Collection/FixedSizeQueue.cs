/*
 * Keeps a thread-safe first-in, first-out queue. When Size is positive, the queue holds at most
 * Size items and drops the oldest as each new one arrives; a Size of zero or less leaves it
 * unbounded. Every member locks the same private object.
 */
namespace VellaNia.Activities.Support.Collection
{
    using System.Collections.Generic;

    public class FixedSizeQueue<T>
    {
        private readonly object syncObject;
        private readonly Queue<T> queue;

        public FixedSizeQueue(int size)
        {
            this.syncObject = new object();
            this.queue = new Queue<T>();

            this.Size = size;
        }

        public int Size { get; private set; }

        public void Enqueue(T obj)
        {
            lock (syncObject)
            {
                queue.Enqueue(obj);

                // With Size 3, the fourth Enqueue makes Count 4, so the first item is dropped and
                // 3 remain.
                if (this.Size > 0 && queue.Count > this.Size)
                {
                    this.Dequeue();
                }
            }
        }

        public T Dequeue()
        {
            lock (this.syncObject)
            {
                return this.queue.Dequeue();
            }
        }

        public int Count()
        {
            lock (this.syncObject)
            {
                return this.queue.Count;
            }
        }

        public void Clear()
        {
            lock (this.syncObject)
            {
                this.queue.Clear();
            }
        }
    }
}
