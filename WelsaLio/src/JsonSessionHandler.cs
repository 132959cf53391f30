/*
 * Runs one JSON-over-TCP session. Commands are written as compact JSON objects to the connection's
 * network stream, and replies are read back through a PipeReader over the same stream.
 * RunSessionAsync performs three fixed write-then-read exchanges that fill in a status, a list and
 * a current value. HandleRequestAsync maps each request to one of two commands, sends it with a
 * timeout and reads its reply under the same timeout. Every exchange shares one writer and one
 * reader, so each write ends with FlushAsync, which resets the writer for the next object.
 */
using System;
using System.IO;
using System.IO.Pipelines;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using WelsaLio.Extensions;
using Microsoft.VisualStudio.Threading;
using static AlriRia.CProjector;

/// <summary>
/// 运行时对象
/// </summary>
internal sealed class JsonSessionHandler : SessionBase
{
    /// <summary>
    /// 协议通信交互连接
    /// </summary>
    private readonly NetworkStream stream;

    /// <summary>
    /// Writes straight to the stream. FlushAsync resets it after each object, so every command is a
    /// separate top-level JSON value.
    /// </summary>
    private readonly Utf8JsonWriter jsonWriter;

    /// <summary>
    /// Used by every reply read and by DiscardBufferedInput. A PipeReader supports only one read in
    /// progress at a time.
    /// </summary>
    private readonly PipeReader reader;

