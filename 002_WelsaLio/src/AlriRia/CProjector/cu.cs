using System;
using System.Runtime.CompilerServices;

namespace AlriRia.CProjector
{
    /// <summary>
    /// Holds the defined values of aa so a number can be checked against them.
    /// </summary>
    internal static class cu
    {
        private static readonly int[] values;

        static cu()
        {
            var all = (aa[])Enum.GetValues(typeof(aa));
            // Reinterprets the enum array as int without a copy; this only holds while aa's
            // underlying type is int.
            values = Unsafe.As<int[]>(all);
        }

        internal static bool aab(aa value)
        {
            var number = (int)value;
            // Linear search; raw casts that match no defined member return false.
            for (var i = 0; i < values.Length; i++)
            {
                if (values[i] != number)
                    continue;
                return true;
            }
            return false;
        }
    }
}
