/*
 * Holds one process-wide pool of StringBuilder instances for reuse, built by the ObjectPool
 * default provider.
 */
using System.Text;
using Microsoft.Extensions.ObjectPool;

namespace WelsaLio.Pooling
{
    /// <summary>
    /// Shared object pools.
    /// </summary>
    internal static class Pools
    {
        internal static readonly ObjectPool<StringBuilder> StringBuilderPool = new DefaultObjectPoolProvider().CreateStringBuilderPool();
    }
}
