using System;
using System.IO;
using System.IO.Pipelines;
using System.Text.Json;

namespace WelsaLio.Extensions
{
    internal static class DisposableExtensions
    {
        /// <summary>
        /// Disposes the object and ignores what its disposal throws.
        /// </summary>
        public static void DisposeAndForget(this IDisposable disposable)
        {
            try
            {
                disposable?.Dispose();
            }
            catch (Exception)
            {
            }
        }
    }

    internal static class PipeReaderExtensions
    {
        /// <summary>
        /// Throws when a read was cancelled or the pipe has ended, so it is not parsed as data.
        /// </summary>
        public static void CheckIfReaderIsStillValid(ReadResult result)
        {
            if (result.IsCanceled)
            {
                throw new OperationCanceledException();
            }

            if (result.IsCompleted)
            {
                throw new EndOfStreamException();
            }
        }
    }

    internal static class TimeSpanExtensions
    {
        /// <summary>
        /// The span in seconds, as a number.
        /// </summary>
        public static string ToTimeSecString(this TimeSpan time)
        {
            return time.TotalSeconds.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    internal static class Utf8JsonReaderExtensions
    {
        /// <summary>
        /// Reads on until the reader stands on the property of that name; false when the buffer
        /// ends first.
        /// </summary>
        public static bool ReadToProperty(this ref Utf8JsonReader reader, string propertyName)
        {
            while (reader.Read())
            {
                if (reader.TokenType == JsonTokenType.PropertyName && reader.ValueTextEquals(propertyName))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
