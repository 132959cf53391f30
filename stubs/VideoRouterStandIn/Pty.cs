// STAND-IN serial line: a pseudo-terminal whose slave path stands for a serial port; the device
// stand-ins (the router here, a test's serial device) play the device on the master side.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace VideoRouterStandIn;

public sealed unsafe class Pty : IDisposable
{
    private readonly int master, slave;

    /// <summary>The slave path: the serial port's name.</summary>
    public string Name { get; }

    public Pty()
    {
        master = posix_openpt(O_RDWR | O_NOCTTY | O_NONBLOCK);
        var name = new byte[128];
        if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0 || ptsname_r(master, name, (nuint)name.Length) != 0)
            throw new InvalidOperationException("no pseudo-terminal");
        Name = Encoding.ASCII.GetString(name, 0, Array.IndexOf(name, (byte)0));
        // Kept open so the line stays up while the port's user opens and closes it.
        slave = open(Name, O_RDWR | O_NOCTTY);
    }

    /// <summary>What the port sent, waiting up to timeoutMs for the first byte; 0 when nothing came.</summary>
    public int Read(byte[] buffer, int timeoutMs)
    {
        var fds = new PollFd { fd = master, events = POLLIN };
        if (poll(&fds, 1, timeoutMs) <= 0) return 0;
        nint n;
        fixed (byte* p = buffer) n = read(master, p, buffer.Length);
        if (n > 0) return (int)n;
        Thread.Sleep(20);
        return 0;
    }

    /// <summary>Reads what the port was sent until `count` bytes came (3 s at most).</summary>
    public byte[] Read(int count)
    {
        var got = new List<byte>();
        var buffer = new byte[256];
        var watch = Stopwatch.StartNew();
        while (got.Count < count && watch.ElapsedMilliseconds < 3000)
        {
            int n = Read(buffer, 50);
            got.AddRange(buffer.AsSpan(0, n).ToArray());
        }
        return got.ToArray();
    }

    /// <summary>Sends the bytes to the port.</summary>
    public void Write(byte[] bytes)
    {
        fixed (byte* p = bytes) write(master, p, bytes.Length);
    }

    public void Write(string text) => Write(Encoding.ASCII.GetBytes(text));

    public void Dispose()
    {
        close(slave);
        close(master);
    }

    private const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800;
    private const short POLLIN = 1;
    [StructLayout(LayoutKind.Sequential)] private struct PollFd { public int fd; public short events, revents; }
    [DllImport("libc")] private static extern int posix_openpt(int flags);
    [DllImport("libc")] private static extern int grantpt(int fd);
    [DllImport("libc")] private static extern int unlockpt(int fd);
    [DllImport("libc")] private static extern int ptsname_r(int fd, byte[] buf, nuint len);
    [DllImport("libc")] private static extern int open(string path, int flags);
    [DllImport("libc")] private static extern int close(int fd);
    [DllImport("libc")] private static extern int poll(PollFd* fds, nuint n, int timeout);
    [DllImport("libc")] private static extern nint read(int fd, byte* buf, nint count);
    [DllImport("libc")] private static extern nint write(int fd, byte* buf, nint count);
}
