/// <summary>
/// Placeholder declaration of ab&lt;T&gt;, the link's frame parser that issue E brings in with
/// TcpDevice.cs; here only so that the delegates of AudioProcessorServer.cs compile. Partial, so it
/// joins E's declaration (which then needs the partial modifier too).
/// </summary>
internal partial struct ab<T>
{
}