    /// <summary>
    /// 构造运行对象
    /// </summary>
    /// <param name="conn"></param>
    /// <param name="context"></param>
    public JsonSessionHandler(TcpClient conn, ServerContext context) : base(context)
    {
        stream     = conn.GetStream();
        // Indented is false, so each command goes out as one compact JSON object with no added
        // whitespace.
        jsonWriter = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = false });
        reader     = PipeReader.Create(stream);
        SetConnected(true);
        ReceiveData();
    }

    /// <summary>
    /// Timeout for the first command kind in SendOrderAsync. It applies to sending the command and,
    /// separately, to reading its reply.
    /// </summary>
    private static readonly TimeSpan PowerTimeout = TimeSpan.FromSeconds(20);

    /// <summary>
    /// Timeout for the second command kind in SendOrderAsync. It is applied twice in the same way.
    /// </summary>
    private static readonly TimeSpan ChannelTimeout = TimeSpan.FromMinutes(2);

    /// <summary>
    /// 解析逻辑
    /// </summary>
    private static readonly ValueResult<bool>.ValueParser BoolParseFunc = ReadIntAsBool;

    /// <summary>
    /// 解析逻辑
    /// </summary>
    private static readonly ValueResult<string>.ValueParser StringParseFunc = StringParser;

    /// <summary>
    /// 字符解析
    /// </summary>
    /// <param name="reader"></param>
    /// <returns></returns>
    private static string StringParser(ref Utf8JsonReader reader) => reader.GetString();

    /// <summary>
    /// 布尔解析
    /// </summary>
    /// <param name="reader"></param>
    /// <returns></returns>
    private static bool ReadIntAsBool(ref Utf8JsonReader reader)
    {
        // A token that is not a 32-bit integer counts as 0. For example, 1 or 5 gives true, while
        // 0, a string or a number too large for Int32 gives false.
        if (!reader.TryGetInt32(out int value))
            value = 0;
        return value != 0;
    }

    /// <summary>
    /// 重置通信
    /// </summary>
    private void DiscardBufferedInput()
    {
        var reader = this.reader;
        // Cancelling first makes a waiting read return at once instead of blocking. Anything
        // already buffered is then marked consumed, so leftover bytes from a failed exchange are
        // not parsed as the next reply.
        reader.CancelPendingRead();
        if (reader.TryRead(out var result))
        {
            // 先保存请求直接释放缓冲区
            var localCopy = result.Buffer;
            reader.AdvanceTo(localCopy.End);
        }
    }

    /// <summary>
    /// 执行请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    private async Task<(string, TimeSpan)> SendOrderAsync(RequestInfo request)
    {
        string param;
        TimeSpan time;
        Task task;
        // Order names are matched case-insensitively and only two are known. Any other order
        // throws, and HandleRequestAsync logs that before discarding buffered input.
        if (StringComparer.OrdinalIgnoreCase.Equals(request.GetOrder(), StringLookup.Get(-139262771)))
        {
            param = StringLookup.Get(-139262086);
            time = PowerTimeout;
            // The parameter is compared with exact, case-sensitive equality. Only that one
            // spelling sends 1; anything else, including null, sends 0.
            task = WriteOrderAsync(param, request.GetParam() == StringLookup.Get(-139261532)).WithTimeout(time);
        }
        else if (StringComparer.OrdinalIgnoreCase.Equals(request.GetOrder(), StringLookup.Get(-139261175)))
        {
            param = StringLookup.Get(-139262198);
            time = ChannelTimeout;
            // The request parameter is passed through unchanged as a string value under a fixed
            // key.
            task = WriteOrderAsync(param, StringLookup.Get(-139260161), request.GetParam()).WithTimeout(time);
        }
        else
        {
            throw new Exception(string.Concat(StringLookup.Get(-139262172), request.GetOrder(), StringLookup.Get(-139262165)));
        }

        // The write has already started by the time it is logged. Awaiting it afterwards passes a
        // timeout or write failure on to the caller.
        Context.Log(string.Concat(StringLookup.Get(-139263807), param, StringLookup.Get(-139262864), request.GetParam(),
            StringLookup.Get(-139263792), TimeSpanExtensions.ToTimeSecString(time), StringLookup.Get(-139263865)));
        await task.ConfigureAwait(false);
        // The command name and timeout are returned so the reply is matched by the same name and
        // held to the same limit.
        return (param, time);
    }

    /// <summary>
    /// 关闭资源
    /// </summary>
    protected override void CloseFunc(bool disposing)
    {
        base.CloseFunc(disposing);
    }

    /// <summary>
    /// 接收数据
    /// </summary>
    /// <returns></returns>
    protected override async Task RunSessionAsync()
    {
        // Each exchange writes a command and then reads the reply for that same command code. The
        // three pairs must stay in this order on the shared reader.
        await WriteOrderAsync(StringLookup.Get(-139262464)).ConfigureAwait(false);
        var state = await ReadyDeviceCommandAsync(StringLookup.Get(-139262464), StringLookup.Get(-139262304), BoolParseFunc)
           .ConfigureAwait(false);
        UpdateStatus(state.GetValue());
        await WriteOrderAsync(StringLookup.Get(-139262448)).ConfigureAwait(false);
        var ssid = await ReadyDeviceCommandAsync(StringLookup.Get(-139262448), StringLookup.Get(-139262417), StringParseFunc)
           .ConfigureAwait(false);
        string str = ssid.GetValue() ?? string.Empty;
        // For example, "a,,b" becomes "a" and "b", joined with the platform newline. A null value
        // yields empty text.
        string[] values = str.Split(',', StringSplitOptions.RemoveEmptyEntries);
        str = string.Join(Environment.NewLine, values);
        UpdateList(str);
        await WriteOrderAsync(StringLookup.Get(-139262401)).ConfigureAwait(false);
        var wifiName = await ReadyDeviceCommandAsync(StringLookup.Get(-139262401), StringLookup.Get(-139260161), StringParseFunc);
        UpdateCurrent(wifiName.GetValue() ?? string.Empty);
    }

    /// <summary>
    /// 处理请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    protected override async Task HandleRequestAsync(RequestInfo request)
    {
        try
        {
            // Sending and reading are timed separately with the same timeout, so one request can
            // take up to twice that long, for example 20 s plus 20 s.
            var (param, time) = await SendOrderAsync(request).ConfigureAwait(false);
            var reply = await ReadReplyAsync(param).WithTimeout(time).ConfigureAwait(false);
            // A failed reply is logged with its result value. Otherwise a notification is logged
            // if there is one, or else a plain success message.
            if (!reply.IsSucceeded())
            {
                Context.Log(string.Concat(StringLookup.Get(-139262007), reply.GetResult().ToString()));
            }
            else if (reply.IsNotification())
            {
                Context.Log(string.Concat(StringLookup.Get(-139261953), reply.GetNotification()));
            }
            else
            {
                Context.Log(StringLookup.Get(-139262055));
            }
        }
        catch (IOException)
        {
            // Connection errors are rethrown so the caller sees the session as broken instead of
            // logging and carrying on.
            throw;
        }
        catch (SocketException)
        {
            throw;
        }
        catch (Exception e)
        {
            // Any other error, such as an unknown order, is logged. The session then continues
            // after buffered input is cleared.
            Context.Log(string.Concat(StringLookup.Get(-139262032), e.Message));
            DiscardBufferedInput();
        }
    }

    /// <summary>
    /// 读取应答
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private async Task<ReplyResult> ReadReplyAsync(string name)
    {
        // The result object is given the reader and fed every chunk until it reports complete, so
        // one reply can span several reads.
        var result = new ReplyResult(name, reader);
        do
        {
            var readResult = await reader.ReadAsync().ConfigureAwait(false);
            // A closed connection or a cancelled read ends the loop instead of feeding nothing forever.
            PipeReaderExtensions.CheckIfReaderIsStillValid(readResult);
            result.Feed(readResult);
        }
        while (!result.IsComplete());

        return result;
    }

    /// <summary>
    /// 读取参数
    /// </summary>
    /// <param name="code"></param>
    /// <param name="name"></param>
    /// <param name="function"></param>
    /// <returns></returns>
    private async Task<ValueResult<T>> ReadyDeviceCommandAsync<T>(string code, string name, ValueResult<T>.ValueParser function)
    {
        // Same read loop as ReadReplyAsync, except that the parser function turns the matched JSON
        // value into T, as BoolParseFunc and StringParseFunc do.
        var data = new ValueResult<T>(code, name, function, reader);
        do
        {
            var readResult = await reader.ReadAsync().ConfigureAwait(false);
            // A closed connection or a cancelled read ends the loop instead of feeding nothing forever.
            PipeReaderExtensions.CheckIfReaderIsStillValid(readResult);
            data.Feed(readResult);
        }
        while (!data.IsComplete());

        return data;
    }

    /// <summary>
    /// 写入命令
    /// </summary>
    /// <param name="order"></param>
    /// <returns></returns>
    private async Task WriteOrderAsync(string order)
    {
        // Every command object has the order field first, then the fixed header pair, then any
        // arguments.
        jsonWriter.WriteStartObject();
        jsonWriter.WriteString(StringLookup.Get(-139262092), order);
        WriteHeader();
        jsonWriter.WriteEndObject();
        await FlushAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// 写入指令
    /// </summary>
    /// <param name="order"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    private async Task WriteOrderAsync(string order, bool value)
    {
        jsonWriter.WriteStartObject();
        jsonWriter.WriteString(StringLookup.Get(-139262092), order);
        WriteHeader();
        // The flag is sent as the number 1 or 0, the same form ReadIntAsBool reads back.
        jsonWriter.WriteNumber(StringLookup.Get(-139263862), value ? 1 : 0);
        jsonWriter.WriteEndObject();
        await FlushAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// 写入命令
    /// </summary>
    /// <param name="order"></param>
    /// <param name="key"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    private async Task WriteOrderAsync(string order, string key, string value)
    {
        jsonWriter.WriteStartObject();
        jsonWriter.WriteString(StringLookup.Get(-139262092), order);
        WriteHeader();
        jsonWriter.WriteString(key, value);
        jsonWriter.WriteEndObject();
        await FlushAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// 刷新输出
    /// </summary>
    /// <returns></returns>
    private async Task FlushAsync()
    {
        await jsonWriter.FlushAsync().ConfigureAwait(false);
        // Reset clears the writer's finished-object state. Without it the next WriteStartObject
        // would throw, because a validating writer rejects a second top-level value.
        jsonWriter.Reset();
        // The stream is flushed after the writer so the whole object is sent before any reply is
        // awaited.
        await stream.FlushAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// Adds the same fixed key and value to every command.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private void WriteHeader()
    {
        jsonWriter.WriteString(StringLookup.Get(-139263842), StringLookup.Get(-139263828));
    }
}
