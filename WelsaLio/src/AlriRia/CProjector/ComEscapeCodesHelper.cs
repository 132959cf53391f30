using System;
using System.Runtime.CompilerServices;

namespace AlriRia
{ public partial class CProjector {
    /// <summary>
    /// Holds the defined values of ProjectorFrameCode so a number can be checked against them.
    /// </summary>
    internal static class ComEscapeCodesHelper
    {
        private static readonly int[] values;

        static ComEscapeCodesHelper()
        {
            var all = (ProjectorFrameCode[])Enum.GetValues(typeof(ProjectorFrameCode));
            // Reinterprets the enum array as int without a copy; this only holds while
            // ProjectorFrameCode's underlying type is int.
            values = Unsafe.As<int[]>(all);
        }

        internal static bool IsDefined(ProjectorFrameCode value)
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
} }
