using System.Collections.Concurrent;
using System.Collections.Generic;

namespace WelsaLio.Extensions
{
    /// <summary>Pools of reusable collections (Pooling.DictionaryPool&lt;K, V&gt;.Get / Return).</summary>
    public static class Pooling
    {
        public static class DictionaryPool<TKey, TValue>
        {
            private static readonly ConcurrentBag<Dictionary<TKey, TValue>> pool = new ConcurrentBag<Dictionary<TKey, TValue>>();

            /// <summary>An empty dictionary, from the pool when one is there.</summary>
            public static Dictionary<TKey, TValue> Get()
            {
                return pool.TryTake(out var dictionary) ? dictionary : new Dictionary<TKey, TValue>();
            }

            /// <summary>Empties the dictionary and keeps it for the next Get.</summary>
            public static void Return(Dictionary<TKey, TValue> dictionary)
            {
                if (dictionary == null)
                    return;
                dictionary.Clear();
                pool.Add(dictionary);
            }
        }
    }
}
