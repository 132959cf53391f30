namespace AlriRia
{ public partial class CProjector {
    /// <summary>
    /// Stages of ReplyResult: 0 find the id, 1 read it, 2 find the code, 3 read it, 4 find the
    /// result, 5 read it, 6 find the notification text, 7 read it, 8 skip to the reply's end.
    /// </summary>
    internal enum ReplyStage
    {
        FindId, ReadId, FindCode, ReadCode, FindResult, ReadResult, FindNotification, ReadNotification,
        SkipToEnd
    }

    /// <summary>
    /// Stages of ValueResult: 0 find the id, 1 read it, 2 find the value, 3 read it, 4 skip to the
    /// reply's end.
    /// </summary>
    internal enum ValueReplyStage
    {
        FindId, ReadId, FindValue, ReadValue, SkipToEnd
    }
} }
