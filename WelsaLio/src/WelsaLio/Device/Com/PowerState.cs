namespace WelsaLio.Device.Com
{
    /// <summary>
    /// A one- or two-digit value of a bracket frame (0 to 11, see FrameValueCodec); the projector's
    /// power reply uses 0 and 1.
    /// </summary>
    internal enum PowerState : byte
    {
        Off = 0,
        On = 1
    }

    /// <summary>
    /// Value type of a query frame such as "(PWR?)", which carries no value.
    /// </summary>
    internal readonly struct NoValue
    {
    }

    /// <summary>
    /// Messages of the exceptions BracketFrame throws.
    /// </summary>
    internal static class SR
    {
        internal const string CanNotModifyDataBeforeDataReceived = "A frame can be written only once its kind (query or value) is set.";
        internal const string FeatureNotSupportedCancelConfirmation = "A status reply cannot be written back.";
        internal const string UnknownErrorAutoDetected = "The frame's code is unknown";
        internal const string CanNotBeNull = "The value cannot be null.";
    }
}
