using System.Collections.Generic;
using System.Threading;

namespace WelsaLio._Sync
{
    /// <summary>Named locks: one holder a key at a time, a waiter gives up after TimeOutMS.</summary>
    public class CLock
    {
        private readonly Dictionary<string, SemaphoreSlim> locks = new Dictionary<string, SemaphoreSlim>();

        public long TimeOutMS = 5000L;

        /// <summary>Takes the lock of key; false if it was still held by another after TimeOutMS.</summary>
        public bool _Lock(string key, string caller)
        {
            return Get(key).Wait((int)TimeOutMS);
        }

        /// <summary>Releases the lock of key if it is held.</summary>
        public void _Unlock(string key)
        {
            var semaphore = Get(key);
            lock (semaphore)
            {
                if (semaphore.CurrentCount == 0)
                    semaphore.Release();
            }
        }

        private SemaphoreSlim Get(string key)
        {
            lock (locks)
            {
                if (!locks.TryGetValue(key, out var semaphore))
                    locks[key] = semaphore = new SemaphoreSlim(1, 1);
                return semaphore;
            }
        }
    }
}
